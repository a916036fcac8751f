/*
 * Typed front end to ObjectFactoryTable for collection-status entities. Single Guid keys are
 * wrapped in one-element object arrays, qualifier strings are built with Qualifier.Format, and
 * untyped base results are cast to typed lists.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ListCollectionStatus factory 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCollectionStatusFactory : ObjectFactoryTable<ListCollectionStatus>
	{
		#region Ctors

		public ListCollectionStatusFactory( ObjectContext context )
			: base( context )
		{
		}

		#endregion

		#region Public Methods

		public ListCollectionStatus CreateObject(System.Guid pkvalue)
		{
			// The base methods take key arrays, so the single Guid key is wrapped in a one-element
			// array.
			return CreateObject(new object[]{pkvalue});
		}

		public ListCollectionStatus ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this method calls the base ReloadObject with the key.
			return ReloadObject(new object[]{arg0});
		}

		public ListCollectionStatus FindObject(System.Guid arg0)
		{
			return (ListCollectionStatus) FindObject(new object[]{arg0});
		}

		public IEntityObjectList<ListCollectionStatus> Find( Qualifier q )
		{
			return base.Find( q );
		}

		public IEntityObjectList<ListCollectionStatus> Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}

		public IEntityObjectList<ListCollectionStatus> FetchEntityList( string sSPName, params object[] args )
		{
			// This is a hard cast, so a stored procedure whose result is not a list of this entity
			// type throws InvalidCastException.
			return (IEntityObjectList<ListCollectionStatus>)FindStoredProcedure( sSPName, args );
		}

		public IEntityObjectList<ListCollectionStatus> FindAllObjects()
		{
			return (IEntityObjectList<ListCollectionStatus>) base.FindAllObjects();
		}

        public IEntityObjectList<ListCollectionStatus> ReplaceEntityList(String sSPName, params object[] args)
        {
            return (IEntityObjectList<ListCollectionStatus>) Context.ReplaceEntityList(sSPName, args);
        }
		
		public IEntityObjectList<ListCollectionStatus> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			// The qualifier is built first, and then the limit is passed to the base
			// FindWithLimit.
			return (IEntityObjectList<ListCollectionStatus>)base.FindWithLimit( limit, q );
		}
		#endregion
	}
}
