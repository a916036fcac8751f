/*
 * Holds the visit note, object context and FNC parent that a mobile visit route works with.
 */
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    public class MobileVisitContext
    {
        public IVisitNote VisitNote { get; set; }
        public ObjectContext ObjectContext { get; set; }
        public IFNCParent FncParent { get; set; }

    }
}
