/*
 * Exposes rows of the UserPatientCenter source as entities that can only be read, together with a
 * relation wrapper and a factory for looking them up. The entity reads each column through a typed
 * getter, checks for DBNull under the table's read lock, and maps property names to values for
 * generic access. The relation class copies a to-many relation into a new entity list, which is
 * then made read-only or sorted. The factory looks up entries by a single Guid key, builds
 * qualifiers from format strings, and casts stored procedure results to typed lists.
 */
#region Using Directives

using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Framework;
using Neo.Core;
using System.Data.OleDb;

#endregion

#pragma warning disable 219

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Read-only entity for the patient centers a user belongs to; every property has a getter
	/// only.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserPatientCenterBase : EntityObject<UserPatientCenter> 
	{
		#region Constructors, Destructor

		/// <summary>
		/// Unlike the editable entity, nothing is initialised and no relations are registered.
		/// </summary>
		public UserPatientCenterBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
		{
		}

		#endregion

		#region Attributes

		public virtual System.Guid PatientCenterUid
		{
			get { return GetRowValue<System.Guid>("PatientCenterUid");}
		}

		/// <summary>
		/// IsComplete requires this column to be non-null, so every complete row has a user.
		/// </summary>
		public virtual System.Guid UserUid
		{
			get { return GetRowValue<System.Guid>("UserUid");}
		}

		public virtual string Name
		{
			// Name is read with the extra flag that the other string columns do not use.
			get { return GetRowValue<string>("Name", true);}
		}

		/// <summary>
		/// Neither ExternalId nor Notes is checked by IsComplete, so either may be DBNull on a row
		/// that counts as complete.
		/// </summary>
		public virtual string ExternalId
		{
			get { return GetRowValue<string>("ExternalId");}
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes");}
		}

		#endregion

		#region Relationships

		#endregion

        #region Newly Gend Psuedo-Properties

        /// <summary>
        /// Compares the named column to DBNull while holding the table read lock. Any name other
        /// than the five columns returns false, so a misspelt name looks like a value that is set.
        /// </summary>
        public override bool IsDBNullValue(String propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                                                                         {
                if (propName == "PatientCenterUid")
                    return Row["PatientCenterUid"] == DBNull.Value;
                if (propName == "UserUid")
                    return Row["UserUid"] == DBNull.Value;
                if (propName == "Name")
                    return Row["Name"] == DBNull.Value;
                if (propName == "ExternalId")
                    return Row["ExternalId"] == DBNull.Value;
                if (propName == "Notes")
                    return Row["Notes"] == DBNull.Value;

                return false;
            }
);
        }

        /// <summary>
        /// Completeness depends on UserUid and Name; PatientCenterUid is not checked.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Reads the row directly, without the read lock used by IsDBNullValue.
                return (Row["UserUid"] != DBNull.Value && 
Row["Name"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Only reading by name is overridden here; setting a property by name is left to the base
        /// class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Guid columns are not checked for DBNull here and are returned straight from
                // their typed getter, unlike the string cases below.
                case "PatientCenterUid":
                    return this.PatientCenterUid;
                case "UserUid":
                    return this.UserUid;
                case "Name":
                    // Each string column comes back as null when DBNull instead of going through
                    // the typed getter.
                    return this.Row["Name"] == DBNull.Value ? null : this.Name;
                case "ExternalId":
                    return this.Row["ExternalId"] == DBNull.Value ? null : this.ExternalId;
                case "Notes":
                    return this.Row["Notes"] == DBNull.Value ? null : this.Notes;
                // Any name not listed, including a relation name, is resolved by the base class.
                default:
                    return base.GetProperty(propName);
            }
        }

        #endregion
    }

	/// <summary>
	/// Wraps a named to-many relation from an owning entity. Each list method creates an empty list
	/// from the entity map factory, fills it from the relation, and returns that list to the
	/// caller.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserPatientCenterRelation : ObjectRelationBase<UserPatientCenter> 
	{
		#region Constructors

		public UserPatientCenterRelation(Neo.Core.IEntityObject eo, String aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete rules through to the base relation; the two-argument
		/// constructor leaves them to the base class.
		/// </summary>
		public UserPatientCenterRelation(Neo.Core.IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		#endregion

		#region Methods

		public Neo.Core.IEntityObjectList<UserPatientCenter> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<UserPatientCenter> templist = (Neo.Core.IEntityObjectList<UserPatientCenter>)ObjectContext.EntityMapFactory.CreateEntityList<UserPatientCenter>();
			CopyToListAndMakeReadOnly(templist);
			return templist;
		}

		/// <summary>
		/// Sorts the copy by one property in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<UserPatientCenter> GetSortedList(String propName, SortDirection dir)
		{ 
			Neo.Core.IEntityObjectList<UserPatientCenter> templist = (Neo.Core.IEntityObjectList<UserPatientCenter>)ObjectContext.EntityMapFactory.CreateEntityList<UserPatientCenter>();
			CopyToListAndSort(templist, propName, dir);
			return templist;
		}


		/// <summary>
		/// Sorts by several property names at once, all in the same direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<UserPatientCenter> GetSortedList(String[] propertyNames, SortDirection dir)
		{ 
			Neo.Core.IEntityObjectList<UserPatientCenter> templist = (Neo.Core.IEntityObjectList<UserPatientCenter>)ObjectContext.EntityMapFactory.CreateEntityList<UserPatientCenter>();
			CopyToListAndSort(templist, propertyNames, dir);
			return templist;
		}

		/// <summary>
		/// Sorts the copy with a caller-supplied comparer instead of by property names.
		/// </summary>
		public Neo.Core.IEntityObjectList<UserPatientCenter> GetSortedList(IComparer comparer)
		{ 
			Neo.Core.IEntityObjectList<UserPatientCenter> templist = (Neo.Core.IEntityObjectList<UserPatientCenter>)ObjectContext.EntityMapFactory.CreateEntityList<UserPatientCenter>();
			CopyToListAndSort(templist, comparer);
			return templist;
		}

		/// <summary>
		/// Passes the format and parameters to the base Find and casts the result to the typed
		/// list.
		/// </summary>
		public Neo.Core.IEntityObjectList<UserPatientCenter> Find(String qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<UserPatientCenter>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}

	/// <summary>
	/// Factory over a view, so it offers lookups and queries but no CreateObject.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserPatientCenterFactory : ObjectFactoryView<UserPatientCenter> 
	{
		#region Constructors

		/// <summary>
		/// Binds the factory to the context that its lookups and queries run against.
		/// </summary>
		public UserPatientCenterFactory(Neo.Core.ObjectContext context) : base(context) {}

		#endregion

		#region Methods
		public UserPatientCenter ReplaceObject(
		    System.Guid arg0	)
		{ 
			// Reloads the entry for the given Guid key from the store, replacing any cached copy.
			return ReloadObject( new object[] {arg0});
		}
		/// <summary>
		/// Wraps the key in a one-element array, because the base lookup takes its key values as an
		/// array.
		/// </summary>
		public UserPatientCenter FindObject(
		    System.Guid arg0	)
		{ 
			return FindObject( new object[] {arg0});
		}
        public Neo.Core.IEntityObjectList<UserPatientCenter> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
		/// <summary>
		/// Builds a qualifier from the format string and its parameters before running the query.
		/// </summary>
		public Neo.Core.IEntityObjectList<UserPatientCenter> Find(String qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure and returns its rows as UserPatientCenter entities.
		/// </summary>
		public Neo.Core.IEntityObjectList<UserPatientCenter> FetchEntityList(String sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<UserPatientCenter>) this.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns every entry of the view as a typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<UserPatientCenter> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<UserPatientCenter>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than this factory's
		/// FindStoredProcedure, which is what FetchEntityList uses.
		/// </summary>
		public Neo.Core.IEntityObjectList<UserPatientCenter> ReplaceEntityList(String sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<UserPatientCenter>) this.Context.ReplaceEntityList(sSPName, args);
		}

		#endregion
	}
}
