/*
 * Provides the entity, relation-collection and factory classes for the
 * RelProcedureCaseAuthorizationCodeSet table, which joins a procedure to a code set through two
 * foreign Guid keys. The entity class exposes each DataRow column as a typed property. Most row
 * reads and writes run inside the context's per-table read or write lock, keyed by the map's table
 * name. GetProperty and SetProperty give access by name and route known names through the typed
 * properties. The relation class and the factory return strongly typed lists and objects by
 * wrapping the untyped Neo base calls.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Data;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region RelProcedureCaseAuthorizationCodeSetBase

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProcedureCaseAuthorizationCodeSetBase : EntityObject<RelProcedureCaseAuthorizationCodeSet>
	{
		#region Constructors
		/// <summary>
		/// The two relation names registered here must exist in the entity map's relation infos.
		/// </summary>
		public RelProcedureCaseAuthorizationCodeSetBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if(IsCreated)
			{
				// Only objects flagged IsCreated get default values, and only columns that are
				// still DBNull are filled. A key that is already set therefore survives.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName
					, () => {
			if (Row["RelProcedureCaseAuthorizationCodeSetUid"] == DBNull.Value)
			{
				Row["RelProcedureCaseAuthorizationCodeSetUid"] = System.Guid.NewGuid();
			}
			if (Row["LastModifiedDate"] == DBNull.Value)
			{
				// The timestamp is stored in UTC; the LastModifiedDate property converts it to
				// local time on read.
				Row["LastModifiedDate"] = System.DateTime.UtcNow;
			}
					});
			}
			AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
			AddRelation("RelCaseAuthorizationCodeSet", EntityMap.GetRelationInfo("RelCaseAuthorizationCodeSet"));
		}
		#endregion


		// Properties
		public virtual System.Guid RelProcedureCaseAuthorizationCodeSetUid
		{
			get { return GetRowValue<System.Guid>("RelProcedureCaseAuthorizationCodeSetUid", false); }
			set { SetRowValue<System.Guid>("RelProcedureCaseAuthorizationCodeSetUid", value, true); }
		}
		public virtual System.Guid ProcedureUid
		{
			get { return GetRowValue<System.Guid>("ProcedureUid", false); }
			set { SetRowValue<System.Guid>("ProcedureUid", value, true); }
		}
		public virtual System.Guid RelCaseAuthorizationCodeSetUid
		{
			get { return GetRowValue<System.Guid>("RelCaseAuthorizationCodeSetUid", false); }
			set { SetRowValue<System.Guid>("RelCaseAuthorizationCodeSetUid", value, true); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is passed through unconverted, so an unset date does not shift
				// by the time-zone offset. At UTC+2, for example, a stored 10:00 is returned as
				// 12:00.
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
				// ChangeType on a value that is already a DateTime returns it as is.
				// ToUniversalTime then treats a value of unspecified kind as local time.
				System.DateTime dt = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		#region Relations
		public virtual cyviRix.Prm.BusinessObject.ListProcedure Procedure
		{
			get { 
				// Only the key read is done under the lock; the related object is then resolved
				// outside it. A DBNull key yields null.
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProcedureUid"]);
				return uid != DBNull.Value ? (ListProcedure)GetRelatedObject("ListProcedure", uid): null;
			}
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid");}
		}
		public virtual cyviRix.Prm.BusinessObject.ListProcedure ProcedurePreferred
		{
			get
			{
				// Unlike Procedure, this getter does the whole lookup inside the read lock and
				// loads through Context.GetObjectFromTable with the Preferred load rule. Its
				// setter is identical to that of Procedure.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var uid = Row["ProcedureUid"];
					return uid != DBNull.Value ? Context.GetObjectFromTable<ListProcedure>(uid, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid");}
		}
		public virtual cyviRix.Prm.BusinessObject.RelCaseAuthorizationCodeSet RelCaseAuthorizationCodeSet
		{
			get { 
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RelCaseAuthorizationCodeSetUid"]);
				return uid != DBNull.Value ? (RelCaseAuthorizationCodeSet)GetRelatedObject("RelCaseAuthorizationCodeSet", uid): null;
			}
			set { SetRelatedObject(value, "RelCaseAuthorizationCodeSetUid", "RelCaseAuthorizationCodeSetUid");}
		}
		public virtual cyviRix.Prm.BusinessObject.RelCaseAuthorizationCodeSet RelCaseAuthorizationCodeSetPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var uid = Row["RelCaseAuthorizationCodeSetUid"];
					return uid != DBNull.Value ? Context.GetObjectFromTable<RelCaseAuthorizationCodeSet>(uid, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "RelCaseAuthorizationCodeSetUid", "RelCaseAuthorizationCodeSetUid");}
		}
		#endregion

		// DB Properties
		public override bool IsDBNullValue(string propName)
		{
			// The chain of checks runs under one read lock. Any name other than the five columns
			// returns false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			    propName == "RelProcedureCaseAuthorizationCodeSetUid" ? Row["RelProcedureCaseAuthorizationCodeSetUid"]==DBNull.Value :
			propName == "ProcedureUid" ? Row["ProcedureUid"]==DBNull.Value :
			propName == "RelCaseAuthorizationCodeSetUid" ? Row["RelCaseAuthorizationCodeSetUid"]==DBNull.Value :
			propName == "LastModifiedDate" ? Row["LastModifiedDate"]==DBNull.Value :
			propName == "LastModifiedByUid" ? Row["LastModifiedByUid"]==DBNull.Value :
				false);
		}
		/// <summary>
		/// Only the primary key and the two foreign keys must be non-null; the audit columns are
		/// not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
			return
				Row["RelProcedureCaseAuthorizationCodeSetUid"]!=DBNull.Value
				&& Row["ProcedureUid"]!=DBNull.Value
				&& Row["RelCaseAuthorizationCodeSetUid"]!=DBNull.Value;
			}
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelProcedureCaseAuthorizationCodeSetUid":
					return RelProcedureCaseAuthorizationCodeSetUid;
				case "ProcedureUid":
					return ProcedureUid;
				case "RelCaseAuthorizationCodeSetUid":
					return RelCaseAuthorizationCodeSetUid;
				case "LastModifiedDate":
					// A DBNull date is returned as null, so callers can tell it apart from
					// DateTime.MinValue.
					if(Row["LastModifiedDate"]==DBNull.Value)
						return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "Procedure":
					return Procedure;
				case "RelCaseAuthorizationCodeSet":
					return RelCaseAuthorizationCodeSet;
				default:
				return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For the Guid properties, null becomes Guid.Empty. Any other value must already be a
		/// Guid, because Convert.ChangeType only passes through values of the target type, and Guid
		/// does not support IConvertible conversions. Unknown names go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelProcedureCaseAuthorizationCodeSetUid":
					this.RelProcedureCaseAuthorizationCodeSetUid = (System.Guid) Convert.ChangeType(value==null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ProcedureUid":
					this.ProcedureUid = (System.Guid) Convert.ChangeType(value==null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "RelCaseAuthorizationCodeSetUid":
					this.RelCaseAuthorizationCodeSetUid = (System.Guid) Convert.ChangeType(value==null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if(value==null)
					{
						// A null date is written straight to the row as DBNull, bypassing the
						// property setter and its UTC conversion.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						break;
					}
					// Non-null dates go through the property, so they are stored in UTC.
					LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value==null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	#endregion

	#region RelProcedureCaseAuthorizationCodeSetRelation
	/// <summary>
	/// Gives typed access to a related set of these entities. Because the methods hide the base
	/// versions with new, the typed version runs only when the call goes through a reference of
	/// this class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProcedureCaseAuthorizationCodeSetRelation : ObjectRelationBase<RelProcedureCaseAuthorizationCodeSet>
	{
		public RelProcedureCaseAuthorizationCodeSetRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) { }
		public RelProcedureCaseAuthorizationCodeSetRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Creates an empty typed list from the map factory, and the base class fills it and makes
		/// it read-only.
		/// </summary>
		public new IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> GetReadOnlyList()
		{
			IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureCaseAuthorizationCodeSet>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		/// <summary>
		/// Sorts by one property name. The two overloads below sort by several property names or by
		/// a comparer, and all three fill a fresh list.
		/// </summary>
		public new IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureCaseAuthorizationCodeSet>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		public new IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureCaseAuthorizationCodeSet>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		public new IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureCaseAuthorizationCodeSet>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}
		public new IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list; Find depends on the base returning a list
			// of this entity type.
			return (Neo.Core.IEntityObjectList<RelProcedureCaseAuthorizationCodeSet>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region RelProcedureCaseAuthorizationCodeSetFactory
	/// <summary>
	/// Factory to create <see cref="RelProcedureCaseAuthorizationCodeSet"/> objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProcedureCaseAuthorizationCodeSetFactory : ObjectFactoryTable<RelProcedureCaseAuthorizationCodeSet>
	{

		/// <summary>
		/// Every lookup goes through the ObjectFactoryTable base bound to the given context.
		/// </summary>
		public RelProcedureCaseAuthorizationCodeSetFactory(ObjectContext context)
			: base(context) { }


		/// <summary>
		/// Creates a new <see cref="RelProcedureCaseAuthorizationCodeSet"/> object based on the following parameters.
		/// </summary>
		/// <returns>A new <see cref="RelProcedureCaseAuthorizationCodeSet"/> object.</returns>
		public RelProcedureCaseAuthorizationCodeSet CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Retrieves an existing <see cref="RelProcedureCaseAuthorizationCodeSet"/> object from the Database. 
		/// </summary>
		/// <param name="arg0"><see cref="RelProcedureCaseAuthorizationCodeSet"/> value to locate the object.</param>
		public RelProcedureCaseAuthorizationCodeSet ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this method reloads the object with the given key through the base
			// ReloadObject.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Retrieves an existing <see cref="RelProcedureCaseAuthorizationCodeSet"/> object from the Database.
		/// </summary>
		/// <param name="arg0"><see cref="RelProcedureCaseAuthorizationCodeSet"/> value to locate the object.</param>
		public RelProcedureCaseAuthorizationCodeSet FindObject(System.Guid arg0)
		{
			// The key is passed as a one-element array, matching the single Guid primary-key
			// column.
			return base.FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Searches for existing <see cref="RelProcedureCaseAuthorizationCodeSet"/> objects. Please see <see cref="Qualifier.Format(string, object[])"/>.
		/// </summary>
		/// <param name="qualifierFormat"><see cref="Qualifier"/> in format which needs to be performed.</param>
		/// <param name="parameters">Parameters on which query needs to be performed.</param>
		/// <returns>List of selected <see cref="RelProcedureCaseAuthorizationCodeSet"/> objects.</returns>
		public new IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters become a Qualifier, after which this takes the
			// same path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public new IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> FetchEntityList(string sSPName, params object[] args)
		{
					// Runs the named stored procedure with the given arguments and casts the
					// result to the typed list.
					return (Neo.Core.IEntityObjectList<RelProcedureCaseAuthorizationCodeSet>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<RelProcedureCaseAuthorizationCodeSet>)base.FindAllObjects();
		}

		public new IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other finders, this goes to Context.ReplaceEntityList instead of a
			// factory base method.
			return (Neo.Core.IEntityObjectList<RelProcedureCaseAuthorizationCodeSet>)base.Context.ReplaceEntityList(sSPName, args);
		}
		public new IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The qualifier is built as in Find, and the limit is passed on to the base
			// FindWithLimit.
			return (Neo.Core.IEntityObjectList<RelProcedureCaseAuthorizationCodeSet>)base.FindWithLimit(limit, q);
		}
	}
	#endregion

}
