/*
 * Holds the entity for a row that links a scrub item to a scrub profile, plus a typed relation
 * collection and a typed factory. Scalar properties read and write their DataRow column through
 * GetRowValue and SetRowValue. Direct Row access is wrapped in the context's per-table read or
 * write lock, keyed by emap.TableName. The constructor defaults new rows and registers the
 * ScrubItem and ScrubProfile relations. GetProperty and SetProperty map name strings onto the
 * typed properties, turning DBNull into null for the value-type columns and null back into DBNull.
 * LastModifiedDate is kept in UTC in the row and shown in local time. The relation and factory
 * classes mostly cast base results to typed lists, or wrap a single Guid key in an object array.
 */
using System;
using System.Collections;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business logic for the RelScrubItemScrubProfile object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelScrubItemScrubProfileBase : EntityObject<RelScrubItemScrubProfile>
	{
		/// <summary>
		/// Defaults are applied only to newly created rows. Each one is written only where the
		/// column is still DBNull, so values already in the row are kept: a new Guid key, false for
		/// both flags, 1 for UserDefined and the current UTC time. All of this runs under the
		/// table's write lock.
		/// </summary>
		public RelScrubItemScrubProfileBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["RelScrubItemScrubProfileUid"] == DBNull.Value) Row["RelScrubItemScrubProfileUid"] = Guid.NewGuid();
					if (Row["ScrubValue"] == DBNull.Value) Row["ScrubValue"] = false;
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (Int16)1;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// These names must match relation names that the entity map's GetRelationInfo can
			// resolve.
			AddRelation("ScrubItem", EntityMap.GetRelationInfo("ScrubItem"));
			AddRelation("ScrubProfile", EntityMap.GetRelationInfo("ScrubProfile"));
		}

		/// <summary>
		/// Gets or sets the RelScrubItemScrubProfileUid property.
		/// </summary>
		public virtual System.Guid RelScrubItemScrubProfileUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelScrubItemScrubProfileUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelScrubItemScrubProfileUid", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the ScrubItemUid property.
		/// </summary>
		public virtual System.Guid ScrubItemUid
		{
			get
			{
				return GetRowValue<System.Guid>("ScrubItemUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ScrubItemUid", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the ScrubProfileUid property.
		/// </summary>
		public virtual System.Guid ScrubProfileUid
		{
			get
			{
				return GetRowValue<System.Guid>("ScrubProfileUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ScrubProfileUid", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the ScrubValue property.
		/// </summary>
		public virtual bool ScrubValue
		{
			get
			{
				return GetRowValue<bool>("ScrubValue", true);
			}
			set
			{
				SetRowValue<bool>("ScrubValue", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the Inactive property.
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
		/// Gets or sets the UserDefined property.
		/// </summary>
		public virtual Int16 UserDefined
		{
			get
			{
				return GetRowValue<Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<Int16>("UserDefined", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the LastModifiedByUid property.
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
		/// Gets or sets the LastModifiedDate property.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is passed through unconverted, so an unset value is not
				// shifted by the local offset. For example, a stored 12:00 UTC reads as 14:00 on a
				// UTC+2 machine.
				DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return result == DateTime.MinValue ? result : result.ToLocalTime();
			}
			set
			{
				// A DateTime passed to ChangeType comes back unchanged. The value is then
				// converted to UTC before storing, unless it is MinValue. For example, setting
				// 14:00 local on a UTC+2 machine stores 12:00.
				DateTime dateTimeValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dateTimeValue == DateTime.MinValue ? dateTimeValue : dateTimeValue.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Gets or sets the ScrubItem property.
		/// </summary>
		public virtual ListScrubItem ScrubItem
		{
			get
			{
				// The foreign key is read under the read lock. The related object is then looked
				// up outside the lock by the "ListScrubItem" name; a DBNull key yields null.
				var propValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ScrubItemUid"];
				});

				if (propValue != DBNull.Value)
					return (ListScrubItem)GetRelatedObject("ListScrubItem", propValue);

				return null;
			}
			set
			{
				SetRelatedObject(value, "ScrubItemUid", "ScrubItemUid");
			}
		}

		/// <summary>
		/// Unlike ScrubItem, this looks the object up inside the read lock, through
		/// GetObjectFromTable with LoadRules.Preferred. Its setter is the same as ScrubItem's.
		/// </summary>
		public virtual ListScrubItem ScrubItemPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkvalue = Row["ScrubItemUid"];
					if (fkvalue != DBNull.Value)
						return Context.GetObjectFromTable<ListScrubItem>(fkvalue, Neo.Core.ObjectContext.LoadRules.Preferred);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ScrubItemUid", "ScrubItemUid");
			}
		}

		/// <summary>
		/// Gets or sets the ScrubProfile property.
		/// </summary>
		public virtual ListScrubProfile ScrubProfile
		{
			get
			{
				// Same pattern as ScrubItem, reading ScrubProfileUid and resolving it by the
				// "ListScrubProfile" name.
				var propValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ScrubProfileUid"];
				});

				if (propValue != DBNull.Value)
					return (ListScrubProfile)GetRelatedObject("ListScrubProfile", propValue);

				return null;
			}
			set
			{
				SetRelatedObject(value, "ScrubProfileUid", "ScrubProfileUid");
			}
		}

		/// <summary>
		/// Preferred-load counterpart of ScrubProfile, with the lookup done inside the read lock.
		/// </summary>
		public virtual ListScrubProfile ScrubProfilePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkvalue = Row["ScrubProfileUid"];
					if (fkvalue != DBNull.Value)
						return Context.GetObjectFromTable<ListScrubProfile>(fkvalue, Neo.Core.ObjectContext.LoadRules.Preferred);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ScrubProfileUid", "ScrubProfileUid");
			}
		}

		/// <summary>
		/// Return true if the given property is null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// A chain of conditionals, one per column. Any name that is not a column, including
			// the relation names, returns false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return propName == "RelScrubItemScrubProfileUid" ? Row["RelScrubItemScrubProfileUid"] == DBNull.Value :
					propName == "ScrubItemUid" ? Row["ScrubItemUid"] == DBNull.Value :
					propName == "ScrubProfileUid" ? Row["ScrubProfileUid"] == DBNull.Value :
					propName == "ScrubValue" ? Row["ScrubValue"] == DBNull.Value :
					propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
					propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
					propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :

					false;
			});
		}


		/// <summary>
		/// Return true if all required properties have been populated.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Requires the key and the three defaulted value columns. LastModifiedDate and
				// both foreign keys are not checked.
				return Row["RelScrubItemScrubProfileUid"] != DBNull.Value &&
					   Row["ScrubValue"] != DBNull.Value &&
					   Row["Inactive"] != DBNull.Value &&
					   Row["UserDefined"] != DBNull.Value;
			}
		}


		/// <summary>
		/// Return a property value given the specified property.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Guid properties are returned as is, so a DBNull Guid column comes back from
			// GetRowValue. The bool, Int16 and DateTime columns return null when DBNull. Names not
			// listed fall through to the base class.
			switch (propName)
			{
				case "RelScrubItemScrubProfileUid": return RelScrubItemScrubProfileUid;
				case "ScrubItemUid": return ScrubItemUid;
				case "ScrubProfileUid": return ScrubProfileUid;
				case "ScrubValue": return Row["ScrubValue"] == DBNull.Value ? null : (object)ScrubValue;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;

				case "ScrubItem": return ScrubItem;
				case "ScrubProfile": return ScrubProfile;
			}

			return base.GetProperty(propName);
		}


		/// <summary>
		/// Set the given property to the given value.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null value becomes Guid.Empty rather than DBNull for the Guid columns.
				case "RelScrubItemScrubProfileUid": RelScrubItemScrubProfileUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "ScrubItemUid": ScrubItemUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "ScrubProfileUid": ScrubProfileUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				// A null value writes DBNull directly under the write lock, bypassing the typed
				// setter. Otherwise ChangeType converts the value, so an int 1 or the string
				// "True" both set true.
				case "ScrubValue": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ScrubValue"] = DBNull.Value); else ScrubValue = (Boolean)Convert.ChangeType(value, typeof(Boolean)); break;
				case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean)); break;
				// A non-null value is converted to Int16, so an int 2 stores 2, and a value
				// outside the Int16 range makes Convert throw.
				case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				// A null value stores DBNull. Any other value goes through the LastModifiedDate
				// setter and so is converted to UTC.
				case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;

				// Names not handled here, such as the relation names, are passed to the base
				// class.
				default: base.SetProperty(propName, value); break;
			}
		}
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelScrubItemScrubProfileRelation : ObjectRelationBase<RelScrubItemScrubProfile>
	{
		#region Constructors

		public RelScrubItemScrubProfileRelation(Neo.Core.IEntityObject eo, String aRelation)
			: base(eo, aRelation)
		{}

		public RelScrubItemScrubProfileRelation(Neo.Core.IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{}

		#endregion

		/// <summary>
		/// Creates an empty typed list from the entity map factory, then lets the base fill it with
		/// a read-only copy of the relation's objects.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelScrubItemScrubProfile>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}


		/// <summary>
		/// Each GetSortedList overload fills a new list and sorts it by one property, several
		/// properties or a comparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> GetSortedList(String propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelScrubItemScrubProfile>();
			CopyToListAndSort(result, propName, dir);
			return result;
		}

		public Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelScrubItemScrubProfile>();
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		public Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> GetSortedList(IComparer comparer)
		{
			Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelScrubItemScrubProfile>();
			CopyToListAndSort(result, comparer);
			return result;
		}

		/// <summary>
		/// Hides the base Find only to return the typed list.
		/// </summary>
		public new Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> Find(string qualifierFormat , params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<RelScrubItemScrubProfile>)base.Find(qualifierFormat , parameters);
		}
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelScrubItemScrubProfileFactory : ObjectFactoryTable<RelScrubItemScrubProfile>
	{
		public RelScrubItemScrubProfileFactory(Neo.Core.ObjectContext context)
			: base(context)
		{}

		/// <summary>
		/// Wraps the single Guid in the key array that the base method expects, matching the
		/// one-column primary key.
		/// </summary>
		public RelScrubItemScrubProfile CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Despite its name, this calls ReloadObject with the given key.
		/// </summary>
		public new RelScrubItemScrubProfile ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public RelScrubItemScrubProfile FindObject(System.Guid arg0)
		{
			return FindObject(new object[]{arg0});
		}

		public new Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the base Find
		/// with it.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> Find(string qualifierFormat , params object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat , parameters);
			return base.Find(qualifier);;
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> FetchEntityList(String sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<RelScrubItemScrubProfile>) FindStoredProcedure(sSPName, args);
		}

		public new Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<RelScrubItemScrubProfile>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than the factory's base class.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> ReplaceEntityList(String sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<RelScrubItemScrubProfile>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Same qualifier building as Find, with a row limit passed to the base FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelScrubItemScrubProfile> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<RelScrubItemScrubProfile>)base.FindWithLimit(limit, qualifier);
		}
	}
}
