/*
 * Typed front end over the generic view factory for ViewResultTracking. Each method hands off to a
 * base lookup, a reload, a qualifier search or a stored-procedure call, then casts the untyped
 * result to the entity or to its typed list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewResultTrackingFactory
	[ExcludeFromCodeCoverage()]
	public class ViewResultTrackingFactory : ObjectFactoryView<ViewResultTracking> 
	{
		public ViewResultTrackingFactory(ObjectContext context) : base( context )
		{
		}
		
		/// <summary>
		/// Reloads the object with key arg0 through ReloadObject. The direct cast passes null
		/// through, but throws if an object of another type comes back.
		/// </summary>
		public ViewResultTracking ReplaceObject( Guid arg0 )
		{
			return ( ViewResultTracking ) ReloadObject( arg0 );
		}
		
		public ViewResultTracking FindObject( Guid arg0 )
		{
			return ( ViewResultTracking ) base.FindObject( arg0 );
		}
		public IEntityObjectList<ViewResultTracking> Find( Qualifier q )
		{
			// The as-cast gives null, not an exception, when the base result is not a typed
			// ViewResultTracking list.
			return base.Find(q) as IEntityObjectList<ViewResultTracking>;
		}

		public IEntityObjectList<ViewResultTracking> Find( string qualifierFormat, params object[] parameters )
		{
			// The format string and its parameters become a Qualifier first, so this overload runs
			// the same search as Find(Qualifier).
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find(q) as IEntityObjectList<ViewResultTracking>;
		}

		public IEntityObjectList<ViewResultTracking> FetchEntityList(string sSPName, params object[] args)
		{
			return FindStoredProcedure(sSPName, args) as IEntityObjectList<ViewResultTracking>;
		}

		public IEntityObjectList<ViewResultTracking> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<ViewResultTracking>;
		}
		
		public IEntityObjectList<ViewResultTracking> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the shared Context rather than this
			// factory's own stored-procedure lookup.
			return Context.ReplaceEntityList( sSPName, args) as IEntityObjectList<ViewResultTracking>;
		}
	} // ViewResultTrackingFactory
	#endregion
} // namespace cyviRix.Prm.BusinessObject
