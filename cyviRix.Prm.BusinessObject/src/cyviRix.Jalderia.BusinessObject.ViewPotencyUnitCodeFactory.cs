/*
 * Typed query entry point for ViewPotencyUnitCode objects over an ObjectContext. Each method
 * forwards to the generic view factory base and casts or converts the result to the typed list.
 * ReplaceObject and FindObject wrap one int, the value of the single key column medid, in the key
 * array the base expects.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewPotencyUnitCodeFactory : ObjectFactoryView<ViewPotencyUnitCode>
	{
		public ViewPotencyUnitCodeFactory(ObjectContext context) : base(context)
		{
		}
		
			
		public ViewPotencyUnitCode ReplaceObject(int arg0)
		{
			return ReloadObject(new object [] { arg0 });
		}
		public ViewPotencyUnitCode FindObject(int arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}
		
		public IEntityObjectList<ViewPotencyUnitCode> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds the Qualifier from the format string and arguments, then runs the same search as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewPotencyUnitCode> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Uses a direct cast, so a result of another list type throws InvalidCastException.
		/// FindAllObjects uses as and gives null in that case.
		/// </summary>
		public IEntityObjectList<ViewPotencyUnitCode> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPotencyUnitCode>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewPotencyUnitCode> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<ViewPotencyUnitCode>;
		}

		public IEntityObjectList<ViewPotencyUnitCode> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPotencyUnitCode>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
