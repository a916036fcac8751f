/*
 * Small helpers for attachments: fetching raw content, loading the XSL stored for a chart document
 * type, and checking the leading bytes of a buffer. Every method is virtual and can be overridden.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using System.Xml;
using Neo.Core;
using FrameworkBO.Util.Cat1Config;
using FrameworkBO.Util.ChartDocParsing;

namespace cyviRix.Prm.Client.UI.Attachments
{
    public class AttachmentUtility
    {
        /// <summary>
        /// Uses content already loaded on the attachment; otherwise looks up the RawAttachment by
        /// AttachmentUid in the given context, returning null when none is found.
        /// </summary>
        public virtual byte[] GetAttachmentContent(Attachment attachment, ObjectContext context)
        {
            if (attachment.RawAttachment != null && attachment.RawAttachment.AttachmentContent != null)
            {
                return attachment.RawAttachment.AttachmentContent;
            }

            RawAttachmentFactory attachmentFactory = new RawAttachmentFactory(context);
            RawAttachment rAttachment = attachmentFactory.FindObject(attachment.AttachmentUid);
            if (rAttachment == null)
            {
                return null;
            }
            return rAttachment.AttachmentContent;
        }

        /// <summary>
        /// Returns an empty XmlDocument when the document type maps to Guid.Empty or the configured
        /// XSL is empty; otherwise the XSL text is parsed, and LoadXml throws on malformed XML.
        /// </summary>
        public virtual XmlDocument GetXsl(ObjectContext objectContext, XMLChartDocumentType docType)
        {
            XmlDocument xDoc = new XmlDocument();

            Guid documentTypeGuid = ClinicalDocumentType.ToDocumentTypeId(docType);
            if ( documentTypeGuid == Guid.Empty )
                return xDoc;

            Cat1DocumentConfigurationLookup clinicalDocumentConfigurationLookup
                = new Cat1DocumentConfigurationLookup();

            Cat1DocumentConfiguration config = clinicalDocumentConfigurationLookup.Lookup(objectContext, documentTypeGuid);

            string cat1Xsl = config.Cat1Xsl; 
          
            if (!string.IsNullOrEmpty(cat1Xsl))
            {
                xDoc.LoadXml(cat1Xsl);
            }
            return xDoc;
        }

        public virtual bool IsDocxFile(IList<Byte> context)
        {
            // Null or fewer than two bytes returns false; otherwise only the first two bytes are
            // compared against fixed values.
            if (context == null || context.Count < 2) return false;

            if ((context[0] == 0x50) && (context[1] == 0x4B))
                return true;
            return false;
        }
    }
}
