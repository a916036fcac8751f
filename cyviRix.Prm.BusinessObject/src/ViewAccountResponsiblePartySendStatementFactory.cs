/*
 * Query entry points for ViewAccountResponsiblePartySendStatement objects in one ObjectContext.
 * Each method forwards to ObjectFactoryView and casts the result to the typed list. FindObject and
 * ReplaceObject take the single Guid key, wrapped in a one-element array as the base lookups
 * expect.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class ViewAccountResponsiblePartySendStatementFactory : ObjectFactoryView<ViewAccountResponsiblePartySendStatement>
	{
		public ViewAccountResponsiblePartySendStatementFactory(ObjectContext context) : base(context){}

		/// <summary>
		/// Goes through ReloadObject, so the object is reloaded for this key rather than just
		/// looked up.
		/// </summary>
		public ViewAccountResponsiblePartySendStatement ReplaceObject(Guid arg0) 
		{
			return ReloadObject(new object[]{arg0});
		}

		public ViewAccountResponsiblePartySendStatement FindObject(Guid arg0) 
		{
			return FindObject(new object[]{arg0});
		}

		public IEntityObjectList<ViewAccountResponsiblePartySendStatement> Find(Qualifier q) 
		{
			return base.Find(q);
		}
		
		public new IEntityObjectList<ViewAccountResponsiblePartySendStatement> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the untyped result to
		/// the typed list; FindAllObjects and ReplaceEntityList cast the same way.
		/// </summary>
		public IEntityObjectList<ViewAccountResponsiblePartySendStatement> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewAccountResponsiblePartySendStatement>)FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewAccountResponsiblePartySendStatement> FindAllObjects() 
		{
			return (IEntityObjectList<ViewAccountResponsiblePartySendStatement>)base.FindAllObjects();
		}
		
		public IEntityObjectList<ViewAccountResponsiblePartySendStatement> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewAccountResponsiblePartySendStatement>)Context.ReplaceEntityList(sSPName, args);
		}
				
	}
}
