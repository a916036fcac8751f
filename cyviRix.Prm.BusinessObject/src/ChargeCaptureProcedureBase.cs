/*
 * Exposes one ChargeCaptureProcedure row as typed properties, each reading or writing a column of
 * the underlying DataRow. Date columns are stored in UTC and returned as local time, and DBNull is
 * exposed as null by the nullable wrapper and by GetProperty and SetProperty. The relation
 * properties read a foreign key, then load the related ChargeCapture or ListProcedure object
 * through the context. Row access is guarded by Context.EntityObjectLock, keyed by the table name
 * from the entity map. ChargeCaptureProcedureRelation wraps the base relation helpers so they
 * return lists typed to ChargeCaptureProcedure.
 */
#pragma warning disable 219
#pragma warning restore 219
using System;
using System.Data;
using System.Security.Cryptography;
using System.Collections;
using System.Security;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ChargeCaptureProcedure.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ChargeCaptureProcedureBase : EntityObject<ChargeCaptureProcedure>
	{
		public ChargeCaptureProcedureBase(DataRow aRow, ObjectContext aContext) 
			: base(aRow, aContext)
		{
			// Only for a newly created row, defaults are filled in under the write lock: a new
			// Guid key, DisplayOrder 0 and LastModifiedDate set to the current UTC time. Columns
			// that already hold a value keep it.
			if(IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate ()
				{
					if((this.Row["ChargeCaptureProcedureUid"] == DBNull.Value))
						this.Row["ChargeCaptureProcedureUid"] = System.Guid.NewGuid();
					if((this.Row["DisplayOrder"] == DBNull.Value))
						this.Row["DisplayOrder"] = 0;
					if((this.Row["LastModifiedDate"] == DBNull.Value))
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			
			// Both relations are registered for every instance, whether it is newly created or
			// loaded.
			AddRelation("ChargeCapture", base.EntityMap.GetRelationInfo("ChargeCapture"));
			AddRelation("Procedure", base.EntityMap.GetRelationInfo("Procedure"));
			


		}

		#region Properties
        
		public virtual System.Guid ChargeCaptureProcedureUid
		{
			get
			{
				return GetRowValue<System.Guid>("ChargeCaptureProcedureUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ChargeCaptureProcedureUid", value, true);
			}
		}
        
		public virtual System.Guid ChargeCaptureUid
		{
			get
			{
				return GetRowValue<System.Guid>("ChargeCaptureUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ChargeCaptureUid", value, true);
			}
		}
        
		public virtual System.Guid ProcedureUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProcedureUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProcedureUid", value, true);
			}
		}
        
		public virtual int DisplayOrder
		{
			get
			{
				return GetRowValue<int>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<int>("DisplayOrder", value, true);
			}
		}
        
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The column holds UTC and is returned as local time. DateTime.MinValue passes
				// through unchanged in both directions, so the unset value is never shifted by the
				// offset. For example, at UTC+2 setting 10:00 stores 08:00, and reading it back
				// returns 10:00.
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
        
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
        
		public virtual string DiagnosesList
		{
			get
			{
				return GetRowValue<string>("DiagnosesList", false);
			}
			set
			{
				SetRowValue<string>("DiagnosesList", value, false);
			}
		}
        
		public virtual System.DateTime DateApplied
		{
			get
			{
				// Follows the same UTC and local conversion as LastModifiedDate, including the
				// MinValue pass-through.
				DateTime val = GetRowValue<DateTime>("DateApplied", false);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("DateApplied", val == DateTime.MinValue ? val : val.ToUniversalTime(), false);
			}
		}
        
		/// <summary>
		/// Reads DBNull as null. Setting null writes DBNull directly, while any other value goes
		/// through the DateApplied setter and so is stored in UTC.
		/// </summary>
		public virtual Nullable<DateTime> DateAppliedNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<DateTime>>(emap.TableName, delegate () {
					object v = this.Row["DateApplied"];
					if(v == DBNull.Value)
						return null;
					return DateApplied;
				});
			}
			set{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () {
					if(!value.HasValue)
					{
						this.Row["DateApplied"] = DBNull.Value;
						return;
					}
					DateApplied = value.Value;
				});
			}
		}

		#endregion
		#region Relationships
		public virtual ChargeCapture ChargeCapture
		{
			get
			{
				// Only the foreign key is read under the read lock; the related object is resolved
				// after the lock is released. A DBNull key gives null.
				object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () { return this.Row["ChargeCaptureUid"]; });
				if(v != DBNull.Value)
				{
					return (ChargeCapture)GetRelatedObject("ChargeCapture", v);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "ChargeCaptureUid", "ChargeCaptureUid");
			}
		}

		public virtual ChargeCapture ChargeCapturePreferred
		{
			get
			{
				// Unlike ChargeCapture, the lookup uses Context.GetObjectFromTable with
				// LoadRules.Preferred and runs inside the read lock. The setter is the same.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () {
					object v = this.Row["ChargeCaptureUid"];
					if(v != DBNull.Value)
					{
						return Context.GetObjectFromTable<ChargeCapture>(v, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "ChargeCaptureUid", "ChargeCaptureUid");
			}
		}

		public virtual ListProcedure Procedure
		{
			get
			{
				object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () { return this.Row["ProcedureUid"]; });
				if(v != DBNull.Value)
				{
					// The relation is looked up under the key "ListProcedure", while the
					// constructor registered it as "Procedure".
					return (ListProcedure)GetRelatedObject("ListProcedure", v);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}

		public virtual ListProcedure ProcedurePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () {
					object v = this.Row["ProcedureUid"];
					if(v != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListProcedure>(v, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}

		#endregion
		#region IsAccessor Methods
		public override bool IsDBNullValue(string propName)
		{
			// The chained conditional tests only the column that matches propName. Any name
			// outside the eight columns returns false instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () { return (propName == "ChargeCaptureProcedureUid" ? Row["ChargeCaptureProcedureUid"] == DBNull.Value : 
				propName == "ChargeCaptureUid" ? Row["ChargeCaptureUid"] == DBNull.Value : 
				propName == "ProcedureUid" ? Row["ProcedureUid"] == DBNull.Value : 
				propName == "DisplayOrder" ? Row["DisplayOrder"] == DBNull.Value : 
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : 
				propName == "DiagnosesList" ? Row["DiagnosesList"] == DBNull.Value : 
				propName == "DateApplied" ? Row["DateApplied"] == DBNull.Value : 
				false); });
		}

		public override bool IsComplete
		{
			// The row is complete when the key, both foreign keys and DisplayOrder are set.
			// DiagnosesList, DateApplied and both LastModified columns are not checked.
			get { return Row["ChargeCaptureProcedureUid"] != DBNull.Value && 
				Row["ChargeCaptureUid"] != DBNull.Value && 
				Row["ProcedureUid"] != DBNull.Value && 
				Row["DisplayOrder"] != DBNull.Value; }
		}

		#endregion
		#region GetSet
		/// <summary>
		/// Get the property value given the property name
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Nullable-backed columns return null for DBNull rather than a default value. Guid
			// columns return their getter value directly. ChargeCapture and Procedure return the
			// related objects, and anything else goes to the base.
			switch (propName)
			{
				case "ChargeCaptureProcedureUid":
				{
					return this.ChargeCaptureProcedureUid;
				}
				case "ChargeCaptureUid":
				{
					return this.ChargeCaptureUid;
				}
				case "ProcedureUid":
				{
					return this.ProcedureUid;
				}
				case "DisplayOrder":
				{
					if(Row["DisplayOrder"] == DBNull.Value)
						return null;
					return this.DisplayOrder;
				}
				case "LastModifiedDate":
				{
					if(Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return this.LastModifiedDate;
				}
				case "LastModifiedByUid":
				{
					return this.LastModifiedByUid;
				}
				case "DiagnosesList":
				{
					if(Row["DiagnosesList"] == DBNull.Value)
						return null;
					return this.DiagnosesList;
				}
				case "DateApplied":
				{
					if(Row["DateApplied"] == DBNull.Value)
						return null;
					return this.DateApplied;
				}
				case "ChargeCapture":
				{
					return this.ChargeCapture;
				}
				case "Procedure":
				{
					return this.Procedure;
				}
				default:
				{
					return base.GetProperty(propName);
				}
			}
		}
		/// <summary>
		/// Set the property value given the property name
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ChargeCaptureProcedureUid":
				{
					// A null value becomes Guid.Empty rather than DBNull. A value that is already
					// a Guid passes through, while other types such as a string fail the
					// conversion. For example, SetProperty("ProcedureUid", null) stores
					// Guid.Empty.
					this.ChargeCaptureProcedureUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				}
				case "ChargeCaptureUid":
				{
					this.ChargeCaptureUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				}
				case "ProcedureUid":
				{
					this.ProcedureUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				}
				case "DisplayOrder":
				{
					// Null writes DBNull directly under the write lock and bypasses the typed
					// setter. Anything else is converted to int, e.g. "5" becomes 5.
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["DisplayOrder"] = DBNull.Value; });
						return;
					}
					this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					return;
				}
				case "LastModifiedDate":
				{
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["LastModifiedDate"] = DBNull.Value; });
						return;
					}
					// Assigning through the property applies the UTC conversion, so a local time
					// passed here is stored in UTC.
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				}
				case "LastModifiedByUid":
				{
					// Like the other Guid columns, null is stored as Guid.Empty, not DBNull.
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				}
				case "DiagnosesList":
				{
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["DiagnosesList"] = DBNull.Value; });
						return;
					}
					this.DiagnosesList = (string)Convert.ChangeType(value, typeof(string));
					return;
				}
				case "DateApplied":
				{
					if(value == null)
					{
						// Null clears the column to DBNull; any other value is converted and
						// stored in UTC by the DateApplied setter.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () { return Row["DateApplied"] = DBNull.Value; });
						return;
					}
					this.DateApplied = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				}
				default:
				{
					// Names not handled here, including the ChargeCapture and Procedure relations
					// that GetProperty returns, go to the base implementation.
					base.SetProperty(propName, value);
					return;
				}
			}
		}
		#endregion
	}
	/// <summary>
	/// Summary description for ChargeCaptureProcedureRelation.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ChargeCaptureProcedureRelation : ObjectRelationBase<ChargeCaptureProcedure>
	{
		/// <summary>
		/// The second overload passes update and delete rules on to the base relation.
		/// </summary>
		public ChargeCaptureProcedureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		public ChargeCaptureProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// Returns Entity Object List in Read-Only Mode
		/// </summary>
		/// <returns>Read-Only List</returns>
		public IEntityObjectList<ChargeCaptureProcedure> GetReadOnlyList()
		{
			// Each call builds a fresh list from the entity map factory, so callers never share a
			// list.
			IEntityObjectList<ChargeCaptureProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<ChargeCaptureProcedure>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Gets an entity list sorted on a single property.
		/// </summary>
		/// <param name="propName">The name of the property to sort.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>An EntityList of the sorted items.</returns>
		public IEntityObjectList<ChargeCaptureProcedure> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ChargeCaptureProcedure> l = ObjectContext.EntityMapFactory.CreateEntityList<ChargeCaptureProcedure>();
			// The sort is applied to this new list before it is returned.
			CopyToListAndSort(l, propName, dir);
			return l;
		}

		/// <summary>
		/// Gets an entity list sorted on a list of properties.
		/// </summary>
		/// <param name="propertyNames">A collection of names of property to sort.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>An EntityList of the sorted items.</returns>
		public IEntityObjectList<ChargeCaptureProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ChargeCaptureProcedure> l = ObjectContext.EntityMapFactory.CreateEntityList<ChargeCaptureProcedure>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}

		/// <summary>
		/// Gets an entity list sorted by a given comparer.
		/// </summary>
		/// <param name="comparer">The comparer to use to sort.</param>
		/// <returns>An EntityList of the sorted items.</returns>
		public IEntityObjectList<ChargeCaptureProcedure> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ChargeCaptureProcedure> l = ObjectContext.EntityMapFactory.CreateEntityList<ChargeCaptureProcedure>();
			CopyToListAndSort(l, comparer);
			return l;
		}


		/// <summary>
		/// Retrieves the entity list satisfying the given filter conditions.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format string or a Qualifier object</param>
		/// <param name="parameters">Qualifier parameters to be filled in.</param>
		/// <returns>Entity Object list satisfying the filter conditions</returns>
		public IEntityObjectList<ChargeCaptureProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the untyped result of the base Find to the ChargeCaptureProcedure list type.
			return (IEntityObjectList<ChargeCaptureProcedure>)base.Find(qualifierFormat, parameters);
		}

	}
}
