/*
 * Grades the accuracy of a value; None is 255, apart from the grades 0 to 2, so default(Accuracy)
 * is Good.
 */
using System.Reflection;

namespace BradeZo.Model.Mobile
{
    [Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum Accuracy
    {
        None = 255,
        Good = 0,//accurate
        Noisy = 1,//inaccurate
        NotAvailable = 2,//accuracy not available
    }
}
