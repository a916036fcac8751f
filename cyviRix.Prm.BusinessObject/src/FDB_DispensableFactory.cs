using System;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// The query class that enables you to query as a collection.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class FDB_DispensableFactory : ObjectFactoryView<FDB_Dispensable>
    {				
							
		/// <summary>
		/// Constructor that takes an ObjectContext
		/// </summary>            
		public FDB_DispensableFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// Replaces the EntityObject in the context with a new instance with the updated data
		/// </summary>
        public FDB_Dispensable ReplaceObject(Guid arg0)
		{
			// The key goes in an object array because the base reload takes composite keys;
			// FDB_Dispensable has one Guid key field.
			return ReloadObject(new object[]{arg0});
		}

        /// <summary>
		/// Finds an EntityObject using primary key fields of the FDB_Dispensable .
        /// <pre>
        /// FDB_Dispensable o = dataContext.FDB_DispensableFactory.FindObject(arg0);
        /// </pre>
		/// </summary>
        public FDB_Dispensable FindObject(Guid arg0)
		{   
			// The single Guid is wrapped as a one-element key array for the base lookup, matching
			// the key order used in ReplaceObject.
			return base.FindObject(new object[]{arg0});
        }

		/// <summary>
		/// Generic Find method for qualifiers
		/// </summary>
		new public IEntityObjectList<FDB_Dispensable> Find(Qualifier q)
		{
			return base.Find(q);
		}

        /// <summary>
		/// Generic Find method that creates a qualifier from a format and a variable list of parameters
        /// <pre>
        /// int minAge = 25;
        /// IEntityObjectList<FDB_Dispensable> list = dataContext.FDB_DispensableFactory.Find("Age &gt; @1", minAge);
        /// </pre>
		/// </summary>
		new public IEntityObjectList<FDB_Dispensable> Find(string qualifierFormat, params object[] parameters)
		{		
			// The format refers to its arguments by position, so @1 is the first value in
			// parameters, as in the example above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Fetch entity objects from the data provider, and returns a list of them.  User could pass in parameters as arguments for the stored procedure
		/// </summary>
		new public IEntityObjectList<FDB_Dispensable> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return FDB_Dispensable rows; otherwise the cast to the
			// typed list fails.
			return (IEntityObjectList<FDB_Dispensable>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Fetch all entity objects from the data provider, and returns a list of them. 
		/// </summary>
        new public IEntityObjectList<FDB_Dispensable> FindAllObjects()
		{
			// This loads every FDB_Dispensable row, so the list size grows with the whole table.
			return (IEntityObjectList<FDB_Dispensable>)base.FindAllObjects();
		}

        /// <summary>
		/// Replace all entity objects from the data provider, and returns a list of them.  User could pass in parameters as arguments for the stored procedure
		/// </summary>
		new public IEntityObjectList<FDB_Dispensable> ReplaceEntityList(string sSPName, params object[] args)
		{
            // Unlike FetchEntityList, this goes through the context, so the rows returned by the
            // procedure replace the objects already held in the context.
            return (IEntityObjectList<FDB_Dispensable>)Context.ReplaceEntityList(sSPName, args);
		}		
	}
}
