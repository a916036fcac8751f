/*
 * Presents one ListVisitType DataRow as typed properties. For a newly created object, construction
 * fills defaults under the context's write lock for the table and then wires the VisitVisitType
 * relation. The typed properties read and write through GetRowValue/SetRowValue.
 * GetProperty/SetProperty give name-based access that turns DBNull into null on reads and null
 * into DBNull on writes for the nullable columns. LastModifiedDate is stored in UTC and shown in
 * local time.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListVisitTypeBase : EntityObject<ListVisitType>
	{
		/// <summary>
		/// Assigned once in the constructor and exposed read-only through the VisitVisitType
		/// property.
		/// </summary>
		private readonly VisitRelation _VisitVisitType;

		public ListVisitTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only newly created objects get defaults, and each column is filled only while it is
			// DBNull, so values already present are kept. A new row gets a fresh Guid key,
			// Inactive false, UserDefined 1 and LastModifiedDate set to the current UTC time.
			if (this.IsCreated)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					if (base.Row["VisitTypeUid"] == DBNull.Value)
						base.Row["VisitTypeUid"] = Guid.NewGuid();
					if (base.Row["Inactive"] == DBNull.Value)
						base.Row["Inactive"] = false;
					if (base.Row["UserDefined"] == DBNull.Value)
						base.Row["UserDefined"] = (Int16)1;
					if (base.Row["LastModifiedDate"] == DBNull.Value)
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			
			// The relation uses Rule.None for update and delete, and it is registered under
			// "VisitVisitType", the key ListVisitTypeMap adds in GetRelationInfos.
			_VisitVisitType = new VisitRelation(this, "VisitVisitType", Rule.None, Rule.None);
			AddRelation<Visit>("VisitVisitType", EntityMap.GetRelationInfo("VisitVisitType"), _VisitVisitType);
		}

		/// <summary>
		/// The setters that pass true as the third argument (VisitTypeUid, Inactive, Name,
		/// UserDefined, LastModifiedDate) are exactly the columns the map reports as required; the
		/// nullable columns omit it.
		/// </summary>
		public virtual System.Guid VisitTypeUid { 
			get { return GetRowValue<Guid>("VisitTypeUid"); }						
			set { SetRowValue<Guid>("VisitTypeUid", value, true); }
		}	

		public virtual System.String ExternalID { 
			get { return GetRowValue<String>("ExternalID"); }						
			set { SetRowValue<String>("ExternalID", value); }
		}	

		public virtual System.Boolean Inactive { 
			get { return GetRowValue<Boolean>("Inactive", true); }						
			set { SetRowValue<Boolean>("Inactive", value, true); }
		}	

		public virtual System.String Name { 
			get { return GetRowValue<String>("Name", true); }						
			set { SetRowValue<String>("Name", value, true); }
		}	

		public virtual System.String Notes { 
			get { return GetRowValue<String>("Notes"); }						
			set { SetRowValue<String>("Notes", value); }
		}	

		public virtual System.Int16 UserDefined { 
			get { return GetRowValue<Int16>("UserDefined", true); }						
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}	

		public virtual System.Guid LastModifiedByUid { 
			get { return GetRowValue<Guid>("LastModifiedByUid"); }						
			set { SetRowValue<Guid>("LastModifiedByUid", value); }
		}	

		/// <summary>
		/// The stored value is UTC and is returned as local time; DateTime.MinValue passes through
		/// unshifted in both directions. For example, at UTC+2 a stored 10:00 reads back as 12:00,
		/// and setting 12:00 stores 10:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { 
			get	{ 
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set {
				// An Unspecified-kind input is treated as local time by ToUniversalTime, so it is
				// shifted to UTC before storage.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
				SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
			}
		}	

		public VisitRelation VisitVisitType
		{
			get { return _VisitVisitType; }
		}

		/// <summary>
		/// Unknown names return false rather than throwing. The check runs under the context's read
		/// lock for this table.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, 
				() => propName == "VisitTypeUid" ? base.Row["VisitTypeUid"] == DBNull.Value  :
									(propName == "ExternalID" ? base.Row["ExternalID"] == DBNull.Value  :
									(propName == "Inactive" ? base.Row["Inactive"] == DBNull.Value  :
									(propName == "Name" ? base.Row["Name"] == DBNull.Value  :
									(propName == "Notes" ? base.Row["Notes"] == DBNull.Value  :
									(propName == "UserDefined" ? base.Row["UserDefined"] == DBNull.Value  :
									(propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == DBNull.Value  :
									(propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == DBNull.Value  : false ))))))));
		}

		/// <summary>
		/// Completeness checks only the key, Inactive, Name and UserDefined; the nullable columns
		/// and LastModifiedDate do not affect it.
		/// </summary>
		public override bool IsComplete
		{
			get {
				return base.Row["VisitTypeUid"] != DBNull.Value 
					 && base.Row["Inactive"] != DBNull.Value 
					 && base.Row["Name"] != DBNull.Value 
					 && base.Row["UserDefined"] != DBNull.Value 
				;
			}
		}

		/// <summary>
		/// For nullable columns a DBNull cell gives null. VisitTypeUid and LastModifiedByUid go
		/// straight to their typed getters without that check, and unlisted names fall through to
		/// the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "VisitTypeUid":
				{
					return this.VisitTypeUid;
				}
				case "ExternalID":
				{
					if (base.Row["ExternalID"] == DBNull.Value)
						return null;
					else
						return this.ExternalID;
				}
				case "Inactive":
				{
					if (base.Row["Inactive"] == DBNull.Value)
						return null;
					else
						return this.Inactive;
				}
				case "Name":
				{
					if (base.Row["Name"] == DBNull.Value)
						return null;
					else
						return this.Name;
				}
				case "Notes":
				{
					if (base.Row["Notes"] == DBNull.Value)
						return null;
					else
						return this.Notes;
				}
				case "UserDefined":
				{
					if (base.Row["UserDefined"] == DBNull.Value)
						return null;
					else
						return this.UserDefined;
				}
				case "LastModifiedByUid":
				{
					return this.LastModifiedByUid;
				}
				case "LastModifiedDate":
				{
					if (base.Row["LastModifiedDate"] == DBNull.Value)
						return null;
					else
						return this.LastModifiedDate;
				}

			}
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// A null value writes DBNull under the write lock, except for the two Guid columns, where
		/// null becomes Guid.Empty. Other values go through Convert.ChangeType, so "7" sets
		/// UserDefined to 7, while "abc" throws a FormatException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "VisitTypeUid":
				{
					this.VisitTypeUid = (Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(Guid));
					break;	
				}
				case "ExternalID":
				{
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["ExternalID"] = DBNull.Value);
					else
						this.ExternalID = (String)Convert.ChangeType(value, typeof(String));
					break;
				}
				case "Inactive":
				{
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["Inactive"] = DBNull.Value);
					else
						this.Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					break;
				}
				case "Name":
				{
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["Name"] = DBNull.Value);
					else
						this.Name = (String)Convert.ChangeType(value, typeof(String));
					break;
				}
				case "Notes":
				{
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["Notes"] = DBNull.Value);
					else
						this.Notes = (String)Convert.ChangeType(value, typeof(String));
					break;
				}
				case "UserDefined":
				{
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["UserDefined"] = DBNull.Value);
					else
						this.UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				}
				case "LastModifiedByUid":
				{
					this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(Guid));
					break;	
				}
				case "LastModifiedDate":
				{
					// A non-null date goes through the LastModifiedDate setter, so it is converted
					// to UTC before storage, like a direct property assignment.
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["LastModifiedDate"] = DBNull.Value);
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				}

				// Names not handled here are passed to the base class.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	
}
