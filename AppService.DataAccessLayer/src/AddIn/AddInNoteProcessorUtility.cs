/*
 * Turns a note processor's XML configuration text into a typed configuration object.
 */
using AppService.Core.Models.AddIn;
using System.Xml.Serialization;
using System.IO;

namespace AppService.DataAccessLayer.AddIn
{
   public static class AddInNoteProcessorUtility
    {
        public static T GetConfiguration<T>(string configData) where T : NoteProcessorConfiguration
        {
            var ser = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(configData))
            {
                // Deserialize throws InvalidOperationException when the text does not fit type T.
                return (T)ser.Deserialize(reader);
            }
        }
    }
}
