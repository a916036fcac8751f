/*
 * Gives typed access for loading and querying ListReportDesignerView objects from an
 * ObjectContext. Each method forwards to the ObjectFactoryTable base or to the context. Single
 * Guid keys are wrapped in the one-element key array the base takes, and untyped list results are
 * cast to IEntityObjectList<ListReportDesignerView>.
 */
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ListReportDesignerViewFactory:ObjectFactoryTable<ListReportDesignerView> 
	{
		public ListReportDesignerViewFactory(ObjectContext context) : base(context)
		{
		}
		public ListReportDesignerView CreateObject(System.Guid pkvalue) 
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Forwards to ReloadObject, not CreateObject, with the same one-element key array.
		/// </summary>
		public ListReportDesignerView ReplaceObject(System.Guid  arg0) 
		{
			return base.ReloadObject(new object[]{arg0});
		}
		public ListReportDesignerView FindObject(System.Guid  arg0) 
		{
			return base.FindObject(new object[]{arg0});
		}
		public IEntityObjectList<ListReportDesignerView> Find(Qualifier q) 
		{
			return base.Find(q);
		}
		/// <summary>
		/// Qualifier.Format turns the format string and parameters into a Qualifier before the
		/// query runs; FindWithLimit does the same before passing limit along.
		/// </summary>
		public IEntityObjectList<ListReportDesignerView> Find(string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<ListReportDesignerView> FetchEntityList(string sSPName, params object[] args) 
		{
			return (IEntityObjectList<ListReportDesignerView>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListReportDesignerView> FindAllObjects() 
		{
			return (IEntityObjectList<ListReportDesignerView>)base.FindAllObjects();
		}
		public IEntityObjectList<ListReportDesignerView> ReplaceEntityList(string sSPName, params object[] args) 
		{
			return (IEntityObjectList<ListReportDesignerView>)base.Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ListReportDesignerView> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListReportDesignerView>)base.FindWithLimit(limit, q);
		}
	}
}
