/*
 * Extension methods that turn stored bytes or files into settings objects and wrap settings in a
 * DeviceSettings envelope as bytes. Reading first tries XmlSerializer on the bytes read as UTF-8;
 * if that throws, it tries Json.NET, and if both fail it returns default(T) or null instead of
 * throwing. Writing serializes with XmlSerializer to a string and returns its UTF-8 bytes,
 * switching to JSON only when an XmlException is thrown.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using Melvoria.Utilities.IQLogUtility;
using JallaRex;
using Newtonsoft.Json;

namespace JallaRex
{
    public static class TypeExtensions
    {
        public static T Deserialize<T>(this string filename)
        {
            IQLog.LogInformation("Trying to Deserialize filename: " + filename);
            // ReadAllBytes runs outside the fallback try, so a missing or unreadable file throws
            // to the caller; only parse errors are swallowed.
            return Deserialize<T>(File.ReadAllBytes(filename));
        }

        public static T Deserialize<T>(this byte[] data)
        {
            IQLog.LogInformation("Trying to Deserialize bytes");
            try
            {
                IQLog.LogInformation("Deserialize bytes as Xml");
                // Any exception here, including a type XmlSerializer cannot handle, sends control
                // to the JSON attempt.
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                var stream = new StreamReader(new MemoryStream(data), Encoding.UTF8);
                return (T)serializer.Deserialize(stream);
            }
            catch (Exception)
            {
                try
                {
                    IQLog.LogInformation("Deserialize bytes as Json");
                    // The JSON fallback decodes as UTF-8, the same encoding the settings are
                    // written with.
                    return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(data));
                }
                catch (Exception)
                {
                }
                // For value types default(T) is zero or false, so a failed read looks the same as
                // a stored default value.
                return default(T);
            }
        }

        /// <summary>
        /// This is the non-generic form for types known only at run time; it tries the same steps
        /// in the same order and returns null when both fail.
        /// </summary>
        public static object Deserialize(this byte[] data, Type settingsType)
        {
            IQLog.LogInformation("Trying to Deserialize bytes");
            try
            {
                IQLog.LogInformation("Deserialize bytes as Xml");
                var serializer = new System.Xml.Serialization.XmlSerializer(settingsType);
                var stream = new StreamReader(new MemoryStream(data), Encoding.UTF8);
                return serializer.Deserialize(stream);
            }
            catch (Exception)
            {
                try
                {
                    IQLog.LogInformation("Deserialize bytes as Json");
                    return JsonConvert.DeserializeObject(Encoding.UTF8.GetString(data), settingsType);
                }
                catch (Exception)
                {
                }
                return null;
            }
        }

        public static byte[] ConsolidateSettings(this byte[] data, CommonSettings commonSettings)
        {
            IQLog.LogInformation("Trying to consolidate settings");
            // The given bytes are placed in SettingsXml as they are, not parsed, alongside the
            // CommonSettings.
            var settings = new DevicePlugin.DeviceSettings { CommonSettings = commonSettings, SettingsXml = data };
            try
            {
                IQLog.LogInformation("Serialize settings bytes with xml");
                var serializer = new System.Xml.Serialization.XmlSerializer(settings.GetType());
                using (var sw = new StringWriter())
                {
                    serializer.Serialize(sw, settings);
                    sw.Close();
                    return Encoding.UTF8.GetBytes(sw.ToString());
                }
            }
            catch (XmlException)
            {
                IQLog.LogInformation("Serialize settings bytes with json");
                var json = JsonConvert.SerializeObject(settings);
                return Encoding.UTF8.GetBytes(json);
            }
        }
        /// <summary>
        /// When settings is given, this overwrites SettingsXml on the passed deviceSettings with
        /// the serialized SettingsObject and then serializes the whole envelope; with null
        /// settings, the existing SettingsXml bytes are kept.
        /// </summary>
        public static byte[] ConsolidateSettings(this DevicePlugin.DeviceSettings deviceSettings, ISettings settings)
        {
            IQLog.LogInformation("Trying to consolidate settings");
            try
            {
                if (settings != null)
                {
                    IQLog.LogInformation("Serialize settings type with xml");
                    // The serializer uses the runtime type of SettingsObject, so a derived type is
                    // written with its own members; a null SettingsObject throws
                    // NullReferenceException, which this catch does not handle.
                    var serializer = new System.Xml.Serialization.XmlSerializer(settings.SettingsObject.GetType());
                    using (var sw = new StringWriter())
                    {
                        serializer.Serialize(sw, settings.SettingsObject);
                        sw.Close();
                        deviceSettings.SettingsXml = Encoding.UTF8.GetBytes(sw.ToString());
                    }
                }
                IQLog.LogInformation("Serialize device settings type with xml");
                var deviceSettingsXml = new System.Xml.Serialization.XmlSerializer(deviceSettings.GetType());
                using (var sw = new StringWriter())
                {
                    deviceSettingsXml.Serialize(sw, deviceSettings);
                    sw.Close();
                    return Encoding.UTF8.GetBytes(sw.ToString());
                }
            }
            catch (XmlException)
            {
                // The JSON path re-serializes the inner settings as JSON too, replacing any XML
                // bytes already stored in SettingsXml during the try.
                if (settings != null)
                {
                    IQLog.LogInformation("Serialize settings type with json");
                    var json = JsonConvert.SerializeObject(settings.SettingsObject);
                    deviceSettings.SettingsXml = Encoding.UTF8.GetBytes(json);
                }
                IQLog.LogInformation("Serialize device settings type with json");
                var devicejson = JsonConvert.SerializeObject(deviceSettings);
                return Encoding.UTF8.GetBytes(devicejson);
            }
        }
    }
}
