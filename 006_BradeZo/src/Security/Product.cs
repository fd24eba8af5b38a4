namespace BradeZo.Security
{
    /// <summary>
    /// Values 5 is unused; explicit 6 and 7 keep these members at fixed numbers.
    /// </summary>
    public enum Product
    {
        None,
        EvbeNexRecreational,
        EvbeNexPro,
        VTS,
        IPad,
        BillFishTabletPC = 6,
        TZCompanion = 7
    }
}
