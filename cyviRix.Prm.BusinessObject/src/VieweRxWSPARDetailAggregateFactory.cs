/*
 * Typed query entry point for VieweRxWSPARDetailAggregate, built on Neo's ObjectFactoryView. Each
 * method passes its arguments to the base factory or to the context and casts the result to the
 * concrete entity or typed list. The string overload of Find first turns a format string and its
 * parameters into a Qualifier.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject
{
	#region VieweRxWSPARDetailAggregateFactory

	/// <summary>
	/// Factory for retrieving instances of <see cref="VieweRxWSPARDetailAggregate">VieweRxWSPARDetailAggregate</see> objects
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class VieweRxWSPARDetailAggregateFactory : Neo.Framework.ObjectFactoryView< VieweRxWSPARDetailAggregate >
	{
		/// <summary>
		/// All lookups run against the ObjectContext given here.
		/// </summary>
		public VieweRxWSPARDetailAggregateFactory( ObjectContext context ) : base (context)
		{
		}

		
		/// <summary>
		/// Despite its name, this calls the base ReloadObject for the given key.
		/// </summary>
		public new VieweRxWSPARDetailAggregate ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Looks the entity up by its Guid key through the base factory.
		/// </summary>
		public VieweRxWSPARDetailAggregate FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		public new IEntityObjectList< VieweRxWSPARDetailAggregate > Find( Qualifier q )
		{
			return base.Find( q );
		}
		
		/// <summary>
		/// Qualifier.Format fills the parameters into the format, and the resulting Qualifier goes
		/// through the same base Find as the overload above.
		/// </summary>
		public new IEntityObjectList< VieweRxWSPARDetailAggregate > Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q ); 
		}
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments through FindStoredProcedure.
		/// </summary>
		public new IEntityObjectList< VieweRxWSPARDetailAggregate > FetchEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList< VieweRxWSPARDetailAggregate >)base.FindStoredProcedure( sSPName, args );
		}

		/// <summary>
		/// Returns all VieweRxWSPARDetailAggregate objects
		/// </summary> 
		public new IEntityObjectList< VieweRxWSPARDetailAggregate > FindAllObjects()
		{
			return (IEntityObjectList< VieweRxWSPARDetailAggregate >)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than the factory base, calling ReplaceEntityList with
		/// the procedure name and arguments.
		/// </summary>
		public new IEntityObjectList< VieweRxWSPARDetailAggregate > ReplaceEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList< VieweRxWSPARDetailAggregate >)base.Context.ReplaceEntityList( sSPName, args );
		}
	}

	#endregion
}
