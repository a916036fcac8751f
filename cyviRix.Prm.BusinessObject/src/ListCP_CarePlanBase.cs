using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity object class that represents a row in the table 'ListCP_CarePlan'.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListCP_CarePlanBase : EntityObject<ListCP_CarePlan>
    {
        private readonly PatientCP_CarePlanRelation _PatientCP_CarePlanCP_CarePlan;
        private readonly RelCP_CarePlan_CP_GoalRelation _RelCP_CarePlan_CP_GoalCP_CarePlan;

        /// <summary>
        /// Constructor
        /// </summary>
        public ListCP_CarePlanBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			// Defaults are applied only to rows created in this context, not to rows loaded from
			// the database. Only fields that are still DBNull get filled, so values supplied
			// before construction, such as a key passed to CreateObject, are kept.
			if (IsCreated)
			{
				// The write lock is keyed by table name, so row writes here are serialised with
				// the other locked accessors of this table.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (Row["CP_CarePlanUid"] == System.DBNull.Value)
					{
						Row["CP_CarePlanUid"] = System.Guid.NewGuid();
					}

					if (Row["UserDefined"] == System.DBNull.Value)
					{
						// A new care plan defaults to UserDefined = 1.
						Row["UserDefined"] = 1;
					}

					if (Row["Inactive"] == System.DBNull.Value)
					{
						Row["Inactive"] = false;
					}

					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// The timestamp is written in UTC to match the conversion done in the
						// LastModifiedDate accessor.
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}
			// Patient care plans use delete rule Cascade, so deleting a care plan also removes its
			// PatientCP_CarePlan rows. The goal links below use Rule.None and are left as they
			// are.
			_PatientCP_CarePlanCP_CarePlan = new PatientCP_CarePlanRelation(this, "PatientCP_CarePlanCP_CarePlan", Rule.None, Rule.Cascade);
			AddRelation<PatientCP_CarePlan>("PatientCP_CarePlanCP_CarePlan", EntityMap.GetRelationInfo("PatientCP_CarePlanCP_CarePlan"), _PatientCP_CarePlanCP_CarePlan);
			_RelCP_CarePlan_CP_GoalCP_CarePlan = new RelCP_CarePlan_CP_GoalRelation(this, "RelCP_CarePlan_CP_GoalCP_CarePlan", Rule.None, Rule.None);
			AddRelation<RelCP_CarePlan_CP_Goal>("RelCP_CarePlan_CP_GoalCP_CarePlan", EntityMap.GetRelationInfo("RelCP_CarePlan_CP_GoalCP_CarePlan"), _RelCP_CarePlan_CP_GoalCP_CarePlan);
			// LOINC and Description are registered without a typed relation object; they are
			// reached through the LOINC and Description properties.
			AddRelation("LOINC", EntityMap.GetRelationInfo("LOINC"));
			AddRelation("Description", EntityMap.GetRelationInfo("Description"));

		}


        #region Properties

		/// <summary>
		/// (no data dictionary details available)
		/// <para>This is an immutable property, and cannot be changed once the record has been created.</para>
		/// </summary>
		public virtual System.Guid CP_CarePlanUid {
			get { return (System.Guid)GetRowValue<System.Guid>("CP_CarePlanUid", false); }
			set { SetRowValue<System.Guid>("CP_CarePlanUid", value, true); }
		}

		/// <summary>
		/// An external identifier for this object.
		/// <para>This property is nullable.</para>
		/// </summary>
		public virtual string ExternalID {
			get { return (string)GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		/// <summary>
		/// (no data dictionary details available)
		/// </summary>
		public virtual string Name {
			get { return (string)GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}

		/// <summary>
		/// General notes.
		/// <para>This property is nullable.</para>
		/// </summary>
		public virtual string Notes {
			get { return (string)GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		/// <summary>
		/// Foreign key to ListLOINC
		/// <para>This property is nullable.</para>
		/// </summary>
		public virtual System.Guid LOINCUid {
			get { return (System.Guid)GetRowValue<System.Guid>("LOINCUid", false); }
			set { SetRowValue<System.Guid>("LOINCUid", value, false); }
		}

		/// <summary>
		/// General SNOMED code.
		/// <para>This property is nullable.</para>
		/// </summary>
		public virtual string SnomedConceptID {
			get { return (string)GetRowValue<string>("SnomedConceptID", false); }
			set { SetRowValue<string>("SnomedConceptID", value, false); }
		}

		/// <summary>
		/// Foreign key to MasterSnomedDescription
		/// <para>This property is nullable.</para>
		/// </summary>
		public virtual System.Guid DescriptionUid {
			get { return (System.Guid)GetRowValue<System.Guid>("DescriptionUid", false); }
			set { SetRowValue<System.Guid>("DescriptionUid", value, false); }
		}

		/// <summary>
		/// Indicates if PRM provided this object or not.
		/// </summary>
		public virtual short UserDefined {
			get { return (short)GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		/// <summary>
		/// (no data dictionary details available)
		/// </summary>
		public virtual bool Inactive {
			get { return (bool)GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		/// <summary>
		/// Foreign key to 'user' object that last modified this object.
		/// <para>This property is nullable.</para>
		/// </summary>
		public virtual System.Guid LastModifiedByUid {
			get { return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Date that this object was last modified.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			// The row holds UTC and callers get local time. DateTime.MinValue passes through
			// unchanged as an "unset" value, so it is not shifted by the time zone. For example,
			// at UTC+2 a stored 08:00 is read as 10:00, and a 10:00 local value is written as
			// 08:00.
			get { var result = (System.DateTime) GetRowValue<System.DateTime>("LastModifiedDate", true); return result != System.DateTime.MinValue ? result.ToLocalTime() : result; }
			set { var convertTo = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", convertTo != System.DateTime.MinValue ? convertTo.ToUniversalTime() : convertTo, true); }
		}

		/// <summary>
		/// Returns the related ListLOINC object, or null if the relationship doesn't exist.
		/// </summary>
		public virtual ListLOINC LOINC {
			get {
				// Only the foreign key read takes the read lock; the related object is resolved
				// after the lock is released. DBNull gives null.
				var fkVal = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["LOINCUid"]);
				return (! (fkVal == System.DBNull.Value))
					? (ListLOINC) GetRelatedObject("ListLOINC", fkVal)
					: null;
			}
			set	{
				SetRelatedObject(value, "LOINCUid", "LOINCUid");
			}
		}
	
		/// <summary>
		/// Returns the related ListLOINC object, or null if the relationship doesn't exist. Similar to
		/// LOINC, but will load relationship with an 'Including' load rule so that all
		/// related rows are immediately available.
		/// </summary>
		public virtual ListLOINC LOINCPreferred {
			get {
				// Unlike LOINC, the whole lookup runs inside the read lock and loads with
				// IncludeRelated, so the related rows are available at once.
				return EntityObjectLockExtension.PerformUsingReadLock<ListLOINC>(Context.EntityObjectLock, emap.TableName, () => {
					var fkVal = Row["LOINCUid"];
					return (! (fkVal == System.DBNull.Value))
                		? Context.GetObjectFromTable<ListLOINC>(fkVal, ObjectContext.LoadRules.Preferred)
                		: null;
				});
			}
			set	{
				SetRelatedObject(value, "LOINCUid", "LOINCUid");
			}
		}

		/// <summary>
		/// Returns the related MasterSnomedDescription object, or null if the relationship doesn't exist.
		/// </summary>
		public virtual MasterSnomedDescription Description {
			get {
				var fkVal = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["DescriptionUid"]);
				return (! (fkVal == System.DBNull.Value))
					? (MasterSnomedDescription) GetRelatedObject("MasterSnomedDescription", fkVal)
					: null;
			}
			set	{
				SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
			}
		}
	
		/// <summary>
		/// Returns the related MasterSnomedDescription object, or null if the relationship doesn't exist. Similar to
		/// Description, but will load relationship with an 'Including' load rule so that all
		/// related rows are immediately available.
		/// </summary>
		public virtual MasterSnomedDescription DescriptionPreferred {
			get {
				// Same locking and IncludeRelated load as LOINCPreferred, applied to
				// DescriptionUid.
				return EntityObjectLockExtension.PerformUsingReadLock<MasterSnomedDescription>(Context.EntityObjectLock, emap.TableName, () => {
					var fkVal = Row["DescriptionUid"];
					return (! (fkVal == System.DBNull.Value))
                		? Context.GetObjectFromTable<MasterSnomedDescription>(fkVal, ObjectContext.LoadRules.Preferred)
                		: null;
				});
			}
			set	{
				SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
			}
		}

		#endregion
		#region Relation methods

		/// <summary>
		/// Returns the PatientCP_CarePlanCP_CarePlanRelation object, which is useful for querying and sorting contained objects.
		/// </summary>
		public PatientCP_CarePlanRelation PatientCP_CarePlanCP_CarePlan {
			get { return _PatientCP_CarePlanCP_CarePlan; }
		}

		/// <summary>
		/// Returns the RelCP_CarePlan_CP_GoalCP_CarePlanRelation object, which is useful for querying and sorting contained objects.
		/// </summary>
		public RelCP_CarePlan_CP_GoalRelation RelCP_CarePlan_CP_GoalCP_CarePlan {
			get { return _RelCP_CarePlan_CP_GoalCP_CarePlan; }
		}

		#endregion
		#region Other overrides methods

		/// <summary>
		/// Returns true if a required column is set to DBNull
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Every name not in this list, including unknown ones, reports false rather than
			// throwing.
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () => {
				switch (propName)
				{
					case "CP_CarePlanUid": return Row["CP_CarePlanUid"] == System.DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == System.DBNull.Value;
					case "Name": return Row["Name"] == System.DBNull.Value;
					case "Notes": return Row["Notes"] == System.DBNull.Value;
					case "LOINCUid": return Row["LOINCUid"] == System.DBNull.Value;
					case "SnomedConceptID": return Row["SnomedConceptID"] == System.DBNull.Value;
					case "DescriptionUid": return Row["DescriptionUid"] == System.DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
					case "Inactive": return Row["Inactive"] == System.DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// True if all required fields are set
		/// </summary>
		public override bool IsComplete {
			get {
				// These four columns are the NOT NULL ones. LastModifiedDate is not checked here
				// because the constructor fills it for new rows. The row is read without taking
				// the lock.
				return Row["CP_CarePlanUid"] != System.DBNull.Value
				       && Row["Name"] != System.DBNull.Value
				       && Row["UserDefined"] != System.DBNull.Value
				       && Row["Inactive"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Returns the value of the given property
		/// </summary>
		/// <param name="propName">Property name to get</param>
		/// <returns>The value of the named property</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "CP_CarePlanUid": return this.CP_CarePlanUid;
				// Nullable string and value columns map DBNull to null. The Guid foreign keys
				// further down are returned through their typed getters with no such check.
				case "ExternalID": return Row["ExternalID"] == System.DBNull.Value ? null : (object) this.ExternalID;
				case "Name": return Row["Name"] == System.DBNull.Value ? null : (object) this.Name;
				case "Notes": return Row["Notes"] == System.DBNull.Value ? null : (object) this.Notes;
				case "LOINCUid": return this.LOINCUid;
				case "SnomedConceptID": return Row["SnomedConceptID"] == System.DBNull.Value ? null : (object) this.SnomedConceptID;
				case "DescriptionUid": return this.DescriptionUid;
				case "UserDefined": return Row["UserDefined"] == System.DBNull.Value ? null : (object) this.UserDefined;
				case "Inactive": return Row["Inactive"] == System.DBNull.Value ? null : (object) this.Inactive;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) this.LastModifiedDate;
				case "LOINC": return this.LOINC;
				case "Description": return this.Description;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Sets the value of the given property
		/// </summary>
		/// <param name="propName">Property name to set</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// For the key column and LastModifiedByUid, null becomes Guid.Empty rather than
				// DBNull. The nullable Guid foreign keys write DBNull for null, so their related
				// getters return null.
				case "CP_CarePlanUid": this.CP_CarePlanUid = (System.Guid) System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				// Null writes DBNull directly under the write lock, bypassing the typed setter.
				// Other values are converted with Convert.ChangeType, which throws for values that
				// cannot be converted.
				case "ExternalID": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["ExternalID"] = System.DBNull.Value); else this.ExternalID = (string) System.Convert.ChangeType(value, typeof(string)); break;
				case "Name": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["Name"] = System.DBNull.Value); else this.Name = (string) System.Convert.ChangeType(value, typeof(string)); break;
				case "Notes": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["Notes"] = System.DBNull.Value); else this.Notes = (string) System.Convert.ChangeType(value, typeof(string)); break;
				case "LOINCUid": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["LOINCUid"] = System.DBNull.Value); else this.LOINCUid = (System.Guid) System.Convert.ChangeType(value, typeof(System.Guid)); break;
				case "SnomedConceptID": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["SnomedConceptID"] = System.DBNull.Value); else this.SnomedConceptID = (string) System.Convert.ChangeType(value, typeof(string)); break;
				case "DescriptionUid": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["DescriptionUid"] = System.DBNull.Value); else this.DescriptionUid = (System.Guid) System.Convert.ChangeType(value, typeof(System.Guid)); break;
				// Conversion to short throws OverflowException for values outside the short range.
				case "UserDefined": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = System.DBNull.Value); else this.UserDefined = (short) System.Convert.ChangeType(value, typeof(short)); break;
				case "Inactive": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["Inactive"] = System.DBNull.Value); else this.Inactive = (bool) System.Convert.ChangeType(value, typeof(bool)); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid) System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "LastModifiedDate": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value); else this.LastModifiedDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime)); break;
				default:
					// Names not handled here, including LOINC and Description, go to the base
					// class.
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
    }

    /// <summary>
    /// Base relation class for 'ListCP_CarePlan'
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListCP_CarePlanRelation : ObjectRelationBase<ListCP_CarePlan>
    {
        /// <summary> Constructor. </summary>
        public ListCP_CarePlanRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary> Constructor. </summary>
        public ListCP_CarePlanRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Copies the contents of the relation into a read-only list
        /// </summary>
        public IEntityObjectList<ListCP_CarePlan> GetReadOnlyList()
        {
            // The returned list is a separate copy marked read-only; changing the relation later
            // does not update it.
            IEntityObjectList<ListCP_CarePlan> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListCP_CarePlan>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        /// <summary>
        /// Copies the contents of the relation into a sorted list
        /// </summary>
        public IEntityObjectList<ListCP_CarePlan> GetSortedList(string propName, SortDirection dir)
        {
            // Sorting works on a copy, so the order of the relation itself is unchanged.
            IEntityObjectList<ListCP_CarePlan> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListCP_CarePlan>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        /// <summary>
        /// Copies the contents of the relation into a sorted list
        /// </summary>
        public IEntityObjectList<ListCP_CarePlan> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListCP_CarePlan> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListCP_CarePlan>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        /// <summary>
        /// Copies the contents of the relation into a sorted list
        /// </summary>
        public IEntityObjectList<ListCP_CarePlan> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListCP_CarePlan> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListCP_CarePlan>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }

        /// <summary>
        /// Returns objects related to this EntityObject
        /// </summary>
        public IEntityObjectList<ListCP_CarePlan> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast, which assumes it was built as a list of ListCP_CarePlan.
            return (IEntityObjectList<ListCP_CarePlan>) base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Represents the entity object factory for ListCP_CarePlan
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListCP_CarePlanFactory : ObjectFactoryTable<ListCP_CarePlan>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ListCP_CarePlanFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Create a new ListCP_CarePlan
		/// </summary>
		/// <param name="pkvalue">CP_CarePlanUid value of the new ListCP_CarePlan</param>
		/// <returns>New ListCP_CarePlan</returns>
		public ListCP_CarePlan CreateObject(System.Guid pkvalue)
		{
			// The given key is put on the new row, so the constructor does not generate one.
			return CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Refreshes an existing ListCP_CarePlan from the database
		/// </summary>
		/// <param name="arg0">CP_CarePlanUid value of the ListCP_CarePlan</param>
		/// <returns>Refreshed ListCP_CarePlan</returns>
		public ListCP_CarePlan ReplaceObject(System.Guid arg0)
		{
			// Reloads the row with this key from the database, replacing the in-memory values.
			return ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Find an existing ListCP_CarePlan, return null if it doesn't exist
		/// </summary>
		/// <param name="arg0">CP_CarePlanUid value of the ListCP_CarePlan</param>
		/// <returns>Found ListCP_CarePlan</returns>
		public ListCP_CarePlan FindObject(System.Guid arg0)
		{
			// Returns null when no row has this key.
			return FindObject(new object[]{arg0});
		}

        /// <summary>
        /// Returns an EntityObjectList of ListCP_CarePlan
        /// </summary>
        /// <param name="q">Qualifier to use in find</param>
        /// <returns>EntityObjectList of ListCP_CarePlan</returns>
        public new IEntityObjectList<ListCP_CarePlan> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Helper method to return an EntityObjectList of ListCP_CarePlan
        /// </summary>
        /// <param name="qualifierFormat">Qualifier format to use within Qualifier.Format</param>
        /// <param name="parameters">Parameters to use within Qualifier.Format</param>
        /// <returns>EntityObjectList of ListCP_CarePlan</returns>
        public IEntityObjectList<ListCP_CarePlan> Find(string qualifierFormat, params object[] parameters)
        {
            // The parameters are passed to Qualifier.Format together with the format string rather
            // than being joined into the text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        /// Returns an EntityObjectList of ListCP_CarePlan
        /// </summary>
        /// <param name="sSPName">Name of StoredProcedure(Must include "sp_" prefix)</param>
        /// <param name="args">Parameters to use StoredProcedure(Excludes "@" prefix)</param>
        /// <returns>EntityObjectList of ListCP_CarePlan</returns>
        public IEntityObjectList<ListCP_CarePlan> FetchEntityList(string sSPName, params object[] args)
        {
            // Per the parameter notes, the name must carry the "sp_" prefix and the arguments must
            // not carry "@". The cast assumes the procedure returns ListCP_CarePlan rows.
            return (IEntityObjectList<ListCP_CarePlan>) FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Return all objects from the database
        /// </summary>
        /// <returns>EntityObjectList of ListCP_CarePlan</returns>
        public IEntityObjectList<ListCP_CarePlan> FindAllObjects()
        {
            // Loads every row of the table.
            return (IEntityObjectList<ListCP_CarePlan>) base.FindAllObjects();
        }

        /// <summary>
        /// Returns an updated replica of the entity list
        /// </summary>
        /// <param name="sSPName">Name of StoredProcedure(Must include "sp_" prefix)</param>
        /// <param name="args">Parameters to use in StoredProcedure(Excludes "@" prefix)</param>
        /// <returns>EntityObjectList</returns>
        public IEntityObjectList<ListCP_CarePlan> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Runs the procedure through the context and returns a replacement list rather than
            // changing an existing one.
            return (IEntityObjectList<ListCP_CarePlan>) Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Helper method to return an EntityObjectList of ListCP_CarePlan with a limit
        /// </summary>
        /// <param name="limit">Limit on total number of rows returned</param>
        /// <param name="qualifierFormat">Qualifier format to use within Qualifier.Format</param>
        /// <param name="parameters">Parameters to use within Qualifier.Format</param>
        /// <returns>EntityObjectList of ListCP_CarePlan</returns>
        public IEntityObjectList<ListCP_CarePlan> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps the total number of rows the query returns.
            return (IEntityObjectList<ListCP_CarePlan>) base.FindWithLimit(limit, q);
        }
    }
}
