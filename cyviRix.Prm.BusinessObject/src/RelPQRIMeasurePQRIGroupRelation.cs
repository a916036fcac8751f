/*
 * Typed wrapper over the objects reached from entity eo through one named relation, exposed as
 * RelPQRIMeasurePQRIGroup items. Each list method builds a fresh empty list from the
 * EntityMapFactory, has a base helper copy the related objects into it, and returns that new list,
 * so every call gives the caller a separate list.
 */
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for RelPQRIMeasurePQRIGroupRelation.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPQRIMeasurePQRIGroupRelation : global::Neo.Framework.ObjectRelationBase<RelPQRIMeasurePQRIGroup>
    {
        public RelPQRIMeasurePQRIGroupRelation(global::Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

		/// <summary>
		/// The update and delete rules are only forwarded to the base constructor.
		/// </summary>
		public RelPQRIMeasurePQRIGroupRelation(global::Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
        public global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> GetReadOnlyList()
        {
            global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPQRIMeasurePQRIGroup>();
            // A new list is created on each call, so separate calls never share a list instance.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> GetSortedList(string propName, global::Neo.Core.SortDirection dir)
        {
            global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPQRIMeasurePQRIGroup>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }	

        public global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> GetSortedList(string[] propertyNames, global::Neo.Core.SortDirection dir)
        {
            global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPQRIMeasurePQRIGroup>();
            // Every listed property is sorted in the one direction given by dir.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }	

        public global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> GetSortedList(global::System.Collections.IComparer comparer)
        {
            global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPQRIMeasurePQRIGroup>();
            // The ordering here comes wholly from the caller's comparer.
            CopyToListAndSort(list, comparer);
            return list;
        }	
	
        public new global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list, and that cast throws if the base returns
            // another list type.
            return (global::Neo.Core.IEntityObjectList<RelPQRIMeasurePQRIGroup>) base.Find(qualifierFormat, parameters);
        }
	} 
}
