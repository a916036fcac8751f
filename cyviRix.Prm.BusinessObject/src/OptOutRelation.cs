/*
 * Typed wrapper over ObjectRelationBase for a relation whose members are OptOut objects, built
 * from an owning entity and a relation name, optionally with update and delete rules. Each Get
 * method creates a new list through the context's EntityMapFactory and has the base copy the
 * members into it, either read-only or sorted.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public partial class OptOutRelation : Neo.Framework.ObjectRelationBase<OptOut>
	{
		public OptOutRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{	
		}
		
		public OptOutRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<OptOut> GetReadOnlyList()
		{
			IEntityObjectList<OptOut> list = ObjectContext.EntityMapFactory.CreateEntityList<OptOut>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<OptOut> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<OptOut> list = ObjectContext.EntityMapFactory.CreateEntityList<OptOut>();
			// Sorts by one property; the overloads below take several property names or an
			// IComparer instead.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<OptOut> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<OptOut> list = ObjectContext.EntityMapFactory.CreateEntityList<OptOut>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<OptOut> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<OptOut> list = ObjectContext.EntityMapFactory.CreateEntityList<OptOut>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<OptOut> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list interface.
			return (IEntityObjectList<OptOut>) base.Find(qualifierFormat, parameters);
		}
	}
}
