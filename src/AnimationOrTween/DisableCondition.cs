namespace AnimationOrTween
{
    /// Condition that must be met for the trigger's target object to get disabled
    public enum DisableCondition
    {
        /// <summary>
        /// Signs match Direction, so a condition can be matched to a finished play direction.
        /// </summary>
        DisableAfterReverse = -1,
        DoNotDisable = 0,
        DisableAfterForward = 1,
    }
}
