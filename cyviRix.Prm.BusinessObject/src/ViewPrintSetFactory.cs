/*
 * Gives typed lookup methods for ViewPrintSet over the generic view factory. Each method forwards
 * to a base or context call, and casts the result to ViewPrintSet where the base returns an
 * untyped list.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverageAttribute()]
	public class ViewPrintSetFactory : ObjectFactoryView<ViewPrintSet>
	{
		public ViewPrintSetFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Wraps the single Guid key in an object array, the form that ReloadObject expects for a
		/// key.
		/// </summary>
		public ViewPrintSet ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[]{arg0});
		}
		public ViewPrintSet FindObject(System.Guid arg0)
		{
			return FindObject(new object[]{arg0});
		}
		public IEntityObjectList<ViewPrintSet> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and its arguments, then runs the same query as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewPrintSet> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException if the stored procedure result is not a
		/// list of ViewPrintSet.
		/// </summary>
		public IEntityObjectList<ViewPrintSet> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPrintSet>)this.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ViewPrintSet> FindAllObjects()
		{
			return (IEntityObjectList<ViewPrintSet>)base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the context rather than this factory, and casts the returned list to
		/// ViewPrintSet.
		/// </summary>
		public IEntityObjectList<ViewPrintSet> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPrintSet>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
