/*
 * Base entity class for a ListClaimFormatType row. Typed properties read and write the underlying
 * DataRow through GetRowValue and SetRowValue, and GetProperty and SetProperty give the same
 * access by column name, turning DBNull into null and back. For newly created rows, the
 * constructor fills empty columns with defaults under the context's write lock for the table. It
 * then builds and registers four relation collections to dependent entities. LastModifiedDate is
 * kept in UTC in the row and converted to local time at the property boundary.
 */
using System;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EntityObject
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatTypeBase : EntityObject<ListClaimFormatType>
	{
		/// <summary>
		/// Created once in the constructor and returned unchanged by the matching properties
		/// further down.
		/// </summary>
		private readonly ClaimBatchRelation _ClaimBatchClaimFormatType;
		private readonly ListClaimFormatRelation _ListClaimFormatClaimFormatType;
		private readonly ListClaimFormatOptionTypeRelation _ListClaimFormatOptionTypeClaimFormatType;
		private readonly ListClaimFormLayoutRelation _ListClaimFormLayoutClaimFormatType;
		
		/// <summary>
		/// ListClaimFormatTypeBase
		/// </summary>
		public ListClaimFormatTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{

			// Only for newly created objects, and only for columns still DBNull, so values already
			// placed in the row are kept. The defaults are a new Guid key, Tag "unnamed", IsPaper
			// true, Inactive false, the current UTC time and UserDefined 1.
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => {
					if (this.Row["ClaimFormatTypeUid"] == System.DBNull.Value) this.Row["ClaimFormatTypeUid"] = System.Guid.NewGuid();
					if (this.Row["Tag"] == System.DBNull.Value) this.Row["Tag"] = "unnamed";
					if (this.Row["IsPaper"] == System.DBNull.Value) this.Row["IsPaper"] = true;
					if (this.Row["Inactive"] == System.DBNull.Value) this.Row["Inactive"] = false;
					if (this.Row["LastModifiedDate"] == System.DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
					// Cast to short so the value matches the Int16 type of the UserDefined
					// property.
					if (this.Row["UserDefined"] == System.DBNull.Value) this.Row["UserDefined"] = (short)1;
				});
			}
	
			// For each relation the same string is passed to the relation constructor, to
			// AddRelation and to EntityMap.GetRelationInfo, so a rename must change all three.
			_ClaimBatchClaimFormatType = new ClaimBatchRelation(this, "ClaimBatchClaimFormatType", Rule.None, Rule.None);
			this.AddRelation("ClaimBatchClaimFormatType", this.EntityMap.GetRelationInfo("ClaimBatchClaimFormatType"), _ClaimBatchClaimFormatType);
			_ListClaimFormatClaimFormatType = new ListClaimFormatRelation(this, "ListClaimFormatClaimFormatType", Rule.None, Rule.None);
			this.AddRelation("ListClaimFormatClaimFormatType", this.EntityMap.GetRelationInfo("ListClaimFormatClaimFormatType"), _ListClaimFormatClaimFormatType);
			_ListClaimFormatOptionTypeClaimFormatType = new ListClaimFormatOptionTypeRelation(this, "ListClaimFormatOptionTypeClaimFormatType", Rule.None, Rule.None);
			this.AddRelation("ListClaimFormatOptionTypeClaimFormatType", this.EntityMap.GetRelationInfo("ListClaimFormatOptionTypeClaimFormatType"), _ListClaimFormatOptionTypeClaimFormatType);
			_ListClaimFormLayoutClaimFormatType = new ListClaimFormLayoutRelation(this, "ListClaimFormLayoutClaimFormatType", Rule.None, Rule.None);
			this.AddRelation("ListClaimFormLayoutClaimFormatType", this.EntityMap.GetRelationInfo("ListClaimFormLayoutClaimFormatType"), _ListClaimFormLayoutClaimFormatType);
		}

		/// <summary>
		/// ClaimFormatTypeUid
		/// </summary>
		public virtual System.Guid ClaimFormatTypeUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ClaimFormatTypeUid",false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ClaimFormatTypeUid", value,true);
			}
		}

		/// <summary>
		/// ExternalID
		/// </summary>
		public virtual System.String ExternalID
		{
			get
			{
				return this.GetRowValue<System.String>("ExternalID",false);
			}
			set
			{
				this.SetRowValue<System.String>("ExternalID", value,false);
			}
		}

		/// <summary>
		/// Name
		/// </summary>
		public virtual System.String Name
		{
			get
			{
				return this.GetRowValue<System.String>("Name",true);
			}
			set
			{
				this.SetRowValue<System.String>("Name", value,true);
			}
		}

		/// <summary>
		/// Notes
		/// </summary>
		public virtual System.String Notes
		{
			get
			{
				return this.GetRowValue<System.String>("Notes",false);
			}
			set
			{
				this.SetRowValue<System.String>("Notes", value,false);
			}
		}

		/// <summary>
		/// Tag
		/// </summary>
		public virtual System.String Tag
		{
			get
			{
				return this.GetRowValue<System.String>("Tag",true);
			}
			set
			{
				this.SetRowValue<System.String>("Tag", value,true);
			}
		}

		/// <summary>
		/// IsPaper
		/// </summary>
		public virtual System.Boolean IsPaper
		{
			get
			{
				return this.GetRowValue<System.Boolean>("IsPaper",true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("IsPaper", value,true);
			}
		}

		/// <summary>
		/// Inactive
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get
			{
				return this.GetRowValue<System.Boolean>("Inactive",true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("Inactive", value,true);
			}
		}

		/// <summary>
		/// LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is passed through unconverted so the empty value stays
				// MinValue. Any other value is converted to local time; for example, 12:00 UTC
				// read on a machine at UTC+2 returns 14:00.
				System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate",true);
				return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
			set
			{
				// ToUniversalTime treats a value of Kind Unspecified as local, so 14:00
				// Unspecified at UTC+2 is stored as 12:00. MinValue is stored unchanged.
				System.DateTime dt = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(),true);
			}
		}

		/// <summary>
		/// LastModifiedByUid
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid",false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value,false);
			}
		}

		/// <summary>
		/// UserDefined
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get
			{
				return this.GetRowValue<System.Int16>("UserDefined",true);
			}
			set
			{
				this.SetRowValue<System.Int16>("UserDefined", value,true);
			}
		}
		public ClaimBatchRelation ClaimBatchClaimFormatType
		{
			get
			{
				return _ClaimBatchClaimFormatType;
			}
		}

		public ListClaimFormatRelation ListClaimFormatClaimFormatType
		{
			get
			{
				return _ListClaimFormatClaimFormatType;
			}
		}

		public ListClaimFormatOptionTypeRelation ListClaimFormatOptionTypeClaimFormatType
		{
			get
			{
				return _ListClaimFormatOptionTypeClaimFormatType;
			}
		}

		public ListClaimFormLayoutRelation ListClaimFormLayoutClaimFormatType
		{
			get
			{
				return _ListClaimFormLayoutClaimFormatType;
			}
		}

		/// <summary>
		/// Runs the check under the table's read lock; an unknown name returns false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
			switch (propName)
			{
			case "ClaimFormatTypeUid" : 
				return (Row["ClaimFormatTypeUid"] == System.DBNull.Value);
			case "ExternalID" : 
				return (Row["ExternalID"] == System.DBNull.Value);
			case "Name" : 
				return (Row["Name"] == System.DBNull.Value);
			case "Notes" : 
				return (Row["Notes"] == System.DBNull.Value);
			case "Tag" : 
				return (Row["Tag"] == System.DBNull.Value);
			case "IsPaper" : 
				return (Row["IsPaper"] == System.DBNull.Value);
			case "Inactive" : 
				return (Row["Inactive"] == System.DBNull.Value);
			case "LastModifiedDate" : 
				return (Row["LastModifiedDate"] == System.DBNull.Value);
			case "LastModifiedByUid" : 
				return (Row["LastModifiedByUid"] == System.DBNull.Value);
			case "UserDefined" : 
				return (Row["UserDefined"] == System.DBNull.Value);
			}
			return false;
			});
		}

		/// <summary>
		/// True only when the six columns in the checks below are non-null; ExternalID, Notes,
		/// LastModifiedDate and LastModifiedByUid are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return ((Row["ClaimFormatTypeUid"] != System.DBNull.Value) 
				&& (Row["Name"] != System.DBNull.Value) 
				&& (Row["Tag"] != System.DBNull.Value) 
				&& (Row["IsPaper"] != System.DBNull.Value) 
				&& (Row["Inactive"] != System.DBNull.Value) 
				&& (Row["UserDefined"] != System.DBNull.Value) 
				&& true);
			}
		}

		/// <summary>
		/// Nullable columns yield null for DBNull. The two Guid columns skip that check and return
		/// whatever the typed getter gives. An unknown name is passed to the base class.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch (propName)
			{
			case "ClaimFormatTypeUid":
					return ClaimFormatTypeUid;
			case "ExternalID":
				if (Row["ExternalID"] == System.DBNull.Value) return null;
				return ExternalID;
			case "Name":
				if (Row["Name"] == System.DBNull.Value) return null;
				return Name;
			case "Notes":
				if (Row["Notes"] == System.DBNull.Value) return null;
				return Notes;
			case "Tag":
				if (Row["Tag"] == System.DBNull.Value) return null;
				return Tag;
			case "IsPaper":
				if (Row["IsPaper"] == System.DBNull.Value) return null;
				return IsPaper;
			case "Inactive":
				if (Row["Inactive"] == System.DBNull.Value) return null;
				return Inactive;
			case "LastModifiedDate":
				if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
				return LastModifiedDate;
			case "LastModifiedByUid":
					return LastModifiedByUid;
			case "UserDefined":
				if (Row["UserDefined"] == System.DBNull.Value) return null;
				return UserDefined;
			default:
				return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value writes DBNull under the write lock, except for the two Guid columns, where
		/// null becomes Guid.Empty. Other values go through Convert.ChangeType and then the typed
		/// setter. For example, "true" becomes a Boolean and "7" an Int16, while 40000 for
		/// UserDefined throws OverflowException. A string for a Guid column throws
		/// InvalidCastException, because Convert.ChangeType converts only values that are already
		/// Guid.
		/// </summary>
		public override void SetProperty(string propName, object value) 
		{
			switch (propName)
			{
			case "ClaimFormatTypeUid":
			{
					ClaimFormatTypeUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
			}
			case "ExternalID":
			{
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["ExternalID"] = System.DBNull.Value); break; }
				ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
			}
			case "Name":
			{
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Name"] = System.DBNull.Value); break; }
				Name = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
			}
			case "Notes":
			{
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Notes"] = System.DBNull.Value); break; }
				Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
			}
			case "Tag":
			{
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Tag"] = System.DBNull.Value); break; }
				Tag = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
			}
			case "IsPaper":
			{
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["IsPaper"] = System.DBNull.Value); break; }
				IsPaper = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
			}
			case "Inactive":
			{
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Inactive"] = System.DBNull.Value); break; }
				Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
			}
			case "LastModifiedDate":
			{
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value); break; }
				// Assigned through the property so the UTC conversion in its setter applies; a
				// null value bypasses it and stores DBNull.
				LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;
			}
			case "LastModifiedByUid":
			{
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
			}
			case "UserDefined":
			{
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["UserDefined"] = System.DBNull.Value); break; }
				UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				break;
			}
			default:
				base.SetProperty(propName, value);
				break;
			}
		}
	}
}
