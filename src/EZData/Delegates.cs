/*
 * Declares three parameterless void callback types for change and selection notifications.
 */
namespace EZData
{
	public delegate void NotifyPropertyChanged();
	
	public delegate void SelectionChangeDelegate();
	
	public delegate void VariableContextChangeDelegate();
}
