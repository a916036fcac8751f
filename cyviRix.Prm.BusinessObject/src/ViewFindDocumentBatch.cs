/*
 * Adds two derived values to a document batch view row: the related DocumentBatch, fetched from
 * the object context by DocumentBatchUid, and a name-value collection built from
 * ReportParametersXml. Parameters parses the XML on every read and returns a new collection each
 * time.
 */
using System.Collections.Specialized;
using System.Xml.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindDocumentBatch: ViewFindDocumentBatchBase
	{
		protected internal ViewFindDocumentBatch(System.Data.DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
		}
		
		public DocumentBatch DocumentBatch
		{
			get
			{
				return this.Context.GetObjectFromTable<DocumentBatch>(DocumentBatchUid, ObjectContext.LoadRules.Preferred);
			}
		}

        public NameValueCollection Parameters
        {
            get
            {
                NameValueCollection n = new NameValueCollection();
                // Null or empty XML gives an empty collection instead of a parse error.
                if (string.IsNullOrEmpty(ReportParametersXml))
                {
                    return n;
                }
                XDocument doc = XDocument.Parse(ReportParametersXml);
                // Only direct children of the root element are read, one entry per parameter
                // element.
                foreach (XElement el in doc.Root.Elements())
                {
                    // NameValueCollection.Add keeps repeated names, so two elements named the same
                    // give one key with both values.
                    n.Add(el.Name.LocalName, el.Value);
                }
                return n;
            }
        }
	}
}
