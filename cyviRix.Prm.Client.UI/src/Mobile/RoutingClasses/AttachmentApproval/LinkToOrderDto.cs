/*
 * Holds an order description, a linked flag, optional identifiers and a list of other order
 * identifiers as settable properties with no logic.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.AttachmentApproval
{
    public class LinkToOrderDto
    {
        public string OrderDescription { get; set; }

        public bool OrderLinked { get; set; }
    
        public Guid? ObservationOrderUid { get; set; }

        public Guid? PatientProviderRelationshipUid { get; set; }

        public Guid? PatientReferralUid { get; set; }

        /// <summary>
        /// Not initialized here, so it stays null until a caller assigns a list.
        /// </summary>
        public List<Guid> AdditionalOutstandingOrders { get; set; }
    }
}
