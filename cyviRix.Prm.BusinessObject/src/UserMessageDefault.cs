using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Xml;
using Neo.Framework;
using System.Xml.Linq;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class UserMessageDefault : UserMessageDefaultBase
    {
        protected internal UserMessageDefault(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Gets the list of Users and Groups that are defaulted recipients for a user's message sub-type.
        /// Always returns a list even if empty.
        /// </summary>
        /// <param name="oc">The object context being used</param>
        /// <param name="userUid">The user whose default profile that will be checked</param>
        /// <param name="messageTypeUid">The type for which defaults are being looked for</param>
        /// <param name="messageSubTypeUid">The sub-type for which defaults are being looked for. If no match is found then a match with an empty sub-type id will be used.</param>
        /// <returns>The list of user and groups as default recipients including details for special handling of the list</returns>
        public static List<ViewFindUserAndUserGroup> GetDefaultRecipients(ObjectContext oc, Guid userUid, Guid messageTypeUid, Guid messageSubTypeUid)
        {
            // Keeps first-seen order and holds no duplicates, which the final list follows.
            List<Guid> defaultRecipientGuids = new List<Guid>();
            //see if we have a sub-type match
            UserMessageDefault defaultForSubType = new UserMessageDefaultFactory(oc).FindFirst("UserUid={0} and MessageTypeUid={1} and MessageSubTypeUid={2}", userUid, messageTypeUid, messageSubTypeUid);

            //if we got a default profile, see if it contains users or groups
            if (defaultForSubType != null && !string.IsNullOrEmpty(defaultForSubType.Defaults))
            {
                // Defaults holds an XML fragment that may have several top-level elements, so it
                // is wrapped in a root to parse.
                XDocument defaults = System.Xml.Linq.XDocument.Parse("<root>" + defaultForSubType.Defaults + "</root>");
                // Recipients are stored as one Guid attribute on the findUserOrGroup control.
                string defaultRecipients = XUtil.GetElementAttributeValue(defaults, "//control[@name='findUserOrGroup']", "Guid");
                if (!string.IsNullOrEmpty(defaultRecipients))
                {
                    // The value is a semicolon list; entries that fail to parse as Guids are
                    // skipped, so a trailing ";" is harmless.
                    string[] splitString = defaultRecipients.Split(';');
                    foreach (string str in splitString)
                    {
                        Guid g;
                        // Duplicates are dropped, keeping the first occurrence's position.
                        if (Guid.TryParse(str, out g) && !defaultRecipientGuids.Contains(g))
                        {
                            defaultRecipientGuids.Add(g);
                        }
                    }
                }
            }

            //try getting defaults based on passed in message type and no sub-type
            if (defaultRecipientGuids.Count == 0) 
            {
                // Fallback only when the sub-type profile is missing, empty or yields no valid
                // Guids; the two sets are never merged.
                defaultForSubType = new UserMessageDefaultFactory(oc).FindFirst("UserUid={0} and MessageTypeUid={1} and MessageSubTypeUid={2}", userUid, messageTypeUid, Guid.Empty);
                
                //if we got a default profile, see if it contains users or groups
                if (defaultForSubType != null && !string.IsNullOrEmpty(defaultForSubType.Defaults))
                {
                    XDocument defaults = System.Xml.Linq.XDocument.Parse("<root>" + defaultForSubType.Defaults + "</root>");
                    string defaultRecipients = XUtil.GetElementAttributeValue(defaults, "//control[@name='findUserOrGroup']", "Guid");
                    if (!string.IsNullOrEmpty(defaultRecipients))
                    {
                        string[] splitString = defaultRecipients.Split(';');
                        foreach (string str in splitString)
                        {
                            Guid g;
                            if (Guid.TryParse(str, out g) && !defaultRecipientGuids.Contains(g))
                            {
                                defaultRecipientGuids.Add(g);
                            }
                        }
                    }
                }
            }

            //get the default users and groups
            List<ViewFindUserAndUserGroup> recipientList = new List<ViewFindUserAndUserGroup>();
            // Skipping the query when there are no Guids avoids an empty IN condition.
            if (defaultRecipientGuids.Count > 0)
            {
                FetchSpecification<ViewFindUserAndUserGroup> fetch = new FetchSpecification<ViewFindUserAndUserGroup>();
                DynamicQualifier q = new DynamicQualifier();
                // UId matches both users and groups in the view, so one query finds both.
                q.AppendInCondition("UId", defaultRecipientGuids.ToArray());
                fetch.Qualifier = q.Qualifer;
                IEntityObjectList<ViewFindUserAndUserGroup> recipientEntityList = oc.GetObjects<ViewFindUserAndUserGroup>(fetch);

                //recipientEntityList returned will not have guids in the same order as defaultRecipientGuids, so re-order recipients
                foreach (Guid g in defaultRecipientGuids)
                {
                    // A Guid with no matching row is silently left out; the nested loop costs Guid
                    // count times row count.
                    foreach (ViewFindUserAndUserGroup vfuaug in recipientEntityList)
                    {
                        if (g == vfuaug.UId)
                        {
                            recipientList.Add(vfuaug);
                            break;
                        }
                    }
                }
            }
            return recipientList;
        }
    }
}
