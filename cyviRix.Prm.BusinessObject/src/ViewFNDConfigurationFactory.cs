/*
 * Typed query entry point for ViewFNDConfiguration. Each method forwards to ObjectFactoryView or
 * to the ObjectContext and casts the untyped result to the entity or to
 * IEntityObjectList<ViewFNDConfiguration>. The members marked new hide base members of the same
 * name, so callers receive typed results.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFNDConfigurationFactory : Neo.Framework.ObjectFactoryView<ViewFNDConfiguration>
	{
		public ViewFNDConfigurationFactory(Neo.Core.ObjectContext context) : base(context)
		{}

		public ViewFNDConfiguration ReplaceObject(global::System.Guid arg0)
		{
			return ReloadObject(arg0);
		}

		/// <summary>
		/// The single Guid is wrapped in an object array because the view's key is the one column
		/// UIConfigurationUid.
		/// </summary>
		public new ViewFNDConfiguration FindObject(global::System.Guid arg0) 
		{
			return (ViewFNDConfiguration)base.FindObject(new object[] { arg0 } );
		}

		public new IEntityObjectList<ViewFNDConfiguration> Find(Qualifier q)
		{
			return(IEntityObjectList<ViewFNDConfiguration>) base.Find(q);
		}

		/// <summary>
		/// The format string and parameters are turned into a Qualifier first; the query then runs
		/// the same way as the Qualifier overload.
		/// </summary>
		public new IEntityObjectList<ViewFNDConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return(IEntityObjectList<ViewFNDConfiguration>) base.Find(q);
		}

		public new IEntityObjectList<ViewFNDConfiguration> FetchEntityList(string sSPName, params object[] args) 
		{
			return (IEntityObjectList<ViewFNDConfiguration>) FindStoredProcedure(sSPName, args);
		}
		public new IEntityObjectList <ViewFNDConfiguration> FindAllObjects()
		{
			return(IEntityObjectList<ViewFNDConfiguration>)base.FindAllObjects();
		}
		public new IEntityObjectList <ViewFNDConfiguration> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFNDConfiguration>)Context.ReplaceEntityList(sSPName, args);
		}

	}
}
