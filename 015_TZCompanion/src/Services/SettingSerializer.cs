/*
 * Saves and loads setting objects as XML files in the core data folder, named after the setting
 * plus ".setting.xml". Deserialize reads into a fresh instance of the target's runtime type, then
 * copies its public read-write properties onto the existing object, so references to that object
 * held elsewhere stay valid. Both the property copy and the file write are posted to the UI
 * thread, so they happen after the calls return.
 */
using BradeZo.Core;
using BradeZo.Framework;
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace TZCompanion.Services
{
    internal static class SettingSerializer
    {
        private const String _SettingFileExtension = ".setting.xml";

        public static Boolean Deserialize(Object setting, String name)
        {
            if (setting == null)
            {
                throw new ArgumentNullException("setting");
            }

            var fileName = BuildFileName(name);
            // A missing file returns false and leaves the object as it was.
            if (!File.Exists(fileName))
            {
                return false;
            }

            Object newSetting = null;
            try
            {
                var deserializer = new XmlSerializer(setting.GetType());

                using (var reader = new XmlTextReader(fileName))
                {
                    // DTDs are refused, so a file that contains one fails to parse; the error is
                    // logged and the method returns false.
                    reader.DtdProcessing = DtdProcessing.Prohibit;
                    newSetting = deserializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return false;
            }

            if (newSetting == null)
            {
                return false;
            }

            // Returns true once the copy is queued, which may be before the values are applied.
            CopySetting(newSetting, setting);
            return true;
        }

        private static String BuildFileName(String name)
        {
            // For example, name "Units" gives "<data path>/Units.setting.xml".
            return Path.Combine(CoreApi.PathManagerDataPath, name + _SettingFileExtension);
        }

        public static void CopySetting(Object source, Object destination)
        {
            SuperTasker.PostOnUIThread(() => 
            {
                foreach (PropertyInfo info in source.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
                {
                    // Get-only and set-only properties are skipped. A TargetException from a set
                    // is swallowed, and that property keeps its old value.
                    if (info.CanRead && info.CanWrite)
                    {
                        Object value = info.GetValue(source, null);
                        try
                        {
                            info.SetValue(destination, value, null);
                        }
                        catch (TargetException) { }
                    }
                }
            });
        }

        public static void Serialize(Object setting, String name)
        {
            if (setting == null)
            {
                throw new ArgumentNullException("setting");
            }
            String path = SettingSerializer.BuildFileName(name);

            try
            {
                // The file is written later on the UI thread in UTF-8, replacing any earlier file
                // with the same name.
                SuperTasker.PostOnUIThread(() => 
                {
                    using (var writer = new XmlTextWriter(path, Encoding.UTF8))
                    {
                        var serializer = new XmlSerializer(setting.GetType());
                        serializer.Serialize(writer, setting);
                    }
                });
            }
            catch (Exception ex) 
            {
                Logger.Error(ex);
            }
        }
    }
}
