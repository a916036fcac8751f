/*
 * Declares element-level XML writing: start, attribute, raw text and end element.
 */
namespace cyviRix.FrameworkBO
{
    public interface IXmlWriterStream
    {
        void WriteAttributeString(string name, string value);
        void WriteEndElement();
        void WriteRaw(string data);
        void WriteStartElement(string name);
    }
}
