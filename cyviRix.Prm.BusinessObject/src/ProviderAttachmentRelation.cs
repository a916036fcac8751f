/*
 * Gives a typed view of a relation whose members are ProviderAttachment objects, on top of the
 * general ObjectRelationBase. Each list method asks the entity map factory for an empty typed
 * list, then lets a base helper fill it, so callers get ProviderAttachment lists without casting.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ProviderAttachmentRelation : ObjectRelationBase<ProviderAttachment>
	{
		public ProviderAttachmentRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules go to the base unchanged.
		/// </summary>
		public ProviderAttachmentRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Because of `new`, code holding this object as ObjectRelationBase still calls the base
		/// method, not this one.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ProviderAttachment> GetReadOnlyList() {
			Neo.Core.IEntityObjectList<ProviderAttachment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ProviderAttachment>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public new Neo.Core.IEntityObjectList<ProviderAttachment> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<ProviderAttachment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ProviderAttachment>();
			// The sort is applied to the new list as it is filled.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public new Neo.Core.IEntityObjectList<ProviderAttachment> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<ProviderAttachment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ProviderAttachment>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public new Neo.Core.IEntityObjectList<ProviderAttachment> GetSortedList(System.Collections.IComparer comparer) {
			Neo.Core.IEntityObjectList<ProviderAttachment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ProviderAttachment>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		public new Neo.Core.IEntityObjectList<ProviderAttachment> Find(string qualifierFormat, params object[] parameters) {
			// The cast throws InvalidCastException if the base result is not this typed list.
			return (Neo.Core.IEntityObjectList<ProviderAttachment>)base.Find(qualifierFormat, parameters);
		}
	}
}
