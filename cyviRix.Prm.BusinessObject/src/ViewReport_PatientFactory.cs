/*
 * Typed lookup entry points for ViewReport_Patient rows. Each one delegates to ObjectFactoryView
 * or to the context and casts the untyped result to IEntityObjectList<ViewReport_Patient>.
 * Single-row lookups wrap the Guid key in a one-element object array, the form the base methods
 * take.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewReport_PatientFactory : ObjectFactoryView<ViewReport_Patient>
	{
		public ViewReport_PatientFactory(ObjectContext context):base(context){}
		
		public ViewReport_Patient ReplaceObject(System.Guid arg0)
		{
			// Goes through ReloadObject, whereas FindObject below goes through the base
			// FindObject.
			return ReloadObject(new Object[]{arg0});
		}
		
		public ViewReport_Patient FindObject(System.Guid arg0)
		{
			return FindObject(new Object[]{arg0});
		}
		public IEntityObjectList<ViewReport_Patient> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewReport_Patient> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are turned into a Qualifier first, and the
			// query then runs exactly like Find(Qualifier).
			Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}
		
		public IEntityObjectList<ViewReport_Patient> FetchEntityList(string sSPName, params object[] args)
		{
			// The explicit cast throws InvalidCastException if the base returns a list that is not
			// IEntityObjectList<ViewReport_Patient>.
			return (IEntityObjectList<ViewReport_Patient>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewReport_Patient> FindAllObjects()
		{
			return (IEntityObjectList<ViewReport_Patient>)base.FindAllObjects();
		}
		


		public IEntityObjectList<ViewReport_Patient> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Routed through Context.ReplaceEntityList rather than the factory base, with the same
			// cast rule as FetchEntityList.
			return (IEntityObjectList<ViewReport_Patient>)Context.ReplaceEntityList(sSPName, args);
		}
		
	}
}
