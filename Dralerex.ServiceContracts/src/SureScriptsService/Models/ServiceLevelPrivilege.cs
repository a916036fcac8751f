namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    /// <summary>
    /// Flags indicating allowed ruleset.
    /// </summary>
    [System.Flags]
    public enum Action
    {
        /// <summary>
        /// The new rx
        /// </summary>
        NewRx = 0x0001,        /* New New Prescription */
        /// <summary>
        /// The refill request refill response
        /// </summary>
        RefillRequestRefillResponse = 0x0002,        /* Prescriber Response to Refill Request */
        /// <summary>
        /// The rx change rx change response
        /// </summary>
        RxChangeRxChangeResponse = 0x0004,        /* Prescriber Response to Change Request */
        /// <summary>
        /// The rx fill
        /// </summary>
        RxFill = 0x0008,        /* Rx Fill Status */
        /// <summary>
        /// The cancel rx cancel rx response
        /// </summary>
        CancelRxCancelRxResponse = 0x0010, /* Prescriber Response to Cancel Request */
        /// <summary>
        /// The medication history
        /// </summary>
        MedicationHistory = 0x0020, /* Medication History */
        /// <summary>
        /// The eligibility
        /// </summary>
        Eligibility = 0x0040, /* Eligibility */
        /// <summary>
        /// The controlled substances
        /// </summary>
        ControlledSubstances = 0x0800, /* Allow the DEA number sent back on a CS prescription */
        /// <summary>
        /// The ci message
        /// </summary>
        CIMessage = 0x4000,
        /// <summary>
        /// The ci event
        /// </summary>
        CIEvent = 0x8000
    }

    /// <summary>
    /// Privilege levels used to enable / disable elements. From here we have mutual exclusivity but at this
    /// time I will simply replicat the ruleset which will allow people to choose from the multiple levels on
    /// how the system should work.
    /// </summary>
    public class ServiceLevelPrivilege
    {
        /// <summary>
        /// Decodes a bit mask into one flag per action. Bits without a matching action are ignored.
        /// For example, 0x0803 sets NewRx, RefillRequestRefillResponse and ControlledSubstances.
        /// </summary>
        public ServiceLevelPrivilege(int serviceLevelCode)
        {
            // Each test masks a single bit, so the order does not matter.
            NewRx = (serviceLevelCode & (int)Action.NewRx) != 0;
            RefillRequestRefillResponse = (serviceLevelCode & (int)Action.RefillRequestRefillResponse) != 0;
            RxChangeRxChangeResponse = (serviceLevelCode & (int)Action.RxChangeRxChangeResponse) != 0;
            RxFill = (serviceLevelCode & (int)Action.RxFill) != 0;
            CancelRxCancelRxResponse = (serviceLevelCode & (int)Action.CancelRxCancelRxResponse) != 0;
            MedicationHistory = (serviceLevelCode & (int)Action.MedicationHistory) != 0;
            Eligibility = (serviceLevelCode & (int)Action.Eligibility) != 0;
            ControlledSubstances = (serviceLevelCode & (int)Action.ControlledSubstances) != 0;
            CIMessage = (serviceLevelCode & (int)Action.CIMessage) != 0;
            CIEvent = (serviceLevelCode & (int)Action.CIEvent) != 0;
        }

        /// <summary>
        /// These are settable after construction, and ValidActions reflects the current values.
        /// </summary>
        public bool NewRx { get; set; }
        public bool RefillRequestRefillResponse { get; set; }
        public bool RxChangeRxChangeResponse { get; set; }
        public bool RxFill { get; set; }
        public bool CancelRxCancelRxResponse { get; set; }
        public bool MedicationHistory { get; set; }
        public bool Eligibility { get; set; }
        public bool ControlledSubstances { get; set; }
        public bool CIMessage { get; set; }
        public bool CIEvent { get; set; }

        /// <summary>
        /// Turn flags into number
        /// </summary>
        /// <value>The valid actions.</value>
        public int ValidActions
        {
            // Re-encodes the flags. Only known bits come out, so an input of 0x0103 gives back
            // 0x0003. The result is rebuilt on each read.
            get
            {
                // Starting at zero means no flags set gives 0.
                int serviceLevel = 0;

                if (NewRx)
                {
                    serviceLevel |= (int)Action.NewRx;
                }
                if (RefillRequestRefillResponse)
                {
                    serviceLevel |= (int)Action.RefillRequestRefillResponse;
                }
                if (RxChangeRxChangeResponse)
                {
                    serviceLevel |= (int)Action.RxChangeRxChangeResponse;
                }
                if (RxFill)
                {
                    serviceLevel |= (int)Action.RxFill;
                }
                if (CancelRxCancelRxResponse)
                {
                    serviceLevel |= (int)Action.CancelRxCancelRxResponse;
                }
                if (MedicationHistory)
                {
                    serviceLevel |= (int)Action.MedicationHistory;
                }
                if (Eligibility)
                {
                    serviceLevel |= (int)Action.Eligibility;
                }
                if (ControlledSubstances)
                {
                    serviceLevel |= (int)Action.ControlledSubstances;
                }
                if (CIMessage)
                {
                    serviceLevel |= (int)Action.CIMessage;
                }
                if (CIEvent)
                {
                    serviceLevel |= (int)Action.CIEvent;
                }

                return serviceLevel;
            }
        }
    }
}
