/*
 * Entity base class over a ListHiddenUserObjects row with eight column properties, plus a typed
 * relation collection for the same entity. The scalar properties go through GetRowValue and
 * SetRowValue. The constructor, the ObjectUser getters, IsDBNullValue and the null branches of
 * SetProperty touch Row directly inside the context's EntityObjectLock, keyed by the map's table
 * name. A newly created object gets RowUid, IsHidden and LastModifiedDate defaults.
 * LastModifiedDate is kept in UTC in the row and shown in local time. GetProperty and SetProperty
 * give access by column name, turning DBNull into null and back for the nullable columns.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject 
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListHiddenUserObjectsBase : EntityObject<ListHiddenUserObjects>
	{
	    #region Constructor(s)

        /// <summary>
        /// Defaults are written only when IsCreated is true, and only into cells that are still
        /// DBNull, so values already present are kept. For example, a row arriving with IsHidden
        /// false keeps false, while an empty cell becomes true. All three writes happen under one
        /// write lock.
        /// </summary>
        public ListHiddenUserObjectsBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			if (IsCreated)
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(()=>
                {
                    if (Row["RowUid"] == System.DBNull.Value) Row["RowUid"] = Guid.NewGuid();
                    if (Row["IsHidden"] == System.DBNull.Value) Row["IsHidden"] = true;
                    if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
        			
                }));
			}
			// Runs for every instance, new or loaded, after the defaults and outside the lock,
			// using the relation info the entity map returns for "ObjectUser".
			AddRelation("ObjectUser", EntityMap.GetRelationInfo("ObjectUser"));
        }

		#endregion

        #region Public Properties

		public virtual Guid RowUid { 
			get 
			{
				return GetRowValue<Guid>("RowUid", false); 
			}
			set 
			{ 
    			SetRowValue<Guid>("RowUid", value, true);
			}
		}

		public virtual Guid ObjectUid { 
			get 
			{
				return GetRowValue<Guid>("ObjectUid", false); 
			}
			set 
			{ 
    			SetRowValue<Guid>("ObjectUid", value, true);
			}
		}

		public virtual string ObjectTableName { 
			get 
			{
				return GetRowValue<string>("ObjectTableName", false); 
			}
			set 
			{ 
    			SetRowValue<string>("ObjectTableName", value, false);
			}
		}

		public virtual Guid ObjectUserUid { 
			get 
			{
				return GetRowValue<Guid>("ObjectUserUid", false); 
			}
			set 
			{ 
    			SetRowValue<Guid>("ObjectUserUid", value, true);
			}
		}

		public virtual string ObjectUserName { 
			get 
			{
				return GetRowValue<string>("ObjectUserName", false); 
			}
			set 
			{ 
    			SetRowValue<string>("ObjectUserName", value, false);
			}
		}

		public virtual bool IsHidden { 
			get 
			{
				return GetRowValue<bool>("IsHidden", true); 
			}
			set 
			{ 
    			SetRowValue<bool>("IsHidden", value, true);
			}
		}

		public virtual DateTime LastModifiedDate { 
			get 
			{
			    // The row holds UTC; the value is converted to local time, except
			    // DateTime.MinValue, which is returned unshifted. In a zone at UTC+2, a stored
			    // 08:00 reads back as 10:00.
			    var value = GetRowValue<DateTime>("LastModifiedDate", true);
                return value != DateTime.MinValue ? value.ToLocalTime() : value; 
			}
			set 
			{
                // Converts to UTC before storing, so setting 10:00 local at UTC+2 stores 08:00.
                // DateTime.MinValue is stored as is, which keeps it from being shifted below the
                // minimum.
                DateTime tmp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", (tmp == DateTime.MinValue) ? tmp : tmp.ToUniversalTime() , true);
			}
		}

		public virtual Guid LastModifiedByUid { 
			get 
			{
				return GetRowValue<Guid>("LastModifiedByUid", false); 
			}
			set 
			{ 
    			SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		public virtual UserPRM ObjectUser
		{
			get
			{
                // Only the foreign key read happens under the read lock. The UserPRM lookup runs
                // outside it, and DBNull yields null.
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ObjectUserUid"]);
                return (val == System.DBNull.Value) ? null : (UserPRM)GetRelatedObject("UserPRM", val);
			}
			set
			{
				// Passes ObjectUserUid as the local column and PersonUid as the related key to
				// SetRelatedObject; ObjectUserPreferred uses the same call.
				SetRelatedObject(value, "ObjectUserUid", "PersonUid");
			}
		}

		public virtual UserPRM ObjectUserPreferred
		{
			get
			{
			    // Unlike ObjectUser, the lookup itself runs inside the read lock, through
			    // GetObjectFromTable with LoadRules.Preferred.
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
								{
									object val = Row["ObjectUserUid"];
									return (val != System.DBNull.Value) ?
										Context.GetObjectFromTable<UserPRM>(val, ObjectContext.LoadRules.Preferred)
										: null;
			    });
			}
			set
			{
				SetRelatedObject(value, "ObjectUserUid", "PersonUid");
			}
		}


		public override bool IsDBNullValue(string propName)
		{
            // All checks run under the read lock. Names not listed, including ObjectUser and
            // unknown names, return false rather than throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    switch (propName)
		            {
						case ("RowUid"): return (Row["RowUid"] == System.DBNull.Value);
						case ("ObjectUid"): return (Row["ObjectUid"] == System.DBNull.Value);
						case ("ObjectTableName"): return (Row["ObjectTableName"] == System.DBNull.Value);
						case ("ObjectUserUid"): return (Row["ObjectUserUid"] == System.DBNull.Value);
						case ("ObjectUserName"): return (Row["ObjectUserName"] == System.DBNull.Value);
						case ("IsHidden"): return (Row["IsHidden"] == System.DBNull.Value);
						case ("LastModifiedDate"): return (Row["LastModifiedDate"] == System.DBNull.Value);
						case ("LastModifiedByUid"): return (Row["LastModifiedByUid"] == System.DBNull.Value);
		                default: return false;
                    };
            });
		}

			public override bool IsComplete
		{
			get
			{
				// True only when RowUid, ObjectUid, ObjectUserUid and IsHidden all hold values.
				// ObjectTableName, ObjectUserName, LastModifiedDate and LastModifiedByUid may
				// still be DBNull.
				return
					(Row["RowUid"] != System.DBNull.Value)
					&& (Row["ObjectUid"] != System.DBNull.Value)
					&& (Row["ObjectUserUid"] != System.DBNull.Value)
					&& (Row["IsHidden"] != System.DBNull.Value);
			}
		}

		public override object GetProperty(string propName)
		{
			// The text, bool and date columns return null for DBNull instead of a default value.
			// The Guid columns return whatever their property getter yields, ObjectUser returns
			// the related object, and unknown names go to base.GetProperty.
			switch (propName)
			{
				case ("RowUid"): return RowUid;
				case ("ObjectUid"): return ObjectUid;
				case ("ObjectTableName"): return ((Row["ObjectTableName"] == System.DBNull.Value) ? null : ObjectTableName);
				case ("ObjectUserUid"): return ObjectUserUid;
				case ("ObjectUserName"): return ((Row["ObjectUserName"] == System.DBNull.Value) ? null : ObjectUserName);
				case ("IsHidden"): return ((Row["IsHidden"] == System.DBNull.Value) ? null : (object)IsHidden);
				case ("LastModifiedDate"): return ((Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)LastModifiedDate);
				case ("LastModifiedByUid"): return LastModifiedByUid;
				case ("ObjectUser"): return ObjectUser;
				default: return base.GetProperty(propName);
			}
		}
		public override void SetProperty(string propName, object value)
		{
			// For the Guid columns, null is first replaced by Guid.Empty, so they never receive
			// DBNull from here. The other four columns write DBNull straight into the row under
			// the write lock, which for LastModifiedDate skips the UTC conversion.
			// Convert.ChangeType throws when a value cannot be converted to the target type.
			switch (propName)
			{
				case ("RowUid"): 
				    RowUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); return;
				case ("ObjectUid"): 
				    ObjectUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); return;
				case ("ObjectTableName"):
					if (value == null)
					{
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ObjectTableName"] = System.DBNull.Value);
                    }
					else
					{
				        ObjectTableName = (string)Convert.ChangeType(value, typeof(string));
                    }
				    return;
				case ("ObjectUserUid"): 
				    ObjectUserUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); return;
				case ("ObjectUserName"):
					if (value == null)
					{
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ObjectUserName"] = System.DBNull.Value);
                    }
					else
					{
				        ObjectUserName = (string)Convert.ChangeType(value, typeof(string));
                    }
				    return;
				case ("IsHidden"): 
					if (value == null)
					{
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsHidden"] = System.DBNull.Value);
                    }
					else
					{
				        IsHidden = (bool)Convert.ChangeType(value, typeof(bool));
                    }
				    return;
				case ("LastModifiedDate"):
					if (value == null)
					{
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                    }
					else
					{
				        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
				    return;
				case ("LastModifiedByUid"): 
				    LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); return;
					// Names not handled above, ObjectUser included, go to base.SetProperty.
					default: base.SetProperty(propName, value); return;
			}
		}
		#endregion

	}

	/// <summary>
	/// Built like ListGrowthChartRelation: each getter fills a new typed list from the
	/// EntityMapFactory through a base CopyToList helper.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListHiddenUserObjectsRelation : ObjectRelationBase<ListHiddenUserObjects>
	{
		public ListHiddenUserObjectsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		public ListHiddenUserObjectsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ListHiddenUserObjects> GetReadOnlyList()
		{
			IEntityObjectList<ListHiddenUserObjects> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListHiddenUserObjects>();
			CopyToListAndMakeReadOnly(ret);
			return ret;
		}

		public IEntityObjectList<ListHiddenUserObjects> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListHiddenUserObjects> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListHiddenUserObjects>();
			CopyToListAndSort(ret, propName, dir);
			return ret;
		}

		public IEntityObjectList<ListHiddenUserObjects> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListHiddenUserObjects> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListHiddenUserObjects>();
			CopyToListAndSort(ret, propertyNames, dir);
			return ret;
		}

		public IEntityObjectList<ListHiddenUserObjects> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListHiddenUserObjects> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListHiddenUserObjects>();
			CopyToListAndSort(ret, comparer);
			return ret;
		}
		/// <summary>
		/// Hides the base Find so callers get the typed list, casting the base result.
		/// </summary>
		public new IEntityObjectList<ListHiddenUserObjects> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListHiddenUserObjects>)base.Find(qualifierFormat, parameters);
		}
	}
}
