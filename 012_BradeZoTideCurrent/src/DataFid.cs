/*
 * Holds a single integer Fid value and has no other members.
 */
namespace BradeZo.TideCurrent {
    using System;
    using System.Reflection;

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal struct DataFid {
        public Int32 Fid { get; set; }
    }
}
