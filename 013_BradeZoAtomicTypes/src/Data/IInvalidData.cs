namespace BradeZo.AtomicTypes.Data
{
    /// <summary>Marks a value that holds invalid data, which formatters show as not available.</summary>
    public interface IInvalidData
    {
    }
}
