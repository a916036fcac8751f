namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Typed query and creation entry points for the ListConditionCode table; each method casts the
    /// base result to the entity type.
    /// </summary>
    [ExcludeFromCodeCoverage]
    /// <summary> Factory for queries and object creation from ListConditionCode table.</summary>
    public class ListConditionCodeFactory : ObjectFactoryTable<ListConditionCode>
    {
        public ListConditionCodeFactory(ObjectContext context)
            : base(context)
        {
        }
        
        #region Find Methods
        //
        // The following code provides hooks into the code generator created queries.
        //

        /// <summary>Retrieve ListConditionCode given the primary key.</summary>
        public ListConditionCode CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue }) as ListConditionCode;
        }
        
        /// <summary>Replace ListConditionCode from the database given the type's primary key.</summary>
        public ListConditionCode ReplaceObject(Guid arg0)
        {
            // Reloads from the database, replacing the in-memory copy; returns null if the result
            // is not a ListConditionCode.
            return ReloadObject(arg0) as ListConditionCode;
        }
        
        /// <summary>Find a ListConditionCode entity given the primary key.</summary>
        public new ListConditionCode FindObject(Guid arg0)
        {
            // The Guid is boxed so the object overload on the base is called, not this method
            // again.
            return FindObject((object)arg0) as ListConditionCode;
        }

        /// <summary> Find Entity Using a Qualifier</summary> 
        /// <param name="q">The Qualifier to use for the Query</param>   
        /// <returns>An List of ListConditionCodeArray Objects Returned from this Query</returns>
        public new IEntityObjectList<ListConditionCode> Find(Qualifier q)
        {
            return (IEntityObjectList<ListConditionCode>)base.Find(q);
        }

        /// <summary>
        /// Find a List of ListConditionCode entities.
        /// See <see cref="Neo.Core.Qualifier.Format"/> (String,Object[])
        /// </summary>
        /// <param name="qualifierFormat">The format of the qualifier see <see cref="Neo.Core.Qualifier.Format"/> </param>                    
        /// <param name="parameters">The parameters to pass in to the Query (will be formatted by the qualifierFormat)</param>    
        /// <example>
        /// <code>
        /// Neo.Core.EntityObjectList<ListConditionCode> list = Find("Name='Example' and Type='Code'");
        /// </code>
        /// </example>
        /// <seealso cref="Neo.Core.Qualifier.Format"/>
        /// <returns>A List of Entity Objects of this type or empty list</returns>
        public IEntityObjectList<ListConditionCode> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are combined into a Qualifier before the query
            // runs.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListConditionCode>) base.Find(qualifier);
        }
  
        /// <summary> Will Execute A Stored Procedure given a set of arguments</summary> 
        /// <param name="sSPName">The Name Of the Stored Procedure to Execute</param>
        /// <param name="args">The Arguments to Pass into the Stored Procedure</param>  
        public IEntityObjectList<ListConditionCode> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's result set must hold ListConditionCode rows, or the cast
            // fails.
            return (IEntityObjectList<ListConditionCode>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>Find all entities of type ListConditionCode.</summary>  
        /// <returns>A list containing all entities of this type.</returns>
        public new IEntityObjectList<ListConditionCode> FindAllObjects()
        {
            return (IEntityObjectList<ListConditionCode>) base.FindAllObjects();
        }

        /// <summary>Will Execute A Stored Procedure given a set of arguments</summary> 
        /// <param name="sSPName">The Name Of the Stored Procedure to Execute</param>
        /// <param name="args">The Arguments to Pass into the Stored Procedure</param>  
        /// <returns>
        /// The memory is modified such that the returned array of entity objects match the database. Entities that 
        /// change pks are updated.  Entities that change from modified to deleted are deleted. 
        /// Entities that change from isnew to deleted are detached.  Entities that change from deleted to notnew are removed.
        /// </returns>
        public IEntityObjectList<ListConditionCode> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context, which brings the in-memory entities into line with the
            // procedure result as the remarks above describe.
            return (IEntityObjectList<ListConditionCode>) base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Find a list of ListConditionCode entities using the passed in qualifier format.
        /// See <see cref="Neo.Core.Qualifier.Format"/> (String,Object[])
        /// </summary>
        /// <param name="limit">Limit on the number of items to retrieve.  Pass -1 to find all.</param>
        /// <param name="qualifierFormat">The format of the qualifier see <see cref="Neo.Core.Qualifier.Format"/> </param>                    
        /// <param name="parameters">The parameters to pass in to the Query (will be formatted by the qualifierFormat)</param>    
        /// <example>
        /// <code>
        /// Neo.Core.EntityObjectList<ListConditionCode> list = FindWithLimit(25, "Name='Example' and Type='Code'");
        /// </code>
        /// </example>
        /// <seealso cref="Neo.Core.Qualifier.Format"/>
        /// <returns>A list of Entity Objects of this type.  If none the array will be empty.</returns>
        public IEntityObjectList<ListConditionCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // A limit of -1 returns every match.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListConditionCode>) base.FindWithLimit(limit, qualifier);
        }

        #endregion
    }
}
