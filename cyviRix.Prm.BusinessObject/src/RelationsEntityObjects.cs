/*
 * Provides the typed layer over one RelHMRuleProcedure DataRow, plus helpers for querying such
 * objects. RelHMRuleProcedureBase fills defaults into newly created rows and exposes each column
 * as a property that reads and writes the row. It resolves the HMRule and Procedure relations from
 * the row's foreign keys, with many reads and writes running under the context's lock for the
 * table name. GetProperty and SetProperty route name-based access through those typed properties,
 * mapping DBNull to null and back. RelHMRuleProcedureRelation returns a relation's objects as new
 * read-only or sorted lists, and RelHMRuleProcedureFactory creates, reloads and queries objects by
 * key, qualifier or stored procedure.
 */
namespace cyviRix.Prm.BusinessObject 
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;


	[ExcludeFromCodeCoverage]
	public class RelHMRuleProcedureBase : EntityObject<RelHMRuleProcedure>
	{
		/// <summary>
		/// For a newly created object, fills each still-DBNull column with a default under the
		/// table's write lock: a new Guid key, DisplayOrder 0, UserDefined 1 and the current UTC
		/// time. Values already set are kept. Relations are registered afterwards for every object,
		/// created or loaded.
		/// </summary>
		public RelHMRuleProcedureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(
					this.EntityMap.TableName,
					() =>
						{
							if(base.Row["RelHMRuleProcedureUid"] == System.DBNull.Value) base.Row["RelHMRuleProcedureUid"] = System.Guid.NewGuid();
							if(base.Row["DisplayOrder"] == System.DBNull.Value) base.Row["DisplayOrder"] = 0;
							// The (short) cast matches the Int16 type that the UserDefined
							// property reads and writes.
							if(base.Row["UserDefined"] == System.DBNull.Value) base.Row["UserDefined"] = (short)1;
							// Stored in UTC, which the LastModifiedDate getter converts back to
							// local time.
							if(base.Row["LastModifiedDate"] == System.DBNull.Value) base.Row["LastModifiedDate"] = DateTime.UtcNow;
						});

			}
			this.AddRelation("HMRule", this.EntityMap.GetRelationInfo("HMRule")); 
			this.AddRelation("Procedure", this.EntityMap.GetRelationInfo("Procedure")); 
		}
		/// <summary>
		/// Each scalar property below reads or writes the column of the same name through
		/// GetRowValue and SetRowValue, typed with the column's CLR type.
		/// </summary>
		public virtual System.Guid RelHMRuleProcedureUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("RelHMRuleProcedureUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("RelHMRuleProcedureUid", value, true);
			}
		}
		public virtual System.Guid HMRuleUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("HMRuleUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("HMRuleUid", value, false);
			}
		}
		public virtual System.Guid ProcedureUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ProcedureUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ProcedureUid", value, false);
			}
		}
		public virtual System.String Name
		{
			get
			{
				return this.GetRowValue<System.String>("Name", false);
			}
			set
			{
				this.SetRowValue<System.String>("Name", value, false);
			}
		}
		public virtual System.Int32 DisplayOrder
		{
			get
			{
				return this.GetRowValue<System.Int32>("DisplayOrder", true);
			}
			set
			{
				this.SetRowValue<System.Int32>("DisplayOrder", value, true);
			}
		}
		public virtual System.Int16 UserDefined
		{
			get
			{
				return this.GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				this.SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The stored value is UTC and is returned in local time, while DateTime.MinValue
				// is returned as stored without conversion. For example, with the local zone at
				// UTC+2, a stored 08:00 reads back as 10:00.
				DateTime aRetval = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (aRetval != DateTime.MinValue)
                {
                    return aRetval.ToLocalTime();
                }
				return aRetval;
			}
			set
			{
                // Converts to UTC before storing unless the value is DateTime.MinValue.
                // ToUniversalTime treats a value of Unspecified kind as local, so at UTC+2,
                // setting 10:00 stores 08:00.
                DateTime aValue = (DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
				this.SetRowValue<System.DateTime>("LastModifiedDate", (aValue == DateTime.MinValue) ? aValue : aValue.ToUniversalTime(), true);
			}
		}
		public virtual ListHMRule HMRule
		{
			get
			{
                // Only the foreign-key read happens under the read lock. A DBNull key yields null;
                // otherwise the ListHMRule is fetched by that key through GetRelatedObject.
                object aRetVal = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => base.Row["HMRuleUid"]);
				if (!ReferenceEquals(aRetVal, DBNull.Value))
				{
					return (ListHMRule)GetRelatedObject("ListHMRule", aRetVal);
				}
				return null;
			}
			set
			{
				this.SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
			}
		}
		public virtual ListHMRule HMRulePreferred
		{
			// Unlike HMRule, looks the object up through the context with LoadRules.Preferred, and
			// the whole lookup runs inside the read lock; the setter is the same as HMRule's.
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(
					this.EntityMap.TableName,
					() =>
						{
							object aValue = base.Row["HMRuleUid"];
							return (aValue != DBNull.Value) ?
								this.Context.GetObjectFromTable<ListHMRule>(aValue, ObjectContext.LoadRules.Preferred) : null;
						});
			}
			set
			{
				this.SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
			}
		}
		/// <summary>
		/// Same pattern as HMRule, using ProcedureUid and ListProcedure.
		/// </summary>
		public virtual ListProcedure Procedure
		{
			get
			{
                object aRetVal = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => base.Row["ProcedureUid"]);
				if (!ReferenceEquals(aRetVal, DBNull.Value))
				{
					return (ListProcedure)GetRelatedObject("ListProcedure", aRetVal);
				}
				return null;
			}
			set
			{
				this.SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
		public virtual ListProcedure ProcedurePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(
					this.EntityMap.TableName,
					() =>
						{
							object aValue = base.Row["ProcedureUid"];
							return (aValue != DBNull.Value) ?
								this.Context.GetObjectFromTable<ListProcedure>(aValue, ObjectContext.LoadRules.Preferred) : null;
						});
			}
			set
			{
				this.SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
		/// <summary>
		/// True only when propName names one of the eight mapped columns and that column holds
		/// DBNull; any other name gives false without consulting the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(
				this.EntityMap.TableName,
				() => (propName == "RelHMRuleProcedureUid" && this.Row["RelHMRuleProcedureUid"] == DBNull.Value) ||
					(propName == "HMRuleUid" && this.Row["HMRuleUid"] == DBNull.Value) ||
					(propName == "ProcedureUid" && this.Row["ProcedureUid"] == DBNull.Value) ||
					(propName == "Name" && this.Row["Name"] == DBNull.Value) ||
					(propName == "DisplayOrder" && this.Row["DisplayOrder"] == DBNull.Value) ||
					(propName == "UserDefined" && this.Row["UserDefined"] == DBNull.Value) ||
					(propName == "LastModifiedByUid" && this.Row["LastModifiedByUid"] == DBNull.Value) ||
					(propName == "LastModifiedDate" && this.Row["LastModifiedDate"] == DBNull.Value));
		}
		/// <summary>
		/// Checks the key, DisplayOrder and UserDefined, which are the constructor's defaulted
		/// columns apart from LastModifiedDate; other columns may still be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				return
					(Row["RelHMRuleProcedureUid"] != DBNull.Value) &&
					(Row["DisplayOrder"] != DBNull.Value) &&
					(Row["UserDefined"] != DBNull.Value);
			}
		}
		/// <summary>
		/// Name, DisplayOrder, UserDefined and LastModifiedDate return null for DBNull, and
		/// LastModifiedDate comes back in local time via its property. Guid columns return their
		/// property value directly. The relation names HMRule and Procedure return related objects,
		/// and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelHMRuleProcedureUid":
					return RelHMRuleProcedureUid;
				case "HMRuleUid":
					return HMRuleUid;
				case "ProcedureUid":
					return ProcedureUid;
				case "Name":
					return (Row["Name"] == DBNull.Value ? null : Name);
				case "DisplayOrder":
					return (Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder);
				case "UserDefined":
					return (Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined);
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
				case "HMRule":
					return HMRule;
				case "Procedure":
					return Procedure;
			}
			return base.GetProperty(propName);
		}
		/// <summary>
		/// A null value becomes Guid.Empty for the Guid columns. For Name, DisplayOrder,
		/// UserDefined and LastModifiedDate, null writes DBNull straight to the row under the write
		/// lock, bypassing the typed setter. Other values pass through Convert.ChangeType, so the
		/// string "5" sets DisplayOrder to 5, while 70000 for the Int16 UserDefined throws
		/// OverflowException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelHMRuleProcedureUid":
					// Convert.ChangeType returns a boxed Guid unchanged; a string or other
					// IConvertible value throws InvalidCastException, because there is no
					// conversion to Guid.
					RelHMRuleProcedureUid = (System.Guid)(Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)));
					return;
				case "HMRuleUid":
					HMRuleUid = (System.Guid)(Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)));
					return;
				case "ProcedureUid":
					ProcedureUid = (System.Guid)(Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)));
					return;
				case "Name":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(
							this.EntityMap.TableName,
							() =>
							{
								object aValue = Row["Name"] = DBNull.Value;
								return aValue;
							});
						return;
					}
					Name = (System.String)(Convert.ChangeType(value, typeof(System.String)));
					return;
				case "DisplayOrder":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(
							this.EntityMap.TableName,
							() =>
							{
								object aValue = Row["DisplayOrder"] = DBNull.Value;
								return aValue;	
							});
						return;
					}
					DisplayOrder = (System.Int32)(Convert.ChangeType(value, typeof(System.Int32)));
					return;
				case "UserDefined":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(
							this.EntityMap.TableName,
							() =>
							{
								object aValue = Row["UserDefined"] = DBNull.Value;
								return aValue; 
							});
						return;
					}
					UserDefined = (System.Int16)(Convert.ChangeType(value, typeof(System.Int16)));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)(Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)));
					return;
				case "LastModifiedDate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(
							this.EntityMap.TableName,
							() =>
							{
								object aValue = Row["LastModifiedDate"] = DBNull.Value;
								return aValue;
							});
						return;
					}
					// Goes through the LastModifiedDate setter, so the value is stored in UTC.
					LastModifiedDate = (DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
					return;
			}
			base.SetProperty(propName, value);
		}
	}

	#region Restricted
	
	#endregion
	
	/// <summary>
	/// Typed wrapper over one named relation of an entity. Each list method creates an empty list
	/// from the entity-map factory and has the base class fill it, so callers get a new list on
	/// every call.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelHMRuleProcedureRelation : ObjectRelationBase<RelHMRuleProcedure>
	{
		public RelHMRuleProcedureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public RelHMRuleProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// The returned list is made read-only by CopyToListAndMakeReadOnly after being filled.
		/// </summary>
		public IEntityObjectList<RelHMRuleProcedure> GetReadOnlyList()
		{
			IEntityObjectList<RelHMRuleProcedure> aRetVal = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleProcedure>();
			
			CopyToListAndMakeReadOnly(aRetVal);

			return aRetVal;
		}
		public IEntityObjectList<RelHMRuleProcedure> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleProcedure> aRetVal = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleProcedure>();
			
			CopyToListAndSort (aRetVal, propName, dir);

			return aRetVal;
		}
		public IEntityObjectList<RelHMRuleProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleProcedure> aRetVal = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleProcedure>();
			
			CopyToListAndSort (aRetVal, propertyNames, dir);

			return aRetVal;
		}
		public IEntityObjectList<RelHMRuleProcedure> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelHMRuleProcedure> aRetVal = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleProcedure>();
			
			CopyToListAndSort (aRetVal, comparer);

			return aRetVal;
		}
		/// <summary>
		/// Casts the base result to the typed list.
		/// </summary>
		public IEntityObjectList<RelHMRuleProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelHMRuleProcedure>) base.Find (qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed entry point for creating, loading and querying this entity within one ObjectContext;
	/// the methods forward to ObjectFactoryTable and cast results to typed lists.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelHMRuleProcedureFactory : ObjectFactoryTable<RelHMRuleProcedure>
	{
		public RelHMRuleProcedureFactory(ObjectContext context) : base(context)
		{
		}
		public RelHMRuleProcedure CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject (pkvalue);
		}
		/// <summary>
		/// Forwards to ReloadObject with the key.
		/// </summary>
		public RelHMRuleProcedure ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		public RelHMRuleProcedure FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		public IEntityObjectList<RelHMRuleProcedure> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then queries the same way
		/// Find(Qualifier) does.
		/// </summary>
		public IEntityObjectList<RelHMRuleProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find (q);
		}
		/// <summary>
		/// Queries by stored procedure name with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<RelHMRuleProcedure> FetchEntityList(string sSPName, params object[] args)
		{
			IEntityObjectList<RelHMRuleProcedure> aRetVal = (IEntityObjectList<RelHMRuleProcedure>) base.FindStoredProcedure (sSPName, args);

			return aRetVal;
		}
		public IEntityObjectList<RelHMRuleProcedure> FindAllObjects()
		{
			return (IEntityObjectList<RelHMRuleProcedure>) base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory, then casts the
		/// result.
		/// </summary>
		public IEntityObjectList<RelHMRuleProcedure> ReplaceEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelHMRuleProcedure>)base.Context.ReplaceEntityList (sSPName, args);
		}
		/// <summary>
		/// Formats the qualifier the same way Find does and passes limit to the base FindWithLimit.
		/// </summary>
		public IEntityObjectList<RelHMRuleProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelHMRuleProcedure>) base.FindWithLimit(limit, q);
		}
	}
}
