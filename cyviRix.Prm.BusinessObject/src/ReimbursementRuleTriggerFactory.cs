/*
 * Gives typed lookups over the ReimbursementRuleTrigger objects held by an ObjectContext. Every
 * method forwards to the ObjectFactoryTable base or to Context, then casts the result to
 * ReimbursementRuleTrigger or IEntityObjectList<ReimbursementRuleTrigger>, so callers never cast.
 * The string-based Find and FindWithLimit first turn a format and its parameters into a Qualifier
 * with Qualifier.Format.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class ReimbursementRuleTriggerFactory : ObjectFactoryTable<ReimbursementRuleTrigger>
	{	
		#region Constructors
		public ReimbursementRuleTriggerFactory(ObjectContext context) : base(context) {}
		#endregion

		public new ReimbursementRuleTrigger CreateObject(Guid pkvalue)
		{
		    return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Named ReplaceObject, but it calls the base ReloadObject for the given key and casts what
		/// that returns.
		/// </summary>
		public new ReimbursementRuleTrigger ReplaceObject(Guid arg0)
		{
			return (ReimbursementRuleTrigger) base.ReloadObject(arg0);
		}
		
		public new ReimbursementRuleTrigger FindObject(Guid arg0)
		{
			return (ReimbursementRuleTrigger) base.FindObject(arg0);
		}
		
		public new IEntityObjectList<ReimbursementRuleTrigger> Find(Qualifier q)
		{
			return (IEntityObjectList<ReimbursementRuleTrigger>) base.Find(q);
		}
		
		/// <summary>
		/// Builds the Qualifier and then goes through the typed Find(Qualifier) overload above, so
		/// both overloads share one cast.
		/// </summary>
		public IEntityObjectList<ReimbursementRuleTrigger> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return Find(q);
		}

		public IEntityObjectList<ReimbursementRuleTrigger> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ReimbursementRuleTrigger>) base.FindStoredProcedure(sSPName, args);
		}		

		public IEntityObjectList<ReimbursementRuleTrigger> FindAllObjects()
		{
			return (IEntityObjectList<ReimbursementRuleTrigger>) base.FindAllObjects();
		}

		public IEntityObjectList<ReimbursementRuleTrigger> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other list methods, this calls Context.ReplaceEntityList rather than a
			// base-class method.
			return (IEntityObjectList<ReimbursementRuleTrigger>) Context.ReplaceEntityList(sSPName, args);
		}
		
		new public IEntityObjectList<ReimbursementRuleTrigger> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return (IEntityObjectList<ReimbursementRuleTrigger>) base.FindWithLimit(limit,q);
		}
		
	}
}
