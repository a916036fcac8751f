using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class MessagmeltaLiaRouteFactory : ObjectFactoryTable<MessagmeltaLiaRoute>
	{
		public MessagmeltaLiaRouteFactory( ObjectContext context ) : base( context )
		{
		}

		/// <summary>
		/// The single Guid is wrapped as a one-element key array because the table has exactly one
		/// primary-key column.
		/// </summary>
		public MessagmeltaLiaRoute CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object [] {pkvalue});
		}

		/// <summary>
		/// Calls ReloadObject, not a create or find, so the entity is re-read for the given key.
		/// </summary>
		public MessagmeltaLiaRoute ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object [] {arg0});
		}

		public MessagmeltaLiaRoute FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Returns a EntityObjectList of type "MessagmeltaLiaRoute".
		/// </summary>
		/// <param name="q">The qualifier used to select the entities.</param>
		public IEntityObjectList<MessagmeltaLiaRoute> Find(Qualifier q)
		{
			return (IEntityObjectList<MessagmeltaLiaRoute>) base.Find(q);
		}

		/// <summary>
		/// Returns a EntityObjectList of type "MessagmeltaLiaRoute".
		/// </summary>
		public IEntityObjectList<MessagmeltaLiaRoute> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format and its parameters before searching the table.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				return (IEntityObjectList<MessagmeltaLiaRoute>) base.Find(q);
		}

		/// <summary>
		/// Returns a EntityObjectList of type "MessagmeltaLiaRoute".
		/// </summary>
		public IEntityObjectList<MessagmeltaLiaRoute> FetchEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<MessagmeltaLiaRoute>) base.FindStoredProcedure( sSPName, args ); ;
		}
		/// <summary>
		/// Returns a EntityObjectList of type "MessagmeltaLiaRoute".
		/// </summary>
		public IEntityObjectList<MessagmeltaLiaRoute> FindAllObjects()
		{
			return (IEntityObjectList<MessagmeltaLiaRoute>) base.FindAllObjects();
		}

		/// <summary>
		/// Returns a EntityObjectList of type "MessagmeltaLiaRoute".
		/// </summary>
		public IEntityObjectList<MessagmeltaLiaRoute> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Goes through the context rather than the factory base.
			return (IEntityObjectList<MessagmeltaLiaRoute>) base.Context.ReplaceEntityList( sSPName, args );;
		}

		/// <summary>
		/// Returns a EntityObjectList of type "MessagmeltaLiaRoute".
		/// </summary>
		public IEntityObjectList<MessagmeltaLiaRoute> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<MessagmeltaLiaRoute>) base.FindWithLimit( limit, q );
		}
	}
}
