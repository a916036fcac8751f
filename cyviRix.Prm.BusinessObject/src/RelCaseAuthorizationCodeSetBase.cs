/*
 * Wraps one data row as a typed entity that links a CaseAuthorization to a
 * ListCaseAuthorizationCodeSet and carries units, an authorization code, an expiry date and audit
 * fields. Typed properties read and write columns through GetRowValue and SetRowValue. Direct Row
 * access is wrapped in read or write locks from Context.EntityObjectLock, keyed by the table name.
 * The constructor fills defaults for newly created rows and registers two child relations and two
 * parent relations. String-keyed GetProperty, SetProperty and IsDBNullValue dispatch by column
 * name to the typed properties and map DBNull to null. A relation class returns copied, sorted or
 * filtered lists of these entities, and a factory creates, reloads and queries them by their
 * single Guid key, by qualifiers or by stored procedures.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using C = cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	#region RelCaseAuthorizationCodeSetBase

	/// <summary>
	/// The base class for RelCaseAuthorizationCodeSet entity.
	/// The original type which defined the RelCaseAuthorizationCodeSet object.
	/// </summary>
	[SuppressMessage("Microsoft.Usage", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	[ExcludeFromCodeCoverage]
	public class RelCaseAuthorizationCodeSetBase : Neo.Framework.EntityObject<RelCaseAuthorizationCodeSet>
	{
		/// <summary>
		/// Child relation built once in the constructor and exposed read-only below; it is
		/// readonly, so the same instance lives as long as the entity.
		/// </summary>
		private readonly RelCaseAuthorizationDxCodeSetRelation _RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet;
		/// <summary>
		/// Second child relation, built and registered alongside the first in the constructor.
		/// </summary>
		private readonly RelProcedureCaseAuthorizationCodeSetRelation _RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet;

		/// <summary>
		/// Initialize a new instance of RelCaseAuthorizationCodeSetBase when given an sql record and context.
		/// </summary>
		public RelCaseAuthorizationCodeSetBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base (aRow, aContext)
		{
			// Defaults are filled only for rows created in this context, not for rows loaded from
			// the database. Each column is written only when it still holds DBNull, so a value the
			// caller set beforehand is kept.
			if (IsCreated)
			{
				// All four default writes run inside one write lock on this table, so no reader
				// sees a half-initialised row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["RelCaseAuthorizationCodeSetUid"] == DBNull.Value)
					{
						// A fresh Guid makes the primary key unique without a database round trip.
						// Together with the two defaults below, it fills every column IsComplete
						// requires.
						Row["RelCaseAuthorizationCodeSetUid"] = System.Guid.NewGuid();
					}
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						Row["DisplayOrder"] = 0;
					}
					if (Row["Inactive"] == DBNull.Value)
					{
						Row["Inactive"] = false;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// The default is written as UTC straight into the row, which matches the
						// LastModifiedDate setter, since that setter also stores UTC.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			// Both child relations get Rule.None as the update rule and Rule.Cascade as the delete
			// rule, with the relation name passed as the first string.
			_RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet = new RelCaseAuthorizationDxCodeSetRelation(this, "RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet", System.Data.Rule.None, System.Data.Rule.Cascade);
			// Registration uses the same name string to look up the relation info in EntityMap and
			// attaches the relation object built on the line above, so the two names must stay
			// identical.
			AddRelation<RelCaseAuthorizationDxCodeSet>("RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet", EntityMap.GetRelationInfo("RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet"), _RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet);
			_RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet = new RelProcedureCaseAuthorizationCodeSetRelation(this, "RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<RelProcedureCaseAuthorizationCodeSet>("RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet", EntityMap.GetRelationInfo("RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet"), _RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet);
      
			// The two parent relations are registered by name only, without a relation object of
			// their own; their getters below resolve them through GetRelatedObject or the context.
			AddRelation("CaseAuthorization", EntityMap.GetRelationInfo("CaseAuthorization"));
			AddRelation("CaseAuthorizationCodeSet", EntityMap.GetRelationInfo("CaseAuthorizationCodeSet"));
		}

		/// <summary>
		/// Gets or sets the value of the RelCaseAuthorizationCodeSetUid property.
		/// Primary key.
		/// </summary>
		public virtual System.Guid RelCaseAuthorizationCodeSetUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelCaseAuthorizationCodeSetUid", false);
			}
			set
			{
				// The key column is set with true as the third argument, like DisplayOrder,
				// Inactive and LastModifiedDate and unlike the foreign keys and optional columns,
				// which pass false.
				SetRowValue<System.Guid>("RelCaseAuthorizationCodeSetUid", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the value of the CaseAuthorizationUid property.
		/// Foreign key to the CaseAuthorization entity.
		/// </summary>
		public virtual System.Guid CaseAuthorizationUid
		{
			get
			{
				return GetRowValue<System.Guid>("CaseAuthorizationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("CaseAuthorizationUid", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the value of the CaseAuthorizationCodeSetUid property.
		/// Foreign key to the ListCaseAuthorizationCodeSet entity.
		/// </summary>
		public virtual System.Guid CaseAuthorizationCodeSetUid
		{
			get
			{
				return GetRowValue<System.Guid>("CaseAuthorizationCodeSetUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("CaseAuthorizationCodeSetUid", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the value of the DisplayOrder property.
		/// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				// DisplayOrder, Inactive and LastModifiedDate read with true as the second
				// argument; these are the columns the constructor gives defaults.
				return GetRowValue<int>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<int>("DisplayOrder", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the value of the Inactive property.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the value of the Units property.
		/// Number of units 
		/// </summary>
		public virtual int Units
		{
			get
			{
				return GetRowValue<int>("Units", false);
			}
			set
			{
				SetRowValue<int>("Units", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the nullable value of the Units property.
		/// Number of units 
		/// </summary>
		public virtual Nullable<int> UnitsNull
		{
			get
			{
				// The DBNull check and the read of the typed value happen under one read lock, so
				// the row cannot change between them.
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<int>>(emap.TableName, () => {
					object v;
					v = Row["Units"];
					// A DBNull column comes back as null here, whereas reading Units directly goes
					// through GetRowValue with no such check.
					if (v == DBNull.Value) return null;
					// A non-null value is read again through the Units getter, so any handling in
					// GetRowValue still applies.
					return Units;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// Null clears the column to DBNull directly. A value goes through the Units
					// setter so SetRowValue handles it, all under the write lock.
					if (!(value.HasValue))
						Row["Units"] = DBNull.Value;
					else
						Units = value.Value;
				});
			}
		}

		/// <summary>
		/// Gets or sets the value of the AuthorizationCode property.
		/// </summary>
		public virtual string AuthorizationCode
		{
			get
			{
				return GetRowValue<string>("AuthorizationCode", false);
			}
			set
			{
				SetRowValue<string>("AuthorizationCode", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the value of the ExpirationDate property.
		/// </summary>
		public virtual Neo.Core.NeoDate ExpirationDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("ExpirationDate", false);
			}
			set
			{
				// The setter stores the NeoDate's underlying DateTime, while the getter asks
				// GetRowValue for a NeoDate.
				SetRowValue<Neo.Core.NeoDate>("ExpirationDate", value.DateTime, false);
			}
		}

		/// <summary>
		/// Gets or sets the value of the DoNotDecrement property.
		/// </summary>
		public virtual int DoNotDecrement
		{
			get
			{
				return GetRowValue<int>("DoNotDecrement", false);
			}
			set
			{
				SetRowValue<int>("DoNotDecrement", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the nullable value of the DoNotDecrement property.
		/// </summary>
		public virtual Nullable<int> DoNotDecrementNull
		{
			get
			{
				// Same pattern as UnitsNull: a null result means the column is DBNull, otherwise
				// the value comes from the DoNotDecrement getter.
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<int>>(emap.TableName, () => {
					object v;
					v = Row["DoNotDecrement"];
					if (v == DBNull.Value) return null;
					return DoNotDecrement;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// Null writes DBNull directly; any other value is routed through the
					// DoNotDecrement setter inside the same write lock.
					if (!(value.HasValue))
						Row["DoNotDecrement"] = DBNull.Value;
					else
						DoNotDecrement = value.Value;
				});
			}
		}

		/// <summary>
		/// Gets or sets the value of the LastModifiedDate property.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// Stored values are UTC and are shown in local time. DateTime.MinValue passes
				// through unchanged so that value is never shifted. Example: at UTC+2, a stored
				// 08:00 reads back as 10:00.
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				// The reverse of the getter: local input is saved as UTC, except MinValue, which
				// is kept as is. At UTC+2, setting 10:00 stores 08:00, and reading it back gives
				// 10:00 again.
				var toSave = value == DateTime.MinValue ? value : value.ToUniversalTime();
				SetRowValue<System.DateTime>("LastModifiedDate", toSave, true);
			}
		}

		/// <summary>
		/// Gets or sets the value of the LastModifiedByUid property.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Gets the related CaseAuthorization for the CaseAuthorizationUid property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
		public virtual C.CaseAuthorization CaseAuthorization
		{
			get
			{
				// Only the foreign-key read happens under the lock; GetRelatedObject is called
				// after the lock is released.
				var t = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CaseAuthorizationUid"]);
				if (t != DBNull.Value)
				{
					return (C.CaseAuthorization)GetRelatedObject("CaseAuthorization", t);
				}
				// A DBNull foreign key yields null instead of a lookup.
				return null;
			}
			set
			{
				// The setter passes the property name of this entity and of the parent key; both
				// are CaseAuthorizationUid here.
				SetRelatedObject(value, "CaseAuthorizationUid", "CaseAuthorizationUid");
			} 
		}

		/// <summary>
		/// Gets the preferred related CaseAuthorization for this given property.  If the preferred object is not yet loaded, this property will cause the object to be loaded
		/// from the database.  When this property is set, it will set the child (RelCaseAuthorizationCodeSet) relation associated with the given
		/// parent (CaseAuthorization) object. 
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
		public virtual C.CaseAuthorization CaseAuthorizationPreferred
		{
			get
			{
				// Unlike the plain getter, the whole lookup runs inside the read lock, including
				// Context.GetObjectFromTable with LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var t = Row["CaseAuthorizationUid"];
					if (t != DBNull.Value)
					{
						return Context.GetObjectFromTable<C.CaseAuthorization>(t, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				// Identical to the CaseAuthorization setter, so the two properties share one
				// foreign key.
				SetRelatedObject(value, "CaseAuthorizationUid", "CaseAuthorizationUid");
			}
		}

		/// <summary>
		/// Gets the related ListCaseAuthorizationCodeSet for the CaseAuthorizationCodeSetUid property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
		public virtual C.ListCaseAuthorizationCodeSet CaseAuthorizationCodeSet
		{
			get
			{
				// Same shape as the CaseAuthorization getter: read the key under the lock, then
				// resolve outside it with the relation name passed to GetRelatedObject.
				var t = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CaseAuthorizationCodeSetUid"]);
				if (t != DBNull.Value)
				{
					return (C.ListCaseAuthorizationCodeSet)GetRelatedObject("ListCaseAuthorizationCodeSet", t);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "CaseAuthorizationCodeSetUid", "CaseAuthorizationCodeSetUid");
			} 
		}

		/// <summary>
		/// Gets the preferred related ListCaseAuthorizationCodeSet for this given property.  If the preferred object is not yet loaded, this property will cause the object to be loaded
		/// from the database.  When this property is set, it will set the child (RelCaseAuthorizationCodeSet) relation associated with the given
		/// parent (CaseAuthorizationCodeSet) object. 
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
		public virtual C.ListCaseAuthorizationCodeSet CaseAuthorizationCodeSetPreferred
		{
			get
			{
				// The whole lookup runs inside the read lock, and null is returned when
				// CaseAuthorizationCodeSetUid is DBNull.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var t = Row["CaseAuthorizationCodeSetUid"];
					if (t != DBNull.Value)
					{
						return Context.GetObjectFromTable<C.ListCaseAuthorizationCodeSet>(t, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				// Same call as the CaseAuthorizationCodeSet setter, so both write the same foreign
				// key.
				SetRelatedObject(value, "CaseAuthorizationCodeSetUid", "CaseAuthorizationCodeSetUid");
			}
		}

        /// <summary>
        /// Exposes the child relation field created in the constructor; callers get the same object
        /// each time.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public RelCaseAuthorizationDxCodeSetRelation RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet => _RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet;

		/// <summary>
		/// Exposes the second child relation field, also fixed at construction.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public RelProcedureCaseAuthorizationCodeSetRelation RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet => _RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet;

		/// <exclude />
		public override bool IsDBNullValue(string propName)
		{
			// Every check reads the row under a single read lock for this table.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "RelCaseAuthorizationCodeSetUid":
						return Row["RelCaseAuthorizationCodeSetUid"] == DBNull.Value;
					case "CaseAuthorizationUid":
						return Row["CaseAuthorizationUid"] == DBNull.Value;
					case "CaseAuthorizationCodeSetUid":
						return Row["CaseAuthorizationCodeSetUid"] == DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "Units":
						return Row["Units"] == DBNull.Value;
					case "AuthorizationCode":
						return Row["AuthorizationCode"] == DBNull.Value;
					case "ExpirationDate":
						return Row["ExpirationDate"] == DBNull.Value;
					case "DoNotDecrement":
						return Row["DoNotDecrement"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					// A name that is not one of the eleven columns returns false rather than
					// failing, so it cannot be told apart from a non-null column.
					default:
						return false;
				}
			});
		}

		/// <exclude />
		public override bool IsComplete
		{
			get
			{
				// Only the key, DisplayOrder and Inactive must be non-null; these are the three
				// columns that get defaults in the constructor. Unlike IsDBNullValue, this reads
				// the row without taking the lock.
				return (Row["RelCaseAuthorizationCodeSetUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["Inactive"] != DBNull.Value);
			}
		}

		/// <exclude />
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The four Guid columns are returned through their typed getters with no DBNull
				// check, unlike every other column below.
				case "RelCaseAuthorizationCodeSetUid":
					return this.RelCaseAuthorizationCodeSetUid;
				case "CaseAuthorizationUid":
					return this.CaseAuthorizationUid;
				case "CaseAuthorizationCodeSetUid":
					return this.CaseAuthorizationCodeSetUid;
				case "DisplayOrder":
					// Each remaining column is checked for DBNull first, so callers get null
					// rather than whatever the typed getter returns for an empty column.
					if (Row["DisplayOrder"] == DBNull.Value) return null;
					return this.DisplayOrder;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) return null;
					return this.Inactive;
				case "Units":
					if (Row["Units"] == DBNull.Value) return null;
					return this.Units;
				case "AuthorizationCode":
					if (Row["AuthorizationCode"] == DBNull.Value) return null;
					return this.AuthorizationCode;
				case "ExpirationDate":
					if (Row["ExpirationDate"] == DBNull.Value) return null;
					return this.ExpirationDate;
				case "DoNotDecrement":
					if (Row["DoNotDecrement"] == DBNull.Value) return null;
					return this.DoNotDecrement;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				// Names of the parent relations return the related objects, which are null when
				// the foreign key is DBNull.
				case "CaseAuthorization":
					return this.CaseAuthorization;
				case "CaseAuthorizationCodeSet":
					return this.CaseAuthorizationCodeSet;
				default:
					// Unknown names fall through to the base class, so names the base handles keep
					// working.
					return base.GetProperty(propName);
			}
		}
		
		/// <exclude />
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelCaseAuthorizationCodeSetUid":
					// Null becomes Guid.Empty rather than DBNull. Convert.ChangeType returns a
					// boxed Guid unchanged but throws InvalidCastException for other types, such
					// as a string.
					this.RelCaseAuthorizationCodeSetUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "CaseAuthorizationUid":
					this.CaseAuthorizationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "CaseAuthorizationCodeSetUid":
					this.CaseAuthorizationCodeSetUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "DisplayOrder":
					// For columns other than the Guids, null writes DBNull directly under the
					// write lock and bypasses the typed setter; any other value is converted and
					// passed to the setter.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["DisplayOrder"] = DBNull.Value);
					}
					else
					{
						this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					}
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = DBNull.Value);
					}
					else
					{
						this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "Units":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Units"] = DBNull.Value);
					}
					else
					{
						this.Units = (int)Convert.ChangeType(value, typeof(int));
					}
					break;
				case "AuthorizationCode":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["AuthorizationCode"] = DBNull.Value);
					}
					else
					{
						this.AuthorizationCode = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "ExpirationDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ExpirationDate"] = DBNull.Value);
					}
					else
					{
						// Expiration dates are not converted with Convert.ChangeType; the raw
						// object goes to the NeoDate constructor instead.
						this.ExpirationDate = new Neo.Core.NeoDate(value);
					}
					break;
				case "DoNotDecrement":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["DoNotDecrement"] = DBNull.Value);
					}
					else
					{
						this.DoNotDecrement = (int)Convert.ChangeType(value, typeof(int));
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						// The converted value goes through the LastModifiedDate setter, so a local
						// time is stored as UTC and MinValue is stored unchanged.
						this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "LastModifiedByUid":
					// Like the other Guid columns, null becomes Guid.Empty and never DBNull.
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				default:
					// Unknown names are passed to the base class to handle.
					base.SetProperty(propName, value);
					break;
			}
		}

	}
	#endregion RelCaseAuthorizationCodeSetBase

	#region RelCaseAuthorizationCodeSetRelation

	[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3")]
	[ExcludeFromCodeCoverage]
	public class RelCaseAuthorizationCodeSetRelation : Neo.Framework.ObjectRelationBase<RelCaseAuthorizationCodeSet>
	{
		/// <summary>
		/// Takes the owning entity and the relation name, leaving the update and delete rules to
		/// the base class.
		/// </summary>
		public RelCaseAuthorizationCodeSetRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Used by entities that own a relation to this type and pass explicit update and delete
		/// rules, as the constructor above does for its own child relations.
		/// </summary>
		public RelCaseAuthorizationCodeSetRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> GetReadOnlyList()
		{
			// Each call builds a new list from the factory and copies the current members into it,
			// so the read-only result is a snapshot separate from the relation.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationCodeSet>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// Sorts a new copy by one property name in the given direction; the relation itself is
			// not reordered.
			Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationCodeSet>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			// Multi-key variant: the property names are passed in order to CopyToListAndSort with
			// one direction for all.
			Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationCodeSet>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> GetSortedList(IComparer comparer)
		{
			// Sorts a new copy with a caller-supplied IComparer instead of property names.
			Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationCodeSet>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find result is cast to the typed list; the qualifier format and parameters
			// are passed through unchanged.
			return (Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion RelCaseAuthorizationCodeSetRelation

	#region RelCaseAuthorizationCodeSetFactoryBase
	[ExcludeFromCodeCoverage]
	public class RelCaseAuthorizationCodeSetFactory : Neo.Framework.ObjectFactoryTable<RelCaseAuthorizationCodeSet>
	{
		public RelCaseAuthorizationCodeSetFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The single Guid key is wrapped in a one-element array, which is the key form the base
		/// factory methods take; the same applies to ReplaceObject and FindObject.
		/// </summary>
		public RelCaseAuthorizationCodeSet CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		public RelCaseAuthorizationCodeSet ReplaceObject(Guid arg0)
		{
			// Calls ReloadObject on the base factory for the given key.
			return base.ReloadObject(new object[] { arg0 });
		}
		public RelCaseAuthorizationCodeSet FindObject(Guid arg0)
		{
			return base.FindObject(new object[] {
				arg0});
		}
		public Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier first, then searched
			// like the Qualifier overload.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts the result to the
			// typed list.
			return (Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet>)FindStoredProcedure(sSPName, args);
		}
		public Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet>)base.FindAllObjects();
		}
		public Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through Context.ReplaceEntityList instead of the
			// factory's own stored-procedure lookup.
			return (Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet>)Context.ReplaceEntityList(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier from the format and parameters, then passes the limit with it
			// to the base FindWithLimit.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<RelCaseAuthorizationCodeSet>)base.FindWithLimit(limit, q);
		}
	}
	#endregion RelCaseAuthorizationCodeSetFactoryBase
}
