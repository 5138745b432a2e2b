// Stand-in for NData's binding kit: contexts, observable properties and the root that hands a context to the view.
using UnityEngine;

namespace EZData
{
	public class Context
	{
	}

	public class Property<T>
	{
		T value;

		public event NotifyPropertyChanged OnChange;

		public T GetValue()
		{
			return value;
		}

		public void SetValue(T value)
		{
			this.value = value;
			if (OnChange != null)
				OnChange();
		}
	}

	public class NguiRootContext : MonoBehaviour
	{
		public Context Context;

		public void SetContext(Context context)
		{
			Context = context;
		}
	}
}
