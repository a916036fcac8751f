/*
 * Typed query entry point for ViewFormBuilder, keyed by a single Guid. Each method forwards to
 * ObjectFactoryView or to the ObjectContext and casts the untyped result back to ViewFormBuilder
 * or to its list type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFormBuilderFactory : Neo.Framework.ObjectFactoryView<ViewFormBuilder>
	{
		public ViewFormBuilderFactory(Neo.Core.ObjectContext context) : base(context)
		{}

		public ViewFormBuilder ReplaceObject(global::System.Guid arg0)
		{
			return ReloadObject(arg0);
		}

		public new ViewFormBuilder FindObject(global::System.Guid arg0) 
		{
			return (ViewFormBuilder)base.FindObject(new object[] { arg0 } );
		}

		public new IEntityObjectList<ViewFormBuilder> Find(Qualifier q)
		{
			return(IEntityObjectList<ViewFormBuilder>) base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters before running the query.
		/// </summary>
		public new IEntityObjectList<ViewFormBuilder> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return(IEntityObjectList<ViewFormBuilder>) base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with args through FindStoredProcedure; ReplaceEntityList
		/// sends the same kind of call through Context.ReplaceEntityList instead.
		/// </summary>
		public new IEntityObjectList<ViewFormBuilder> FetchEntityList(string sSPName, params object[] args) 
		{
			return (IEntityObjectList<ViewFormBuilder>) FindStoredProcedure(sSPName, args);
		}
		public new IEntityObjectList <ViewFormBuilder> FindAllObjects()
		{
			return(IEntityObjectList<ViewFormBuilder>)base.FindAllObjects();
		}
		public new IEntityObjectList <ViewFormBuilder> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFormBuilder>)Context.ReplaceEntityList(sSPName, args);
		}

	}
}
