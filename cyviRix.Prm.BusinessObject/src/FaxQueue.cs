/*
 * Turns an order-action XML message into a new FaxQueue record in the given context.
 * OrderActionFax reads the child elements of each OrderAction node and copies the recognized
 * values onto the record or into locals. It then settles the cover sheet: the explicit one if
 * given, otherwise the default of the service site's cover sheet group, found through two factory
 * lookups.
 */
using System;
using System.Data;
using System.Xml;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
    public class FaxQueue : FaxQueueBase
    {
        /// <summary>
        /// Only this assembly or derived types can build a record from a row. OrderActionFax
        /// instead gets a new record from FaxQueueFactory.
        /// </summary>
        protected internal FaxQueue(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
        /// <summary>
        /// Builds an unsaved document fax from OrderAction child elements. Empty and non-text
        /// elements are skipped.
        /// </summary>
        public static FaxQueue OrderActionFax(XmlDocument doc, ObjectContext aContext)
        {
            FaxQueueFactory factory = new FaxQueueFactory(aContext);
            FaxQueue fq = factory.CreateObject();
            fq.FaxType = "Document";
            // Starting Parameters at an empty string lets the AttachmentUid case tell the first
            // uid from later ones. For example, uids a then b give "a" and then "a;b".
            fq.Parameters = "";
            fq.Parameters2 = "";
            Guid serviceSiteUid = Guid.Empty;
            Guid faxCoverSheetUid = Guid.Empty;
            // The path matches the child elements of every OrderAction element anywhere in the
            // document. When a name repeats, the later element overwrites the earlier one, except
            // AttachmentUid, which appends. Unrecognized element names fall through the switch and
            // are ignored.
            foreach (XmlNode n in doc.SelectNodes("//OrderAction/*"))
            {
                if (n.SelectSingleNode("./text()") != null)
                {
                    string data = XmlLib.Unescape(XmlLib.ValueOf(n));
                    if (!string.IsNullOrEmpty(data))
                    {
                        switch (n.Name)
                        {
                            case "FaxNumber":
                                // Strips parentheses and dashes and adds a leading 1, e.g. (555)
                                // 123-4567 gives 1555 1234567. Spaces are kept.
                                fq.FaxNumber = "1" + data.Replace("(", "").Replace(")", "").Replace("-", "");
                                break;
                            case "FaxRecipientName":
                                fq.FaxReceipientName = data;
                                break;
                            // The Guid cases pass the text to new Guid, which throws
                            // FormatException on malformed text, so one bad uid fails the whole
                            // call.
                            case "UserUid":
                                fq.UserUid = new Guid(data);
                                break;
                            case "PatientUid":
                                fq.PatientUid = new Guid(data);
                                break;
                            case "AttachmentUid":
                                // Attachment uids are joined with semicolons in document order.
                                fq.Parameters = fq.Parameters + (fq.Parameters == string.Empty ? "" : ";") + data;
                                break;
                            case "ServiceSiteUid":
                                serviceSiteUid = new Guid(data);
                                break;
                            case "FaxCoverSheetUid":
                                faxCoverSheetUid = new Guid(data);
                                break;
                        }
                    }
                }
            }

            // An explicit cover sheet wins. Otherwise the site group's default is used, and if
            // there is none the sheet stays unset.
            if (faxCoverSheetUid != Guid.Empty)
            {
                fq.FaxCoverSheetUid = faxCoverSheetUid;
            }
            else if (serviceSiteUid != Guid.Empty)
            {
                RelServiceSiteFaxCoverSheetGroupFactory faxCoverSheetGroupFactory = new RelServiceSiteFaxCoverSheetGroupFactory(aContext);
                // Only the first link row for the site is used. If there is no row, or its group
                // uid is empty, the lookup stops here.
                RelServiceSiteFaxCoverSheetGroup rel = faxCoverSheetGroupFactory.FindFirst("ServiceSiteUid={0}", serviceSiteUid);
                FaxCoverSheetItemFactory faxCoverSheetFactory = new FaxCoverSheetItemFactory(aContext);
                if (rel != null && rel.FaxCoverSheetGroupUid != Guid.Empty)
                {
                    // The first item in the group that is flagged as DefaultCoverSheet is taken.
                    FaxCoverSheetItem item = faxCoverSheetFactory.FindFirst("FaxCoverSheetGroupUid={0} and DefaultCoverSheet={1}", rel.FaxCoverSheetGroupUid, true);
                    if (item != null)
                        fq.FaxCoverSheetUid = item.FaxCoverSheetUid;
                }
            }
            return fq;
        }
    }
}
