/*
 * Holds an ObjectContext together with a visit note, so both can be passed as one value.
 */
using Neo.Core;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    public class MobileHistoryContext
    {
        public ObjectContext ObjectContext { get; set; }
        public IVisitNoteBase VisitNoteBase { get; set; }
    }
}
