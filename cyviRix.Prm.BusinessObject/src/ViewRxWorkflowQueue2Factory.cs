/*
 * Gives typed access to the view's entity objects within one ObjectContext. Each member hides a
 * base factory member with the new modifier and forwards to the base factory or its context. Along
 * the way it packs keys into object arrays, formats qualifiers or casts results to a typed entity
 * list.
 */
using System;
using Neo;
using Neo.Core;
using System.Resources;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewRxWorkflowQueue2Factory : Neo.Framework.ObjectFactoryView<ViewRxWorkflowQueue2>
	{

		public ViewRxWorkflowQueue2Factory(Neo.Core.ObjectContext context) : base(context)
		{
		}
        
		/// <summary>
		/// Reloads rather than finds: the Guid and the int go, in that order, into the key array
		/// passed to ReloadObject.
		/// </summary>
		new public ViewRxWorkflowQueue2 ReplaceObject(System.Guid arg0, System.Int32 arg1)
		{
			return base.ReloadObject(new object[] { arg0, arg1 });
		}
        
		new public ViewRxWorkflowQueue2 FindObject(System.Guid arg0, System.Int32 arg1)
		{
			return base.FindObject(new object[] { (object) arg0, (object) arg1 });
		}
        
		new public Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
        
		/// <summary>
		/// The format string and parameters become a Qualifier first, then run through the same
		/// base Find as the overload above.
		/// </summary>
		new public Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
        
		new public Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2>)base.FindStoredProcedure(sSPName, args);
		}
        
		new public Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2>)base.FindAllObjects();
		}
        
		new public Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other lookups, this one calls the context's ReplaceEntityList directly
			// instead of a base factory method.
			return (Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
