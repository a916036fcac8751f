/*
 * Wraps one DataRow as a marital status entity, exposing its columns as typed properties and three
 * relation collections. The constructor fills defaults on newly created rows under the context's
 * write lock for this table, then registers the relations by name from the entity map. Typed
 * getters and setters go through GetRowValue and SetRowValue, and LastModifiedDate is written in
 * UTC and read back as local time. GetProperty and SetProperty give access by property name,
 * turning DBNull into null and null back into DBNull, and pass names they don't list to the base
 * class.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListMaritalStatusBase : Neo.Framework.EntityObject<ListMaritalStatus>
	{
		#region EntityObject Auto-Generated Code

        public ListMaritalStatusBase(System.Data.DataRow aRow, ObjectContext aContext) : base (aRow, aContext) 
        {

			// Defaults are applied only to newly created objects, and each one fills a column only
			// while it is still DBNull, so values already placed in the row are kept.
			if (this.IsCreated)
			{
				// The lock is taken by table name from emap, so the same lock guards every row
				// write for this table made through the context.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["MaritalStatusUid"] == DBNull.Value)
						Row["MaritalStatusUid"]=Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"]=false;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"]=DateTime.UtcNow;
					// The cast to short matches the Int16 type that the UserDefined property reads
					// and writes.
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"]=(short)1;
				});
			}
			// Each relation is built with Rule.None for update and delete, and is registered under
			// the same name used to fetch its RelationInfo from the entity map, so the two names
			// must stay in step.
			_PersonMaritalStatus = new PersonRelation(this,"PersonMaritalStatus", Rule.None, Rule.None);
			AddRelation("PersonMaritalStatus", EntityMap.GetRelationInfo("PersonMaritalStatus"), _PersonMaritalStatus);
			_ViewResponsiblePartyMaritalStatus = new ViewResponsiblePartyRelation(this,"ViewResponsiblePartyMaritalStatus", Rule.None, Rule.None);
			AddRelation("ViewResponsiblePartyMaritalStatus", EntityMap.GetRelationInfo("ViewResponsiblePartyMaritalStatus"), _ViewResponsiblePartyMaritalStatus);
			_ViewInsuredPartyMaritalStatus = new ViewInsuredPartyRelation(this,"ViewInsuredPartyMaritalStatus", Rule.None, Rule.None);
			AddRelation("ViewInsuredPartyMaritalStatus", EntityMap.GetRelationInfo("ViewInsuredPartyMaritalStatus"), _ViewInsuredPartyMaritalStatus);        
        }

        #region Public Properties
		public virtual System.Guid MaritalStatusUid
		{
			get { return GetRowValue<System.Guid>("MaritalStatusUid", false); }
			set { SetRowValue<System.Guid>("MaritalStatusUid", value, true); }
		}

		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}

		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}

		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
		}

		public virtual System.String ANSICode
		{
			get { return GetRowValue<System.String>("ANSICode", false); }
			set { SetRowValue<System.String>("ANSICode", value, false); }
		}

		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue is passed through unconverted so the unset value stays MinValue
			// instead of being shifted by the local offset.
			get {
				DateTime time = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (time == DateTime.MinValue) ? time : time.ToLocalTime(); 
			}
			set
			{
				// ToUniversalTime treats a value of unspecified kind as local; for example, 10:00
				// entered on a machine at UTC+2 is stored as 08:00 and read back as 10:00.
				DateTime time = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (time == DateTime.MinValue) ? time : time.ToUniversalTime(), true);
			}
		}

		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		#endregion

		#region Relationship Properties

		private readonly PersonRelation _PersonMaritalStatus;
		public PersonRelation PersonMaritalStatus
		{
			get { return _PersonMaritalStatus; }
		}
		private readonly ViewResponsiblePartyRelation _ViewResponsiblePartyMaritalStatus;
		public ViewResponsiblePartyRelation ViewResponsiblePartyMaritalStatus
		{
			get { return _ViewResponsiblePartyMaritalStatus; }
		}
		private readonly ViewInsuredPartyRelation _ViewInsuredPartyMaritalStatus;
		public ViewInsuredPartyRelation ViewInsuredPartyMaritalStatus
		{
			get { return _ViewInsuredPartyMaritalStatus; }
		}
		#endregion

		public override bool IsDBNullValue(string propName)
		{
			// The lookup runs under the table's read lock; a name not in the switch returns false
			// rather than throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case "MaritalStatusUid": return (Row["MaritalStatusUid"] == DBNull.Value);
					case "ExternalID": return (Row["ExternalID"] == DBNull.Value);
					case "Inactive": return (Row["Inactive"] == DBNull.Value);
					case "Name": return (Row["Name"] == DBNull.Value);
					case "ANSICode": return (Row["ANSICode"] == DBNull.Value);
					case "Notes": return (Row["Notes"] == DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
					case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
				}
				return false;
			});
		}
		
		public override bool IsComplete
		{
			get
			{
				// Only these four columns decide completeness; the rest may stay DBNull.
				return ((Row["MaritalStatusUid"] != DBNull.Value)
							&&	 (Row["Inactive"] != DBNull.Value)
							&&	 (Row["Name"] != DBNull.Value)
							&&	 (Row["UserDefined"] != DBNull.Value)
							);
			}
		}
		public override object GetProperty(string propName)
		{
		    switch (propName)
			{
				// The two Guid columns are read through their properties without the DBNull check
				// used by the other cases.
				case "MaritalStatusUid": return this.MaritalStatusUid;
				case "ExternalID": return (Row["ExternalID"] == DBNull.Value)?null:this.ExternalID;
				// Value types are boxed to object so that the conditional with null has a common
				// type.
				case "Inactive": return (Row["Inactive"] == DBNull.Value)?null:(object)this.Inactive;
				case "Name": return (Row["Name"] == DBNull.Value)?null:this.Name;
				case "ANSICode": return (Row["ANSICode"] == DBNull.Value)?null:this.ANSICode;
				case "Notes": return (Row["Notes"] == DBNull.Value)?null:this.Notes;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value)?null:(object)this.LastModifiedDate;
				case "UserDefined": return (Row["UserDefined"] == DBNull.Value)?null:(object)this.UserDefined;
			}
			// Any name not matched above is resolved by the base class.
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null Guid is turned into Guid.Empty and set through the property, so it never
				// writes DBNull.
				case "MaritalStatusUid": MaritalStatusUid=(Guid)Convert.ChangeType(value == null ? Guid.Empty:value,typeof(Guid)); break;
				// A null value writes DBNull straight to the row under the table's write lock,
				// bypassing the property setter; other values are converted with
				// Convert.ChangeType, which throws if no conversion exists.
				case "ExternalID": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); else ExternalID=(String)Convert.ChangeType(value,typeof(String)); break;
				case "Inactive": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive=(Boolean)Convert.ChangeType(value,typeof(Boolean)); break;
				case "Name": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); else Name=(String)Convert.ChangeType(value,typeof(String)); break;
				case "ANSICode": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ANSICode"] = DBNull.Value); else ANSICode=(String)Convert.ChangeType(value,typeof(String)); break;
				case "Notes": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); else Notes=(String)Convert.ChangeType(value,typeof(String)); break;
				case "LastModifiedByUid": LastModifiedByUid=(Guid)Convert.ChangeType(value == null ? Guid.Empty:value,typeof(Guid)); break;
				// A non-null date goes through the LastModifiedDate setter and is therefore stored
				// in UTC.
				case "LastModifiedDate": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				case "UserDefined": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined=(Int16)Convert.ChangeType(value,typeof(Int16)); break;
				// Names this class doesn't map are left to the base class.
				default: base.SetProperty(propName, value); break;
			}	
		}

		#endregion
	}
}
