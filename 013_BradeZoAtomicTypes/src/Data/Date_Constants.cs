namespace BradeZo.AtomicTypes.Data
{
    #region Constants
    public partial struct Date
    {
        #region Methods Constants



        #endregion

        #region Conversions Methods Constants

        #endregion

        #region Length / Mass / Volume Conversions Methods Constants

        #endregion
    }
    #endregion

}
