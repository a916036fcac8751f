namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// This is a factory class for the eRxWSPARDetailAggregate ORMBO.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class eRxWSPARDetailAggregateFactory : global::Neo.Framework.ObjectFactoryTable<eRxWSPARDetailAggregate>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="eRxWSPARDetailAggregateFactory"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public eRxWSPARDetailAggregateFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Creates an eRxWSPARDetailAggregate ORMBO by using the unique Generic Id field.
        /// </summary>
        /// <param name="pkvalue">The pkvalue.</param>
        /// <returns>
        /// A new eRxWSPARDetailAggregate BO.
        /// </returns>
        public eRxWSPARDetailAggregate CreateObject(System.Guid pkvalue)
        {
            // The key is passed as a one-element array because the base class takes composite
            // keys. A single Guid key is assumed here.
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Reloads the object.
        /// </summary>
        /// <param name="arg0">The primary key value.</param>
        /// <returns>
        /// The reloaded eRxWSPARDetailAggregate.
        /// </returns>
        public eRxWSPARDetailAggregate ReplaceObject(System.Guid arg0)
        {
            // The object is reloaded from the store by key rather than taken from the context's
            // cache.
            return this.ReloadObject(new object[] { arg0 });
        }
        
        /// <summary>
        /// Finds the object with the specified primary key.
        /// </summary>
        /// <param name="arg0">The primary key value.</param>
        /// <returns>
        /// The found eRxWSPARDetailAggregate.
        /// </returns>
        public eRxWSPARDetailAggregate FindObject(System.Guid arg0)
        {
            // This overload wraps the Guid and calls the base object-array overload, not itself.
            return this.FindObject(new object[] { arg0 });
        }
        
        /// <summary>
        /// Finds the eRxWSPARDetailAggregate objects specified by the Qualifier.
        /// </summary>
        /// <param name="q">A Qualifier.</param>
        /// <returns>
        /// A new eRxWSPARDetailAggregateList class.
        /// </returns>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> Find(global::Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Finds the eRxWSPARDetailAggregate objects specified by the Qualifier formattring.
        /// </summary>
        /// <param name="qualifierFormat">The <see cref="Qualifier"/> format.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns>
        /// A new eRxWSPARDetailAggregateList class.
        /// </returns>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> Find(string qualifierFormat, params object[] parameters)
        {
            // Placeholders in the format string are filled from the parameters in order, so the
            // count and order must match.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Finds the entity list.
        /// </summary>
        /// <param name="sSPName">Name of the s SP.</param>
        /// <param name="args">The args.</param>
        /// <returns>
        /// IEntityObjectList{eRxWSPARDetailAggregate}.
        /// </returns>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's result columns must map to this entity, or the cast and the
            // row mapping fail.
            return (IEntityObjectList<eRxWSPARDetailAggregate>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Finds all objects.
        /// </summary>
        /// <returns>
        /// IEntityObjectList{eRxWSPARDetailAggregate}.
        /// </returns>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> FindAllObjects()
        {
            return (IEntityObjectList<eRxWSPARDetailAggregate>)base.FindAllObjects();
        }

        /// <summary>
        /// Reorganizes the entity list.
        /// </summary>
        /// <param name="sSPName">Name of the s SP.</param>
        /// <param name="args">The args.</param>
        /// <returns>
        /// IEntityObjectList{eRxWSPARDetailAggregate}.
        /// </returns>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> ReplaceEntityList(string sSPName, params object[] args)
        {
            // The call goes to the context rather than the base factory. The resulting list is
            // cast to this entity's list type, which fails if the procedure returns other rows.
            return (IEntityObjectList<eRxWSPARDetailAggregate>)this.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds a set of eRxWSPARDetailAggregate records with an optional limit. 
        /// </summary>
        /// <param name="limit">The number of records to limit the search to.</param>
        /// <param name="qualifierFormat">The <see cref="Qualifier"/> format.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns>A list of eRxWSPARDetailAggregate objects.</returns>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.eRxWSPARDetailAggregate> FindWithLimit(
                        int limit,
                        string qualifierFormat,
                        params object[] parameters)
        {
            // The limit is applied to the qualified query. Which rows are kept when more match
            // depends on the base FindWithLimit.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<eRxWSPARDetailAggregate>)base.FindWithLimit(limit, q);
        }
    }
}
