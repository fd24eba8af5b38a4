namespace BradeZo.TideCurrent
{

    /// <summary>
    /// Kinds of current events. Slack events are named by the stream that follows them.
    /// </summary>
    public enum CurrentEventType
    {
        MaxFlood,
        MaxEbb,
        SlackBeforeEbb,
        SlackBeforeFlood,
        MinFlood,
        MinEbb
    }

    /// <summary>
    /// Values produced by SeasonalChangeData.TryParse. MeanLevel doubles as the default when
    /// parsing fails.
    /// </summary>
    enum SeasonalChangeType
    {
        MeanLevel,
        S2Amplitude,
        M2Amplitude,
        O1Amplitude,
        K1Amplitude,
        S2Phase,
        M2Phase,
        O1Phase,
        K1Phase,
    }

    enum MoonEventType
    {
        NewMoon,
        FullMoon
    }

    /// <summary>
    /// Classification of the tidal signal.
    /// </summary>
    enum TidalType
    {
        /// <summary>
        /// The signal is produced by stream flowing alternatively between approximately two directions.
        /// </summary>
        Diurnal,
        /// <summary>
        /// The signal is produced by stream flowing alternatively between approximately two directions over a cycle of about a twelf-hour period.
        /// </summary>
        SemiDiurnal,
        Mixed,
        SemiDiurnalWithDiurnalInequality
    }

    /// <summary>
    /// Bands ordered by cycles per day, from long period up to twelve cycles per day.
    /// </summary>
    enum HarmonicType
    {
        LongPeriod,
        Diurnal,
        SemiDiurnal,
        ThirdDiurnal,
        FourthDiurnal,
        FifthDiurnal,
        SixthDiurnal,
        SeventhDiurnal,
        EighthDiurnal,
        NinethDiurnal,
        TenthDiurnal,
        EleventhDiurnal,
        TwelfthDiurnal
    }

    /// <summary>
    /// The four constituents that seasonal adjustments may apply to.
    /// </summary>
    struct MainAdmiraltyHarmonics
    {
        public Harmonic M2Harmonic;
        public Harmonic S2Harmonic;
        public Harmonic K1Harmonic;
        public Harmonic O1Harmonic;
    }
}
