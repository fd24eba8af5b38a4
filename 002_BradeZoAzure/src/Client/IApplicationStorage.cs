/*
 * Key-value settings store at a settable path, used for installation ids and URL overrides.
 */
namespace BradeZo.Azure.Client
{
    internal interface IApplicationStorage
    {
        string SerializationPath { get; set; }

        bool TryReadSetting( string name, out string value );
        void WriteSetting( string name, string value );
    }
}
