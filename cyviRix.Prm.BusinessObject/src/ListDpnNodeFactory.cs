using System;
using log4net;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory class for DpnNode objects.  Returns an object of type DpnNode.
	/// </summary>    
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDpnNodeFactory : ObjectFactoryTable<ListDpnNode>
	{
	    public ListDpnNodeFactory(ObjectContext context) : base(context) { }

			/// <summary>
			/// The single Guid is wrapped in an object array because the base factory takes
			/// composite keys; the array order must match the primary key columns.
			/// </summary>
			public ListDpnNode CreateObject(System.Guid pkvalue)
			{
				return base.CreateObject(new object[]{pkvalue});
			}
			/// <summary>
			/// Despite the Replace name, this calls ReloadObject for the given key.
			/// </summary>
			public ListDpnNode ReplaceObject(System.Guid arg0)
			{
				return base.ReloadObject(new object[]{arg0});
			}
			public ListDpnNode FindObject(System.Guid arg0)
			{
				return base.FindObject(new object[]{arg0});
			}

		/// <summary>
		/// Find a result set of DpnNode based on Qualifier filter.
		/// </summary>
		/// <param name="q">Qualifier filter (i.e. where clause) object for finder.</param>
		/// <returns>EntityObjectList of DpnNode objects.</returns>
		public IEntityObjectList<ListDpnNode> Find( Qualifier q )
		{
			return base.Find( q );
		}

		/// <summary>
		/// Finds a subset of the DpnNode based on parameters and Qualifier Format string.
		/// </summary>
		/// <param name="qualifierFormat">Format string of the filter (i.e. where clause ) for the finder command.</param>
		/// <param name="parameters">Parameters matching the name indicators in the format string.</param>
		/// <returns>EntityObjectList of DpnNode objects.</returns>
		public IEntityObjectList<ListDpnNode> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters bind to the name indicators in the format string by position, so their
			// count and order must match the format.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Fetch generic sproc result set of DpnNode.
		/// </summary>
		/// <param name="sSPName">Stored procedure name.</param>
		/// <param name="args">Parameters of the objects which match parameter names of the sproc.</param>
		/// <returns>EntityObjectList of DpnNode objects.</returns>
		public IEntityObjectList<ListDpnNode> FetchEntityList( string sSPName, params object[] args )
		{
			 // Arguments are matched to stored procedure parameters by name, as described above;
			 // the cast assumes the procedure returns DpnNode rows.
			 return (IEntityObjectList<ListDpnNode>) FindStoredProcedure( sSPName, args );
		}

		/// <summary>
		/// Find all the objects for DpnNode.
		/// THIS METHOD IS USED INTERNALLY BY THE ObjectContext TO POPULATE THE CACHE AND NEED NOT BE
		/// USED BY THE CLIENT CODE!!!  USE Find() INSTEAD
		/// </summary>
		/// <returns>EntityObjectList of DpnNode objects.</returns>
		public IEntityObjectList<ListDpnNode> FindAllObjects()
		{
			return (IEntityObjectList<ListDpnNode>) base.FindAllObjects();
		}

		/// <summary>
		/// Generic sproc used to replace entity list.
		/// </summary>
		/// <param name="sSPName">Stored procedure name.</param>
		/// <param name="args">Parameters of the objects which match parameter names of the sproc.</param>
		/// <returns>EntityObjectList of DpnNode objects.</returns>
		public IEntityObjectList<ListDpnNode> ReplaceEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<ListDpnNode>) this.Context.ReplaceEntityList( sSPName, args );
		}

		/// <summary>
		/// Finds a subset of the DpnNode based on parameters and Qualifier Format string.
		/// WARNING!! Limit is not validated to be a number so make sure you call this with 
		/// a validated numeric property from 1 to Int32.Max.
		/// </summary>
		/// <param name="limit">Limit the number of objects returned</param>
		/// <param name="qualifierFormat">Format string of the filter (i.e. where clause ) for the finder command.</param>
		/// <param name="parameters">Parameters matching the name indicators in the format string.</param>
		/// <returns>EntityObjectList of DpnNode objects.</returns>
		public IEntityObjectList<ListDpnNode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters )
		{
			// The limit is passed on without checking; callers must keep it between 1 and
			// Int32.MaxValue, as the summary warns.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListDpnNode>) base.FindWithLimit(limit, q );
		}
	}
}
