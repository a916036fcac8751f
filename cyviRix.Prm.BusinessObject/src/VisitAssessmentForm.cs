/*
 * Keeps an assessment form's XML in the Data string, with the live values under data/current and,
 * once the visit is completed, a history of changes as addendum elements beside it. SetData is the
 * write path: it parses Data, compares the incoming values with the current ones through
 * CompareDocuments, and lets CopyDeltaNode move replaced or removed children into a new addendum
 * before overwriting current and serializing back to Data. On the read side, each access parses
 * Data again: NumberOfAddenda counts addendum elements and Addenda wraps each one in a
 * VisitAssessmentFormAddendum, newest first.
 */
using Neo.Core;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework.Xml;
using System.Windows.Forms;
using Microsoft.XmlDiffPatch;

namespace cyviRix.Prm.BusinessObject
{
    public class VisitAssessmentFormAddendum
    {
        public VisitAssessmentFormAddendum(
            XmlElement addendum)
        {
            // CopyDeltaNode writes Date with DateTime.Now.ToString() and it is read back here with
            // DateTime.TryParse, both in the current culture; a missing or unparsable value leaves
            // Date null.
            string dateAttribute = addendum.GetAttribute(@"Date");

            DateTime addendumDateTime;
            if (!string.IsNullOrEmpty(dateAttribute) && DateTime.TryParse(dateAttribute, out addendumDateTime))
            {
                Date = addendumDateTime;
            }

            // An absent UserUid attribute yields an empty string, which the Guid constructor
            // rejects with a FormatException.
            UserId = new Guid(addendum.GetAttribute(@"UserUid"));
            Name = addendum.GetAttribute(@"Name");

            // Holds the whole addendum element, including the replaced and deleted-marked children
            // that CopyDeltaNode moved into it.
            AddendumData = addendum;
        }

        public Guid UserId { get; }
        public string Name { get; }
        public DateTime? Date { get; }

        public XmlElement AddendumData { get; }
    }

    public class VisitAssessmentForm : VisitAssessmentFormBase, IVisitItem, IVisitAssessmentForm
    {
        #region Constructor
        protected internal VisitAssessmentForm(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
        #endregion

        #region Properties

        public string Notes
        {
            get { return null; }
            set
            {
            }
        }

        public bool IsDelete
        {
            get { return false; }
            set
            {
            }
        }

        public bool IsAddendum
        {
            get { return false; }
            set
            {
            }
        }

        public string AddendumNotes
        {
            get { return null; }
            set
            {
            }
        }

        public XmlDocument DataXml
        {
            get { return XmlUtil.SafeLoadXml(this.Data, (IWin32Window)null, "data"); }
        }
        public XmlElement GetData(String dataTag)
        {
            XmlDocument data = DataXml;

            // Returns the data/current element, or null when the stored XML has none.
            XmlElement currElem = (XmlElement)data.SelectSingleNode("data/current");
            return currElem;
        }

        public void SetData(XmlElement data, Guid userUid, string userName)
        {
            XmlDocument doc = DataXml;

            XmlElement root = doc.DocumentElement;
            // eDataDoc comes from a second parse of Data, so the later CreateElement calls and the
            // final write go through eDataDoc.OwnerDocument to stay on that same document.
            XmlElement eDataDoc = (XmlElement)DataXml.SelectSingleNode("data");

            if (eDataDoc == null)
            {
                eDataDoc = doc.CreateElement("data");
                root.AppendChild(eDataDoc);
            }

            XmlElement currentData = (XmlElement)eDataDoc.SelectSingleNode("current");

            // History is kept only for a completed visit whose current element already has
            // children and when new data is given; otherwise values are simply overwritten.
            if (this.Visit != null)
            {
                if (this.Visit.IsCompleted && currentData != null)
                {
                    if (currentData.ChildNodes.Count > 0 && data != null)
                    {
                        bool hasError;
                        bool result = CompareDocuments(data.InnerXml, currentData.InnerXml, out hasError);

                        // A failed comparison (either side empty) writes no history. Example:
                        // current <a>1</a><b>2</b> and new <a>1</a><b>3</b> differ, so
                        // CopyDeltaNode moves <b>2</b> into a new addendum.
                        if (result == false && !hasError)
                            CopyDeltaNode(eDataDoc, data, currentData, userUid, userName);
                    }
                }
            }

            if (currentData == null && data != null)
            {
                currentData = eDataDoc.OwnerDocument.CreateElement("current");
                eDataDoc.AppendChild(currentData);
            }

            // Null data empties current instead of removing it; the new values replace the old
            // ones wholesale, after CopyDeltaNode has taken what it records.
            if (currentData != null)
                currentData.InnerXml = data == null ? string.Empty : data.InnerXml;

            this.Data = eDataDoc.OwnerDocument.OuterXml;
        }

        protected bool CompareDocuments(string xml1, string xml2, out bool error)
        {
            // Returns true when equal; error stays true unless both fragments are non-empty and
            // the comparison runs, so callers check it before trusting a false result.
            bool result = true;
            error = true;

            if (!string.IsNullOrEmpty(xml1) && !string.IsNullOrEmpty(xml2))
            {
                XmlDocument doc1 = new XmlDocument();
                XmlDocument doc2 = new XmlDocument();

                // Wrapping in a data element lets fragments with several top-level children parse
                // as one document; a malformed fragment makes LoadXml throw.
                doc1.LoadXml(@"<data>" + xml1 + @"</data>");
                doc2.LoadXml(@"<data>" + xml2 + @"</data>");

                if (doc1 != null && doc2 != null)
                {
                    // <a/><b/> and <b/><a/> compare equal here, so reordering alone creates no
                    // addendum.
                    XmlDiff xmlDiff = new XmlDiff
                    {
                        Options =
                            XmlDiffOptions.IgnoreChildOrder | XmlDiffOptions.IgnoreWhitespace
                    };

                    XmlNode oldNode = doc1.SelectSingleNode("data");
                    XmlNode newNode = doc2.SelectSingleNode("data");

                    if (oldNode != null && newNode != null)
                    {
                        result = xmlDiff.Compare(oldNode, newNode);
                        error = false;
                    }
                }
            }

            return result;
        }

        protected void CopyDeltaNode(XmlElement root,
            XmlElement newData, XmlElement currentData, Guid userUid, string userName)
        {
            XmlElement addendum = currentData.OwnerDocument.CreateElement("addendum");
            addendum.SetAttribute("Date", DateTime.Now.ToString());
            addendum.SetAttribute("UserUid", userUid.ToString());
            addendum.SetAttribute("Name", userName);

            // Inserting directly after current places each new addendum ahead of older ones.
            root.InsertAfter(addendum, currentData);

            XmlNodeList dataChildNodes = newData.SelectNodes(@"./*");

            foreach (XmlElement element in dataChildNodes)
            {
                // Only the first same-named child of current is matched; a new element with no
                // counterpart has no prior value and is skipped.
                XmlElement sameNameNode = (XmlElement) currentData.SelectSingleNode(element.Name);

                if (sameNameNode == null)
                    continue;


                // remove data from current:
                if (element.OuterXml == sameNameNode.OuterXml)
                {
                    currentData.RemoveChild(sameNameNode);
                }
                else
                {
                    // A changed element keeps its old version in the addendum, e.g. <b>2</b> when
                    // the new data holds <b>3</b>.
                    currentData.RemoveChild(sameNameNode);
                    addendum.AppendChild(sameNameNode);
                }
            }


            // What remains has no same-named element in the new data, so it was removed; each
            // moves to the addendum with deleted set to "True", the text Convert.ToString(true)
            // gives.
            XmlNodeList currentChildNodes = currentData.SelectNodes(@"./*");

            if (currentChildNodes.Count > 0)
            {
                foreach (XmlElement element in currentChildNodes)
                {
                    // make it as deleted:
                    currentData.RemoveChild(element);
                    element.SetAttribute(@"deleted", Convert.ToString(true));
                    addendum.AppendChild(element);
                }
            }
            // Clears leftover non-element content; SetData then refills current.
            currentData.InnerXml = String.Empty;
        }

        #endregion

        #region IVisitItem 

        public Neo.Core.NeoDate VisitDate
        {
            get
            {
                return Visit.VisitDate;
            }
        }
        #endregion

        #region Private API

        public XmlDocument XmlData
        {
            get
            {
                // An empty document instead of null lets callers run SelectNodes without a check.
                if (IsDBNullValue("Data") || string.IsNullOrEmpty(Data))
                {
                    // return an empty xml document if Data is null or empty
                    return new XmlDocument();
                }

                XmlDocument result = new XmlDocument();

                // Malformed Data makes LoadXml throw an XmlException.
                result.LoadXml(Data);

                return result;
            }
        }

        public List<VisitAssessmentFormAddendum> Addenda
        {
            get
            {
                List<VisitAssessmentFormAddendum> addendaList = new List<VisitAssessmentFormAddendum>();

                if (IsDBNullValue("Data") || string.IsNullOrEmpty(Data) || NumberOfAddenda < 1)
                {
                    return addendaList;
                }

                // The .// path finds addendum elements at any depth.
                XmlNodeList addendaXmlNodes = XmlData.SelectNodes(".//addendum");

                foreach (XmlElement addendumXmlNode in addendaXmlNodes)
                {
                    VisitAssessmentFormAddendum addendum = new VisitAssessmentFormAddendum(addendumXmlNode);
                    addendaList.Add(addendum);
                }

                // Addenda with a missing or unparsable Date sort after dated ones, since a null
                // DateTime? compares lower than any value.
                addendaList = addendaList.OrderByDescending(addendum => addendum.Date).ToList();

                return addendaList;
            }
        }

        public int NumberOfAddenda
        {
            get
            {
                if (IsDBNullValue("Data") || string.IsNullOrEmpty(Data))
                {
                    // return 0 if Data is null or empty
                    return 0;
                }

                XmlNodeList addendaXmlNodes = XmlData.SelectNodes(".//addendum");

                if (addendaXmlNodes == null)
                {
                    // return 0 if Data doesn't contain addendum node
                    return 0;
                }

                return addendaXmlNodes.Count;
            }
        }
        #endregion
    }
}
