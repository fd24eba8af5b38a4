/*
 * Depth origin: surface (0), transducer (1) or keel (2); Surface is the default.
 */
using System.Reflection;

namespace BradeZo.Model.Mobile
{
    [Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum DepthReference
    {
        Surface = 0,
        Transducer = 1,
        Keel = 2,
    }
}
