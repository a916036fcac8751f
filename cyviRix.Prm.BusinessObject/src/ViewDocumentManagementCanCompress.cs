/*
 * A second row type implementing IViewDocumentManagement with the same AttachmentMethod checks, so
 * code written against the interface handles both alike.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewDocumentManagementCanCompress.
    /// </summary>
    public class ViewDocumentManagementCanCompress : ViewDocumentManagementCanCompressBase,IViewDocumentManagement
    {
        protected internal ViewDocumentManagementCanCompress( DataRow aRow, ObjectContext aContext ) :
            base( aRow, aContext ) {}

        #region Attachment Method Related Methods
        public Boolean IsImported
        {
            // Same exact-text comparison as ViewDocumentManagement.IsImported.
            get{return (AttachmentMethod == "Imported");}
        }

        public bool IsLinked
        {
            get { return (AttachmentMethod == "Linked"); }
        }
        #endregion


    }

}
