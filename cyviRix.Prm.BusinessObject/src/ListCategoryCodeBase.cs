/*
 * Wraps one DataRow of the ListCategoryCode table in typed properties, and adds a relation
 * collection and a factory that both work on that entity. For a newly created row, the constructor
 * fills defaults for any column that is still DBNull, under the context's write lock for the
 * table. Typed properties read and write through GetRowValue and SetRowValue. GetProperty and
 * SetProperty dispatch by property name: a DBNull column reads back as null, and a null written to
 * a nullable column becomes DBNull. LastModifiedDate is stored in UTC and handed out in local
 * time. The factory wraps its single Guid key in an object array before every base call.
 */
#region Using directives

using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListCategoryCodeBase : EntityObject<ListCategoryCode>
	{
		#region Constructors

		/// <summary>
		/// Defaults are applied only when IsCreated is true, and only to columns that are still
		/// DBNull, so any value the caller already placed in the row is kept. The work runs under
		/// the write lock keyed by emap.TableName, the same key the later null writes use.
		/// </summary>
		public ListCategoryCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		    if(IsCreated)
		    {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
								if (Row["CategoryCodeUid"] == DBNull.Value) Row["CategoryCodeUid"] = Guid.NewGuid();
								if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
								// The value is cast to Int16 so that it matches the short type
								// that the UserDefined property reads and writes.
								if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (Int16)1;
								// The timestamp is stored in UTC because the LastModifiedDate
								// getter converts to local time on every read.
								if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					});
		    }            
		}

		#endregion

		#region Public Properties

		public virtual Guid CategoryCodeUid
		{
            		[DebuggerStepThrough]
			get { return GetRowValue<Guid>("CategoryCodeUid", false); }
            		[DebuggerStepThrough]
			set { SetRowValue<Guid>("CategoryCodeUid", value, true); }
		}

		public virtual string ExternalId
		{
            		[DebuggerStepThrough]
			get { return GetRowValue<string>("ExternalId", true); }
            		[DebuggerStepThrough]
			set { SetRowValue<string>("ExternalId", value, true); }
		}

		public virtual string Description
		{
            		[DebuggerStepThrough]
			get { return GetRowValue<string>("Description", true); }
            		[DebuggerStepThrough]
			set { SetRowValue<string>("Description", value, true); }
		}

		public virtual bool Inactive
		{
            		[DebuggerStepThrough]
			get { return GetRowValue<bool>("Inactive", true); }
            		[DebuggerStepThrough]
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		public virtual short UserDefined
		{
            		[DebuggerStepThrough]
			get { return GetRowValue<short>("UserDefined", true); }
            		[DebuggerStepThrough]
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		public virtual DateTime LastModifiedDate
		{
							[DebuggerStepThrough]
			get 
			{ 
				// DateTime.MinValue is returned unchanged, so an unset value is never shifted by
				// the local offset. Any other value is converted. For example, a stored 12:00 UTC
				// read on a UTC+2 machine comes back as 14:00.
				DateTime returnValue = GetRowValue<DateTime>("LastModifiedDate", true);
				if(returnValue == DateTime.MinValue) return returnValue;
				return returnValue.ToLocalTime();
			}
							[DebuggerStepThrough]
			set 
			{
				DateTime newVal = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// This mirrors the getter. MinValue is stored as is, and every other value goes
				// through ToUniversalTime, which treats a value of Unspecified kind as local time.
				// So setting 14:00 on a UTC+2 machine stores 12:00, and reading it back gives
				// 14:00 again.
				SetRowValue<DateTime>("LastModifiedDate", newVal == DateTime.MinValue ? (DateTime)newVal : newVal.ToUniversalTime(), true); 
			}
		}

		public virtual Guid LastModifiedByUid
		{
            		[DebuggerStepThrough]
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            		[DebuggerStepThrough]
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}


		#endregion

		#region Public Methods

		/// <summary>
		/// The column is checked under the table's read lock. A name not in the switch returns
		/// false rather than throwing, so a misspelled name reads as "not null".
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
			    switch (propName)
			    {
				case "CategoryCodeUid":
					return Row["CategoryCodeUid"] == DBNull.Value;
				case "ExternalId":
					return Row["ExternalId"] == DBNull.Value;
				case "Description":
					return Row["Description"] == DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				default:
					return false;
			    }
			});
		}

		/// <summary>
		/// Only five columns must be non-null. LastModifiedDate and LastModifiedByUid are not
		/// checked, so a row missing either one can still count as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
			    return Row["CategoryCodeUid"] != DBNull.Value &&
				Row["ExternalId"] != DBNull.Value &&
				Row["Description"] != DBNull.Value &&
				Row["Inactive"] != DBNull.Value &&
				Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Nullable columns are tested for DBNull first, so they return null instead of going
		/// through the typed getter. The two Guid columns always use their getters.
		/// LastModifiedDate comes back in local time, and names not listed fall through to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
		    	{
				case "CategoryCodeUid":
					return CategoryCodeUid;
				case "ExternalId":
					if (Row["ExternalId"] == DBNull.Value)
					{
						return null;
					}
					return ExternalId;
				case "Description":
					if (Row["Description"] == DBNull.Value)
					{
						return null;
					}
					return Description;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
					{
						return null;
					}
					return Inactive;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
					{
						return null;
					}
					return UserDefined;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						return null;
					}
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For nullable columns, a null value writes DBNull straight into the row under the write
		/// lock, which bypasses the typed setter. Any other value is converted with
		/// Convert.ChangeType. For example, "1" becomes (short)1 for UserDefined, and "true"
		/// becomes true for Inactive. A string that cannot be parsed makes ChangeType throw.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
		    	{
				case "CategoryCodeUid":
					// For the Guid columns, null is replaced by Guid.Empty rather than DBNull. A
					// Guid value passes through ChangeType unchanged.
					CategoryCodeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "ExternalId":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalId"] = DBNull.Value);
					}
					else
					{
					    ExternalId = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description"] = DBNull.Value);
					}
					else
					{
					    Description = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Inactive":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					}
					else
					{
					    Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "UserDefined":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					}
					else
					{
					    UserDefined = (short)Convert.ChangeType(value, typeof(short));
					}
					break;
				case "LastModifiedDate":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						// The value goes through the LastModifiedDate setter, so it is converted
						// to UTC just as a direct property assignment would be.
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}

	/// <summary>
	/// Each list method gets a new empty list from EntityMapFactory, fills it with the base copy
	/// helper, and returns it. The caller therefore receives a separate list object from the
	/// relation itself.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCategoryCodeRelation : ObjectRelationBase<ListCategoryCode>
	{
		#region Constructors

		public ListCategoryCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ListCategoryCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}


		#endregion

		#region Public Methods

		#region GetReadOnlyList

		public IEntityObjectList<ListCategoryCode> GetReadOnlyList()
		{
			IEntityObjectList<ListCategoryCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCategoryCode>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		#endregion

		#region GetSortedList

		public IEntityObjectList<ListCategoryCode> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListCategoryCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCategoryCode>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<ListCategoryCode> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListCategoryCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCategoryCode>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListCategoryCode> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListCategoryCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCategoryCode>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The base result is cast to the typed list interface; the base call does the search
		/// itself.
		/// </summary>
		public new IEntityObjectList<ListCategoryCode> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListCategoryCode>)base.Find(qualifierFormat, parameters);
		}
		#endregion
		#endregion
	}

	/// <summary>
	/// Every lookup wraps the single Guid key in a one-element object array, because the base
	/// methods take key values as an array.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCategoryCodeFactory : ObjectFactoryTable<ListCategoryCode>
	{
		#region Constructors

		public ListCategoryCodeFactory(ObjectContext context) : base(context)
		{
		}

		#endregion

		#region Public Methods

		public new ListCategoryCode CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// The object is reloaded through the base ReloadObject.
		/// </summary>
		public new ListCategoryCode ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public new ListCategoryCode FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<ListCategoryCode> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// The format string and parameters are first turned into a Qualifier, then passed to the
		/// base Find.
		/// </summary>
		public new IEntityObjectList<ListCategoryCode> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The named stored procedure is run with args through FindStoredProcedure, and the result
		/// is cast to the typed list.
		/// </summary>
		public new IEntityObjectList<ListCategoryCode> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListCategoryCode>)this.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ListCategoryCode> FindAllObjects()
		{
			return (IEntityObjectList<ListCategoryCode>)base.FindAllObjects();
		}
		
		/// <summary>
		/// This call goes through the shared Context rather than the factory's base class, and the
		/// result is cast.
		/// </summary>
		public new IEntityObjectList<ListCategoryCode> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListCategoryCode>)this.Context.ReplaceEntityList(sSPName, args);
		}

		public new IEntityObjectList<ListCategoryCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListCategoryCode>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
