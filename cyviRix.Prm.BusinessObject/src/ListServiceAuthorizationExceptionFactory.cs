/*
 * Gives typed lookup, creation and query methods for ListServiceAuthorizationException objects on
 * top of the generic table factory bound to one ObjectContext. Each method wraps its arguments in
 * the form the base expects, such as an object array holding the single Guid key or a Qualifier
 * built from a format string. It then casts the untyped result to the entity type or to its typed
 * list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    
	[ExcludeFromCodeCoverage]
    public class ListServiceAuthorizationExceptionFactory : ObjectFactoryTable<ListServiceAuthorizationException>
    {
		public ListServiceAuthorizationExceptionFactory(ObjectContext context) : base(context)
		{
		}
		
		public ListServiceAuthorizationException CreateObject(System.Guid pkvalue)
		{
			// The key array has one element because the entity's primary key is a single Guid.
			return base.CreateObject(new object[] { pkvalue });
		}
		
		public ListServiceAuthorizationException ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this calls ReloadObject on the base with the single key.
			return base.ReloadObject(new object[] {arg0});
		}
		
		public ListServiceAuthorizationException FindObject(System.Guid arg0)
		{
			return (ListServiceAuthorizationException)base.FindObject(new object[] {arg0});
		}
		
		public IEntityObjectList<ListServiceAuthorizationException> Find(Qualifier q)
		{
			return (IEntityObjectList<ListServiceAuthorizationException>)base.Find(q);
		}
		public IEntityObjectList<ListServiceAuthorizationException> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier before the base search
			// runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListServiceAuthorizationException>)base.Find(q);
		}
			
		public IEntityObjectList<ListServiceAuthorizationException> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through the factory and casts the result to a typed
			// list.
			return (IEntityObjectList<ListServiceAuthorizationException>)this.FindStoredProcedure(sSPName, args);
		}
		
		
		public IEntityObjectList<ListServiceAuthorizationException> FindAllObjects()
		{
			return (IEntityObjectList<ListServiceAuthorizationException>)base.FindAllObjects();
		}

		public IEntityObjectList<ListServiceAuthorizationException> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context's ReplaceEntityList rather than this factory.
			return (IEntityObjectList<ListServiceAuthorizationException>)this.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListServiceAuthorizationException> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Builds the qualifier the same way as Find and passes the limit to the base.
			return (IEntityObjectList<ListServiceAuthorizationException>)base.FindWithLimit(limit,q);
		}		
	}
}
