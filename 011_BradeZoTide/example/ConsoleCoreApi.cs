using System;
using System.IO;
using System.Reflection;
using BradeZo.Core;

namespace BradeZo.Tide.Example
{
    /// <summary>
    /// The host's part of CoreApi for this console program: a desktop platform whose files are
    /// plain files under the program's folder, and whose idle thread is the caller's. The other
    /// members are not used by the tide library and throw.
    /// </summary>
    public class ConsoleCoreApi : DispatchProxy
    {
        public static INativeCoreApi Create()
        {
            return Create<INativeCoreApi, ConsoleCoreApi>();
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            switch (targetMethod.Name)
            {
                case "get_Platform":
                    return CoreApi.PlatformAlternatives.Desktop;
                case "get_PathManagerCurrentPath":
                case "get_PathManagerDataPath":
                case "get_PathManagerTempPath":
                    return AppContext.BaseDirectory;
                case "FileExists":
                    return File.Exists((string)args[0]);
                case "FileOpenRead":
                    return File.OpenRead((string)args[0]);
                case "FileCreate":
                    return File.Create((string)args[0]);
                case "PostOnIdleThread":
                case "PostOnIdleThreadAndWait":
                    ((Action)args[0])();
                    return null;
                default:
                    throw new NotSupportedException(targetMethod.Name + " is not available in the tide example");
            }
        }
    }
}
