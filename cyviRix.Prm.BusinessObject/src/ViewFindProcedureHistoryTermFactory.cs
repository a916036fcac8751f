/*
 * Loads ViewFindProcedureHistoryTerm entities for an ObjectContext by wrapping the base
 * ObjectFactoryView calls in strongly typed signatures. Single lookups pack the Guid into a
 * one-element key array, matching the lone primary key column ProcedureHistoryTermUid, and list
 * lookups cast the base result to the typed list.
 */
using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProcedureHistoryTermFactory : ObjectFactoryView<ViewFindProcedureHistoryTerm>
	{
		public ViewFindProcedureHistoryTermFactory(ObjectContext context) : base(context) { }
		/// <summary>
		/// Goes to base.ReloadObject with the Guid as the whole key.
		/// </summary>
		public new ViewFindProcedureHistoryTerm ReplaceObject(Guid arg0)
		{
			return base.ReloadObject( new object[] { arg0 } );
		}
		public new ViewFindProcedureHistoryTerm FindObject(global::System.Guid arg0)
		{
			return base.FindObject( new object[] { arg0 } );
		}
		public new IEntityObjectList<ViewFindProcedureHistoryTerm> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewFindProcedureHistoryTerm> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the filter from the format string and parameters before the
			// typed Find runs it.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewFindProcedureHistoryTerm> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindProcedureHistoryTerm>)base.FindStoredProcedure(sSPName, args);
		}
		public new IEntityObjectList<ViewFindProcedureHistoryTerm> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindProcedureHistoryTerm>)base.FindAllObjects();
		}
		public IEntityObjectList<ViewFindProcedureHistoryTerm> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList instead of
			// the factory's FindStoredProcedure.
			return (IEntityObjectList<ViewFindProcedureHistoryTerm>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
