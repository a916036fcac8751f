/*
 * Typed data-access wrapper for ListGrowthChart entities on top of ObjectFactoryTable. Each method
 * wraps its arguments in the form the base or context methods take and casts the untyped result to
 * IEntityObjectList<ListGrowthChart>.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject 
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListGrowthChartFactory : ObjectFactoryTable<ListGrowthChart>
	{
		public ListGrowthChartFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// The single Guid key is wrapped in a one-element object array, the key form the base
		/// factory methods take. ReplaceObject and FindObject wrap their key the same way.
		/// </summary>
		public ListGrowthChart CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Delegates to base.ReloadObject with the wrapped key.
		/// </summary>
		public ListGrowthChart ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}
		public ListGrowthChart FindObject(Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}

		public IEntityObjectList<ListGrowthChart> Find(Qualifier q) 
		{
			return base.Find(q);
		}
		/// <summary>
		/// The format string and parameters become a Qualifier first, so this overload and
		/// Find(Qualifier) reach the same base query. FindWithLimit uses the same step before
		/// applying its limit.
		/// </summary>
		public IEntityObjectList<ListGrowthChart> Find(string qualifierFormat, params Object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through the factory. ReplaceEntityList instead routes it
		/// through Context.ReplaceEntityList.
		/// </summary>
		public IEntityObjectList<ListGrowthChart> FetchEntityList(string sSPName, params Object[] args) 
		{
			return (IEntityObjectList<ListGrowthChart>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListGrowthChart> FindAllObjects()
		{
			return (IEntityObjectList<ListGrowthChart>)base.FindAllObjects();
		}
		public IEntityObjectList<ListGrowthChart> ReplaceEntityList(string sSPName, params object [] args)
		{
			return (IEntityObjectList<ListGrowthChart>)Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ListGrowthChart> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListGrowthChart>)base.FindWithLimit(limit, q);
		}
	}
}
