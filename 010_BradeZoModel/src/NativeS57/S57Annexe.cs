/*
 * Pairs a name with a raw byte payload, rendered either as Base64 or as UTF-8 text.
 */
using System.Text;

namespace BradeZo.Model.NativeS57
{
    public class S57Annexe
    {
        public string Name { get; set; }
        public byte[] Blob { get; set; }
        public string ToBase64()
        {
            return System.Convert.ToBase64String(Blob);
        }

        /// <summary>
        /// Invalid UTF-8 bytes become replacement characters.
        /// </summary>
        public override string ToString()
        {
            return Encoding.UTF8.GetString(Blob, 0, Blob.Length);
        }
    }
}
