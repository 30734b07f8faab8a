namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// Split-window layouts of the preview and playback areas (SplitWndsCtrl maps each to its grid).
    /// </summary>
    public enum PreviewMode
    {
        ViewMode1,
        ViewMode4,
        ViewMode6,
        ViewMode9,
        ViewMode12,
        ViewMode16,
        ViewMode25,
        ViewModeEnfoceMode
    }

    /// <summary>
    /// Whether a split-window area serves preview or playback.
    /// </summary>
    public enum SplitWndStyle
    {
        PlayBack,
        PreView
    }

    public enum HemisphereDirection
    {
        HEMISPHERE_NULL,
        HEMISPHERE_EAST,
        HEMISPHERE_WEST,
        HEMISPHERE_NORTH,
        HEMISPHERE_SOUTH
    }

    public enum SpeedUnitMode
    {
        KPH,
        MPH,
        NMPH
    }

    public enum SpeedMode
    {
        KPH,
        MPH,
        NMPH
    }

    /// <summary>
    /// Satellite positioning mode shown beside the satellite count.
    /// </summary>
    public enum SVSMode
    {
        SVS_N,
        SVS_A,
        SVS_D
    }

    public enum TimeFormatMode
    {
        YYYYMMDD,
        MMDDYYYY,
        DDMMYYYY
    }

    /// <summary>
    /// Where the playback view loads its files from.
    /// </summary>
    public enum LoadFileType
    {
        notSelect,
        LocalFileType,
        DiskFileType,
        LanFileType
    }
}
