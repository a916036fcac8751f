/*
 * Typed ListTileType front end for ObjectFactoryTable: each method forwards to a base or context
 * call and casts or wraps the result, and the single-key methods pack their one Guid into an
 * object array.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListTileTypeFactory : ObjectFactoryTable<ListTileType>
	{			
		public ListTileTypeFactory(ObjectContext context) : base(context) {}

		public ListTileType CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Forwards to ReloadObject with the key wrapped in an array.
		/// </summary>
		public ListTileType ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}
		public ListTileType FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}
		
		public Neo.Core.IEntityObjectList<ListTileType> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		///  <summary>
		/// Find using a qualifier statement.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier string format.</param>
		/// <returns>A list of all the objects found based on the qualifier.</returns>
		public Neo.Core.IEntityObjectList<ListTileType> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier from the format and parameters, then uses the same base Find as
			// the overload above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

    /// <summary>
    /// Casts the stored procedure's result to a typed list; a result of any other type throws
    /// InvalidCastException.
    /// </summary>
    public Neo.Core.IEntityObjectList<ListTileType> FetchEntityList(string sSPName, params object[] args)
    {
      return (Neo.Core.IEntityObjectList<ListTileType>)FindStoredProcedure(sSPName, args);
    }

    public Neo.Core.IEntityObjectList<ListTileType> FindAllObjects()
    {
      return (Neo.Core.IEntityObjectList<ListTileType>)base.FindAllObjects();
    }

    /// <summary>
    /// Goes through the context rather than the factory base; the cast fails the same way as in
    /// FetchEntityList.
    /// </summary>
    public Neo.Core.IEntityObjectList<ListTileType> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (Neo.Core.IEntityObjectList<ListTileType>)Context.ReplaceEntityList(sSPName, args);
    }
		
    /// <summary>
    /// limit is passed on unchecked; the qualifier is formatted as in Find.
    /// </summary>
    public Neo.Core.IEntityObjectList<ListTileType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (Neo.Core.IEntityObjectList<ListTileType>)base.FindWithLimit(limit, q);
    }
  }
}
