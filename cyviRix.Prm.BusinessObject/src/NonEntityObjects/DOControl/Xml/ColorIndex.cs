using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl.Xml
{
    /// <summary>
    /// A stored colour number (a colorindexN element).
    /// </summary>
    public class ColorIndex
    {
        [XmlText]
        public string Value { get; set; }
    }
}
