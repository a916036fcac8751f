using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This is the ObjectRelation class for object AR_PayerCreditCandidate_Procedure.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_PayerCreditCandidate_ProcedureRelation : ObjectRelationBase<AR_PayerCreditCandidate_Procedure>
    {
        /// <summary>
        /// The constructor.
        /// </summary>	
        /// <param name="eo"></param>
        /// <param name="aRelation"></param>
        public AR_PayerCreditCandidate_ProcedureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

        /// <summary>
        /// The constructor.
        /// </summary>	
        /// <param name="eo"></param>
        /// <param name="aRelation"></param>
        /// <param name="updateRule"></param>
        /// <param name="deleteRule"></param>
        public AR_PayerCreditCandidate_ProcedureRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) 
            : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// returns a list of AR_PayerCreditCandidate_Procedure objects where each object's IsReadOnly property is set to <c>True</c>.
        /// </summary>
       /// <returns>A ReadOnlyObjectList containing the requested objects.</returns>
        public IEntityObjectList<AR_PayerCreditCandidate_Procedure> GetReadOnlyList()
        {
            // The list comes from the context's map factory so that its concrete type matches the
            // one registered for this entity.
            IEntityObjectList<AR_PayerCreditCandidate_Procedure> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate_Procedure>();
            // The objects are marked read-only as they are copied, so the relation's own members
            // are not changed.
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Returns a list of AR_PayerCreditCandidate_Procedure objects sorted by the specified property.
        /// </summary>
        /// <param name="propName"></param>
        /// <param name="dir"></param>
        /// <returns></returns>
        public IEntityObjectList<AR_PayerCreditCandidate_Procedure> GetSortedList(String propName, SortDirection dir)
        {
            // Sorting is done on a copy; the relation's own order stays as it was.
            IEntityObjectList<AR_PayerCreditCandidate_Procedure> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate_Procedure>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Returns a list of AR_PayerCreditCandidate_Procedure objects sorted by the specified properties.
        /// </summary>
        /// <param name="propertyNames"></param>
        /// <param name="dir"></param>
        /// <returns></returns>
        public IEntityObjectList<AR_PayerCreditCandidate_Procedure> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<AR_PayerCreditCandidate_Procedure> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate_Procedure>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Returns a list of AR_PayerCreditCandidate_Procedure objects sorted by the specified comparer.
        /// </summary>
        /// <param name="comparer"></param>
        /// <returns></returns>
        public IEntityObjectList<AR_PayerCreditCandidate_Procedure> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<AR_PayerCreditCandidate_Procedure> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate_Procedure>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// This method is used to fetch the requested list of AR_PayerCreditCandidate_Procedure objects.  The requested
        /// list is filtered using the specified format and parameters.
        /// </summary>
        /// <returns>A list of matching objects.</returns>
        public IEntityObjectList<AR_PayerCreditCandidate_Procedure> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast relies on the base Find building its list through the same entity map
            // factory.
            return (IEntityObjectList<AR_PayerCreditCandidate_Procedure>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// This is the ObjectFactory class for object AR_PayerCreditCandidate_Procedure.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_PayerCreditCandidate_ProcedureFactory : ObjectFactoryView<AR_PayerCreditCandidate_Procedure>
    {
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="context">Context.</param>
        public AR_PayerCreditCandidate_ProcedureFactory(ObjectContext context) : base(context) {}

        /// <summary>
        /// The three arguments give the key values in key order; ReloadObject fetches the row again
        /// instead of returning the cached one.
        /// </summary>
        public AR_PayerCreditCandidate_Procedure ReplaceObject(System.Guid arg0, int arg1, System.Guid arg2)
            {
                return ReloadObject(new object[] { arg0, arg1, arg2 });
            }
        /// <summary>
        /// FindObject calls FindObject with an array of all arguments.
        /// Use arguments: arg0, arg1, arg2.
        /// </summary>
        public AR_PayerCreditCandidate_Procedure FindObject(System.Guid arg0, int arg1, System.Guid arg2)
        {
            // The argument order has to match the key column order declared in this view's entity
            // map.
            return FindObject(new object[] { arg0, arg1, arg2 });
        }
        /// <summary>
        /// Find calls base Find with a Qualifier.  If the resulting
        /// qualifier is null, then no load SQL is generated.
        /// </summary>
        public IEntityObjectList<AR_PayerCreditCandidate_Procedure> Find(Qualifier q)
        {
            return base.Find(q);
        }


        /// <summary>
        /// Find takes two parameters:  qualifierFormat and parameters.
        /// Format arguments: qualifierFormat, parameters.
        /// </summary>
        public IEntityObjectList<AR_PayerCreditCandidate_Procedure> Find(string qualifierFormat, params object[] parameters)
        {
            // The parameters fill the placeholders in qualifierFormat, so values are not pasted
            // into the query text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// This method is used to fetch the requested list of AR_PayerCreditCandidate_Procedure objects.  The 
        /// specified stored procedure is called with the given arguments.
        /// </summary>
        /// <returns>A list of matching objects.</returns>
        public IEntityObjectList<AR_PayerCreditCandidate_Procedure> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure must return rows that have this view's columns, or the cast and
            // the row mapping will fail.
            return (IEntityObjectList<AR_PayerCreditCandidate_Procedure>)this.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// This method is used to fetch all known objects.  Do not use this method unless you're sure that the number of 
        /// objects and joins are small.
        /// </summary>
        /// <returns>A list of all objects.</returns>
        public IEntityObjectList<AR_PayerCreditCandidate_Procedure> FindAllObjects()
        {
            // This loads every row of the view, which can be large.
            return (IEntityObjectList<AR_PayerCreditCandidate_Procedure>)base.FindAllObjects();
        }
                    
        /// <summary>
        /// ReplaceEntityList returns a list of AR_PayerCreditCandidate_Procedure returned by the given stored procedure, while replacing any
        /// cached objects that have fields that have been changed.
        /// </summary>
        /// <param name="sSPName"></param>
        /// <param name="args"></param>
        /// <returns>A list of matching objects.</returns>
        public IEntityObjectList<AR_PayerCreditCandidate_Procedure> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Objects already cached are refreshed with values from the stored procedure's result
            // rather than being kept as they were.
            return (IEntityObjectList<AR_PayerCreditCandidate_Procedure>)this.Context.ReplaceEntityList(sSPName, args);
        }
    }

}
