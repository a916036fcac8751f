namespace cyviRix.FrameworkBO
{
    public interface IXmlWriterStream
    {
        void WriteAttributeString(string arg1, string error);
        void WriteEndElement();
        void WriteRaw(string debugLog);
        void WriteStartElement(string arg1);
    }
}
