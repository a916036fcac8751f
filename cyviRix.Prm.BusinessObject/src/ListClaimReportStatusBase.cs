/*
 * Provides a typed entity over one claim report status DataRow. Each property reads or writes one
 * column, and the GetProperty, SetProperty and IsDBNullValue switches route string names to those
 * columns, translating DBNull to and from null. A newly created row gets defaults for its key,
 * Inactive, UserDefined and LastModifiedDate under the table's write lock. Every instance exposes
 * an eReportRows relation. LastModifiedDate is kept in UTC in the row and converted to local time
 * when read.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Xml.XPath;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListClaimReportStatusBase : EntityObject<ListClaimReportStatus>
	{
		/// <summary>
		/// Created and registered in the constructor; the property below returns this same
		/// instance.
		/// </summary>
		private readonly eReportRowsRelation _eReportRowsClaimReportStatus;

		public ListClaimReportStatusBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for new objects and only where a column is still DBNull, so
			// values already in the row are kept. The write lock serializes this with other code
			// that takes the same table's lock.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				
					if (Row["ClaimReportStatusUid"] == DBNull.Value)
						Row["ClaimReportStatusUid"] = System.Guid.NewGuid();
						
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
						
					// With UserDefined defaulting to 1 and Inactive to false, a fresh status
					// passes IsComplete once Name is set.
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
						
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
									
				});
			}
			
			// Rule.None for update and delete means changes to this status are not cascaded to
			// eReportRows.
			_eReportRowsClaimReportStatus = new eReportRowsRelation(this, "eReportRowsClaimReportStatus", Rule.None, Rule.None);
			AddRelation("eReportRowsClaimReportStatus", EntityMap.GetRelationInfo("eReportRowsClaimReportStatus"), _eReportRowsClaimReportStatus);
		}
		
		public virtual System.Guid ClaimReportStatusUid
		{
			get { return GetRowValue<System.Guid>("ClaimReportStatusUid", false); }
			set { SetRowValue<System.Guid>("ClaimReportStatusUid", value); }
		}

		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}

		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name"); }
			set { SetRowValue<System.String>("Name", value); }
		}

		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}

		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive"); }
			set { SetRowValue<System.Boolean>("Inactive", value); }
		}

		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined"); }
			set { SetRowValue<System.Int16>("UserDefined", value); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			// MinValue passes through unchanged in both directions; other values are stored as
			// UTC. For example, in a UTC+2 zone, setting 14:00 local stores 12:00, and reading it
			// back gives 14:00.
			get { var val = GetRowValue<System.DateTime>("LastModifiedDate"); return (val == System.DateTime.MinValue ? val : val.ToLocalTime()); }
			set { var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (val == System.DateTime.MinValue ? val : val.ToUniversalTime())); }
		}

		public eReportRowsRelation eReportRowsClaimReportStatus
		{
			get { return _eReportRowsClaimReportStatus; }
		}	
		
		/// <summary>
		/// Checked under the table's read lock; names not in the switch report false instead of
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{					
					case "ClaimReportStatusUid":
						return this.Row["ClaimReportStatusUid"] == DBNull.Value;
					case "ExternalID":
						return this.Row["ExternalID"] == DBNull.Value;
					case "Name":
						return this.Row["Name"] == DBNull.Value;
					case "Notes":
						return this.Row["Notes"] == DBNull.Value;
					case "Inactive":
						return this.Row["Inactive"] == DBNull.Value;
					case "UserDefined":
						return this.Row["UserDefined"] == DBNull.Value;
					case "LastModifiedDate":
						return this.Row["LastModifiedDate"] == DBNull.Value;

					default:
						return false;
				}
			});
			
		}
		
		/// <summary>
		/// Requires the key, Name, Inactive and UserDefined, while ExternalID, Notes and
		/// LastModifiedDate may stay DBNull. The row is read without taking the table lock.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
								
				return this.Row["ClaimReportStatusUid"] != DBNull.Value &&
								
					this.Row["Name"] != DBNull.Value &&
				
					this.Row["Inactive"] != DBNull.Value &&
				
					this.Row["UserDefined"] != DBNull.Value;
				
			}
		}
		
		/// <summary>
		/// Nullable columns return null for DBNull instead of the typed getter's result, while the
		/// key always goes through its getter. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{					
				case "ClaimReportStatusUid":
					return this.ClaimReportStatusUid;
				case "ExternalID":
					if (this.Row["ExternalID"] == DBNull.Value)
						return null;
				
					return this.ExternalID;
				case "Name":
					if (this.Row["Name"] == DBNull.Value)
						return null;

							return this.Name;
				case "Notes":
					if (this.Row["Notes"] == DBNull.Value)
						return null;
				
					return this.Notes;
				case "Inactive":
					if (this.Row["Inactive"] == DBNull.Value)
						return null;

							return this.Inactive;
				case "UserDefined":
					if (this.Row["UserDefined"] == DBNull.Value)
						return null;

							return this.UserDefined;
				case "LastModifiedDate":
					if (this.Row["LastModifiedDate"] == DBNull.Value)
						return null;

							return this.LastModifiedDate;

				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock and skips the
		/// typed setter. Other values go through Convert.ChangeType, which throws when they cannot
		/// convert; for example, 40000 for UserDefined overflows Int16.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{				
				case "ClaimReportStatusUid":
					// A null key becomes Guid.Empty rather than DBNull.
					this.ClaimReportStatusUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ExternalID"] = DBNull.Value; });
					else
						this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Name"] = DBNull.Value; });
					else
						this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Notes"] = DBNull.Value; });
					else
						this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Inactive"] = DBNull.Value; });
					else
						this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["UserDefined"] = DBNull.Value; });
					else
						this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value; });
					else
						this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
