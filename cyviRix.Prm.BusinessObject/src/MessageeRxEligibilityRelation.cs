/*
 * Typed relation over MessageeRxEligibility objects that hides the base list methods with versions
 * returning IEntityObjectList<MessageeRxEligibility>. Each method asks the entity map factory for
 * an empty typed list and has the base class copy the related objects into it, either sorting them
 * or making the list read-only. Find instead casts the list that the base class returns.
 */
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MessageeRxEligibilityRelation : ObjectRelationBase<MessageeRxEligibility> {
		
		public MessageeRxEligibilityRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation) {
		}
		
		/// <summary>
		/// This overload passes explicit update and delete rules to the base class, while the first
		/// constructor leaves them to the base class.
		/// </summary>
		public MessageeRxEligibilityRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule) {
		}
		
		/// <summary>
		/// Because these methods use new rather than override, a caller holding a base-typed
		/// reference gets the base class versions.
		/// </summary>
		public new IEntityObjectList<MessageeRxEligibility> GetReadOnlyList() {
			global::Neo.Core.IEntityObjectList<MessageeRxEligibility> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageeRxEligibility>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		public new IEntityObjectList<MessageeRxEligibility> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<MessageeRxEligibility> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageeRxEligibility>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public new IEntityObjectList<MessageeRxEligibility> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<MessageeRxEligibility> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageeRxEligibility>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public new IEntityObjectList<MessageeRxEligibility> GetSortedList(IComparer comparer) {
			IEntityObjectList<MessageeRxEligibility> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageeRxEligibility>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if the base result does not implement the typed
		/// list interface.
		/// </summary>
		public new IEntityObjectList<MessageeRxEligibility> Find(string qualifierFormat, params object[] parameters) {
			return ((IEntityObjectList<MessageeRxEligibility>)(base.Find(qualifierFormat, parameters)));
		}
	}
}
