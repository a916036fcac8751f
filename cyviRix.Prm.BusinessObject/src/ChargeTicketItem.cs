/*
 * Abstract base for charge ticket entries, holding a name, a panel Guid and an item identifier
 * that subclasses set and read back as a Guid through GuidUidValue.
 */
using System;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public abstract class ChargeTicketItem
    {
        //final Diagnosis cannot have a panelUid
        protected ChargeTicketItem(IRelItemIdentifier uid, string name, Guid panelUid)
        {
            Uid = uid;
            Name = name;
            PanelUid = panelUid;
        }

        protected IRelItemIdentifier Uid { private get; set; }
        public string Name { get; protected set; }

        public Guid PanelUid { get; set; }

        /// <summary>
        /// Yields the Guid only when Uid is a RelItemIdentifier; any other implementation, or null,
        /// gives Guid.Empty.
        /// </summary>
        protected Guid GuidUidValue
        {
            get
            {
                if (Uid is RelItemIdentifier)
                {
                    return ((RelItemIdentifier)Uid).GuidUidValue;
                }
                return Guid.Empty;
            }
        }
    }
}
