namespace AnimationOrTween
{
    /// Convenience trigger to play the tween attached to a target object on message calls
    public enum Trigger
    {
        /// <summary>
        /// The True and False variants react to only one state of the paired event.
        /// </summary>
        OnClick,
        OnHover,
        OnPress,
        OnHoverTrue,
        OnHoverFalse,                
        OnPressTrue,
        OnPressFalse,
        OnActivate,
        OnActivateTrue,
        OnActivateFalse,
        OnDoubleClick,
        OnSelect,
        OnSelectTrue,
        OnSelectFalse,                
    }
}
