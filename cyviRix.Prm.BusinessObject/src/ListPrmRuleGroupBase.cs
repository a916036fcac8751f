/*
 * Entity object over one DataRow of the rule-group table, with typed properties that read and
 * write named columns through GetRowValue and SetRowValue. GetProperty, SetProperty and
 * IsDBNullValue give access by column name and map DBNull to and from null. The constructor fills
 * defaults into a newly created row under the context's write lock. It then builds and registers
 * two relation objects, one to insurance carriers and one to child rules, and the two relation
 * properties hand these out. LastModifiedDate is kept in UTC in the row and shown in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    
    using Neo;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    
    

    [ExcludeFromCodeCoverage]
    public class ListPrmRuleGroupBase : EntityObject<ListPrmRuleGroup>
    {
		/// <summary>
		/// Built once in the constructor and returned unchanged by InsuranceCarrierPrmRuleGroup;
		/// both its update and delete rules are None.
		/// </summary>
		private readonly InsuranceCarrierRelation _InsuranceCarrierPrmRuleGroup;
		/// <summary>
		/// Relation to the child ListPrmRule objects, built with delete rule Cascade, unlike the
		/// carrier relation.
		/// </summary>
		private readonly ListPrmRuleRelation _ListPrmRulePrmRuleGroup;

		public ListPrmRuleGroupBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
			// Defaults are written only for a newly created row; a row loaded from storage is left
			// as read, DBNull columns included.
			if (IsCreated)
			{
				// Row writes run inside the write lock for this table name, the same lock that
				// IsDBNullValue reads under and that SetProperty uses for null writes.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Each default applies only while the column is still DBNull, so values
					// already in the row survive: a new Guid key, Inactive false, UserDefined 1
					// and the current UTC time.
					if (Row["PrmRuleGroupUid"] == System.DBNull.Value)
					{
						Row["PrmRuleGroupUid"] = System.Guid.NewGuid();
					}
					if (Row["Inactive"] == System.DBNull.Value)
					{
						Row["Inactive"] = false;
					}
					if (Row["UserDefined"] == System.DBNull.Value)
					{
						Row["UserDefined"] = 1;
					}
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// UtcNow matches the getter below, which treats the stored value as UTC
						// and converts it to local time on read.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});

			}
			// Each relation object is created first and then registered by AddRelation under the
			// same name that is used to look up its RelationInfo.
			this._InsuranceCarrierPrmRuleGroup = new InsuranceCarrierRelation(this, "InsuranceCarrierPrmRuleGroup", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<InsuranceCarrier>("InsuranceCarrierPrmRuleGroup", EntityMap.GetRelationInfo("InsuranceCarrierPrmRuleGroup"), this._InsuranceCarrierPrmRuleGroup);
			// Update rule None and delete rule Cascade, passed on to the relation base class.
			this._ListPrmRulePrmRuleGroup = new ListPrmRuleRelation(this, "ListPrmRulePrmRuleGroup", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<ListPrmRule>("ListPrmRulePrmRuleGroup", EntityMap.GetRelationInfo("ListPrmRulePrmRuleGroup"), this._ListPrmRulePrmRuleGroup);
		}

		/// <summary>
		/// primary key, scale = -1, precision = -1, width = 0
		/// </summary>
		public virtual System.Guid PrmRuleGroupUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("PrmRuleGroupUid",false);
			}
			set
			{
				SetRowValue<System.Guid>("PrmRuleGroupUid",value, true);
			}
		}
		/// <summary>
		/// scale = -1, precision = -1, width = 25
		/// </summary>
		public virtual System.String ExternalID
		{
			get
			{
				return (System.String)GetRowValue<System.String>("ExternalID",false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID",value, false);
			}
		}
		/// <summary>
		/// scale = -1, precision = -1, width = 50
		/// required
		/// </summary>
		public virtual System.String Name
		{
			get
			{
				return (System.String)GetRowValue<System.String>("Name",true);
			}
			set
			{
				SetRowValue<System.String>("Name",value, true);
			}
		}
		/// <summary>
		/// default string length is 255 characters. scale = -1, precision = -1, width = 0
		/// </summary>
		public virtual System.String Notes
		{
			get
			{
				return (System.String)GetRowValue<System.String>("Notes",false);
			}
			set
			{
				SetRowValue<System.String>("Notes",value, false);
			}
		}
		/// <summary>
		/// required, scale = -1, precision = -1, width = 0
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get
			{
				return (System.Boolean)GetRowValue<System.Boolean>("Inactive",true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive",value, true);
			}
		}
		/// <summary>
		/// required, scale = -1, precision = 3, width = 0
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get
			{
				return (System.Int16)GetRowValue<System.Int16>("UserDefined",true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined",value, true);
			}
		}
		/// <summary>
		/// required, scale = -1, precision = -1, width = 8
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime utc = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate",true);
				// DateTime.MinValue is returned as is and not shifted, so the unset value reads
				// back unchanged; for any other value, 12:00 stored reads as 14:00 in a UTC+2
				// zone.
				return (utc == System.DateTime.MinValue) ? utc : utc.ToLocalTime();
			}
			set
			{
				// ChangeType to DateTime returns the same value; the real work is the UTC
				// conversion below, which again leaves MinValue alone, so 14:00 local in UTC+2 is
				// stored as 12:00.
				System.DateTime utc = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate",(utc == System.DateTime.MinValue) ? utc : utc.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// scale = -1, precision = -1, width = 0
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid",false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid",value, false);
			}
		}
		/// <summary>
		/// direct reference to the relation for speed
		/// </summary>
		public InsuranceCarrierRelation  InsuranceCarrierPrmRuleGroup
		{
			get
			{
				return _InsuranceCarrierPrmRuleGroup;
			}
		}
		/// <summary>
		/// direct reference to the relation for speed
		/// </summary>
		public ListPrmRuleRelation  ListPrmRulePrmRuleGroup
		{
			get
			{
				return _ListPrmRulePrmRuleGroup;
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			// Reads the row under the table's read lock; a name outside the eight listed columns
			// gives false rather than an error.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate
			{
				switch (propName) 
				{
					case "PrmRuleGroupUid":
						return (Row["PrmRuleGroupUid"] == System.DBNull.Value);
					case "ExternalID":
						return (Row["ExternalID"] == System.DBNull.Value);
					case "Name":
						return (Row["Name"] == System.DBNull.Value);
					case "Notes":
						return (Row["Notes"] == System.DBNull.Value);
					case "Inactive":
						return (Row["Inactive"] == System.DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == System.DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == System.DBNull.Value);
				}
				return false;
			});
		}

		public override bool IsComplete
		{
			get 
			{
				// Only these four columns are checked, so ExternalID, Notes, LastModifiedDate and
				// LastModifiedByUid may still be DBNull on a complete object.
				return (Row["PrmRuleGroupUid"] != System.DBNull.Value && Row["Name"] != System.DBNull.Value && Row["Inactive"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value);
			}
		}

		public override object GetProperty(string propName)
		{
			// Nullable columns return null for DBNull instead of going through a typed getter; the
			// two Guid columns go straight to their typed properties, and names not listed go to
			// the base.
			switch (propName) 
			{
				case "PrmRuleGroupUid":
					return PrmRuleGroupUid;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value) return null;
					return ExternalID;
				case "Name":
					if (Row["Name"] == System.DBNull.Value) return null;
					return Name;
				case "Notes":
					if (Row["Notes"] == System.DBNull.Value) return null;
					return Notes;
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value) return null;
					return Inactive;
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value) return null;
					return UserDefined;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
					// Returned through the property, so the caller gets local time, not the stored
					// UTC value.
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			// For most columns, null writes DBNull directly under the write lock and skips the
			// typed setter; otherwise the value is converted with Convert.ChangeType and assigned
			// through the property, so the string "1" for UserDefined becomes Int16 1.
			switch (propName) 
			{
				case "PrmRuleGroupUid":
					// For the Guid columns, null becomes Guid.Empty instead of DBNull; a value
					// that is already a Guid passes through ChangeType unchanged.
					PrmRuleGroupUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["ExternalID"] = System.DBNull.Value; });
					}
					else
					{
						ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["Name"] = System.DBNull.Value; });
					}
					else
					{
						Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["Notes"] = System.DBNull.Value; });
					}
					else
					{
						Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["Inactive"] = System.DBNull.Value; });
					}
					else
					{
						Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["UserDefined"] = System.DBNull.Value; });
					}
					else
					{
						UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["LastModifiedDate"] = System.DBNull.Value; });
					}
					else
					{
						// Going through the property setter means the value is converted to UTC
						// before it is stored.
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "LastModifiedByUid":
					// As with the key, null is stored as Guid.Empty and not as DBNull.
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				default:
					// Names not listed are left to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
    }
}
