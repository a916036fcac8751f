/*
 * Row object for document attachments that implements IViewDocumentManagement and derives
 * IsImported and IsLinked from the AttachmentMethod text. The file also declares that interface in
 * the Interfaces namespace.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewDocumentManagement.
    /// </summary>
    public class ViewDocumentManagement : ViewDocumentManagementBase, IViewDocumentManagement
    {
        protected internal ViewDocumentManagement(DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext) { }

        #region Attachment Method Related Methods
        public Boolean IsImported
        {
            // An exact, case-sensitive comparison, so any other method value, or null, makes both
            // flags false.
            get { return (AttachmentMethod == "Imported"); }
        }
        public Boolean IsLinked
        {
            get { return (AttachmentMethod == "Linked"); }
        }

        #endregion

    }
}

namespace cyviRix.Prm.BusinessObject.Interfaces
{
	/// <summary>A document row of the document management views.</summary>
	public interface IViewDocumentManagement
	{
		Guid AttachmentUid { get; }
		Guid PatientUid { get; }
		Guid AttachmentGroupUid { get; }
		Guid RelAttachmentGroupUid { get; }
		string AttachmentName { get; }
		string AttachmentGroup { get; }
		string AttachmentMethod { get; }
		string FileName { get; }
		string FilePath { get; }
		string FileExtension { get; }
		/// <summary>
		/// Only IsLinked is part of the contract; IsImported is a class member that cannot be
		/// reached through the interface.
		/// </summary>
		bool IsLinked { get; }
	}
}
