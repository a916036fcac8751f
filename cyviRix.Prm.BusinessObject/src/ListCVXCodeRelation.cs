/*
 * Wraps a named relation from an entity object to its ListCVXCode children and hands those
 * children out as typed lists. Each list method asks the object context's entity map factory for
 * an empty ListCVXCode list, lets the base relation copy the children into it (read-only or
 * sorted) and returns it, so callers get a separate list rather than the relation. Find passes its
 * query to the base and casts the result to the typed list.
 */
using System.Collections;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class ListCVXCodeRelation : ObjectRelationBase<ListCVXCode>
   {
		public ListCVXCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		/// <summary>
		/// The update and delete rules are handed to the base relation, so the caller sets how
		/// changes to the parent reach these children.
		/// </summary>
		public ListCVXCodeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}
		public IEntityObjectList<ListCVXCode> GetReadOnlyList()
		{
			IEntityObjectList<ListCVXCode > retvalue = ObjectContext.EntityMapFactory.CreateEntityList<ListCVXCode>();
			CopyToListAndMakeReadOnly(retvalue);
			return retvalue;
		}

		public IEntityObjectList<ListCVXCode> GetSortedList(string propName,SortDirection dir)
		{
			IEntityObjectList<ListCVXCode> retvalue = ObjectContext.EntityMapFactory.CreateEntityList<ListCVXCode>();
			CopyToListAndSort(retvalue,propName,dir);
			return retvalue;
		}

		public IEntityObjectList<ListCVXCode> GetSortedList(string[] propertyNames,SortDirection dir)
		{
			IEntityObjectList<ListCVXCode> retvalue = ObjectContext.EntityMapFactory.CreateEntityList<ListCVXCode>();
			CopyToListAndSort(retvalue,propertyNames,dir);
			return retvalue;
		}

		public IEntityObjectList<ListCVXCode> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListCVXCode> retvalue = ObjectContext.EntityMapFactory.CreateEntityList<ListCVXCode>();
			CopyToListAndSort(retvalue,comparer);
			return retvalue;
		}

      /// <summary>
      /// The cast needs the base Find to return an IEntityObjectList&lt;ListCVXCode&gt;; any other
      /// list type throws InvalidCastException.
      /// </summary>
      public IEntityObjectList<ListCVXCode> Find(string qualifierFormat, params object[] parameters)
      {
         return (IEntityObjectList<ListCVXCode>)base.Find(qualifierFormat, parameters);
      }
   }
}
