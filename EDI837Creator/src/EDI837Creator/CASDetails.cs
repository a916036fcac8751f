/*
 * Collects claim adjustment reasons grouped by group code. Add finds the group whose code is
 * exactly equal, an ordinal and case-sensitive match, or appends a new group, and then appends a
 * reason item to it. Repeated codes therefore share one group, while repeated reasons are all
 * kept. Amounts and quantities stay strings as given.
 */
using System.Collections.Generic;

namespace EDI837Creator
{
    public class CASItem
    {
        public string ReasonCode = "";
        public string Amount = "";
        public string Quantity = "";
    }

    public class CASGroup
    {
        public string GroupCode = "";
        /// <summary>
        /// Null until AddReasonToGroup adds the first item.
        /// </summary>
        public List<CASItem> Reasons;
    }

    public class CASDetails
    {
        public List<CASGroup> Groups = new List<CASGroup>();

        public bool AddReasonToGroup(CASGroup group, string reasonCode, string amount, string quantity)
        {
            CASItem newItem = new CASItem { ReasonCode = reasonCode, Amount = amount, Quantity = quantity };
            if (group.Reasons == null)
                group.Reasons = new List<CASItem>();
            group.Reasons.Add(newItem);
            return true;
        }

        /// <summary>
        /// Returns the first group with an equal code, searching in insertion order; an unmatched
        /// code gets a new group with no reasons yet.
        /// </summary>
        public CASGroup FindOrAdd(string groupCode)
        {
            foreach (var group in Groups)
            {
                if (group.GroupCode == groupCode)
                {
                    return group;
                }
            }
            var newGroup = new CASGroup();
            newGroup.GroupCode = groupCode;
            Groups.Add(newGroup);
            return newGroup;
        }

        public bool Add(string groupCode, string reasonCode, string amount, string quantity)
        {
            if (Groups == null)
                Groups = new List<CASGroup>();

            var group = FindOrAdd(groupCode);
            AddReasonToGroup(group, reasonCode, amount, quantity);

            return true;
        }
    }
}
