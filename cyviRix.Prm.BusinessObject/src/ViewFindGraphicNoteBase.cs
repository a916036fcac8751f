namespace cyviRix.Prm.BusinessObject 
{
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// BusinessObject for ViewFindGraphicNote derived from the base generated ViewFindGraphicNoteBase
    ///</summary>
    [ExcludeFromCodeCoverage()]
    public class ViewFindGraphicNoteBase : EntityObject<ViewFindGraphicNote>
	{
        public ViewFindGraphicNoteBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // The read of IsCreated is kept only for its side effect. The value itself is
            // discarded.
            bool init = IsCreated;
        }
        #region BaseGenerated Properties
		/// <summary>
		/// Strongly typed getter method for property PatientUid in BusinessObject ViewFindGraphicNote.
		/// </summary>
		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
		}

		/// <summary>
		/// Strongly typed getter method for property VisitUid in BusinessObject ViewFindGraphicNote.
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get { return GetRowValue<System.Guid>("VisitUid", false); }
		}

		/// <summary>
		/// Strongly typed getter method for property AttachmentGroupUid in BusinessObject ViewFindGraphicNote.
		/// </summary>
		public virtual System.Guid AttachmentGroupUid
		{
			get { return GetRowValue<System.Guid>("AttachmentGroupUid", false); }
		}

		/// <summary>
		/// Strongly typed getter method for property RelAttachmentGroupUid in BusinessObject ViewFindGraphicNote.
		/// </summary>
		public virtual System.Guid RelAttachmentGroupUid
		{
			get { return GetRowValue<System.Guid>("RelAttachmentGroupUid", false); }
		}

		/// <summary>
		/// Strongly typed getter method for property AttachmentTypeUid in BusinessObject ViewFindGraphicNote.
		/// </summary>
		public virtual System.Guid AttachmentTypeUid
		{
			get { return GetRowValue<System.Guid>("AttachmentTypeUid", false); }
		}

		/// <summary>
		/// Strongly typed getter method for property IsCompleted in BusinessObject ViewFindGraphicNote.
		/// </summary>
		public virtual System.Boolean IsCompleted
		{
			get { return GetRowValue<System.Boolean>("IsCompleted", true); }
		}

		/// <summary>
		/// Strongly typed getter method for property VisitDate in BusinessObject ViewFindGraphicNote.
		/// </summary>
		public virtual Neo.Core.NeoDate VisitDate
		{
			// VisitDate is read as a NeoDate, not a DateTime.
			get { return GetRowValue<Neo.Core.NeoDate>("VisitDate", false); }
		}

		/// <summary>
		/// Strongly typed getter method for property AttachmentTypeName in BusinessObject ViewFindGraphicNote.
		/// </summary>
		public virtual System.String AttachmentTypeName
		{
			get { return GetRowValue<System.String>("AttachmentTypeName", true); }
		}

		/// <summary>
		/// Strongly typed getter method for property Name in BusinessObject ViewFindGraphicNote.
		/// </summary>
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", false); }
		}

		/// <summary>
		/// Strongly typed getter method for property Notes in BusinessObject ViewFindGraphicNote.
		/// </summary>
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
		}

		/// <summary>
		/// Checks the row for DBNull under the table's read lock. Names it does not know return
		/// false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate
			{
				switch (propName)
				{
					case "PatientUid":
						return Row["PatientUid"] == System.DBNull.Value;
					case "VisitUid":
						return Row["VisitUid"] == System.DBNull.Value;
					case "AttachmentGroupUid":
						return Row["AttachmentGroupUid"] == System.DBNull.Value;
					case "RelAttachmentGroupUid":
						return Row["RelAttachmentGroupUid"] == System.DBNull.Value;
					case "AttachmentTypeUid":
						return Row["AttachmentTypeUid"] == System.DBNull.Value;
					case "IsCompleted":
						return Row["IsCompleted"] == System.DBNull.Value;
					case "VisitDate":
						return Row["VisitDate"] == System.DBNull.Value;
					case "AttachmentTypeName":
						return Row["AttachmentTypeName"] == System.DBNull.Value;
					case "Name":
						return Row["Name"] == System.DBNull.Value;
					case "Notes":
						return Row["Notes"] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// AttachmentTypeUid, Name and Notes are not checked here. A row missing only those still
		/// counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["PatientUid"] != System.DBNull.Value 
					&& Row["VisitUid"] != System.DBNull.Value 
					&& Row["AttachmentGroupUid"] != System.DBNull.Value 
					&& Row["RelAttachmentGroupUid"] != System.DBNull.Value 
					&& Row["IsCompleted"] != System.DBNull.Value 
					&& Row["VisitDate"] != System.DBNull.Value 
					&& Row["AttachmentTypeName"] != System.DBNull.Value 
					;
			}
		}

		/// <summary>
		/// The Guid columns return their typed value without a DBNull check. The rest map DBNull to
		/// null.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PatientUid":
					return PatientUid;
				case "VisitUid":
					return VisitUid;
				case "AttachmentGroupUid":
					return AttachmentGroupUid;
				case "RelAttachmentGroupUid":
					return RelAttachmentGroupUid;
				case "AttachmentTypeUid":
					return AttachmentTypeUid;
				case "IsCompleted":
					return (Row["IsCompleted"] == System.DBNull.Value) ? null : (bool?)IsCompleted;
				case "VisitDate":
					return (Row["VisitDate"] == System.DBNull.Value) ? null : VisitDate;
				case "AttachmentTypeName":
					return (Row["AttachmentTypeName"] == System.DBNull.Value) ? null : AttachmentTypeName;
				case "Name":
					return (Row["Name"] == System.DBNull.Value) ? null : Name;
				case "Notes":
					return (Row["Notes"] == System.DBNull.Value) ? null : Notes;
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion
    }
}
