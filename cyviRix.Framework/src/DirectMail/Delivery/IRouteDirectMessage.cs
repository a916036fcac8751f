/*
 * Contract for routing a direct mail message to a set of destinations. Route reports the outcome
 * as a boolean, and RoutingFailureReason exposes a reason text.
 */
using Neo.Core;
using FrameworkBO.Util;
using FrameworkBO.Util.DirectMail;

namespace cyviRix.Framework.DirectMail.Delivery
{
    public interface IRouteDirectMessage
    {
        bool Route(
               ObjectContext objectContext,
               DirectMailMessage directMailMessage,
               MessageRoutingDestinations messageRoutingDestinations);

        string RoutingFailureReason { get; }
    }
}
