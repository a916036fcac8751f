/*
 * Gives typed access to ViewInsuredParty entities through the Neo framework. The relation class
 * turns the objects related to one entity into new typed lists, either read-only or sorted. The
 * factory loads ViewInsuredParty objects by a single Guid key, by a qualifier, by a stored
 * procedure or all at once. Both classes hand the work to their generic base classes, and results
 * that come back untyped are cast to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;
	using Neo.Core;
	using Neo.Framework;


	[ExcludeFromCodeCoverage]
	public class ViewInsuredPartyRelation : ObjectRelationBase<ViewInsuredParty>
	{
		public ViewInsuredPartyRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public ViewInsuredPartyRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewInsuredParty> GetReadOnlyList()
		{
			// The empty list is made by the context's entity map factory for ViewInsuredParty, and
			// the base copy then fills it, so callers get a new list rather than the relation
			// itself.
			IEntityObjectList<ViewInsuredParty> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsuredParty>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ViewInsuredParty> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewInsuredParty> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsuredParty>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewInsuredParty> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewInsuredParty> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsuredParty>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewInsuredParty> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewInsuredParty> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsuredParty>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		new public IEntityObjectList<ViewInsuredParty> Find(string qualifierFormat, params object[] parameters)
		{
			// The `new` modifier hides the base Find, and casting through object lets the compiler
			// accept the conversion; a result of another list type would throw
			// InvalidCastException at run time.
			return (IEntityObjectList<ViewInsuredParty>)(object)base.Find(qualifierFormat, parameters);
		}
	}

	[ExcludeFromCodeCoverage]
	public class ViewInsuredPartyFactory : ObjectFactoryView<ViewInsuredParty>
	{
		public ViewInsuredPartyFactory(ObjectContext context)
			: base(context)
		{
		}
		
		public ViewInsuredParty ReplaceObject(Guid arg0)
		{
			// The single Guid is wrapped in a one-element array because the base lookup takes its
			// key values as an object array.
			return base.ReloadObject(new object[] { arg0 });
		}



		public ViewInsuredParty FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}


		public IEntityObjectList<ViewInsuredParty> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewInsuredParty> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are turned into one qualifier, so this overload
			// ends in the same base query as Find(Qualifier).
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		

		public IEntityObjectList<ViewInsuredParty> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewInsuredParty>)(object)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewInsuredParty> FindAllObjects()
		{
			return (IEntityObjectList<ViewInsuredParty>)(object)base.FindAllObjects();
		}

		public IEntityObjectList<ViewInsuredParty> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this call goes through the shared context rather than the
			// factory base.
			return (IEntityObjectList<ViewInsuredParty>)(object)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
