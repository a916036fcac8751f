namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	//
	// Factory Class
	//

	/// <summary>
	/// Searchs, creates and reloads instances of ListIcRequestProcessor objects in an ObjectContext.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListIcRequestProcessorFactory : ObjectFactoryTable<ListIcRequestProcessor>
	{
		/// <summary>
		/// Creates an instance.
		/// </summary>
		public ListIcRequestProcessorFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Creates a new instance of ListIcRequestProcessor.
		/// </summary>
		public ListIcRequestProcessor CreateObject(System.Guid pkvalue)
		{
			// Wraps the single Guid as the one-element primary-key array that the base factory
			// expects.
			return this.CreateObject(new object[] { pkvalue });
		}

        /// <summary>
        /// Reloads an instance of ListIcRequestProcessor from storage. If the object does not exist, it is automatically created. 
        /// </summary>
        public ListIcRequestProcessor ReplaceObject(System.Guid arg0)
        {
            // Reloads from storage. If no row exists, the base creates one.
            return base.ReloadObject(new object[] { arg0 });
        }

		/// <summary>
		/// Finds a particular instance of ListIcRequestProcessor. Returns null if it cannot be found.
		/// </summary>
		public ListIcRequestProcessor FindObject(System.Guid arg0)
		{
			// Returns null when no object has this key.
			return this.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// See <see cref="ObjectContext.Find(Type, Qualifier)"/>.
		/// </summary>
		public IEntityObjectList<ListIcRequestProcessor> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// See <see cref="ObjectContext.Find(Type, string, params object[])"/>.
		/// </summary>
		public IEntityObjectList<ListIcRequestProcessor> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are turned into a Qualifier before the search.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// See <see cref="ObjectContext.FindStoredProcedure(Type, string, params object[])"/>.
		/// </summary>
		public IEntityObjectList<ListIcRequestProcessor> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows for this entity type.
			return (IEntityObjectList<ListIcRequestProcessor>)this.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// See <see cref="ObjectContext.FindAllObjects(Type)"/>.
		/// </summary>
		public IEntityObjectList<ListIcRequestProcessor> FindAllObjects()
		{
			return (IEntityObjectList<ListIcRequestProcessor>)base.FindAllObjects();
		}

		/// <summary>
		/// See <see cref="ObjectContext.ReplaceEntityList(Type, string, params object[])"/>.
		/// </summary>
		public IEntityObjectList<ListIcRequestProcessor> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListIcRequestProcessor>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// See <see cref="ObjectContext.FindWithLimit(Type, int, Qualifier)"/>.
		/// </summary>
		public IEntityObjectList<ListIcRequestProcessor> FindWithLimit(Int32 limit, System.String qualifierFormat, params object[] parameters)
		{
			// The limit caps how many objects are returned.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListIcRequestProcessor>)base.FindWithLimit(limit, q);
		}
	}
}
