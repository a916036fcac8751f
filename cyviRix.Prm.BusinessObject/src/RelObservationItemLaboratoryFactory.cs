namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;
    using System.Diagnostics.CodeAnalysis;
	/// <summary>
	/// Represents a strongly typed factory class for the business object
	/// </summary>

    [ExcludeFromCodeCoverage]
    public class RelObservationItemLaboratoryFactory : ObjectFactoryTable<RelObservationItemLaboratory>
	{
		/// <summary>
		/// Initializes a new instance of the RelObservationItemLaboratoryFactory
		/// </summary>
		/// <param name="context">The context as an ObjectContext</param>
		/// <returns>void</returns>
		public RelObservationItemLaboratoryFactory(ObjectContext context)  : base(context)
		{
		}

		/// <summary>
		/// Creates a new instance of the RelObservationItemLaboratory
		/// </summary>
		/// <returns>RelObservationItemLaboratory</returns>
		public RelObservationItemLaboratory CreateObject(System.Guid pkvalue)
		{
            // The key is wrapped in an array because the base factory takes composite keys as
            // object arrays. The entity constructor fills in the Uid only if it is still DBNull,
            // so the value passed here is kept.
            return CreateObject(new object[]{pkvalue});  
		}
		
		/// <summary>
		/// Reloads an instance of RelObservationItemLaboratory.
		/// </summary>
		/// <param name="arg0">The primary key value of the RelObservationItemLaboratory to reload</param>
		/// <returns>RelObservationItemLaboratory</returns>
		public RelObservationItemLaboratory ReplaceObject(System.Guid arg0)
		{
			// Reloads by primary key and replaces the cached copy in the context.
			return ReloadObject(new object[]{arg0});

		}
		
		/// <summary>
		/// Looks up by primary key; what happens when no record is found is decided by the base
		/// FindObject.
		/// </summary>
		public RelObservationItemLaboratory FindObject(System.Guid arg0)
		{
			return FindObject(new object[]{arg0});
			
		}
        public IEntityObjectList<RelObservationItemLaboratory> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<RelObservationItemLaboratory> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are bound into the qualifier format by Qualifier.Format rather than
			// joined in as text.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<RelObservationItemLaboratory> FetchEntityList(string sSPName, params Object[] args)
		{
			// The stored procedure must return rows shaped like this table, or the cast to this
			// entity's list fails.
			return (IEntityObjectList<RelObservationItemLaboratory>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelObservationItemLaboratory> FindAllObjects()
		{
			// Loads every row of the table; there is no limit here, unlike FindWithLimit.
			return (IEntityObjectList<RelObservationItemLaboratory>)base.FindAllObjects();
		}

		public IEntityObjectList<RelObservationItemLaboratory> ReplaceEntityList(string sSPName, params Object[] args)
		{
			// Goes through the context instead of the factory, so the rows it returns replace the
			// objects already in the context.
			return (IEntityObjectList<RelObservationItemLaboratory>)Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<RelObservationItemLaboratory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			// At most limit rows are returned.
			return (IEntityObjectList<RelObservationItemLaboratory>)FindWithLimit(limit,q);
		}
	}
}
