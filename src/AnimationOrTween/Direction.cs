namespace AnimationOrTween
{
    /// Direction the tween should play.
    public enum Direction
    {
        /// <summary>
        /// Signed so that flipping the sign reverses the play direction.
        /// </summary>
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }
}
