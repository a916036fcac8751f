using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for CppAssessmentForm.
    /// </summary>
    public class CppAssessmentForm : CppAssessmentFormBase, IVisitAssessmentForm
    {
        /// <summary>
        /// The visit members below return fixed values because this form is not tied to a visit.
        /// </summary>
        protected internal CppAssessmentForm(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Don't call is not an VisitAssessmentForm.
        /// </summary>
        public Guid VisitAssessmentFormUid
        {
            get { return Guid.Empty; }
        }

        /// <summary>
        /// Don't call is not an VisitAssessmentForm.
        /// </summary>
        public Guid VisitUid
        {
            get { return Guid.Empty; }
        }

        /// <summary>
        /// Don't call is not an VisitAssessmentForm.
        /// </summary>
        public Neo.Core.NeoDate VisitDate
        {
            // Returns the current time on every read, not a stored date.
            get { return new NeoDate(DateTime.Now); }
        }

        /// <summary>
        /// Gets the xml data.
        /// </summary>
        /// <value>The xml data.</value>
        public System.Xml.XmlDocument XmlData
        {
            get
            {
                // An empty or null Data gives an empty document instead of a parse error.
                if (IsDBNullValue("Data") || string.IsNullOrEmpty(this.Data))
                {
                    return new System.Xml.XmlDocument();
                }
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Malformed XML in Data throws from LoadXml.
                doc.LoadXml(this.Data);
                return doc;
            }
        }

        /// <summary>
        /// Don't call is not an VisitAssessmentForm.
        /// </summary>
        public Guid ObservationOrderUid
        {
            get { return Guid.Empty; }
        }

        /// <summary>
        /// Gets the number of addenda.
        /// </summary>
        public int NumberOfAddenda
        {
            get
            {
                if (IsDBNullValue("Data") || string.IsNullOrEmpty(this.Data))
                    return 0;
                // Counts addendum elements at any depth; each read parses Data again.
                System.Xml.XmlNodeList addendum = XmlData.SelectNodes(".//addendum");
                if (addendum == null)
                    return 0;
                return addendum.Count;
            }
        }
        /// <summary>
        /// Gets the addendum notes.
        /// </summary>
        public List<VisitAssessmentFormAddendum> Addenda
        {
            get
            {
                List<VisitAssessmentFormAddendum> items = new List<VisitAssessmentFormAddendum>();
                if (!IsDBNullValue("Data") && !string.IsNullOrEmpty(this.Data))
                {
                    if (NumberOfAddenda > 0)
                    {
                        System.Xml.XmlNodeList list = XmlData.SelectNodes(".//addendum");

                        foreach (System.Xml.XmlElement ele in list)
                        {
                            VisitAssessmentFormAddendum item = new VisitAssessmentFormAddendum(ele);
                            items.Add(item);
                        }
                        // Newest addendum first.
                        items = items.OrderByDescending(addendum => addendum.Date).ToList();
                    }
                }

                return items;
            }
        }
    }
}
