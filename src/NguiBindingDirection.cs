/// <summary>
/// Picks which way a binding syncs: both ways or one only.
/// </summary>
public enum NguiBindingDirection
{
	TwoWay,
	ModelToViewOnly,
	ViewToModelOnly
}
