namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the positions used to place the banner on the screen. 
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Members are numbered 0 to 6 in this order, so reordering changes their values.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    }
}
