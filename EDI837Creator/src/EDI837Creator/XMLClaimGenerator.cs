using System;
using System.IO;
using System.Xml;
using cyviRix.FrameworkBO;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// A claim creator that writes the XML claims of a batch itself, in place of the 837 adapter.
    /// </summary>
    public interface IXMLClaimGenerator
    {
        string GenerateXMLClaims(string sClaimBatchUid, IDBContext dbContext, ref Guid eClaimFileUid, IXmlWriterStream debugLog);
    }
}

namespace cyviRix.Framework.Xml
{
    /// <summary>An XML writer into memory; Value holds what was written.</summary>
    public class XmlWriterStream : IXmlWriterStream, IDisposable
    {
        private readonly StringWriter _text = new StringWriter();
        private readonly XmlWriter _writer;

        public XmlWriterStream(bool indent)
        {
            _writer = XmlWriter.Create(_text, new XmlWriterSettings { Indent = indent, OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment });
        }

        public string Value
        {
            get
            {
                _writer.Flush();
                return _text.ToString();
            }
        }

        public void WriteStartElement(string name) => _writer.WriteStartElement(name);
        public void WriteAttributeString(string name, string value) => _writer.WriteAttributeString(name, value);
        public void WriteEndElement() => _writer.WriteEndElement();
        public void WriteRaw(string data) => _writer.WriteRaw(data);

        public void Dispose()
        {
            _writer.Dispose();
        }
    }
}
