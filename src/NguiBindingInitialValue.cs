/// <summary>
/// Picks whether a binding's first value comes from model or view.
/// </summary>
public enum NguiBindingInitialValue
{
	TakeFromModel,
	TakeFromView
}
