namespace cyviRix.Prm.BusinessObject
{
	using System;
	

	/// <summary>
	/// Class <see cref="ViewPersonContactFactory" /> is a factory class to obtain <see cref="ViewPersonContact" /> instances.
	/// </summary>
	/// <version>$Id$</version>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPersonContactFactory : Neo.Framework.ObjectFactoryView<ViewPersonContact>
	{
        #region constructors
		
		
		/// <summary>
		/// Every object this factory returns belongs to the given context.
		/// </summary>
		public ViewPersonContactFactory( Neo.Core.ObjectContext context )
			: base(context)
		{
		}
        #endregion
		#region methods
		
		/// <summary>
		/// Forces a replacement of the object that remains in memory cache.
		/// </summary>
		public ViewPersonContact ReplaceObject( System.Guid arg0)
		{
			// Discards the cached instance and reloads it by its single key column
			// PersonContactUid.
			return ReloadObject( new object[] { arg0 } );
		}
		
		/// <summary>
		/// Accesses a single instance by it's primary key columns.
		/// </summary>
		public ViewPersonContact FindObject( System.Guid arg0 )
		{
			// The one-element key array matches the single primary key column of the map.
			return (ViewPersonContact) FindObject( new object[] { arg0 } );
		}
	
		/// <summary>
		/// Queries the database with the given 'WHERE' clause to return a list.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewPersonContact> Find( Neo.Core.Qualifier q )
		{
			return base.Find( q );
		}
		/// <summary>
		/// Queries the database with the given 'WHERE' clause to return a list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewPersonContact> Find( string qualifierFormat, params object[] parameters )
		{
			// Formats the qualifier text with the parameters into a Qualifier before querying.
			Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters );
			return base.Find( qual);
		}
		
		/// <summary>
		/// Invokes a stored procedure call that returns a <see cref="ViewPersonContact"/>.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewPersonContact> FetchEntityList( string sSPName, params object[] args )
		{
			// The cast assumes the stored procedure yields rows shaped like ViewPersonContact.
			return ( Neo.Core.IEntityObjectList<ViewPersonContact> ) FindStoredProcedure( sSPName, args );
		}

		/// <summary>
		/// Queries all the table records on the database and instantiates the objects associated with it.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewPersonContact> FindAllObjects()
		{
			return  ( Neo.Core.IEntityObjectList<ViewPersonContact> )base.FindAllObjects();
		}
		/// <summary>
		/// Invokes a stored procedure and forces a replacement of any objects in memory cache.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewPersonContact> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Unlike FetchEntityList, cached objects are replaced by the freshly fetched rows.
			return ( Neo.Core.IEntityObjectList<ViewPersonContact> ) Context.ReplaceEntityList( sSPName, args );
		}
		
		#endregion
	}
}
