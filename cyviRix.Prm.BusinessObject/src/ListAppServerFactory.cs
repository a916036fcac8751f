/*
 * Typed entry points for loading and querying ListAppServer entities in one ObjectContext. Each
 * method passes its arguments to the generic ObjectFactoryTable base, or to the context, and
 * returns the result as ListAppServer types, casting where the base returns an untyped list.
 * Single-key methods pack the Guid primary key into a one-element object array, the form the base
 * calls take keys in.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Framework;
    using Neo.Core;
    using System.Diagnostics.CodeAnalysis;
    
    
    [ExcludeFromCodeCoverage()]
    public class ListAppServerFactory : ObjectFactoryTable<ListAppServer>
    {
        
        public ListAppServerFactory(ObjectContext context) : 
                base(context)
        {
        }
        
        public ListAppServer CreateObject(Guid pkvalue)
        {
			return base.CreateObject(new object[] { pkvalue } );
		}

		/// <summary>
		/// Goes through the base ReloadObject with the given key.
		/// </summary>
		public ListAppServer ReplaceObject(Guid arg0)
        {
			return base.ReloadObject(new object[] { arg0 } );
		}

		public ListAppServer FindObject(Guid arg0)
        {
			return base.FindObject(new object[] { arg0} );
		}

		public IEntityObjectList<ListAppServer> Find(Qualifier q)
        {
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same query
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListAppServer> Find(string qualifierFormat, params object[] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
		}
		
		public IEntityObjectList<ListAppServer> FetchEntityList(string sSPName, params object[] args)
        {
		    // The result of the named stored procedure is cast, so a list of another element type
		    // throws InvalidCastException.
		    return (IEntityObjectList<ListAppServer>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListAppServer> FindAllObjects()
        {
			return (IEntityObjectList<ListAppServer>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than the base factory; the result is cast in the same
		/// way.
		/// </summary>
		public IEntityObjectList<ListAppServer> ReplaceEntityList(string sSPName, params object[] args)
        {
			return (IEntityObjectList<ListAppServer>) Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListAppServer> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListAppServer>) base.FindWithLimit(limit, q);
		}
    }
}
