using System;using System.Collections.Generic;using System.Data;using System.Xml;using System.Text;using System.Xml.Serialization;using System.Collections;using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Drawing;using System.Text.RegularExpressions;
using QRCoder;using System.IO;



namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Each row marks one provider as in network for one insurance plan.
    /// </summary>
    public class RelInsurancePlanProviderInNetworkStatus : RelInsurancePlanProviderInNetworkStatusBase
    {
        protected internal RelInsurancePlanProviderInNetworkStatus(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
        }

        #region Upper Ring Specific code
                
        /// <summary>
        /// Checks, in order: the carrier flag if the plan defers to its carrier, else the plan's
        /// NoNetwork flag, then an explicit provider row.
        /// </summary>
        internal static InsurancePlanProviderNetworkStatus GetNetworkStatus(ObjectContext objectContext, Guid providerUid, Guid insurancePlanUid)
        {
            InsurancePlan insurancePlan = new InsurancePlanFactory(objectContext).FindObject(insurancePlanUid);

            bool useCarrierNoNetwork = insurancePlan.UseCarrierNoNetwork;
            // When the plan defers to the carrier, the carrier's NoNetwork flag stands in for the
            // plan's own.
            if (useCarrierNoNetwork)
            {
                // A carrier without a network treats every provider as in network; a carrier with
                // one leaves it to the plan's link rows below.
                if(insurancePlan.InsuranceCarrier.NoNetwork)
                    return InsurancePlanProviderNetworkStatus.InNetwork;
            }
            // A plan without a network treats every provider as in network.
            else if (insurancePlan.NoNetwork)
                return InsurancePlanProviderNetworkStatus.InNetwork;

            // In network only when a link row exists for this provider; no row means out of
            // network.
            RelInsurancePlanProviderInNetworkStatus relnetworkstatus = insurancePlan.RelInsurancePlanProviderInNetworkStatusInsurancePlan.FindFirst("ProviderUid={0}", providerUid);
            if (relnetworkstatus != null)
                return InsurancePlanProviderNetworkStatus.InNetwork;

            return InsurancePlanProviderNetworkStatus.OutOfNetwork;
        }

        #endregion
    }
}
