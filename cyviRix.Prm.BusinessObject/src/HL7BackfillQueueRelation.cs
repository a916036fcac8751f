/*
 * A typed view over a relation that holds HL7BackfillQueue entities, built from an owning entity
 * and a relation name, with optional update and delete rules. Each method creates a new
 * HL7BackfillQueueList and has the base fill it: by copying and making it read-only, by copying
 * and sorting it by one or more property names or a comparer, or by matching a qualifier. The
 * filled list is what the method returns.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class HL7BackfillQueueRelation : EntityObjectRelation<HL7BackfillQueue>
    {
        public HL7BackfillQueueRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public HL7BackfillQueueRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// The list that is returned is made read-only by the base helper after the copy.
        /// </summary>
        public HL7BackfillQueueList GetReadOnlyList()
        {
            HL7BackfillQueueList aList = new HL7BackfillQueueList();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }
        /// <summary>
        /// The sort is by a single property name in the given direction. The overloads below take
        /// several property names or an arbitrary IComparer.
        /// </summary>
        public HL7BackfillQueueList GetSortedList(string propName, SortDirection dir)
        {
            HL7BackfillQueueList aList = new HL7BackfillQueueList();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }
        public HL7BackfillQueueList GetSortedList(string[] propertyNames, SortDirection dir)
        {
            HL7BackfillQueueList aList = new HL7BackfillQueueList();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }
        public HL7BackfillQueueList GetSortedList(System.Collections.IComparer comparer)
        {
            HL7BackfillQueueList aList = new HL7BackfillQueueList();
            CopyToListAndSort(aList, comparer);
            return aList;
        }
	public HL7BackfillQueueList Find(string qualifierFormat, params object[] parameters)
	{
		HL7BackfillQueueList foundList = new HL7BackfillQueueList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
