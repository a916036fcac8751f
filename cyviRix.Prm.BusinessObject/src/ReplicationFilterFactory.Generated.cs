/*
 * Typed entry point for loading and querying ReplicationFilter rows. Each method wraps its
 * arguments for a base ObjectFactoryTable or context call and casts the result to
 * ReplicationFilter types.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;

	using cyviRix.Framework;
	using cyviRix.Framework.Types;

	[ExcludeFromCodeCoverage]
	public class ReplicationFilterFactory : ObjectFactoryTable<ReplicationFilter>
	{
		#region Construction
		public ReplicationFilterFactory (ObjectContext context): base (context) {}
		#endregion

		#region CreateObject Shortcuts
		public ReplicationFilter CreateObject( global::System.Guid pkvalue )
		{
			// Wraps the single Guid key in an object array, the form the base CreateObject takes.
			return CreateObject(new object[]{pkvalue});
		}
				#endregion

		#region ReplaceObject Shortcuts
		public ReplicationFilter ReplaceObject( global::System.Guid arg0 )
		{
			// Calls ReloadObject with the given key.
			return ReloadObject(new object[]{arg0});
		}
#endregion

		#region FindObject Shortcuts
		public ReplicationFilter FindObject( global::System.Guid arg0 )
		{
			return FindObject(new object[]{arg0});
		}



				#endregion

		#region Find Shortcuts
		public IEntityObjectList<ReplicationFilter> Find( Qualifier q )
		{
            return base.Find ( q );
		}
		
		public IEntityObjectList<ReplicationFilter> Find( string qualifierFormat, params object[] parameters )
		{
			// Builds a Qualifier from the format string and its positional parameters before
			// querying.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find ( q );
		}

        public IEntityObjectList<ReplicationFilter> FetchEntityList( string sSPName, params object[] args )
		{
            // Loads the list through the named stored procedure, passing args as its parameters.
            return (IEntityObjectList<ReplicationFilter>)base.FindStoredProcedure ( sSPName, args );
		}
		
		#endregion

		#region FindAll Shortcut
		public IEntityObjectList<ReplicationFilter> FindAllObjects()
		{
            return (IEntityObjectList<ReplicationFilter>)base.FindAllObjects();
		}
		#endregion

		#region ReplaceEntityList Shortcuts
		public IEntityObjectList<ReplicationFilter> ReplaceEntityList( string sSPName, params object[] args )
		{
            // Goes through the context rather than the factory's base class.
            return (IEntityObjectList<ReplicationFilter>)base.Context.ReplaceEntityList ( sSPName, args );
		}
		
		#endregion

		#region FindWithLimit Shortcuts
		public IEntityObjectList<ReplicationFilter> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Uses the same qualifier building as Find, with the result count capped by limit.
            return (IEntityObjectList<ReplicationFilter>)base.FindWithLimit ( limit, q );
		}
		#endregion
	}
}
