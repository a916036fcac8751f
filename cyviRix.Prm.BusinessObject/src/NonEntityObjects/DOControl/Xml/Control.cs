using System.Collections.Generic;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl.Xml
{
    /// <summary>
    /// One stored control entry: its name and type, its value as text, and any child controls.
    /// </summary>
    public class Control
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("Type")]
        public string Type { get; set; }

        [XmlAttribute("Tag")]
        public string Tag { get; set; }

        [XmlText]
        public string Text { get; set; }

        [XmlElement("Control")]
        public List<Control> Controls { get; set; }

        public Control()
        {
            Controls = new List<Control>();
        }
    }
}
