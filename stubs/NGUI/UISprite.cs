// Stand-in for NGUI's sprite widgets: only the sprite type that UITiledSprite reports.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public enum Type
	{
		Simple,
		Sliced,
		Tiled
	}

	public virtual Type type { get { return Type.Simple; } }
}

public class UISlicedSprite : UISprite
{
}
