/*
 * Exposes one row of the ViewVisitProcedure view through getters only, along with a typed relation
 * wrapper and a lookup factory, in the same shape as the observation-item classes in
 * ViewVisitObservationItem.Base.cs. ViewVisitProcedureBase reads four columns from its DataRow.
 * IsDBNullValue and GetProperty test the raw cell for DBNull, so a missing value comes back as
 * true or as null rather than as a default value. The relation class builds new typed lists from
 * ObjectContext.EntityMapFactory and fills them, while the factory forwards every lookup to
 * ObjectFactoryView or to the context, keyed by the VisitProcedureUid Guid.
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
    
    #region ViewVisitProcedureBase
    [ExcludeFromCodeCoverage]
    public class ViewVisitProcedureBase : EntityObject<ViewVisitProcedure>
    {
        /// <summary>
        /// No property below has a setter; every value is read from Row by a column name that must
        /// match ViewVisitProcedureMap.Columns exactly.
        /// </summary>
        public ViewVisitProcedureBase(DataRow aRow, ObjectContext aContext)
            :
            base(aRow, aContext)
        {
            if (IsCreated) { }
        }
        /// <summary>
        /// Primary key of the view, and the only column that GetProperty returns without a DBNull
        /// test.
        /// </summary>
        public virtual System.Guid  VisitProcedureUid
        {
            get
            { 
            	return GetRowValue<System.Guid >("VisitProcedureUid", false);
            }
        }
        /// <summary>
        /// Plain bool read with no DBNull test of its own; use GetProperty or IsDBNullValue to tell
        /// an empty cell from false.
        /// </summary>
        public virtual System.Boolean  IsPerformed
        {
            get
            { 
            	return GetRowValue<System.Boolean >("IsPerformed", true);
            }
        }
        public virtual System.String  Code
        {
            get
            { 
            	return GetRowValue<System.String >("Code", true);
            }
        }
        public virtual System.String  Name
        {
            get
            { 
            	return GetRowValue<System.String >("Name", true);
            }
        }

        //Check isdbnullvalue by property name
        public override bool IsDBNullValue(string propName)
        {
			// The switch runs inside the context read lock keyed by emap.TableName; any name
			// outside the four columns returns false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, 
				() =>
				{
					switch (propName)
					{
						case "VisitProcedureUid":
							return Row["VisitProcedureUid"] == System.DBNull.Value;
						case "IsPerformed":
							return Row["IsPerformed"] == System.DBNull.Value;
						case "Code":
							return Row["Code"] == System.DBNull.Value;
						case "Name":
							return Row["Name"] == System.DBNull.Value;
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
               // All four columns must be non-null, which matches every case of the map's
               // IsRequired. For example, a row whose Code is DBNull is incomplete even if its key
               // and Name are set.
               return Row["VisitProcedureUid"] != System.DBNull.Value
                   && Row["IsPerformed"] != System.DBNull.Value
                   && Row["Code"] != System.DBNull.Value
                   && Row["Name"] != System.DBNull.Value
               ;
           }
        }
        
        //Implements IEntityObject
        public override object GetProperty(string propName)
        {
            // IsPerformed, Code and Name return null for a DBNull cell, so IsPerformed comes back
            // as a boxed bool or as null, never as false from an empty cell. Unknown names go to
            // base.GetProperty.
            switch (propName)
            {
                
                case "VisitProcedureUid":
                    return VisitProcedureUid;
                case "IsPerformed":
                    if (Row["IsPerformed"] == System.DBNull.Value)
                       return null;
                    return IsPerformed;
                case "Code":
                    if (Row["Code"] == System.DBNull.Value)
                       return null;
                    return Code;
                case "Name":
                    if (Row["Name"] == System.DBNull.Value)
                       return null;
                    return Name;
                default:
                    return base.GetProperty(propName);

            }
        }
    }
    #endregion

    #region ViewVisitProcedureRelation
    /// <summary>
    /// Typed wrapper over a named relation of entity eo; each list accessor below creates a new
    /// list instance through the entity map factory and fills it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewVisitProcedureRelation : ObjectRelationBase<ViewVisitProcedure>
    {
        public ViewVisitProcedureRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }
        public ViewVisitProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        public IEntityObjectList<ViewVisitProcedure> GetReadOnlyList()
        {
            IEntityObjectList<ViewVisitProcedure> ret = (IEntityObjectList<ViewVisitProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitProcedure>();
            // Fills the new list through CopyToListAndMakeReadOnly; the sort overloads below take
            // one property name, several names, or an IComparer.
            CopyToListAndMakeReadOnly(ret);
            return ret;
        }
        public IEntityObjectList<ViewVisitProcedure> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewVisitProcedure> ret = (IEntityObjectList<ViewVisitProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitProcedure>();
            CopyToListAndSort(ret, propName, dir);
            return ret;
        }
        public IEntityObjectList<ViewVisitProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewVisitProcedure> ret = (IEntityObjectList<ViewVisitProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitProcedure>();
            CopyToListAndSort(ret, propertyNames, dir);
            return ret;
        }
        public IEntityObjectList<ViewVisitProcedure> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewVisitProcedure> ret = (IEntityObjectList<ViewVisitProcedure>)ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitProcedure>();
            CopyToListAndSort(ret, comparer);
            return ret;
        }
        //Implements IRelation
        public new IEntityObjectList<ViewVisitProcedure> Find(string qualifierFormat, params object[] parameters)
        {
            // The new modifier hides base.Find only to cast its result to the typed list.
            return (IEntityObjectList<ViewVisitProcedure>)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion

    #region ViewVisitProcedureFactory
    [ExcludeFromCodeCoverage]
    public class ViewVisitProcedureFactory : ObjectFactoryView<ViewVisitProcedure>
    {
        /// <summary>Construct ViewVisitProcedureFactory</summary>
        public ViewVisitProcedureFactory(ObjectContext context) : base(context)
        {
        }
        #region ReloadObject Methods
        /// <summary>Reload object to receive updated values</summary>
        public ViewVisitProcedure ReplaceObject(System.Guid arg0)
        {
            // Calls base.ReloadObject with the VisitProcedureUid key, so the method named
            // ReplaceObject performs a reload.
            return base.ReloadObject(arg0);
        }
        #endregion
        #region FindObject Methods
        public ViewVisitProcedure FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }
        #endregion
        #region Find Methods
        public IEntityObjectList<ViewVisitProcedure> Find(Qualifier q)
        {
            return base.Find(q);
        }
        public IEntityObjectList<ViewVisitProcedure> Find(string qualifierFormat, params object[] parameters)
        {
            // Formats a Qualifier from the string and arguments, then runs the same base query as
            // Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        #endregion
        #region FetchEntityList Methods
        public IEntityObjectList<ViewVisitProcedure> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure through FindStoredProcedure; the cast throws
            // InvalidCastException if a different list type comes back.
            return (IEntityObjectList<ViewVisitProcedure>)FindStoredProcedure(sSPName, args);
        }
        #endregion
        #region FindAllObjects Methods
        public IEntityObjectList<ViewVisitProcedure> FindAllObjects()
        {
            return (IEntityObjectList<ViewVisitProcedure>)base.FindAllObjects();
        }
        #endregion
        #region ReplaceEntityList Methods
        public IEntityObjectList<ViewVisitProcedure> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through Context.ReplaceEntityList rather than the factory base.
            return (IEntityObjectList<ViewVisitProcedure>)Context.ReplaceEntityList(sSPName, args);
        }
        #endregion
    }
    #endregion
}
