/*
 * Holds a block of raw bytes together with a Guid and a source string; IsEmpty counts null data,
 * or data of two bytes or fewer, as empty.
 */
using System;

namespace BradeZo.Model.UserObject
{
    public class LargeData
    {
        public LargeData(Guid guid, string source, byte[] data)
        {
            Guid = guid;
            Source = source;
            Data = data;
        }

        public Guid Guid { get; private set; }

        public string Source { get; set; }

        public byte[] Data { get; private set; }

        public bool IsEmpty => Data == null || Data.Length <= 2;
    }
}
