namespace UI
{
    /// <summary>
    /// How UIManager opens a window: full screen ones close the others, centred ones get the dark
    /// mask behind them. notSet lets the window keep the type it was first opened with.
    /// </summary>
    public enum WindowType
    {
        notSet,
        CenterScreenWindow,
        FullScreenWindow,
        Other,
        /// <summary>
        /// Second spelling of FullScreenWindow.
        /// </summary>
        FULL_SCREEN = FullScreenWindow,
    }
}
