/*
 * Gives callers typed access to the category factory in the base table factory. Each method
 * forwards to the base factory or the context and casts the result to ListHpiCategory or its
 * entity list. FindObject wraps the single Guid key in an array. The string overloads build a
 * Qualifier with Qualifier.Format before searching.
 */
using System;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// <para>ListHpiCategory Factory</para>
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListHpiCategoryFactory : ObjectFactoryTable<ListHpiCategory>
	{
		public ListHpiCategoryFactory( ObjectContext context ) : base( context ) {}

		public new ListHpiCategory CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		public new ListHpiCategory ReplaceObject(Guid arg0)
		{
			// ReplaceObject forwards to ReloadObject under a different name.
			return base.ReloadObject(arg0);
		}
		
		public new ListHpiCategory FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public new IEntityObjectList<ListHpiCategory> Find( Qualifier q )
		{
			return (IEntityObjectList<ListHpiCategory>)base.Find( q );
		}

		public IEntityObjectList<ListHpiCategory> Find( string qualifierFormat, params object[] parameters )
		{
			// The format string and parameters become one Qualifier, which is then passed to the
			// typed Find above.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return Find( q );
		}

		public IEntityObjectList<ListHpiCategory> FetchEntityList( string sSPName, params object[] args )
		{
			// The procedure name and arguments go to FindStoredProcedure; the cast throws
			// InvalidCastException if the base result is not a list of this type.
			return (IEntityObjectList<ListHpiCategory>)base.FindStoredProcedure( sSPName, args );
		}
		
		public new IEntityObjectList<ListHpiCategory> FindAllObjects()
		{
			return (IEntityObjectList<ListHpiCategory>)base.FindAllObjects();
		}

		public new IEntityObjectList<ListHpiCategory> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Goes through the context rather than the base factory, so the list comes from
			// Context.ReplaceEntityList.
			return (IEntityObjectList<ListHpiCategory>)(Context.ReplaceEntityList( sSPName, args ));
		}

		public new IEntityObjectList<ListHpiCategory> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			// The limit is passed through unchanged with the formatted qualifier.
			return (IEntityObjectList<ListHpiCategory>)base.FindWithLimit( limit, q );
		}
	}
}
