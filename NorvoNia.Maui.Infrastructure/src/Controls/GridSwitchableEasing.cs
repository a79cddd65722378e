namespace NorvoNia.Maui.Infrastructure.Controls
{
    /// <summary>
    /// Easings of the GridSwitchable slide.
    /// </summary>
    public static class GridSwitchableEasing
    {
        /// <summary>
        /// Cubic ease-out: starts fast and slows into the target without overshooting.
        /// </summary>
        public static readonly Easing Custom = new Easing(x => 1 - Math.Pow(1 - x, 3));
    }
}
