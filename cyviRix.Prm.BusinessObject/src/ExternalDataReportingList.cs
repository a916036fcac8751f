/*
 * A typed list of ExternalDataReporting entities. Find creates a new ExternalDataReportingList,
 * lets the base Find fill it from the qualifier format and parameters, and returns it. The IList
 * constructor adds the entries through AddRange.
 */
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class ExternalDataReportingList : EntityObjectList<ExternalDataReporting>
    {
        public ExternalDataReportingList() : base() {}
        public ExternalDataReportingList(IList list) { AddRange(list); }
	public ExternalDataReportingList Find(string qualifierFormat, params object[] parameters)
	{
		ExternalDataReportingList foundList = new ExternalDataReportingList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
