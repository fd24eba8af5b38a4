namespace BradeZo.Model
{
    /// <summary>
    /// Constants for the [Obfuscation] attributes of this assembly.
    /// </summary>
    internal static class VisualStudioConstants
    {
        /// <summary>
        /// Feature name of the obfuscation attributes set on enums.
        /// </summary>
        public const string EnumExclude = "EnumExclude";
    }
}
