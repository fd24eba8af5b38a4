/*
 * Carries a large data item as a guid in byte form, a source string and raw bytes, and converts it
 * to and from the model's LargeData.
 */
using BradeZo.Model.UserObject;
using System;

namespace BradeZo.UserObject.Tzx
{
    [System.Reflection.Obfuscation()]
    class LargeDataDto
    {
        public Byte[] Guid;
        public string Source;
        public Byte[] Data;

        public LargeData BuildLargeData()
        {
            // The Guid constructor throws unless the byte array holds exactly 16 bytes.
            var largeData = new LargeData(new Guid(Guid), Source, Data);
            return largeData; 
        }

        public void UpdateFrom(LargeData largeData)
        {
            Guid = largeData.Guid.ToByteArray();
            Source = largeData.Source;
            Data = largeData.Data;
        }
    }
}
