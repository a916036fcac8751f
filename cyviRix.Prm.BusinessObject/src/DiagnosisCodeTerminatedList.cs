/*
 * A typed list of DiagnosisCodeTerminated entities. Find creates a new
 * DiagnosisCodeTerminatedList, has the base Find fill it using the qualifier format and
 * parameters, and returns it. The IList constructor adds entries through AddRange.
 */
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class DiagnosisCodeTerminatedList : EntityObjectList<DiagnosisCodeTerminated>
    {
        public DiagnosisCodeTerminatedList() : base() {}
        public DiagnosisCodeTerminatedList(IList list) { AddRange(list); }
	public DiagnosisCodeTerminatedList Find(string qualifierFormat, params object[] parameters)
	{
		DiagnosisCodeTerminatedList foundList = new DiagnosisCodeTerminatedList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
