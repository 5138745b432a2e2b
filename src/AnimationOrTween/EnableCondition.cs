namespace AnimationOrTween
{
    /// Condition that must be met for the trigger's target object to get enabled prior to activation.
    public enum EnableCondition
    {
        /// <summary>
        /// Chooses whether the target is activated before the tween plays.
        /// </summary>
        DoNothing,
        EnableThenPlay,
    }
}
