/*
 * A typed list of HL7BackfillQueue entities, used by the factory, the map and the relation. Find
 * fills a newly created HL7BackfillQueueList through the base Find and returns it. The IList
 * constructor adds entries through AddRange.
 */
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class HL7BackfillQueueList : EntityObjectList<HL7BackfillQueue>
    {
        public HL7BackfillQueueList() : base() {}
        public HL7BackfillQueueList(IList list) { AddRange(list); }
	public HL7BackfillQueueList Find(string qualifierFormat, params object[] parameters)
	{
		HL7BackfillQueueList foundList = new HL7BackfillQueueList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
