/*
 * Describes the drug-screening settings fragment: twelve optional colorindex elements plus any
 * number of Control elements under a Root element. Deserialize adds the Root wrapper itself, so
 * stored fragments do not contain it.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl.Xml;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening
{
    [XmlRoot("Root")]
    public class DrugScreeningCriteriaData
    {
        #region Properties

        [XmlElement("colorindex1")]
        public ColorIndex ColorIndex1 { get; set; }

        [XmlElement("colorindex2")]
        public ColorIndex ColorIndex2 { get; set; }

        [XmlElement("colorindex3")]
        public ColorIndex ColorIndex3 { get; set; }

        [XmlElement("colorindex4")]
        public ColorIndex ColorIndex4 { get; set; }

        [XmlElement("colorindex5")]
        public ColorIndex ColorIndex5 { get; set; }

        [XmlElement("colorindex6")]
        public ColorIndex ColorIndex6 { get; set; }

        [XmlElement("colorindex7")]
        public ColorIndex ColorIndex7 { get; set; }

        [XmlElement("colorindex8")]
        public ColorIndex ColorIndex8 { get; set; }

        [XmlElement("colorindex9")]
        public ColorIndex ColorIndex9 { get; set; }

        [XmlElement("colorindex10")]
        public ColorIndex ColorIndex10 { get; set; }

        [XmlElement("colorindex11")]
        public ColorIndex ColorIndex11 { get; set; }

        [XmlElement("colorindex12")]
        public ColorIndex ColorIndex12 { get; set; }

        /// <summary>
        /// Repeated Control elements are gathered into this list in document order.
        /// </summary>
        [XmlElement("Control")]
        public List<Control> Controls { get; set; }

        #endregion

        /// <summary>
        /// Starting with an empty list means a fragment with no Control elements yields an empty
        /// list, so callers can loop without a null check.
        /// </summary>
        public DrugScreeningCriteriaData()
        {
            Controls = new List<Control>();
        }

        #region Static Methods

        /// <summary>
        /// Built once and shared by every Deserialize call, with ColorIndex and Control passed as
        /// extra types.
        /// </summary>
        static readonly XmlHelper<DrugScreeningCriteriaData> _xmlHelper = new XmlHelper<DrugScreeningCriteriaData>(new Type[]
        {
            typeof(ColorIndex),
            typeof(Control)
        });

        public static DrugScreeningCriteriaData Deserialize(string xml)
        {
            // A null xml concatenates as empty, which gives an empty Root element.
            string xml2 = "<Root>" + xml + "</Root>";

            return _xmlHelper.Deserialize(xml2);
        }

        #endregion

    }
}
