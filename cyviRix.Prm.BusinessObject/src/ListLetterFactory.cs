/*
 * Gives typed access to ListLetter rows through an ObjectFactoryTable bound to one ObjectContext.
 * Each method forwards to the base factory or the context and casts the result to a ListLetter
 * list. The overloads that take a format string first build a Qualifier with Qualifier.Format.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class contains all the domain specific factory methods for table ListLetter
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListLetterFactory : ObjectFactoryTable<ListLetter>
	{
		public ListLetterFactory( ObjectContext context ) : base( context ) {}

		public ListLetter CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject( pkvalue );
		}

		/// <summary>
		/// Forwards to ReloadObject for the given key.
		/// </summary>
		public ListLetter ReplaceObject( System.Guid arg0 )
		{
			return base.ReloadObject( arg0 );
		}
		public ListLetter FindObject( System.Guid arg0 )
		{
			return base.FindObject( arg0 );
		}
		public IEntityObjectList< ListLetter > Find( Qualifier q )
		{
			return base.Find( q );
		}

		/// <summary>
		/// The format and its parameters become a Qualifier, which then goes through the
		/// Find(Qualifier) overload.
		/// </summary>
		public IEntityObjectList< ListLetter > Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return Find( q );
		}

		public IEntityObjectList< ListLetter > FetchEntityList( string sSPName, params object[] args )
		{
			// The cast requires the stored procedure's result to be a ListLetter list; any other
			// list type throws InvalidCastException.
			return ( IEntityObjectList< ListLetter > )FindStoredProcedure( sSPName, args );
		}

		public IEntityObjectList< ListLetter > FindAllObjects()
		{
			return ( IEntityObjectList< ListLetter > )base.FindAllObjects();
		}

		public IEntityObjectList< ListLetter > ReplaceEntityList( string sSPName, params object[] args )
		{
			// Goes through the context rather than through this factory's base methods.
			return ( IEntityObjectList< ListLetter > )Context.ReplaceEntityList( sSPName, args );
		}

		public IEntityObjectList< ListLetter > FindWithLimit( int limit,string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			// The limit and the built qualifier are passed together to the base query.
			return ( IEntityObjectList< ListLetter > )base.FindWithLimit( limit, q );
		}
	}
}
