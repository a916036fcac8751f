/*
 * Provides typed query entry points for ViewDiagnosisAndPanel rows, each forwarding to the
 * ObjectFactoryView base class or to the context. Single-key lookups wrap the Guid in a
 * one-element object array because the base methods take the key as an array. Calls that return
 * lists cast the base result to the typed list interface.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using System.Runtime.InteropServices;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewDiagnosisAndPanelFactory : ObjectFactoryView<ViewDiagnosisAndPanel>
	{
		public ViewDiagnosisAndPanelFactory( ObjectContext context ) : base( context )
		{
		}

		public ViewDiagnosisAndPanel ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[]{arg0});
		}


        public ViewDiagnosisAndPanel FindObject(System.Guid arg0)
		{
				return FindObject(new object[] {arg0});
		}

		public Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		public Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the qualifier from the format string and its parameters
			// before the base Find runs it.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast throws InvalidCastException if the procedure's result is not a list of this
			// type.
			return (Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel>)FindStoredProcedure(sSPName, args);
		}
		public Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel>)base.FindAllObjects();
		}
		public Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
