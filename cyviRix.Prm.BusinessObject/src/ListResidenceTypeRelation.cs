/*
 * Typed wrapper over the base relation collection for ListResidenceType. Each list method creates
 * an empty typed list through the context's entity map factory and hands it to a base copy method,
 * which fills it either read-only or sorted. Callers therefore get a newly created list, while
 * Find only narrows the base result's type.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ListResidenceTypeRelation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListResidenceTypeRelation : ObjectRelationBase<ListResidenceType>
	{
		public ListResidenceTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ListResidenceTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ListResidenceType> GetReadOnlyList(){
			var retval = ObjectContext.EntityMapFactory.CreateEntityList<ListResidenceType>();
			CopyToListAndMakeReadOnly(retval);
			return retval;
		}

		/// <summary>
		/// The three sorting overloads differ only in how the order is given: one property name,
		/// several names, or an IComparer.
		/// </summary>
		public IEntityObjectList<ListResidenceType> GetSortedList(string propName, SortDirection dir){
			var retval = ObjectContext.EntityMapFactory.CreateEntityList<ListResidenceType>();
			CopyToListAndSort(retval, propName, dir);
			return retval;
		}
		public IEntityObjectList<ListResidenceType> GetSortedList(string[] propertyNames, SortDirection dir){
			var retval = ObjectContext.EntityMapFactory.CreateEntityList<ListResidenceType>();
			CopyToListAndSort(retval, propertyNames, dir);
			return retval;
		}

		public IEntityObjectList<ListResidenceType> GetSortedList(System.Collections.IComparer comparer){
			var retval = ObjectContext.EntityMapFactory.CreateEntityList<ListResidenceType>();
			CopyToListAndSort(retval, comparer);
			return retval;
		}
	
		
		/// <summary>
		/// Formatting and running the qualifier happen in the base class; only the return type is
		/// narrowed here.
		/// </summary>
		public IEntityObjectList<ListResidenceType> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListResidenceType>) base.Find(qualifierFormat, parameters);
		}
	}
}
