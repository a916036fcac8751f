using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	#region IcMessageLogFactory Class

	/// <summary>
	/// Factory for IcMessageLog
	/// </summary>
	/// <remarks>
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class IcMessageLogFactory: ObjectFactoryTable<IcMessageLog>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public IcMessageLogFactory(ObjectContext context): base(context)
		{}
		#region CreateObject
		/// <summary>
		/// CreateObject
		/// </summary>
		/// <param name="pkvalue"></param>
		/// <returns>IcMessageLog</returns>
		public IcMessageLog CreateObject(System.Guid pkvalue)
		{
			// The Guid is wrapped as the single value of the one-column key.
			return base.CreateObject(new object[]{pkvalue});
		}

		#endregion
		#region ReplaceObject
		/// <summary>
		/// ReplaceObject
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>IcMessageLog</returns>
		public IcMessageLog ReplaceObject(System.Guid arg0)
		{
			// Reloads the object for this key from the store instead of returning the cached one.
			return base.ReloadObject(new object[] {arg0});
		}
		#endregion
		#region FindObject
		/// <summary>
		/// FindObject
		/// 
		/// </summary>
		/// <returns>IcMessageLog</returns>
		public IcMessageLog FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
		#endregion

		#region Find
		/// <summary>
		/// Find
		/// </summary>
		/// <param name="q"></param>
		/// <returns>IEntityObjectList of IcMessageLog</returns>
		public IEntityObjectList<IcMessageLog> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>IEntityObjectList of IcMessageLog</returns>
		public IEntityObjectList<IcMessageLog> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a qualifier before the search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		#endregion

		#region FetchEntityList
		/// <summary>
		/// FetchEntityList
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns>IEntityObjectList of IcMessageLog</returns>
		public IEntityObjectList<IcMessageLog> FetchEntityList(string sSPName, params object[] args)
		{
			// The double cast through object is needed because the base result type does not
			// convert directly to the typed list.
			return (IEntityObjectList<IcMessageLog>)(object)base.FindStoredProcedure(sSPName, args);
		}

		#endregion

		/// <summary>
		/// FindAllObjects
		/// </summary>
		/// <returns>IEntityObjectList of IcMessageLog</returns>
		public IEntityObjectList<IcMessageLog> FindAllObjects()
		{
			return (IEntityObjectList<IcMessageLog>)(object)base.FindAllObjects();
		}
		/// <summary>
		/// ReplaceEntityList
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns>IEntityObjectList of IcMessageLog</returns>
		public IEntityObjectList<IcMessageLog> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<IcMessageLog>)(object)base.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// FindWithLimit
		/// </summary>
		/// <param name="limit"></param>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>IEntityObjectList of IcMessageLog</returns>
		public IEntityObjectList<IcMessageLog> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many matching rows are returned.
			return (IEntityObjectList<IcMessageLog>)(object)base.FindWithLimit(limit, q);
		}

	}
	#endregion
}
