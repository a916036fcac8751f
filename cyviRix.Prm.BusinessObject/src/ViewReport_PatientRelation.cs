/*
 * Typed wrapper for a relation whose targets are ViewReport_Patient objects. Each Get…List method
 * creates a new list through EntityMapFactory and fills it with an ObjectRelationBase helper,
 * either making it read-only or sorting it. A new list is created on every call.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewReport_PatientRelation : ObjectRelationBase<ViewReport_Patient>
	{
		public ViewReport_PatientRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{ }
	
		/// <summary>
		/// This overload also passes the update and delete rules through to ObjectRelationBase.
		/// </summary>
		public ViewReport_PatientRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{ }

		public Neo.Core.IEntityObjectList<ViewReport_Patient> GetReadOnlyList()
		{
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewReport_Patient>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Sorts on a single property in the given direction; the overload below accepts several
		/// property names, and the one after takes an IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewReport_Patient> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewReport_Patient>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		public Neo.Core.IEntityObjectList<ViewReport_Patient> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewReport_Patient>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

        public Neo.Core.IEntityObjectList<ViewReport_Patient> GetSortedList(System.Collections.IComparer comparer)
        { 
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewReport_Patient>();
			CopyToListAndSort(aList, comparer);
			return aList; 
		}
    

		/// <summary>
		/// The `new` modifier hides the base Find so that callers get the typed list. The cast
		/// throws InvalidCastException if the base returns a list of another type.
		/// </summary>
		new public Neo.Core.IEntityObjectList<ViewReport_Patient> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ViewReport_Patient>)base.Find(qualifierFormat, parameters);
		}
	}
}
