using System;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using log4net;
using System.IO;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
#region File ViewFindAttachmentsBase.cs

	///<summary>
	/// This object represents the properties and methods of a ViewFindAttachments.
	///</summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindAttachmentsBase : EntityObject<ViewFindAttachments>
	{
		#region Constructors...

		/// <summary>
		/// Reading IsCreated sets up object state in the constructor without calling a virtual
		/// member.
		/// </summary>
		public ViewFindAttachmentsBase( System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// can't call virtual methods in constructor
			var init = this.IsCreated;
			
		}

		#endregion // Constructors

		#region Public Properties...
		
		///<summary>
		/// The database column RelAttachmentGroupUid. 
		///</summary>
		///<value>The RelAttachmentGroupUid for this object.</value>
		public virtual Guid RelAttachmentGroupUid
		{
			get
			{
				// A DBNull Guid here reads as the default value, so an empty Guid from any of the
				// Guid properties may mean a null column.
				return this.GetRowValue<System.Guid>("RelAttachmentGroupUid", false);
			}
		}
		
		///<summary>
		/// The database column AttachmentGroupUid. 
		///</summary>
		///<value>The AttachmentGroupUid for this object.</value>
		public virtual Guid AttachmentGroupUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("AttachmentGroupUid", false);
			}
		}
		
		///<summary>
		/// The database column AttachmentUid. 
		///</summary>
		///<value>The AttachmentUid for this object.</value>
		public virtual Guid AttachmentUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("AttachmentUid", false);
			}
		}
		
		///<summary>
		/// The database column PersonUid. 
		///</summary>
		///<value>The PersonUid for this object.</value>
		public virtual Guid PersonUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("PersonUid", false);
			}
		}
		
		///<summary>
		/// The database column VisitUid. 
		///</summary>
		///<value>The VisitUid for this object.</value>
		public virtual Guid VisitUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("VisitUid", false);
			}
		}
		
		///<summary>
		/// The database column AccountResponsiblePartyUid. 
		///</summary>
		///<value>The AccountResponsiblePartyUid for this object.</value>
		public virtual Guid AccountResponsiblePartyUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
			}
		}
		
		///<summary>
		/// The database column DepositUid. 
		///</summary>
		///<value>The DepositUid for this object.</value>
		public virtual Guid DepositUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("DepositUid", false);
			}
		}
		
		///<summary>
		/// The database column AttachmentTypeUid. 
		///</summary>
		///<value>The AttachmentTypeUid for this object.</value>
		public virtual Guid AttachmentTypeUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("AttachmentTypeUid", false);
			}
		}

		
		///<summary>
		/// The database column AttachmentType. 
		///</summary>
		///<value>The AttachmentType for this object.</value>
		public virtual string AttachmentType
		{
			get
			{
				return this.GetRowValue<string>("AttachmentType", false);
			}
		}
		
		///<summary>
		/// The database column Name. 
		///</summary>
		///<value>The Name for this object.</value>
		public virtual string Name
		{
			get
			{
				return this.GetRowValue<string>("Name", false);
			}
		}
		
		///<summary>
		/// The database column StrikeOut. 
		///</summary>
		///<value>The StrikeOut for this object.</value>
		public virtual bool StrikeOut
		{
			get
			{
				// A DBNull StrikeOut reads as false; use StrikeOutNull to tell an unset flag from
				// a false one.
				return this.GetRowValue<System.Boolean>("StrikeOut", false);
			}
		}
		
		///<summary>
		///Used to return null if StrikeOut is not set.
		///</summary>
		///<value>A nullable bool for StrikeOut.</value>
		public virtual bool? StrikeOutNull
		{
			get
			{
			// The null check and the read of StrikeOut run under one lock, so both see the same
			// row state.
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, new System.Func<bool?>( () =>	
			{
				object o = this.Row["StrikeOut"];
				if (o == System.DBNull.Value) {
					return null;
				} else {
					return (System.Boolean?)this.StrikeOut;
				}
			} ));
			}
		}
		
		///<summary>
		/// The database column FileName. 
		///</summary>
		///<value>The FileName for this object.</value>
		public virtual string FileName
		{
			get
			{
				return this.GetRowValue<string>("FileName", false);
			}
		}
		
		///<summary>
		/// The database column FileExtension. 
		///</summary>
		///<value>The FileExtension for this object.</value>
		public virtual string FileExtension
		{
			get
			{
				return this.GetRowValue<string>("FileExtension", false);
			}
		}
		
		///<summary>
		/// The database column Date. 
		///</summary>
		///<value>The Date for this object.</value>
		public virtual DateTime Date
		{
			get
			{
				var datetime = this.GetRowValue<System.DateTime>("Date", false);
				// DateTime.MinValue means unset and is not converted, so a time shift cannot move
				// it before MinValue.
				if (datetime != DateTime.MinValue) {
					// Stored as UTC and shown in local time; for example 23:30 UTC shows on the
					// next calendar day in a UTC+2 zone.
					return datetime.ToLocalTime();
				} else {
					return datetime;
				}
			}
		}
		
		///<summary>
		///Used to return null if Date is not set.
		///</summary>
		///<value>A nullable DateTime for Date.</value>
		public virtual DateTime? DateNull
		{
			get
			{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, new System.Func<DateTime?>( () =>	
			{
				object o = this.Row["Date"];
				if (o == System.DBNull.Value) {
					return null;
				} else {
					// Goes through Date so the nullable form returns the same local time as the
					// plain one.
					return (System.DateTime?)this.Date;
				}
			} ));
			}
		}

		
		///<summary>
		/// The database column Person. 
		///</summary>
		///<value>The Person for this object.</value>
		public virtual string Person
		{
			get
			{
				return this.GetRowValue<string>("Person", false);
			}
		}
		
		/// <summary>
		/// Indicates the whether a column of the underlying data row is DBNull. 
		/// </summary>
		/// <param name="propName">Name of the object property that access the database column</param>
		/// <returns>Returns true if the column value is DBNull.</returns>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, new System.Func<bool>( () =>	
			{
				switch (propName)
				{
					case "RelAttachmentGroupUid":
						return Row["RelAttachmentGroupUid"] == System.DBNull.Value;
					case "AttachmentGroupUid":
						return Row["AttachmentGroupUid"] == System.DBNull.Value;
					case "AttachmentUid":
						return Row["AttachmentUid"] == System.DBNull.Value;
					case "PersonUid":
						return Row["PersonUid"] == System.DBNull.Value;
					case "VisitUid":
						return Row["VisitUid"] == System.DBNull.Value;
					case "AccountResponsiblePartyUid":
						return Row["AccountResponsiblePartyUid"] == System.DBNull.Value;
					case "DepositUid":
						return Row["DepositUid"] == System.DBNull.Value;
					case "AttachmentTypeUid":
						return Row["AttachmentTypeUid"] == System.DBNull.Value;
					case "AttachmentType":
						return Row["AttachmentType"] == System.DBNull.Value;
					case "Name":
						return Row["Name"] == System.DBNull.Value;
					case "StrikeOut":
						return Row["StrikeOut"] == System.DBNull.Value;
					case "FileName":
						return Row["FileName"] == System.DBNull.Value;
					case "FileExtension":
						return Row["FileExtension"] == System.DBNull.Value;
					case "Date":
						return Row["Date"] == System.DBNull.Value;
					case "Person":
						return Row["Person"] == System.DBNull.Value;
					default :
						// An unknown name reports false, not DBNull, so a misspelled name looks
						// like a set value.
						return false;
				}
			} ));
		}

		public override bool IsComplete
		{
			get
			{
				// The three Uid columns checked here must all be set for the object to count as
				// complete; the other Guid columns may be null.
				return (Row["RelAttachmentGroupUid"] != System.DBNull.Value) &&  (Row["AttachmentGroupUid"] != System.DBNull.Value) &&  (Row["AttachmentUid"] != System.DBNull.Value);
			}
		}
		
		/// <summary>
		/// The Guid columns return an empty Guid when null, while the text, flag and date columns
		/// return null, so callers must handle both forms.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelAttachmentGroupUid":
					return this.RelAttachmentGroupUid;
				case "AttachmentGroupUid":
					return this.AttachmentGroupUid;
				case "AttachmentUid":
					return this.AttachmentUid;
				case "PersonUid":
					return this.PersonUid;
				case "VisitUid":
					return this.VisitUid;
				case "AccountResponsiblePartyUid":
					return this.AccountResponsiblePartyUid;
				case "DepositUid":
					return this.DepositUid;
				case "AttachmentTypeUid":
					return this.AttachmentTypeUid;
				case "AttachmentType":
					if (Row["AttachmentType"] == System.DBNull.Value)
						return null;
					return this.AttachmentType;
				case "Name":
					if (Row["Name"] == System.DBNull.Value)
						return null;
					return this.Name;
				case "StrikeOut":
					if (Row["StrikeOut"] == System.DBNull.Value)
						return null;
					return this.StrikeOut;
				case "FileName":
					if (Row["FileName"] == System.DBNull.Value)
						return null;
					return this.FileName;
				case "FileExtension":
					if (Row["FileExtension"] == System.DBNull.Value)
						return null;
					return this.FileExtension;
				case "Date":
					if (Row["Date"] == System.DBNull.Value)
						return null;
					// Returns the local time, not the stored UTC value.
					return this.Date;
				case "Person":
					if (Row["Person"] == System.DBNull.Value)
						return null;
					return this.Person;
				default:
					return base.GetProperty(propName);
			}
		} // GetProperty
		#endregion // Public Properties
	}

#endregion File ViewFindAttachmentsBase.cs

}
