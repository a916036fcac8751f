// Stands in for the Surescripts Net2Net (Direct clinical messaging) library, which no registry serves: the
// message types as the callers use them, serialized with XmlSerializer.
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Surescripts.Net2Net
{
    /// <summary>
    /// Validates an XML document against a schema file; the problems found are in Errors.
    /// </summary>
    public class ValidateXml
    {
        public List<string> Errors { get; } = new List<string>();

        public bool Validate(string xml, string schemaFilePath, string targetNamespace)
        {
            Errors.Clear();
            XmlReaderSettings settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            try
            {
                settings.Schemas.XmlResolver = new XmlUrlResolver();
                settings.Schemas.Add(targetNamespace, schemaFilePath);
                settings.ValidationEventHandler += (sender, e) => Errors.Add(e.Message);
                using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
                {
                    while (reader.Read())
                    {
                    }
                }
            }
            catch (XmlException ex)
            {
                Errors.Add(ex.Message);
            }
            catch (XmlSchemaException ex)
            {
                Errors.Add(ex.Message);
            }
            catch (IOException ex)
            {
                Errors.Add(ex.Message);
            }
            return Errors.Count == 0;
        }
    }
}
