using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object representing a row within the eRxWSFormularyDownloadDirectory table.  This file is generated.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class eRxWSFormularyDownloadDirectoryBase : EntityObject<eRxWSFormularyDownloadDirectory>
    {
        /// <summary>
        /// Create a generic eRxWSFormularyDownloadDirectory object.  If the row argument is null, then
        /// create a detached object, otherwise create a new object which
        /// maps the supplied row.  The aContext parameter is mandatory and it
        /// must point to a valid IObjectContext instance.
        /// </summary>
        public eRxWSFormularyDownloadDirectoryBase(DataRow aRow,
                                                          ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows, and only where the slot is still
            // DBNull, so values already set by the caller or loaded from the database are kept.
            if (IsCreated)
			{
				// This sets the primary key column.
				// We could have done this it in the InitializePkColumn, but
				// InitializePkColumn it will not work for primary keys composed of
				// multiple slots.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				// The key is assigned here rather than in a per-column initializer, because that
				// approach would not work for keys made of several slots.
				if (Row["eRxWSFormularyDownloadDirectoryUid"] == DBNull.Value)
					Row["eRxWSFormularyDownloadDirectoryUid"] = Guid.NewGuid();
					// Status starts at 0 as an Int16, matching the Int16 type of the Status
					// property; a value of another numeric type would not match the column.
					if (Row["Status"] == DBNull.Value)
						Row["Status"] = Convert.ToInt16(0);
					// Both dates default to the current UTC time, so they are stored in UTC, not
					// local time.
					if (Row["LastDownloadedDate"] == DBNull.Value)
						Row["LastDownloadedDate"] = DateTime.UtcNow;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
        }

        #region Object Properties

        /// <summary>
        /// Return/set the value of the slot within the underlying database table.
        ///
        /// eRxWSFormularyDownloadDirectoryUid (Neo.Core.Guid)
        /// </summary>
		public virtual System.Guid eRxWSFormularyDownloadDirectoryUid
		{
			get
			{
				return GetRowValue<System.Guid>("eRxWSFormularyDownloadDirectoryUid", false);
			}

            set
            {
                SetRowValue<System.Guid>("eRxWSFormularyDownloadDirectoryUid", value, true);
            }
		}

        /// <summary>
        /// Return/set the value of the slot within the underlying database table.
        ///
        /// FormularyName (Neo.Core.String)
        /// </summary>
		public virtual System.String FormularyName
		{
			get
			{
				return GetRowValue<System.String>("FormularyName", true);
			}

            set
            {
                SetRowValue<System.String>("FormularyName", value, true);
            }
		}

        /// <summary>
        /// Return/set the value of the slot within the underlying database table.
        ///
        /// EffectiveDate (Neo.Core.NeoDate)
        /// </summary>
		public virtual Neo.Core.NeoDate EffectiveDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("EffectiveDate", false);
			}

            set
            {
                // Only the DateTime part of the NeoDate is stored in the row.
                SetRowValue<Neo.Core.NeoDate>("EffectiveDate", value.DateTime, true);
            }
		}

        /// <summary>
        /// Return/set the value of the slot within the underlying database table.
        ///
        /// ExtractDate (Neo.Core.NeoDate)
        /// </summary>
		public virtual Neo.Core.NeoDate ExtractDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("ExtractDate", false);
			}

            set
            {
                SetRowValue<Neo.Core.NeoDate>("ExtractDate", value.DateTime, true);
            }
		}

        /// <summary>
        /// Return/set the value of the slot within the underlying database table.
        ///
        /// FormularyFileName (Neo.Core.String)
        /// </summary>
		public virtual System.String FormularyFileName
		{
			get
			{
				return GetRowValue<System.String>("FormularyFileName", true);
			}

            set
            {
                SetRowValue<System.String>("FormularyFileName", value, true);
            }
		}

        /// <summary>
        /// Return/set the value of the slot within the underlying database table.
        ///
        /// FormularyDirectoryName (Neo.Core.String)
        /// </summary>
		public virtual System.String FormularyDirectoryName
		{
			get
			{
				return GetRowValue<System.String>("FormularyDirectoryName", true);
			}

            set
            {
                SetRowValue<System.String>("FormularyDirectoryName", value, true);
            }
		}

        /// <summary>
        /// Return/set the value of the slot within the underlying database table.
        ///
        /// Status (Neo.Core.Int16)
        /// </summary>
		public virtual System.Int16 Status
		{
			get
			{
				return GetRowValue<System.Int16>("Status", true);
			}

            set
            {
                SetRowValue<System.Int16>("Status", value, true);
            }
		}

        /// <summary>
        /// Return/set the value of the slot within the underlying database table.
        ///
        /// ProcessStatus (Neo.Core.String)
        /// </summary>
		public virtual System.String ProcessStatus
		{
			get
			{
				// ProcessStatus and LastModifiedByUid pass false where the other slots pass true;
				// IsComplete also leaves these two unchecked.
				return GetRowValue<System.String>("ProcessStatus", false);
			}

            set
            {
                SetRowValue<System.String>("ProcessStatus", value, false);
            }
		}

        /// <summary>
        /// Return/set the value of the slot within the underlying database table.
        ///
        /// LastDownloadedDate (cyviRix.Framework.Types.PrmDateTime)
        /// </summary>
		public virtual global::cyviRix.Framework.Types.PrmDateTime LastDownloadedDate
		{
			get
			{
				// The row is read as a DateTime and wrapped each time, so every get returns a new
				// PrmDateTime instance.
				return new global::cyviRix.Framework.Types.PrmDateTime(GetRowValue<System.DateTime>("LastDownloadedDate", true));
			}

            set
            {
				// Both null and PrmDateTime.Min are written as DBNull, so PrmDateTime.Min cannot
				// be stored as an actual value.
				SetRowValue<global::cyviRix.Framework.Types.PrmDateTime>("LastDownloadedDate", value == null || value == global::cyviRix.Framework.Types.PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), true);
            }
		}

        /// <summary>
        /// Return/set the value of the slot within the underlying database table.
        ///
        /// LastModifiedDate (cyviRix.Framework.Types.PrmDateTime)
        /// </summary>
		public virtual global::cyviRix.Framework.Types.PrmDateTime LastModifiedDate
		{
			get
			{
				return new global::cyviRix.Framework.Types.PrmDateTime(GetRowValue<System.DateTime>("LastModifiedDate", true));
			}

            set
            {
				SetRowValue<global::cyviRix.Framework.Types.PrmDateTime>("LastModifiedDate", value == null || value == global::cyviRix.Framework.Types.PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), true);
            }
		}

        /// <summary>
        /// Return/set the value of the slot within the underlying database table.
        ///
        /// LastModifiedByUid (Neo.Core.Guid)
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

        #endregion

        #region Helpers

        /// <summary>
        /// Returns true if the supplied property name is DBNull in the backend
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Reads are done under the table's read lock so they do not see a row half-way through
            // a write made under the write lock.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
			            case @"eRxWSFormularyDownloadDirectoryUid": return Row["eRxWSFormularyDownloadDirectoryUid"] == DBNull.Value;
			            case @"FormularyName": return Row["FormularyName"] == DBNull.Value;
			            case @"EffectiveDate": return Row["EffectiveDate"] == DBNull.Value;
			            case @"ExtractDate": return Row["ExtractDate"] == DBNull.Value;
			            case @"FormularyFileName": return Row["FormularyFileName"] == DBNull.Value;
			            case @"FormularyDirectoryName": return Row["FormularyDirectoryName"] == DBNull.Value;
			            case @"Status": return Row["Status"] == DBNull.Value;
			            case @"ProcessStatus": return Row["ProcessStatus"] == DBNull.Value;
			            case @"LastDownloadedDate": return Row["LastDownloadedDate"] == DBNull.Value;
			            case @"LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
			            case @"LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    // Unknown names report false rather than throwing.
                    default:
                        return false;
                }
            });

        }

        /// <summary>
        /// Return true if all the non-nullable properties have been filled in.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Lists the slots that must be non-null before the row counts as complete;
                // ProcessStatus, LastModifiedDate and LastModifiedByUid are not required.
                return Row["eRxWSFormularyDownloadDirectoryUid"] != DBNull.Value && Row["FormularyName"] != DBNull.Value && Row["EffectiveDate"] != DBNull.Value && Row["ExtractDate"] != DBNull.Value && Row["FormularyFileName"] != DBNull.Value && Row["FormularyDirectoryName"] != DBNull.Value && Row["Status"] != DBNull.Value && Row["LastDownloadedDate"] != DBNull.Value;
            }
        }

		public override object GetProperty(string propName)
		{
            switch (propName)
			{
			        // The two Guid slots return their value directly with no DBNull check, unlike
			        // every other slot.
			        case @"eRxWSFormularyDownloadDirectoryUid": return eRxWSFormularyDownloadDirectoryUid;
			        // A DBNull column returns null instead of a default value, so callers can tell
			        // an unset slot from an empty one.
			        case @"FormularyName": return (Row["FormularyName"] == DBNull.Value) ? null : FormularyName;
			        case @"EffectiveDate": return (Row["EffectiveDate"] == DBNull.Value) ? null : (object)EffectiveDate;
			        case @"ExtractDate": return (Row["ExtractDate"] == DBNull.Value) ? null : (object)ExtractDate;
			        case @"FormularyFileName": return (Row["FormularyFileName"] == DBNull.Value) ? null : FormularyFileName;
			        case @"FormularyDirectoryName": return (Row["FormularyDirectoryName"] == DBNull.Value) ? null : FormularyDirectoryName;
			        case @"Status": return (Row["Status"] == DBNull.Value) ? null : (object)Status;
			        case @"ProcessStatus": return (Row["ProcessStatus"] == DBNull.Value) ? null : ProcessStatus;
			        case @"LastDownloadedDate": return (Row["LastDownloadedDate"] == DBNull.Value) ? null : LastDownloadedDate;
			        case @"LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : LastModifiedDate;
			        case @"LastModifiedByUid": return LastModifiedByUid;
				default:
      				return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
			        case @"eRxWSFormularyDownloadDirectoryUid":
			            // A null value becomes Guid.Empty rather than DBNull for the Guid slots;
			            // the other slots store DBNull for null.
			            eRxWSFormularyDownloadDirectoryUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			        case @"FormularyName":
			            // Null is written straight to the row as DBNull under the write lock,
			            // bypassing the typed setter.
			            if (value == null)
			                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyName"] = DBNull.Value);
			            else
			                FormularyName = (System.String)Convert.ChangeType(value, typeof(System.String));
			            break;
			        case @"EffectiveDate":
			            if (value == null)
			                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EffectiveDate"] = DBNull.Value);
			            else
			                EffectiveDate = new Neo.Core.NeoDate(value);
			            break;
			        case @"ExtractDate":
			            if (value == null)
			                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExtractDate"] = DBNull.Value);
			            else
			                ExtractDate = new Neo.Core.NeoDate(value);
			            break;
			        case @"FormularyFileName":
			            if (value == null)
			                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyFileName"] = DBNull.Value);
			            else
			                FormularyFileName = (System.String)Convert.ChangeType(value, typeof(System.String));
			            break;
			        case @"FormularyDirectoryName":
			            if (value == null)
			                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyDirectoryName"] = DBNull.Value);
			            else
			                FormularyDirectoryName = (System.String)Convert.ChangeType(value, typeof(System.String));
			            break;
			        case @"Status":
			            if (value == null)
			                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Status"] = DBNull.Value);
			            else
			                Status = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
			            break;
			        case @"ProcessStatus":
			            if (value == null)
			                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ProcessStatus"] = DBNull.Value);
			            else
			                ProcessStatus = (System.String)Convert.ChangeType(value, typeof(System.String));
			            break;
			        case @"LastDownloadedDate":
			            if (value == null)
			                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastDownloadedDate"] = DBNull.Value);
			            else
			                LastDownloadedDate = new global::cyviRix.Framework.Types.PrmDateTime(value);
			            break;
			        case @"LastModifiedDate":
			            if (value == null)
			                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
			            else
			                LastModifiedDate = new global::cyviRix.Framework.Types.PrmDateTime(value);
			            break;
			        case @"LastModifiedByUid":
			            LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				default:
      				base.SetProperty(propName, value); break;
			}
		}
        #endregion
    }
    [ExcludeFromCodeCoverage]
    public class eRxWSFormularyDownloadDirectoryRelation : ObjectRelationBase<eRxWSFormularyDownloadDirectory>
    {

        /// <summary>
        /// Create an ObjectRelation representing an access path to a collection of eRxWSFormularyDownloadDirectory objects
        /// from a domain object instance.
        /// </summary>
        public eRxWSFormularyDownloadDirectoryRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }


        /// <summary>
        /// Create an ObjectRelation representing an access path to a collection of eRxWSFormularyDownloadDirectory objects
        /// from a domain object instance, and provide the referential integrity
        /// rules to use.
        /// </summary>
        public eRxWSFormularyDownloadDirectoryRelation(IEntityObject eo, string aRelation,
            Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
		
		/// <summary>
        /// Returns an IEntityObjectList that represents a read only copy of the current list.
        /// </summary>
        public IEntityObjectList<eRxWSFormularyDownloadDirectory> GetReadOnlyList()
        {
            IEntityObjectList<eRxWSFormularyDownloadDirectory> list =
                ObjectContext.EntityMapFactory.CreateEntityList<eRxWSFormularyDownloadDirectory>();
            // The copy is made read-only, so changes to the returned list do not affect the
            // relation.
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorting is done on a fresh copy; the relation's own order stays the same.
        /// </summary>
        public IEntityObjectList<eRxWSFormularyDownloadDirectory> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<eRxWSFormularyDownloadDirectory> list =
                ObjectContext.EntityMapFactory.CreateEntityList<eRxWSFormularyDownloadDirectory>();
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<eRxWSFormularyDownloadDirectory> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<eRxWSFormularyDownloadDirectory> list =
                ObjectContext.EntityMapFactory.CreateEntityList<eRxWSFormularyDownloadDirectory>();
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;

        }

        public IEntityObjectList<eRxWSFormularyDownloadDirectory> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<eRxWSFormularyDownloadDirectory> list =
                ObjectContext.EntityMapFactory.CreateEntityList<eRxWSFormularyDownloadDirectory>();
            base.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Find a filtered list of eRxWSFormularyDownloadDirectory
        /// using the supplied format expression and parameters.
        /// </summary>
        public IEntityObjectList<eRxWSFormularyDownloadDirectory> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list; this assumes the base returns a list of
            // this entity type.
            return (IEntityObjectList<eRxWSFormularyDownloadDirectory>)base.Find(qualifierFormat, parameters);
        }
	}
    [ExcludeFromCodeCoverage]
    public class eRxWSFormularyDownloadDirectoryFactory : ObjectFactoryTable<eRxWSFormularyDownloadDirectory>
    {
        /// <summary>
        /// Create an object factory associated with a context
        /// </summary>
        public eRxWSFormularyDownloadDirectoryFactory(ObjectContext context)
            : base(context)
        {
        }



        /// <summary>
        /// Create an object with the given value for the pkvalue slot 
        /// </summary>
        public eRxWSFormularyDownloadDirectory CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(
                    pkvalue);
        }

		/// <summary>
		/// Replace an existing object by reloading an object from the underlying database.
        /// If the object has been deleted or does not exist, then return null.
		/// </summary>
		public eRxWSFormularyDownloadDirectory ReplaceObject(System.Guid arg0)
		{
			// Reloads from the database and returns null if the row no longer exists.
			return base.ReloadObject(
				arg0);
		}

		/// <summary>
		/// Find a specific object with the supplied key values.  If the
        /// object is not in the context, then return null.
		/// </summary>
		public eRxWSFormularyDownloadDirectory FindObject(System.Guid arg0)
		{
			// Looks only in the context, not the database, and returns null when the object is not
			// loaded.
			return base.FindObject(
				arg0);
		}

		/// <summary>
		/// Find a filtered list of eRxWSFormularyDownloadDirectory.ObjectList contains the matching objects.
		/// </summary>
		public IEntityObjectList<eRxWSFormularyDownloadDirectory> Find(Qualifier qualifierFormat)
		{
			return base.Find(qualifierFormat);
		}

		/// <summary>
		/// Find a filtered list of eRxWSFormularyDownloadDirectory.ObjectList contains the matching objects.
		/// </summary>
		public IEntityObjectList<eRxWSFormularyDownloadDirectory> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are combined into a Qualifier before the query, so
			// placeholders must match the parameter count.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		public IEntityObjectList<eRxWSFormularyDownloadDirectory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxWSFormularyDownloadDirectory>)base.FindStoredProcedure(sSPName, args);
		}
        
		/// <summary>
		/// Find all objects in the table. ObjectList contains the
		/// retrieved objects.
		/// </summary>
		
		public IEntityObjectList<eRxWSFormularyDownloadDirectory> FindAllObjects()
		{
			return (IEntityObjectList<eRxWSFormularyDownloadDirectory>)base.FindAllObjects();
		}

		public IEntityObjectList<eRxWSFormularyDownloadDirectory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Delegates to the context, not the factory, so any list the stored procedure returns
			// is cast to this entity's list type.
			return (IEntityObjectList<eRxWSFormularyDownloadDirectory>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
        /// Find a filtered list of eRxWSFormularyDownloadDirectory.
		/// </summary>
        public IEntityObjectList<eRxWSFormularyDownloadDirectory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps how many matching rows are returned.
            return (IEntityObjectList<eRxWSFormularyDownloadDirectory>)base.FindWithLimit(limit, qualifier);
        }
	}
}
