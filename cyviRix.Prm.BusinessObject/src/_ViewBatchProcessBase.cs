using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Derived from a ViewBatchProcess
    ///  
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewBatchProcessBase : Neo.Framework.EntityObject<ViewBatchProcess>
    {
        /// <summary>
        /// DO NOT USE. ONLY FOR FRAMEWORK
        /// </summary>
        /// <param name="aRow"></param>
        /// <param name="aContext"></param>
		public ViewBatchProcessBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// this needs to be here to force the force the IsCreated to execute if no other property has been accessed.
			// All EntityObject derived classes will need this property.
			bool val = IsCreated;
		}

        #region Enumerations
        ///<summary>
        /// Constants for BatchProcess Run Status
        ///</summary>
        public enum RunModes: short
        {
            ///<summary>
            ///NotRunning: Not Running
            ///</summary>
          NotRunning  = 0,

            ///<summary>
            ///Summary: Summary Testing
            ///</summary>
          Summary  = 1,

            ///<summary>
            ///Detail: Detail Testing
            ///</summary>
          Detail  = 2,

            ///<summary>
            ///Finalize: Finalizing (value not given by the code; the next free one)
            ///</summary>
          Finalize  = 3,

            ///<summary>
            ///Staging: Staging
            ///</summary>
          Staging  = 6,

            ///<summary>
            ///Resetting: Resetting
            ///</summary>
          Resetting  = 98,

            ///<summary>
            ///Deleting: Deleting
            ///</summary>
          Deleting  = 99,
        }


        ///<summary>
        /// Constants for BatchProcess Status
        ///</summary>
        public enum Statuss: short
        {
            ///<summary>
            ///NotStarted: Not Started
            ///</summary>
          NotStarted  = 0,

            ///<summary>
            ///Summary: Summary Started
            ///</summary>
          Summary  = 1,

            ///<summary>
            ///Detail: Detail Started
            ///</summary>
          Detail  = 2,

            ///<summary>
            ///Transmitting: Transmitting
            ///</summary>
          Transmitting  = 3,

            ///<summary>
            ///Transmitted: Transmitted
            ///</summary>
          Transmitted  = 4,

            ///<summary>
            ///Error: Error
            ///</summary>
          Error  = -1,

            ///<summary>
            ///Processing: Processing
            ///</summary>
          Processing  = 5,

            ///<summary>
            ///Staging: Staging
            ///</summary>
          Staging  = 6,

            ///<summary>
            ///OnDemand: On Demand
            ///</summary>
          OnDemand  = 99,

            ///<summary>
            ///Completed: Completed
            ///</summary>
          Completed  = 100,
        }
        #endregion
        
		#region Standard Properties
        ///<summary>
        /// This property maps to BatchProcessUid in the database.
        /// </summary>
		public virtual Guid BatchProcessUid
		{
			get
			{
				return GetRowValue<Guid>("BatchProcessUid", false);
			}
		}

        ///<summary>
        /// This property maps to BatchProcessTypeUid in the database.
        /// </summary>
		public virtual Guid BatchProcessTypeUid
		{
			get
			{
				return GetRowValue<Guid>("BatchProcessTypeUid", false);
			}
		}

        ///<summary>
        /// This property maps to BatchProcessType in the database.
        /// Max size is 100.
        /// Can be NULL.
        /// </summary>
		public virtual string BatchProcessType
		{
			get
			{
				return GetRowValue<string>("BatchProcessType", false);
			}
		}

        ///<summary>
        /// This property maps to Name in the database.
        /// Max size is 100.
        /// Is required when creating a new instance.
        /// </summary>
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
		}

        ///<summary>
        /// This property maps to Status in the database.
        /// Is required when creating a new instance.
        /// See nested <see cref="Statuss"/> enumeration
        /// for valid values.
        /// </summary>
		public virtual Statuss Status
		{
			get
			{
				return GetRowValue<Statuss>("Status", true);
			}
		}

        ///<summary>
        /// This property maps to Archive in the database.
        /// Is required when creating a new instance.
        /// </summary>
		public virtual bool Archive
		{
			get
			{
				return GetRowValue<bool>("Archive", true);
			}
		}

        ///<summary>
        /// This property maps to RunApplicationServer in the database.
        /// Max size is 255.
        /// Can be NULL.
        /// </summary>
		public virtual string RunApplicationServer
		{
			get
			{
				return GetRowValue<string>("RunApplicationServer", false);
			}
		}

        ///<summary>
        /// This property maps to RunMode in the database.
        /// Is required when creating a new instance.
        /// See nested <see cref="RunModes"/> enumeration
        /// for valid values.
        /// </summary>
		public virtual RunModes RunMode
		{
			get
			{
				return GetRowValue<RunModes>("RunMode", true);
			}
		}

        ///<summary>
        /// This property maps to RunStartDateTime in the database.
        /// If the value returned is DateTime.MinValue or if the underlying
        /// database value is NULL, the object will be returned.
        /// If DateTimeBehavior is LocalTime the value will be converted
        /// to LocalTime if it is not null, otherwise it will be UTC.
        /// See <see cref="RunStartDateTimeNull"/>
        /// Can be NULL.
        /// </summary>
		public virtual DateTime RunStartDateTime
		{
			get
			{
                DateTime value = GetRowValue<DateTime>("RunStartDateTime", false);
                // DateTime.MinValue is the sentinel for a missing value, so it is returned
                // untouched; converting it could shift it away from MinValue and callers would no
                // longer recognise it as empty.
                if (value != DateTime.MinValue) {
                    // ToLocalTime treats a value of Unspecified kind as UTC, so the stored value
                    // is assumed to be UTC and shifted by the machine's current offset.
                    return value.ToLocalTime();
                }
                return value;
            }
		}

        ///<summary>
        /// This property maps to RunStartDateTime in the database.
        /// If the value returned is DateTime.MinValue or if the underlying
        /// database value is NULL, null will be returned.
        /// If DateTimeBehavior is LocalTime the value will be converted
        /// to LocalTime if it is not null, otherwise it will be UTC.
        /// </summary>
		public virtual DateTime? RunStartDateTimeNull
		{
			get
			{
				object value;
				// The DBNull check runs under the context's read lock for this table, so the row
				// is not read while it may be changing.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () => {
					// A DBNull column and a stored DateTime.MinValue both read as MinValue through
					// RunStartDateTime, so the raw row value is checked here to tell them apart.
					value = Row[@"RunStartDateTime"];
					if (value == DBNull.Value) {
					   return null;
					}
					// Falling back to RunStartDateTime keeps the local-time conversion in one
					// place, so both getters always agree on a non-null value.
					return RunStartDateTime;
				});
			}
		}

        ///<summary>
        /// This property maps to RunCurrentItem in the database.
        /// Precision is 10.
        /// Can be NULL.
        /// </summary>
		public virtual int RunCurrentItem
		{
			get
			{
				return GetRowValue<int>("RunCurrentItem", false);
			}
		}

        ///<summary>
        /// This property maps to RunCurrentItem in the database.
        /// Precision is 10.
        /// Can be NULL.
        /// </summary>
		public virtual int? RunCurrentItemNull
		{
			get
			{
				object value;
				// The nullable form is the only way to tell a NULL count from a stored zero,
				// because the plain getter reads both as 0.
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => {
					// The raw column is read because GetRowValue cannot tell DBNull from zero.
					value = Row[@"RunCurrentItem"];
					if (value == DBNull.Value) {
					   return null;
					}
					// Delegates to the plain getter so an override of RunCurrentItem also shapes
					// this result.
					return RunCurrentItem;
				});
			}
		}

        ///<summary>
        /// This property maps to RunTotalItems in the database.
        /// Precision is 10.
        /// Can be NULL.
        /// </summary>
		public virtual int RunTotalItems
		{
			get
			{
				return GetRowValue<int>("RunTotalItems", false);
			}
		}

        ///<summary>
        /// This property maps to RunTotalItems in the database.
        /// Precision is 10.
        /// Can be NULL.
        /// </summary>
		public virtual int? RunTotalItemsNull
		{
			get
			{
				object value;
				// Same pattern as RunCurrentItemNull: DBNull gives null, anything else goes
				// through the plain getter.
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => {
					value = Row[@"RunTotalItems"];
					if (value == DBNull.Value) {
					   return null;
					}
					return RunTotalItems;
				});
			}
		}

        ///<summary>
        /// This property maps to TotalGeneratedItems in the database.
        /// Precision is 10.
        /// Can be NULL.
        /// </summary>
		public virtual int TotalGeneratedItems
		{
			get
			{
				return GetRowValue<int>("TotalGeneratedItems", false);
			}
		}

        ///<summary>
        /// This property maps to TotalGeneratedItems in the database.
        /// Precision is 10.
        /// Can be NULL.
        /// </summary>
		public virtual int? TotalGeneratedItemsNull
		{
			get
			{
				object value;
				// Same pattern as RunCurrentItemNull: DBNull gives null, anything else goes
				// through the plain getter.
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => {
					value = Row[@"TotalGeneratedItems"];
					if (value == DBNull.Value) {
					   return null;
					}
					return TotalGeneratedItems;
				});
			}
		}

        ///<summary>
        /// This property maps to TotalCompletedItems in the database.
        /// Precision is 10.
        /// Can be NULL.
        /// </summary>
		public virtual int TotalCompletedItems
		{
			get
			{
				return GetRowValue<int>("TotalCompletedItems", false);
			}
		}

        ///<summary>
        /// This property maps to TotalCompletedItems in the database.
        /// Precision is 10.
        /// Can be NULL.
        /// </summary>
		public virtual int? TotalCompletedItemsNull
		{
			get
			{
				object value;
				// Same pattern as RunCurrentItemNull: DBNull gives null, anything else goes
				// through the plain getter.
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => {
					value = Row[@"TotalCompletedItems"];
					if (value == DBNull.Value) {
					   return null;
					}
					return TotalCompletedItems;
				});
			}
		}

        ///<summary>
        /// This property maps to TotalErrorItems in the database.
        /// Precision is 10.
        /// Can be NULL.
        /// </summary>
		public virtual int TotalErrorItems
		{
			get
			{
				return GetRowValue<int>("TotalErrorItems", false);
			}
		}

        ///<summary>
        /// This property maps to TotalErrorItems in the database.
        /// Precision is 10.
        /// Can be NULL.
        /// </summary>
		public virtual int? TotalErrorItemsNull
		{
			get
			{
				object value;
				// Same pattern as RunCurrentItemNull: DBNull gives null, anything else goes
				// through the plain getter.
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => {
					value = Row[@"TotalErrorItems"];
					if (value == DBNull.Value) {
					   return null;
					}
					return TotalErrorItems;
				});
			}
		}

        ///<summary>
        /// This property maps to TotalDetailItems in the database.
        /// Precision is 10.
        /// Can be NULL.
        /// </summary>
		public virtual int TotalDetailItems
		{
			get
			{
				return GetRowValue<int>("TotalDetailItems", false);
			}
		}

        ///<summary>
        /// This property maps to TotalDetailItems in the database.
        /// Precision is 10.
        /// Can be NULL.
        /// </summary>
		public virtual int? TotalDetailItemsNull
		{
			get
			{
				object value;
				// Same pattern as RunCurrentItemNull: DBNull gives null, anything else goes
				// through the plain getter.
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => {
					value = Row[@"TotalDetailItems"];
					if (value == DBNull.Value) {
					   return null;
					}
					return TotalDetailItems;
				});
			}
		}

        ///<summary>
        /// This property maps to CreatedDateTime in the database.
        /// Is required when creating a new instance.
        /// If the value returned is DateTime.MinValue or if the underlying
        /// database value is NULL, the object will be returned.
        /// If DateTimeBehavior is LocalTime the value will be converted
        /// to LocalTime if it is not null.
        /// </summary>
		public virtual DateTime CreatedDateTime
		{
			get
			{
                // This call passes true for a required column, while optional columns pass false;
                // MinValue is still passed through unconverted.
                DateTime value = GetRowValue<DateTime>("CreatedDateTime", true);
                if (value != DateTime.MinValue) {
                    return value.ToLocalTime();
                }
                return value;
            }
		}

        ///<summary>
        /// This property maps to SummaryRouting in the database.
        /// Max size is 255.
        /// Can be NULL.
        /// </summary>
		public virtual string SummaryRouting
		{
			get
			{
				return GetRowValue<string>("SummaryRouting", false);
			}
		}

        ///<summary>
        /// This property maps to Error in the database.
        /// Can be NULL.
        /// </summary>
		public virtual string Error
		{
			get
			{
				return GetRowValue<string>("Error", false);
			}
		}

        ///<summary>
        /// This property maps to LastModifiedDate in the database.
        /// Is required when creating a new instance.
        /// If the value returned is DateTime.MinValue or if the underlying
        /// database value is NULL, the object will be returned.
        /// If DateTimeBehavior is LocalTime the value will be converted
        /// to LocalTime if it is not null.
        /// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
                // Same local-time rule as CreatedDateTime: every value except MinValue is shifted
                // from UTC to local time.
                DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
                if (value != DateTime.MinValue) {
                    return value.ToLocalTime();
                }
                return value;
            }
		}

        ///<summary>
        /// This property maps to Stage in the database.
        /// Max size is 100.
        /// Can be NULL.
        /// </summary>
		public virtual string Stage
		{
			get
			{
				return GetRowValue<string>("Stage", false);
			}
		}

		/// <summary>
		/// Returns true if the column mapped to the specified
		/// property name is DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The switch lists exactly the mapped columns; an unknown property name returns false
			// instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				switch (propName) {
				case "BatchProcessUid": return Row["BatchProcessUid"] == DBNull.Value;
				case "BatchProcessTypeUid": return Row["BatchProcessTypeUid"] == DBNull.Value;
				case "BatchProcessType": return Row["BatchProcessType"] == DBNull.Value;
				case "Name": return Row["Name"] == DBNull.Value;
				case "Status": return Row["Status"] == DBNull.Value;
				case "Archive": return Row["Archive"] == DBNull.Value;
				case "RunApplicationServer": return Row["RunApplicationServer"] == DBNull.Value;
				case "RunMode": return Row["RunMode"] == DBNull.Value;
				case "RunStartDateTime": return Row["RunStartDateTime"] == DBNull.Value;
				case "RunCurrentItem": return Row["RunCurrentItem"] == DBNull.Value;
				case "RunTotalItems": return Row["RunTotalItems"] == DBNull.Value;
				case "TotalGeneratedItems": return Row["TotalGeneratedItems"] == DBNull.Value;
				case "TotalCompletedItems": return Row["TotalCompletedItems"] == DBNull.Value;
				case "TotalErrorItems": return Row["TotalErrorItems"] == DBNull.Value;
				case "TotalDetailItems": return Row["TotalDetailItems"] == DBNull.Value;
				case "CreatedDateTime": return Row["CreatedDateTime"] == DBNull.Value;
				case "SummaryRouting": return Row["SummaryRouting"] == DBNull.Value;
				case "Error": return Row["Error"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				case "Stage": return Row["Stage"] == DBNull.Value;
				default: return false; }
			});
		}
		
		/// <summary>
		/// Returns true if all mapped credentials are not DBNull;
		/// false otherwise.
		/// </summary>
		public override bool IsComplete
		{
			get {
				// Only these seven columns count toward completeness; LastModifiedDate is left out
				// here even though IsRequired treats it as required.
				return 
					Row["BatchProcessUid"] != DBNull.Value &&
					Row["BatchProcessTypeUid"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["Status"] != DBNull.Value &&
					Row["Archive"] != DBNull.Value &&
					Row["RunMode"] != DBNull.Value &&
					Row["CreatedDateTime"] != DBNull.Value;
			}
		}

        /// <summary>
        /// Returns the value in the properties mapped
        /// column as an object.  If the underlying
        /// column is DBNull, null is returned.
        /// </summary>
        /// <param name="propName">Name of the property to retrieve</param>
        /// <returns>Value of the mapped column</returns>
        public override object GetProperty(string propName)
        {
            // The two Guid keys are returned without a DBNull check; every other column is boxed
            // only when it is not DBNull, so callers get null rather than 0, false or MinValue.
            switch (propName) {
                case "BatchProcessUid": return BatchProcessUid;
                case "BatchProcessTypeUid": return BatchProcessTypeUid;
                case "BatchProcessType": return Row["BatchProcessType"] == DBNull.Value ? null : (object)BatchProcessType;
                case "Name": return Row["Name"] == DBNull.Value ? null : (object)Name;
                // Status and RunMode come back boxed as their enum types, not as the short stored
                // in the column.
                case "Status": return Row["Status"] == DBNull.Value ? null : (object)Status;
                case "Archive": return Row["Archive"] == DBNull.Value ? null : (object)Archive;
                case "RunApplicationServer": return Row["RunApplicationServer"] == DBNull.Value ? null : (object)RunApplicationServer;
                case "RunMode": return Row["RunMode"] == DBNull.Value ? null : (object)RunMode;
                // Date values returned here are already converted to local time by the typed
                // getters.
                case "RunStartDateTime": return Row["RunStartDateTime"] == DBNull.Value ? null : (object)RunStartDateTime;
                case "RunCurrentItem": return Row["RunCurrentItem"] == DBNull.Value ? null : (object)RunCurrentItem;
                case "RunTotalItems": return Row["RunTotalItems"] == DBNull.Value ? null : (object)RunTotalItems;
                case "TotalGeneratedItems": return Row["TotalGeneratedItems"] == DBNull.Value ? null : (object)TotalGeneratedItems;
                case "TotalCompletedItems": return Row["TotalCompletedItems"] == DBNull.Value ? null : (object)TotalCompletedItems;
                case "TotalErrorItems": return Row["TotalErrorItems"] == DBNull.Value ? null : (object)TotalErrorItems;
                case "TotalDetailItems": return Row["TotalDetailItems"] == DBNull.Value ? null : (object)TotalDetailItems;
                case "CreatedDateTime": return Row["CreatedDateTime"] == DBNull.Value ? null : (object)CreatedDateTime;
                case "SummaryRouting": return Row["SummaryRouting"] == DBNull.Value ? null : (object)SummaryRouting;
                case "Error": return Row["Error"] == DBNull.Value ? null : (object)Error;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "Stage": return Row["Stage"] == DBNull.Value ? null : (object)Stage;
                // Names outside the mapped columns are handed to the base class rather than
                // rejected here.
                default: return base.GetProperty(propName);
            }
        }
		#endregion
    }
    /// <summary>
    /// Supports relationships to objects deriving from ViewBatchProcessBase.  This class
    /// represents a collection key'd by the "relation".  There are two overloaded constructors
    /// the better ctor having a relation, update rules, and delete rules.  This relation
    /// object can return read only collections as well as sortable collections with complex
    /// sort logic.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewBatchProcessRelation : ObjectRelationBase<ViewBatchProcess> 
   	{
		/// <summary>
		/// The collection of objects.  This functions are meant to be called from
		/// the context object.
		/// </summary>
		public ViewBatchProcessRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) 
		{
		}

		/// <summary>
		/// The collection of objects.  This functions are meant to be called from
		/// the context object.
		/// </summary>
	    public ViewBatchProcessRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
        /// <summary>
        /// Returns an IBOList containing the objects related to the agent.  This list
        /// will be read only.
        /// </summary>
		public new IEntityObjectList<ViewBatchProcess> GetReadOnlyList()
		{
		    // A fresh list is created on every call, so callers never share or change the
		    // relation's own collection.
		    IEntityObjectList<ViewBatchProcess> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcess>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

        /// <summary>
        /// Returns a sorted <see cref="EntityObjectList"/> containing the objects related to the 
        /// source object.
        /// </summary>
        /// <param name="propName">Property to sort by</param>
        /// <param name="dir">Direction to sort by</param>
        /// <returns>A sorted list</returns>
        public new IEntityObjectList<ViewBatchProcess> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewBatchProcess> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcess>();
            // The sort is applied to the copy only; the underlying relation keeps its order.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Returns a sorted <see cref="EntityObjectList"/> containing the objects related to the 
        /// source object.
        /// </summary>
        /// <param name="propertyNames">Properties to sort by</param>
        /// <param name="dir">Direction to sort by</param>
        /// <returns>A sorted list</returns>
        public new IEntityObjectList<ViewBatchProcess> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewBatchProcess> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcess>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Returns a sorted <see cref="EntityObjectList"/> containing the objects related to the 
        /// source object.
        /// </summary>
        /// <param name="comparer">Comparer to use to sort the list</param>
        /// <returns>A sorted list</returns>
        public new IEntityObjectList<ViewBatchProcess> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewBatchProcess> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcess>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Returns an <see cref="EntityObjectList"/> containing objects that are in memory, match the
        /// critera, and are related to the source object.
        /// </summary>
        /// <remarks>
        /// The Find operation is only done on objects already retrieved on the related collection.  To perform a
        /// querying across all ViewBatchProcess, you want to query from the factory.  
        /// Caution should be taken not to lazy load the entire collection for large tables.
        /// </remarks>
        /// <param name="qualifierFormat">The format string defining the search</param>
        /// <param name="parameters">Paramets to add to the search string</param>
        /// <returns>A list of objects that matches the search criteria</returns>
		public new IEntityObjectList<ViewBatchProcess> Find(string qualifierFormat, params object[] parameters)
		{
			// The Find result is cast to the typed list, so the base must return a list of this
			// entity type or the cast throws InvalidCastException.
			return (IEntityObjectList<ViewBatchProcess>)base.Find(qualifierFormat, parameters);
		}

		#region Standard Relations
		#endregion
    }
    /// <summary>
    /// A factory for ViewBatchProcess objects.  This factory should be used
    /// to retrieve ViewBatchProcess objects from the database.  These objects
    /// should not be instantiated directly.  All constructors are internal.  
    /// This is provided to support extension of the functionality provided.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewBatchProcessFactory : Neo.Framework.ObjectFactoryView<ViewBatchProcess>
    {
        /// <summary>
        /// Constructs a factory object with the specified context.  It is
        /// recommended that a singular context be shared across a request
        /// or transaction.  See the Neo.Core.Data.ObjectContext class for
        /// more information.
        /// </summary>
        /// <param name="context">The context under which the results should be retrieved.</param>
        public ViewBatchProcessFactory(Neo.Core.ObjectContext context) : base(context) {}
            
        /// <summary>
        /// Bypasses the cache and creates a new object of type <see cref="ViewBatchProcess"/> from
        /// the underlying database entry for the specified id.  This is
        /// typically used when a user has indicated that they need
        /// a more recent copy of the object.  If the object does not
        /// exist, null is returned.
        /// This method bypasses the cache and will put the resulting
        /// object in the cache in place of the old object if there was one.
        /// </summary>
        /// <param name="batchProcessUid">Value of the BatchProcessUid column to query for</param>
        /// <returns>The object of type <see cref="ViewBatchProcess"/>
        /// that represents the db row that matched the search criteria.</returns>
        public new ViewBatchProcess ReplaceObject(Guid batchProcessUid)
        {
            // The key is wrapped in a one-element array in the same column order as
            // PrimaryKeyColumns.
            return ReloadObject(new Object[] {batchProcessUid});
        }
  
        /// <summary>
        /// Retrieves an object of type <see cref="ViewBatchProcess"/> from
        /// the database or context cache based on the specified id.  If
        /// the same id has already been looked up in the current context,
        /// the object from the context cache will be returned rather than
        /// doing an additional database round trip.
        /// </summary>
        /// <param name="batchProcessUid">Unique Id for the entry in the db</param>
        /// <returns></returns>
        public new ViewBatchProcess FindObject(Guid batchProcessUid)
        {
            // A lookup that has already run in this context is answered from the context cache, so
            // rows changed in the database since then are not seen; ReplaceObject rereads them.
            return base.FindObject(new Object[] {batchProcessUid});
        }

        /// <summary>
        /// Generates a server query based on a <see cref="Qualifier"/> object
        /// and returns the result of the query.
        /// </summary>
        /// <param name="q">The qualifier defining the query</param>
		/// <returns>A list of objects that match the critera</returns>
        public new IEntityObjectList<ViewBatchProcess> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Generates a server query based on a format string and searches the string
        /// for questions marks and replaces them with parameters in order.  If there are
        /// more parameters than question marks appended to the end of the search, AND will be appended to 
        /// the query and the rest of the parameters will be assumed to be an array of parameters
        /// for each question mark that exists in the qualifier.
        /// </summary>
        /// <param name="qualifierFormat">A string describing the query</param>
        /// <param name="parameters"></param>
		/// <returns>A list of objects that match the critera</returns>
		public new IEntityObjectList<ViewBatchProcess> Find(string qualifierFormat, params Object[] parameters)
		{
			// Question marks in the format are filled from parameters in order before the
			// qualifier runs on the server.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

        /// <summary>
        /// Executes a stored procedure based on the spName SP Name and the arguments provided and returns the result
        /// as a collection of <see cref="ViewBatchProcess"/>.
        /// </summary>
        /// <param name="sSPName">Name of Neo SP to execute</param>
        /// <param name="args">Arguments that need to be passed to SP</param>
		/// <returns>A list of objects that match the critera</returns>
		public new IEntityObjectList<ViewBatchProcess> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows shaped like this view.
			return (IEntityObjectList<ViewBatchProcess>)base.FindStoredProcedure(sSPName, args);
		}

        /// <summary>
        /// Returns a query list containing all of the objects of type
        /// <see cref="ViewBatchProcess"/> in the database. </summary>
        /// <remarks>This list will
        /// return all the values in the database which may cause overhead.
        /// </remarks>
		/// <returns>A list of objects that match the critera</returns>
        public new IEntityObjectList<ViewBatchProcess> FindAllObjects()
        {
            // This loads every row of the view into the context.
            return (IEntityObjectList<ViewBatchProcess>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Executes a stored procedure based on the spName SP Name and the arguments provided,
        /// gets the results and replaces the entity objects in the context cache
        /// with the retrieved results.
        /// </summary>
        /// <param name="sSPName">Name of Neo SP to execute</param>
        /// <param name="args">Arguments that need to be passed to SP</param>
		/// <returns>A list of objects that match the critera</returns>
		public new IEntityObjectList<ViewBatchProcess> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Results replace the objects already cached in the context rather than merging with
			// them.
			return (IEntityObjectList<ViewBatchProcess>)Context.ReplaceEntityList(sSPName, args);
		}
	}
    /// <summary>
    /// Provides meta data information about this object.  This object is
    /// cached and reused for all instances, so the cost of using reflection
    /// on derived objects is minimal.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewBatchProcessMap : EntityMap
	{
        /// <summary>
	    /// Creates a new read only list containing a shallow copies of the specified
	    /// list of <see cref="ViewBatchProcess"/> objects.  The list
	    /// order and object are copied, but the objects are not.
	    /// </summary>
	    /// <param name="list">The list of objects</param>
		/// <returns>A list of objects of the speficied list of type <see cref="ViewBatchProcess"/></returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input yields an empty list rather than null.
            IEntityObjectList<ViewBatchProcess> eolist = new EntityObjectList<ViewBatchProcess>();

            if (list != null)
            {
                eolist.AddRange(list);
            }
            return eolist;
        }
    
        /// <summary>
        /// Returns the type of objects that this map defines.
        /// </summary>
        /// <returns>The type of object</returns>
        public override Type ObjectType
        {
            get { return typeof(ViewBatchProcess); }
        }
        
        /// <summary>
        /// Returns the type of object list that this map defines.
        /// </summary>
        /// <returns>The type of object list.</returns>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewBatchProcess>); }
        }
        
        /// <summary>
        /// Returns the fully qualified name of the table mapped to objects that
        /// this factory can create.
        /// </summary>
        /// <returns>A fully qualified table name.</returns>
        public override string TableName
        {
            // The same name is used as the lock key in the entity getters, so changing it changes
            // which lock those reads share.
            get { return @"ViewBatchProcess"; }
        }
        
        /// <summary>
        /// Returns a string array of the primary keys that uniquely identify
        /// objects of this type.
        /// </summary>
        /// <returns>The primary key columns.</returns>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }
        
        /// <summary>
        /// Returns a string array of the names of the columns that this
        /// factory can create from the database.
        /// </summary>
        /// <returns>The columns that are supported.</returns>
        public override string[] Columns
        {
            get { return columns; }
        }
        
        /// <summary>
        /// Returns a string array of the names of the columns that this
        /// factory can create from the database.
        /// </summary>
        /// <returns>The attributes that are supported.</returns>
        public override string[] Attributes
        {
            get { return attributes; }
        }
        
        /// <summary>
        /// Returns a string array of the names of the relations that this
        /// factory can create from the database.
        /// </summary>
        /// <returns>The relations that are supported.</returns>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// Returns a string array of the LargeProperties.
        /// </summary>
        /// <returns>The columns that are large.</returns>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Returns ClassMaps dictionary.
        /// </summary>
        /// <returns>The classmaps.</returns>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }


        /// <summary>
        /// Indicates whether or not the map is on a view?.
        /// </summary>
        /// <returns>Boolean value indicating whether or not the map supports a view</returns>
        public override bool IsView
        {
            // Marks the map as a view; all custom insert, update and delete flags below are false.
            get { return true; }
        }

        /// <summary>
        /// Indicates whether or not the map is on a view of UDF?.
        /// </summary>
        /// <returns>Boolean value indicating whether or not the map supports a view of a udf</returns>
        public override bool IsUDFView
        {
            get { return false; }
        }


        /// <summary>
        /// Indicates whether or not the map has custom update command to update data in the underlying data store?.
        /// </summary> 
        /// <returns>Boolean value indicating whether or not the map supports a custom update</returns>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Indicates whether or not the map has custom insert command to insert data in the underlying data store?.
        /// </summary> 
        /// <returns>Boolean value indicating whether or not the map supports a custom insert</returns>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Indicates whether or not the map has custom delete command to delete data in the underlying data store?.
        /// </summary> 
        /// <returns>Boolean value indicating whether or not the map supports a custom delete</returns>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Returns the given objects database suffix.
        /// </summary>
        /// <returns>The database suffix if the database is suffixed;Empty string otherwise</returns>
        public override String DatabaseSuffix
        {
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            // A null column means no subclass choice is made per row, consistent with classMaps
            // being null.
            get { return null; }
        }

	    public override string[] UniqueIndexes
	    {
	        get
	        {
	            return uniqueindexes;
	        }
	    }

	    public override string[] GetUniqueIndexColumns(string uniqueIndex)
	    {
	        // There are no unique indexes, so there are never any columns to return.
	        return null;
	    }


	    public override StringDictionary ExtendedProperties
	    {
	        get
	        {
	            return extendedProperties;
	        }
	    }

	    protected override IDictionary GetRelationInfos()
        {
            // This view declares no relations, so the dictionary is always empty.
            IDictionary tInfos = new Hashtable(0);
            return tInfos;
        }

        /// <summary>
        /// Returns the given objects pk iniltaizer
        /// </summary>
        /// <returns></returns>
        public override IPkInitializer GetPkInitializer()
        {
            // New primary keys would come from freshly generated Guids.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Writes the basic schema of the table to the specified
        /// table.  The basic schema include columns and maximum
        /// field length.
        /// </summary>
        /// <param name="table">The table to write the schema to</param>
	    protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            // The column order here matches the columns array.
            dc = table.Columns.Add(@"BatchProcessUid", typeof(Guid));
            // The key column is unique, and it becomes the primary key below.
            dc.Unique = true;            
            dc = table.Columns.Add(@"BatchProcessTypeUid", typeof(Guid));

            dc = table.Columns.Add(@"BatchProcessType", typeof(string));
            // Only columns documented as nullable set AllowDBNull; the others keep the DataColumn
            // default.
            dc.AllowDBNull = true;            
            dc = table.Columns.Add(@"Name", typeof(string));
            dc = table.Columns.Add(@"Status", typeof(short));
            dc = table.Columns.Add(@"Archive", typeof(bool));
            dc = table.Columns.Add(@"RunApplicationServer", typeof(string));
            dc.AllowDBNull = true;            
            dc = table.Columns.Add(@"RunMode", typeof(short));
            dc = table.Columns.Add(@"RunStartDateTime", typeof(System.DateTime));
            dc.AllowDBNull = true;            
            dc = table.Columns.Add(@"RunCurrentItem", typeof(int));
            dc.AllowDBNull = true;            
            dc = table.Columns.Add(@"RunTotalItems", typeof(int));
            dc.AllowDBNull = true;            
            dc = table.Columns.Add(@"TotalGeneratedItems", typeof(int));
            dc.AllowDBNull = true;            
            dc = table.Columns.Add(@"TotalCompletedItems", typeof(int));
            dc.AllowDBNull = true;            
            dc = table.Columns.Add(@"TotalErrorItems", typeof(int));
            dc.AllowDBNull = true;            
            dc = table.Columns.Add(@"TotalDetailItems", typeof(int));
            dc.AllowDBNull = true;            
            dc = table.Columns.Add(@"CreatedDateTime", typeof(System.DateTime));

            dc = table.Columns.Add(@"SummaryRouting", typeof(string));
            dc.AllowDBNull = true;            
            dc = table.Columns.Add(@"Error", typeof(string));
            dc.AllowDBNull = true;            
            dc = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
            dc = table.Columns.Add(@"Stage", typeof(string));
            dc.AllowDBNull = true;                        
            // The primary key is set last, after every column has been added.
            table.PrimaryKey = new DataColumn[]{
                table.Columns[@"BatchProcessUid"]
            };
        }

        /// <summary>
        /// Returns true if the specified column maps to the underlying database.
        /// </summary>
        /// <param name="propName">The property mapped to the column</param>
        /// <returns>True of the property is mapped in the database; False otherwise</returns>
		public override bool HasColumn(string propName)
        {
            // The match is exact and case-sensitive, with a linear scan over 20 names.
            foreach(String c in columns)
                if (c == propName)
                    return true;
            return false;
        }
        
        /// <summary>
        /// Returns true if the specified column is required maps to the underlying database.
        /// </summary>
        /// <param name="propName">The property mapped to the column</param>
        /// <returns>True of the property is required; False otherwise</returns>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case @"BatchProcessUid":
                    return true;
                case @"BatchProcessTypeUid":
                    return true;
                case @"Name":
                    return true;
                case @"Status":
                    return true;
                case @"Archive":
                    return true;
                case @"RunMode":
                    return true;
                case @"CreatedDateTime":
                    return true;
                // LastModifiedDate is required here even though IsComplete does not check it.
                case @"LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true if the specified column is hidden.
        /// </summary>
        /// <param name="propName">The property mapped to the column</param>
        /// <returns>True of the property is hidden; False otherwise</returns>
	    public override bool IsHidden(string propName)
        {
            return false;
        }
        
        /// <summary>
        /// Returns true if the specified column is defined as a large
        /// data type.
        /// </summary>
        /// <param name="propName">The property mapped to the column</param>
        /// <returns>True of the property is large; False otherwise</returns>
		public override bool IsLargeProperty(string propName)
        {
			return false;
        }
        
        /// <summary>
        /// Returns the maximum size of the specified column.
        /// </summary>
        /// <param name="propName">The property mapped to the column</param>
        /// <returns>THe maximum length of the property; -1 if there is no maximum length</returns>
		public override int GetPropertyMaxSize(string propName)
        {
            // The sizes match the VARCHAR lengths in the property docs; -1 means there is no
            // limit, including for Error, which is TEXT.
            switch (propName)
            {
                case @"BatchProcessType":
                    return 100;
                case @"Name":
                    return 100;
                case @"RunApplicationServer":
                    return 255;
                case @"SummaryRouting":
                    return 255;
                case @"Stage":
                    return 100;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the scale of the specified column.
        /// </summary>
        /// <param name="propName">The property mapped to the column</param>
        /// <returns>The scale if supported, -1 otherwise</returns>
		public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Returns the precision of the specified column.
        /// </summary>
        /// <param name="propName">The property mapped to the column</param>
        /// <returns>The precision if supported, -1 otherwise</returns>
		public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case @"CreatedDateTime":
                    return -1;
                case @"Status":
                    // Precision 5 fits the SMALLINT columns, whose values range from -32768 to
                    // 32767.
                    return 5;
                case @"LastModifiedDate":
                    return -1;
                case @"RunMode":
                    return 5;
                case @"RunCurrentItem":
                    return 10;
                case @"RunTotalItems":
                    return 10;
                case @"TotalGeneratedItems":
                    return 10;
                case @"TotalCompletedItems":
                    return 10;
                case @"TotalErrorItems":
                    return 10;
                case @"TotalDetailItems":
                    return 10;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the <see cref="DateTimeBehavior"/> of a property at an object level.
        /// </summary>
        /// <param name="propName">The property mapped to the column</param>
        /// <returns>The DateTimeBehavior value</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // These three dates are read as UTC and shown in local time; any other name gets Utc.
            if (propName == "RunStartDateTime") return DateTimeBehavior.Local; 
            if (propName == "CreatedDateTime") return DateTimeBehavior.Local; 
            if (propName == "LastModifiedDate") return DateTimeBehavior.Local; 
            return DateTimeBehavior.Utc;
        }
        
        /// <summary>
        /// Returns the database column type of a property.
        /// </summary>
        /// <param name="propName">The property mapped to the column</param>
        /// <returns>The database column type.</returns>
		public override String GetPropertyTypeName(string propName)
        { 
            switch(propName) {  
                case @"BatchProcessUid": 
                    return @"UNIQUEIDENTIFIER";  
                case @"BatchProcessTypeUid": 
                    return @"UNIQUEIDENTIFIER";  
                case @"BatchProcessType": 
                    return @"VARCHAR";  
                case @"Name": 
                    return @"VARCHAR";  
                case @"Status": 
                    return @"SMALLINT";  
                case @"Archive": 
                    return @"BIT";  
                case @"RunApplicationServer": 
                    return @"VARCHAR";  
                case @"RunMode": 
                    return @"SMALLINT";  
                case @"RunStartDateTime": 
                    return @"DATETIME";  
                case @"RunCurrentItem": 
                    return @"INTEGER";  
                case @"RunTotalItems": 
                    return @"INTEGER";  
                case @"TotalGeneratedItems": 
                    return @"INTEGER";  
                case @"TotalCompletedItems": 
                    return @"INTEGER";  
                case @"TotalErrorItems": 
                    return @"INTEGER";  
                case @"TotalDetailItems": 
                    return @"INTEGER";  
                case @"CreatedDateTime": 
                    return @"DATETIME";  
                case @"SummaryRouting": 
                    return @"VARCHAR";  
                case @"Error": 
                    return @"TEXT";  
                case @"LastModifiedDate": 
                    return @"DATETIME";  
                case @"Stage": 
                    return @"VARCHAR";  
            }
            // Unlike GetPropertyType, an unknown name throws here instead of falling back to the
            // base class.
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Returns the type of the specified property.
        /// </summary>
        /// <param name="propName">The property mapped to the column</param>
        /// <returns>The C# type of the specified property</returns>
		public override Type GetPropertyType(string propName)
        { 
            switch(propName) {  
                case @"BatchProcessUid": 
                    return typeof(Guid); 
                case @"BatchProcessTypeUid": 
                    return typeof(Guid); 
                case @"BatchProcessType": 
                    return typeof(string); 
                case @"Name": 
                    return typeof(string); 
                case @"Status": 
                    // Status and RunMode are stored as short and only become enums in the entity
                    // getters.
                    return typeof(short); 
                case @"Archive": 
                    return typeof(bool); 
                case @"RunApplicationServer": 
                    return typeof(string); 
                case @"RunMode": 
                    return typeof(short); 
                case @"RunStartDateTime": 
                    return typeof(DateTime); 
                case @"RunCurrentItem": 
                    return typeof(int); 
                case @"RunTotalItems": 
                    return typeof(int); 
                case @"TotalGeneratedItems": 
                    return typeof(int); 
                case @"TotalCompletedItems": 
                    return typeof(int); 
                case @"TotalErrorItems": 
                    return typeof(int); 
                case @"TotalDetailItems": 
                    return typeof(int); 
                case @"CreatedDateTime": 
                    return typeof(DateTime); 
                case @"SummaryRouting": 
                    return typeof(string); 
                case @"Error": 
                    return typeof(string); 
                case @"LastModifiedDate": 
                    return typeof(DateTime); 
                case @"Stage": 
                    return typeof(string); 
            }
            return base.GetPropertyType(propName);
        }
        
        /// <summary>
        /// Returns the relation info for the specified property.
        /// </summary>
        /// <param name="propName">The property mapped to the column</param>
        /// <returns>The relation info for the specified property</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Returns the XML root name of the specified property.
        /// </summary>
        /// <param name="propName">The property mapped to the column</param>
        /// <returns>The XML root name of the property</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
            // No property has an XML root name, so every call throws.
            throw new ApplicationException("Unable to find property " + propName);
		}

        private static readonly string[] pkcolumns = new string[]{
            "BatchProcessUid"};
        private static readonly string[] columns = new string[]{
            "BatchProcessUid","BatchProcessTypeUid","BatchProcessType","Name","Status","Archive","RunApplicationServer","RunMode","RunStartDateTime","RunCurrentItem","RunTotalItems","TotalGeneratedItems","TotalCompletedItems","TotalErrorItems","TotalDetailItems","CreatedDateTime","SummaryRouting","Error","LastModifiedDate","Stage"};
        private static readonly string[] attributes = new string[]{
            "BatchProcessUid","BatchProcessTypeUid","BatchProcessType","Name","Status","Archive","RunApplicationServer","RunMode","RunStartDateTime","RunCurrentItem","RunTotalItems","TotalGeneratedItems","TotalCompletedItems","TotalErrorItems","TotalDetailItems","CreatedDateTime","SummaryRouting","Error","LastModifiedDate","Stage"};
        private static readonly string[] relations = new string[]{};
        private static readonly string[] uniqueindexes = new string[]{};
        private static readonly string[] largeProperties = new string[]{};
        /// <summary>
        /// Static and shared by every map instance, so changes to it affect them all.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// A null class map means every row maps to ViewBatchProcess.
        /// </summary>
        private static readonly IDictionary<Object, Type> classMaps = null;
    }
}
