/*
 * Wraps one DataRow of the ListPrmRuleLevel table as a typed entity. Each property reads or writes
 * its column through GetRowValue and SetRowValue, while GetProperty, SetProperty and IsDBNullValue
 * switch on the column name and map DBNull to null and back. A newly created object fills its key
 * and unset defaults under the context's write lock, then registers its three child relations.
 * ListPrmRuleLevelRelation hands out a relation's members as new read-only or sorted lists.
 * ListPrmRuleLevelFactory creates, finds and reloads entities by their single Guid key or by a
 * formatted qualifier.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <exclude/>
	[ExcludeFromCodeCoverage]
    public class ListPrmRuleLevelBase : Neo.Framework.EntityObject<ListPrmRuleLevel>
    {
		/// <summary>
		/// The constructor builds these three relation objects once; the Relations region exposes
		/// them read-only.
		/// </summary>
		private readonly ListPrmActionRelation _ListPrmActionPrmRuleLevel;
		private readonly ListPrmConditionRelation _ListPrmConditionPrmRuleLevel;
		private readonly ListPrmRuleRelation _ListPrmRulePrmRuleLevel;

        /// <exclude/>
		public ListPrmRuleLevelBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated) // if we are creating a new object, initialize the pk and any default columns
			{
				// The defaults are written under this table's write lock, each only where the
				// column still holds DBNull. A key or value already in the row is therefore kept.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A fresh Guid key is assigned only when the row has none.
					if (this.Row["PrmRuleLevelUid"] == DBNull.Value) { this.Row["PrmRuleLevelUid"] = (System.Guid)System.Guid.NewGuid(); }
					if (this.Row["Inactive"] == DBNull.Value) { this.Row["Inactive"] = (System.Boolean)false; }
					// A new row starts with Inactive false, UserDefined 1 and DisplayOrder 0, the
					// same columns IsComplete later requires to be non-null.
					if (this.Row["UserDefined"] == DBNull.Value) { this.Row["UserDefined"] = (System.Int16)1; }
					if (this.Row["DisplayOrder"] == DBNull.Value) { this.Row["DisplayOrder"] = (System.Int32)0; }
					// The timestamp is stored as UTC, the same form the LastModifiedDate setter
					// stores.
					if (this.Row["LastModifiedDate"] == DBNull.Value) { this.Row["LastModifiedDate"] = (System.DateTime)DateTime.UtcNow; }
				});
			}
			// Each relation uses one name for the object, for its registration with AddRelation
			// and for the map lookup. Both update and delete rules are None for all three.
			_ListPrmActionPrmRuleLevel = new ListPrmActionRelation(this, "ListPrmActionPrmRuleLevel", Rule.None, Rule.None);
			this.AddRelation("ListPrmActionPrmRuleLevel", this.EntityMap.GetRelationInfo("ListPrmActionPrmRuleLevel"), _ListPrmActionPrmRuleLevel);
			_ListPrmConditionPrmRuleLevel = new ListPrmConditionRelation(this, "ListPrmConditionPrmRuleLevel", Rule.None, Rule.None);
			this.AddRelation("ListPrmConditionPrmRuleLevel", this.EntityMap.GetRelationInfo("ListPrmConditionPrmRuleLevel"), _ListPrmConditionPrmRuleLevel);
			_ListPrmRulePrmRuleLevel = new ListPrmRuleRelation(this, "ListPrmRulePrmRuleLevel", Rule.None, Rule.None);
			this.AddRelation("ListPrmRulePrmRuleLevel", this.EntityMap.GetRelationInfo("ListPrmRulePrmRuleLevel"), _ListPrmRulePrmRuleLevel);
		}
        #region Columns
		/// <exclude/>
		public virtual System.Guid PrmRuleLevelUid
		{
            get { return GetRowValue<System.Guid>("PrmRuleLevelUid", /*!ValidateDBNull%*/false); }
            set { SetRowValue<System.Guid>("PrmRuleLevelUid", /*!ValidateDBNull% "PrmRuleLevelUid" "value"*/value, /*!AllowNull% "PrmRuleLevelUid"*/true); }
		}
		
        /// <exclude/>
        public virtual System.String ExternalID
        {
            // Optional columns such as this one pass false as the last SetRowValue argument; the
            // key and the defaulted columns pass true.
            get { return GetRowValue<System.String>("ExternalID", /*!ValidateDBNull% "ExternalID"*//*~0*/false); }
            set { SetRowValue<System.String>("ExternalID", /*!ValidateDBNull% "ExternalID" "value"*//*~0*/value, /*!AllowNull% "ExternalID"*//*~0*/false); }
        }

		
        /// <exclude/>
		public virtual System.String Name
		{
            get { return GetRowValue<System.String>("Name", /*!ValidateDBNull% "Name"*/false); }
            set { SetRowValue<System.String>("Name", /*!ValidateDBNull% "Name" "value"*/value, /*!AllowNull% "Name"*/false); }
		}
		
		
        /// <exclude/>
        public virtual System.String BusinessObject1AQN
        {
            get { return GetRowValue<System.String>("BusinessObject1AQN", /*!ValidateDBNull% "BusinessObject1AQN"*//*~0*/false); }
            set { SetRowValue<System.String>("BusinessObject1AQN", /*!ValidateDBNull% "BusinessObject1AQN" "value"*//*~0*/value, /*!AllowNull% "BusinessObject1AQN"*//*~0*/false); }
        }

		
        /// <exclude/>
        public virtual System.String BusinessObject2AQN
        {
            get { return GetRowValue<System.String>("BusinessObject2AQN", /*!ValidateDBNull% "BusinessObject2AQN"*//*~0*/false); }
            set { SetRowValue<System.String>("BusinessObject2AQN", /*!ValidateDBNull% "BusinessObject2AQN" "value"*//*~0*/value, /*!AllowNull% "BusinessObject2AQN"*//*~0*/false); }
        }

		
        /// <exclude/>
        public virtual System.String Notes
        {
            get { return GetRowValue<System.String>("Notes", /*!ValidateDBNull% "Notes"*//*~0*/false); }
            set { SetRowValue<System.String>("Notes", /*!ValidateDBNull% "Notes" "value"*//*~0*/value, /*!AllowNull% "Notes"*//*~0*/false); }
        }

		
        /// <exclude/>
		public virtual System.Boolean Inactive
		{
            get { return GetRowValue<System.Boolean>("Inactive", /*!ValidateDBNull%*/true); }
            set { SetRowValue<System.Boolean>("Inactive", /*!ValidateDBNull% "Inactive" "value"*/value, /*!AllowNull% "Inactive"*/true); }
		}
		
		
        /// <exclude/>
		public virtual System.Int16 UserDefined
		{
            get { return GetRowValue<System.Int16>("UserDefined", /*!ValidateDBNull%*/true); }
            set { SetRowValue<System.Int16>("UserDefined", /*!ValidateDBNull% "UserDefined" "value"*/value, /*!AllowNull% "UserDefined"*/true); }
		}
		
		
        /// <exclude/>
		public virtual System.Int32 DisplayOrder
		{
            get { return GetRowValue<System.Int32>("DisplayOrder", /*!ValidateDBNull%*/true); }
            set { SetRowValue<System.Int32>("DisplayOrder", /*!ValidateDBNull% "DisplayOrder" "value"*/value, /*!AllowNull% "DisplayOrder"*/true); }
		}
		
		
        /// <exclude/>
		public virtual System.DateTime LastModifiedDate
		{
			// The value is stored as UTC and returned as local time; DateTime.MinValue is returned
			// unchanged, so an unset value is not shifted. For example, in a UTC+2 zone a stored
			// 10:00 reads as 12:00.
			get { var time = GetRowValue<System.DateTime>("LastModifiedDate", /*!ValidateDBNull%*/true); return time == DateTime.MinValue ? time : time.ToLocalTime(); }
			// The reverse of the getter: in a UTC+2 zone a local 12:00 is stored as 10:00. A value
			// already of Utc kind is left unchanged by ToUniversalTime, and MinValue is stored as
			// is.
			set { var time = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", /*!ValidateDBNull% "LastModifiedDate" "value"*/ time == DateTime.MinValue ? time : time.ToUniversalTime(), /*!AllowNull% "LastModifiedDate"*/true); }
		}
		
		
        /// <exclude/>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", /*!ValidateDBNull% "LastModifiedByUid"*//*~0*/false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", /*!ValidateDBNull% "LastModifiedByUid" "value"*//*~0*/value, /*!AllowNull% "LastModifiedByUid"*//*~0*/false); }
        }

		#endregion
		
		#region Relations
		
		/// <exclude/>
		public ListPrmActionRelation ListPrmActionPrmRuleLevel
		{
			get{ return _ListPrmActionPrmRuleLevel; }
		}
		
		/// <exclude/>
		public ListPrmConditionRelation ListPrmConditionPrmRuleLevel
		{
			get{ return _ListPrmConditionPrmRuleLevel; }
		}
		
		/// <exclude/>
		public ListPrmRuleRelation ListPrmRulePrmRuleLevel
		{
			get{ return _ListPrmRulePrmRuleLevel; }
		}
		#endregion

        /// <exclude/>
        public override bool IsDBNullValue(string propName)
        {
        	// The check runs under the table's read lock; a name outside the eleven columns
        	// returns false rather than throwing.
        	return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        	{
		        switch (propName)
		        {
					case "PrmRuleLevelUid": return Row["PrmRuleLevelUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "BusinessObject1AQN": return Row["BusinessObject1AQN"] == DBNull.Value;
					case "BusinessObject2AQN": return Row["BusinessObject2AQN"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
		        }
		        return false;
        	});
        }

        /// <exclude/>
        public override bool IsComplete
        {
            get
            {
				// Only the key, Inactive, UserDefined and DisplayOrder must be non-null; Name and
				// LastModifiedDate are not checked, and no lock is taken.
				return Row["PrmRuleLevelUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value;
	        }
        }
		
        /// <exclude/>		
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
				// The two Guid columns are read through their getters with no DBNull check; every
				// other column returns null when the row holds DBNull.
				case "PrmRuleLevelUid": return this.PrmRuleLevelUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (object)this.ExternalID;
				case "Name": return Row["Name"] == DBNull.Value ? null : (object)this.Name;
				case "BusinessObject1AQN": return Row["BusinessObject1AQN"] == DBNull.Value ? null : (object)this.BusinessObject1AQN;
				case "BusinessObject2AQN": return Row["BusinessObject2AQN"] == DBNull.Value ? null : (object)this.BusinessObject2AQN;
				case "Notes": return Row["Notes"] == DBNull.Value ? null : (object)this.Notes;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : (object)this.DisplayOrder;
				// Going through the property means the value comes back in local time, not as
				// stored.
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				default: return base.GetProperty(propName);
		    }
        }

        /// <exclude/>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
				// For the two Guid columns, null becomes Guid.Empty instead of DBNull.
				// Convert.ChangeType passes through a value that is already a Guid, while a string
				// throws InvalidCastException.
				case "PrmRuleLevelUid": PrmRuleLevelUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// For every other column, null writes DBNull straight into the row under the write
				// lock and skips the typed setter; a non-null value is converted first and then
				// goes through the setter.
				case "ExternalID": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[/*!DBNull% "ExternalID"*/"ExternalID"] = /*!*/DBNull.Value); } else { ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); } break;
				case "Name": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[/*!DBNull% "Name"*/"Name"] = /*!*/DBNull.Value); } else { Name = (System.String)Convert.ChangeType(value, typeof(System.String)); } break;
				case "BusinessObject1AQN": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[/*!DBNull% "BusinessObject1AQN"*/"BusinessObject1AQN"] = /*!*/DBNull.Value); } else { BusinessObject1AQN = (System.String)Convert.ChangeType(value, typeof(System.String)); } break;
				case "BusinessObject2AQN": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[/*!DBNull% "BusinessObject2AQN"*/"BusinessObject2AQN"] = /*!*/DBNull.Value); } else { BusinessObject2AQN = (System.String)Convert.ChangeType(value, typeof(System.String)); } break;
				case "Notes": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[/*!DBNull% "Notes"*/"Notes"] = /*!*/DBNull.Value); } else { Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); } break;
				case "Inactive": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[/*!DBNull% "Inactive"*/"Inactive"] = /*!*/DBNull.Value); } else { Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); } break;
				case "UserDefined": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[/*!DBNull% "UserDefined"*/"UserDefined"] = /*!*/DBNull.Value); } else { UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); } break;
				// For example, the string "7" becomes the Int32 7 before the DisplayOrder setter
				// runs, while "x" throws FormatException.
				case "DisplayOrder": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[/*!DBNull% "DisplayOrder"*/"DisplayOrder"] = /*!*/DBNull.Value); } else { DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); } break;
				// A non-null value goes through the LastModifiedDate setter, so it is stored in
				// UTC; null stores DBNull with no conversion.
				case "LastModifiedDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[/*!DBNull% "LastModifiedDate"*/"LastModifiedDate"] = /*!*/DBNull.Value); } else { LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
            	// A name that is not one of this entity's columns goes to the base SetProperty.
            	default: base.SetProperty (propName, value); break;
            }
        }
    }// ListPrmRuleLevelBase
	
	/// <exclude/>
	[ExcludeFromCodeCoverage]
	public class ListPrmRuleLevelRelation : ObjectRelationBase<ListPrmRuleLevel>
	{
		/// <exclude/>
		public ListPrmRuleLevelRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		/// <exclude/>
		public ListPrmRuleLevelRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}
		
		/// <exclude/>
		public IEntityObjectList<ListPrmRuleLevel> GetReadOnlyList()
		{
			// Each call builds a fresh list from the entity map factory and fills it from this
			// relation, so the caller gets its own list rather than the relation itself.
			IEntityObjectList<ListPrmRuleLevel> filteredList = ObjectContext.EntityMapFactory.CreateEntityList<ListPrmRuleLevel>();
			CopyToListAndMakeReadOnly(filteredList);
			return filteredList;
		}

		/// <exclude/>
		public IEntityObjectList<ListPrmRuleLevel> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListPrmRuleLevel> filteredList = ObjectContext.EntityMapFactory.CreateEntityList<ListPrmRuleLevel>();
			// Sorts the copy by the named property in the given direction; the overloads below
			// sort by several names or by a comparer.
			CopyToListAndSort(filteredList, propName, dir);
			return filteredList;
		}

		/// <exclude/>
		public IEntityObjectList<ListPrmRuleLevel> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListPrmRuleLevel> filteredList = ObjectContext.EntityMapFactory.CreateEntityList<ListPrmRuleLevel>();
			CopyToListAndSort(filteredList, propertyNames, dir);
			return filteredList;
		}
		
		/// <exclude/>
		public IEntityObjectList<ListPrmRuleLevel> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListPrmRuleLevel> filteredList = ObjectContext.EntityMapFactory.CreateEntityList<ListPrmRuleLevel>();
			CopyToListAndSort(filteredList, comparer);
			return filteredList;
		}

		/// <exclude/>
        public new IEntityObjectList<ListPrmRuleLevel> Find(string qualifierFormat, params object[] parameters)
        {
        	// Hides the base Find with new and casts its result to the typed list; a call made
        	// through the base type still reaches the untyped version.
        	return (IEntityObjectList<ListPrmRuleLevel>)base.Find(qualifierFormat, parameters);
        }
	}// ListPrmRuleLevelRelation

	/// <exclude/>
	[ExcludeFromCodeCoverage]
    public class ListPrmRuleLevelFactory : Neo.Framework.ObjectFactoryTable<ListPrmRuleLevel>
    {
		/// <exclude/>
        public ListPrmRuleLevelFactory(Neo.Core.ObjectContext context) : base(context) { }
		/// <exclude/>
    	public ListPrmRuleLevel CreateObject(System.Guid pkvalue) 
    	{
    		// The Guid key is passed as a one-element object array, the key form the base methods
    		// take.
    		return base.CreateObject(new object[] {pkvalue});
    	}
		/// <exclude/>
    	public  ListPrmRuleLevel ReplaceObject(System.Guid arg0) 
    	{
    		// Despite its name, this forwards the wrapped key to the base ReloadObject.
    		return base.ReloadObject(new object[]{arg0});
    	}
    	/// <exclude/>
    	public ListPrmRuleLevel FindObject(System.Guid arg0) {
            return base.FindObject(new object[]{arg0});
        }
    	/// <exclude/>
        public Neo.Core.IEntityObjectList<ListPrmRuleLevel> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <exclude/>
        public Neo.Core.IEntityObjectList<ListPrmRuleLevel> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters become one Qualifier before the base search.
            Qualifier finalQualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(finalQualifier);
        }
        /// <exclude/>
        public Neo.Core.IEntityObjectList<ListPrmRuleLevel> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's list is cast to the typed list; another list type makes the
            // cast throw InvalidCastException.
            return (Neo.Core.IEntityObjectList<ListPrmRuleLevel>)base.FindStoredProcedure(sSPName, args);
        }
        /// <exclude/>
        public Neo.Core.IEntityObjectList<ListPrmRuleLevel> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ListPrmRuleLevel>)base.FindAllObjects();
        }
        /// <exclude/>
        public Neo.Core.IEntityObjectList<ListPrmRuleLevel> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the shared Context instead of the factory base.
            return (Neo.Core.IEntityObjectList<ListPrmRuleLevel>)this.Context.ReplaceEntityList(sSPName, args);
        }
        /// <exclude/>
        public Neo.Core.IEntityObjectList<ListPrmRuleLevel> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit is passed unchanged next to the qualifier formatted from the string and
            // parameters.
            Qualifier finalQualifier = Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListPrmRuleLevel>)base.FindWithLimit(limit, finalQualifier);
        }
    }// ListPrmRuleLevelFactory
}// cyviRix.Prm.BusinessObject
