/*
 * Exposes one row of the ViewVisitObservationItem view as an entity with getters only, along with
 * a typed relation wrapper and a factory for fetching such entities. ViewVisitObservationItemBase
 * reads each column from its DataRow through GetRowValue. The Null-suffixed decimal getters,
 * IsDBNullValue and GetProperty compare the raw cell with DBNull first, so callers can tell a
 * missing value from a stored one. The nullable getters and IsDBNullValue do their reads inside
 * the context's EntityObjectLock read lock, keyed by the map's table name.
 * ViewVisitObservationItemRelation fills new lists built by ObjectContext.EntityMapFactory, and
 * ViewVisitObservationItemFactory forwards every lookup to its ObjectFactoryView base or the
 * context and casts the result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    #pragma warning disable 1591
    
    #region ViewVisitObservationItemBase
    /// <summary>
    /// No property here has a setter; every value is read from Row, the DataRow handed to the
    /// constructor, and column names must match ViewVisitObservationItemMap.Columns exactly.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewVisitObservationItemBase : EntityObject<ViewVisitObservationItem>
    {
        public ViewVisitObservationItemBase(DataRow aRow, ObjectContext aContext)
            :
            base(aRow, aContext)
        {
            if (IsCreated) { }
        }
        /// <summary>
        /// Primary key of the view, as listed in the map's PrimaryKeyColumns; the factory's
        /// FindObject and ReplaceObject take this Guid.
        /// </summary>
        public virtual System.Guid  ObservationItemUid
        {
            get
            { 
            	return GetRowValue<System.Guid >("ObservationItemUid", false);
            }
        }
        public virtual System.Guid  ObservationValueUid
        {
            get
            { 
            	return GetRowValue<System.Guid >("ObservationValueUid", false);
            }
        }
        public virtual System.Guid  ObservationOrderUid
        {
            get
            { 
            	return GetRowValue<System.Guid >("ObservationOrderUid", false);
            }
        }
        public virtual System.Guid  ControlTypeUid
        {
            get
            { 
            	return GetRowValue<System.Guid >("ControlTypeUid", false);
            }
        }
        public virtual System.Guid  VisitUid
        {
            get
            { 
            	return GetRowValue<System.Guid >("VisitUid", false);
            }
        }
        public virtual System.String  Name
        {
            get
            { 
            	return GetRowValue<System.String >("Name", true);
            }
        }
        /// <summary>
        /// Passes false as GetRowValue's second argument, as the Guid and decimal getters do, while
        /// Name and UnitType pass true.
        /// </summary>
        public virtual System.String ObservationValue
        {
            get
            { 
            	return GetRowValue<System.String >("ObservationValue", false);
            }
        }
        /// <summary>
        /// Plain decimal read with no DBNull test of its own; what it yields for an empty cell
        /// depends on GetRowValue, so use MetricValue1Null when absence matters.
        /// </summary>
        public virtual Decimal  MetricValue1
        {
            get
            { 
            	return GetRowValue<Decimal >("MetricValue1", false);
            }
        }
        
        /// <summary>
        /// Returns null when the cell is DBNull, otherwise the MetricValue1 getter's value; e.g. a
        /// cell holding 12.5 gives 12.5, while an empty cell gives null rather than any decimal.
        /// </summary>
        public virtual Nullable<Decimal > MetricValue1Null
        {
            get
            {
				object v;
				// The DBNull test and the call to the MetricValue1 getter both run inside one
				// PerformUsingReadLock call keyed by emap.TableName.
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Decimal >>(emap.TableName, 
					() =>
					{
						v = Row["MetricValue1"];
						return v == System.DBNull.Value ? null : new Nullable<Decimal >(MetricValue1);
					});
            }
        }
        public virtual Decimal  MetricValue2
        {
            get
            { 
            	return GetRowValue<Decimal >("MetricValue2", false);
            }
        }
        
        /// <summary>
        /// Same pattern as MetricValue1Null: null for a DBNull cell, otherwise the MetricValue2
        /// getter's value.
        /// </summary>
        public virtual Nullable<Decimal > MetricValue2Null
        {
            get
            {
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Decimal >>(emap.TableName, 
					() =>
					{
						v = Row["MetricValue2"];
						return v == System.DBNull.Value ? null : new Nullable<Decimal >(MetricValue2);
					});
            }
        }
        public virtual Decimal  AmericanValue1
        {
            get
            { 
            	return GetRowValue<Decimal >("AmericanValue1", false);
            }
        }
        
        /// <summary>
        /// Same pattern again for AmericanValue1: null on DBNull, otherwise the value read through
        /// the plain getter.
        /// </summary>
        public virtual Nullable<Decimal > AmericanValue1Null
        {
            get
            {
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Decimal >>(emap.TableName, 
					() =>
					{
						v = Row["AmericanValue1"];
						return v == System.DBNull.Value ? null : new Nullable<Decimal >(AmericanValue1);
					});
            }
        }
        /// <summary>
        /// Required by the map's IsRequired and IsComplete, and limited to 255 characters by
        /// GetPropertyMaxSize.
        /// </summary>
        public virtual System.String  UnitType
        {
            get
            { 
            	return GetRowValue<System.String >("UnitType", true);
            }
        }

        //Check isdbnullvalue by property name
        public override bool IsDBNullValue(string propName)
        {
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, 
				() =>
				{
					// Each of the eleven column names maps to a DBNull test on that cell; any
					// other name, including a misspelled one, returns false instead of throwing,
					// so false does not prove the property exists.
					switch (propName)
					{
						case "ObservationItemUid":
							return Row["ObservationItemUid"] == System.DBNull.Value;
						case "ObservationValueUid":
							return Row["ObservationValueUid"] == System.DBNull.Value;
						case "ObservationOrderUid":
							return Row["ObservationOrderUid"] == System.DBNull.Value;
						case "ControlTypeUid":
							return Row["ControlTypeUid"] == System.DBNull.Value;
						case "VisitUid":
							return Row["VisitUid"] == System.DBNull.Value;
						case "Name":
							return Row["Name"] == System.DBNull.Value;
						case "ObservationValue":
							return Row["ObservationValue"] == System.DBNull.Value;
						case "MetricValue1":
							return Row["MetricValue1"] == System.DBNull.Value;
						case "MetricValue2":
							return Row["MetricValue2"] == System.DBNull.Value;
						case "AmericanValue1":
							return Row["AmericanValue1"] == System.DBNull.Value;
						case "UnitType":
							return Row["UnitType"] == System.DBNull.Value;
						default:
							return false;
					}
				});
        }
        
        // Check if Row has the necessary data to represent a complete object
        public override bool IsComplete
        {
           get
           {
               // Exactly the four columns the map's IsRequired reports as required must be
               // non-null; ObservationItemUid, ControlTypeUid, VisitUid and the value columns may
               // be DBNull. For example, a row with Name set but UnitType DBNull is incomplete.
               // Keep this list in step with IsRequired.
               return Row["ObservationValueUid"] != System.DBNull.Value
                   && Row["ObservationOrderUid"] != System.DBNull.Value
                   && Row["Name"] != System.DBNull.Value
                   && Row["UnitType"] != System.DBNull.Value
               ;
           }
        }
        
        //Implements IEntityObject
        public override object GetProperty(string propName)
        {
            // The five Guid columns are returned straight from their getters with no DBNull test;
            // every other column returns null for a DBNull cell and the boxed getter value
            // otherwise. Unknown names fall through to base.GetProperty.
            switch (propName)
            {
                
                case "ObservationItemUid":
                    return ObservationItemUid;
                case "ObservationValueUid":
                    return ObservationValueUid;
                case "ObservationOrderUid":
                    return ObservationOrderUid;
                case "ControlTypeUid":
                    return ControlTypeUid;
                case "VisitUid":
                    return VisitUid;
                case "Name":
                    if (Row["Name"] == System.DBNull.Value)
                       return null;
                    return Name;
                case "ObservationValue":
                    if (Row["ObservationValue"] == System.DBNull.Value)
                       return null;
                    return ObservationValue;
                case "MetricValue1":
                    if (Row["MetricValue1"] == System.DBNull.Value)
                       return null;
                    return MetricValue1;
                case "MetricValue2":
                    if (Row["MetricValue2"] == System.DBNull.Value)
                       return null;
                    return MetricValue2;
                case "AmericanValue1":
                    if (Row["AmericanValue1"] == System.DBNull.Value)
                       return null;
                    return AmericanValue1;
                case "UnitType":
                    if (Row["UnitType"] == System.DBNull.Value)
                       return null;
                    return UnitType;
                default:
                    return base.GetProperty(propName);

            }
        }
    }
    #endregion

    #region ViewVisitObservationItemRelation
    /// <summary>
    /// Typed wrapper over a named relation of entity eo. Each accessor creates a new list instance
    /// through ObjectContext.EntityMapFactory and fills it, so separate calls never return the same
    /// list object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewVisitObservationItemRelation : ObjectRelationBase<ViewVisitObservationItem>
    {
        public ViewVisitObservationItemRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }
        public ViewVisitObservationItemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        public IEntityObjectList<ViewVisitObservationItem> GetReadOnlyList()
        {
            IEntityObjectList<ViewVisitObservationItem> ret = (IEntityObjectList<ViewVisitObservationItem>)ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitObservationItem>();
            // Fills the new list through CopyToListAndMakeReadOnly; the GetSortedList overloads
            // below sort by one property name, by several names in the given direction, or by a
            // caller's IComparer.
            CopyToListAndMakeReadOnly(ret);
            return ret;
        }
        public IEntityObjectList<ViewVisitObservationItem> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewVisitObservationItem> ret = (IEntityObjectList<ViewVisitObservationItem>)ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitObservationItem>();
            CopyToListAndSort(ret, propName, dir);
            return ret;
        }
        public IEntityObjectList<ViewVisitObservationItem> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewVisitObservationItem> ret = (IEntityObjectList<ViewVisitObservationItem>)ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitObservationItem>();
            CopyToListAndSort(ret, propertyNames, dir);
            return ret;
        }
        public IEntityObjectList<ViewVisitObservationItem> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewVisitObservationItem> ret = (IEntityObjectList<ViewVisitObservationItem>)ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitObservationItem>();
            CopyToListAndSort(ret, comparer);
            return ret;
        }
        //Implements IRelation
        public new IEntityObjectList<ViewVisitObservationItem> Find(string qualifierFormat, params object[] parameters)
        {
            // The new modifier hides the base Find only to narrow its return type; the query
            // itself is base.Find's, and its result is cast to the typed list.
            return (IEntityObjectList<ViewVisitObservationItem>)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion

    #region ViewVisitObservationItemFactory
    /// <summary>
    /// Factory for a view, so it offers only lookups and reloads; every method delegates to
    /// ObjectFactoryView or to the context.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewVisitObservationItemFactory : ObjectFactoryView<ViewVisitObservationItem>
    {
        /// <summary>Construct ViewVisitObservationItemFactory</summary>
        public ViewVisitObservationItemFactory(ObjectContext context) : base(context)
        {
        }
        #region ReloadObject Methods
        /// <summary>Reload object to receive updated values</summary>
        public ViewVisitObservationItem ReplaceObject(System.Guid arg0)
        {
            // Calls base.ReloadObject with the ObservationItemUid key, so the method named
            // ReplaceObject performs a reload.
            return base.ReloadObject(arg0);
        }
        #endregion
        #region FindObject Methods
        public ViewVisitObservationItem FindObject(System.Guid arg0)
        {
            // Looks the entity up by its ObservationItemUid key through the base factory.
            return base.FindObject(arg0);
        }
        #endregion
        #region Find Methods
        public IEntityObjectList<ViewVisitObservationItem> Find(Qualifier q)
        {
            return base.Find(q);
        }
        public IEntityObjectList<ViewVisitObservationItem> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format string and arguments with Qualifier.Format, then
            // runs the same base query as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        #endregion
        #region FetchEntityList Methods
        public IEntityObjectList<ViewVisitObservationItem> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args through FindStoredProcedure; the explicit
            // cast throws InvalidCastException if the result is some other list type.
            return (IEntityObjectList<ViewVisitObservationItem>)FindStoredProcedure(sSPName, args);
        }
        #endregion
        #region FindAllObjects Methods
        public IEntityObjectList<ViewVisitObservationItem> FindAllObjects()
        {
            // Fetches every row of the view through the base factory and casts the result to the
            // typed list.
            return (IEntityObjectList<ViewVisitObservationItem>)base.FindAllObjects();
        }
        #endregion
        #region ReplaceEntityList Methods
        public IEntityObjectList<ViewVisitObservationItem> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through Context.ReplaceEntityList rather than the factory base, unlike
            // FetchEntityList, which takes the same stored-procedure name and arguments.
            return (IEntityObjectList<ViewVisitObservationItem>)Context.ReplaceEntityList(sSPName, args);
        }
        #endregion
    }
    #endregion
}
