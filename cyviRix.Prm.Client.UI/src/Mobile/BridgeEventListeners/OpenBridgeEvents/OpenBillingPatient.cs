/*
 * Handles the "billingPatient" bridge event. It checks two access rights, reads the event's "Data"
 * token as OpenBillingPatientArgs, and opens one of six billing views for that patient, chosen by
 * BillingType. Nothing opens when the host is not a PrmForm or the payload is missing.
 */
using System.Windows.Forms;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using JsBridge.Models;
using Newtonsoft.Json.Linq;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("billingPatient")]
    public class OpenBillingPatient : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // A null form is passed to this check, and a false result ends the event before the
            // payload is read.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "tracksuperbills"))
                return;
            // This is a second, separate gate, so both the "tracksuperbills" right and
            // financial-data viewing must pass.
            if (!ControlFindFinancialCenterFindDBAccess.CanViewFinancialData())
                return;
            var form = hostForm as PrmForm;
            JToken value;
            // If either condition fails, the method returns silently instead of throwing.
            if (form != null && data.Data.TryGetValue("Data", out value))
            {
                var parms = value.ToObject<OpenBillingPatientArgs>();
                switch (parms.BillingType)
                {
                    case BillingTypeEnum.Superbills:
                        ControlSuperbillFilter.ShowPatientSuperbills(form, parms.PatientId);
                        break;
                    case BillingTypeEnum.GlobalPeriods:
                        var findControl = new ControlGlobalPeriodFilter();
                        findControl.ShowGlobalPeriod(form, parms.PatientId);
                        break;
                    case BillingTypeEnum.Ledger:
                        MainMenu.ViewReportPatientLedger_PatientContext(form, parms.PatientId);
                        break;
                    case BillingTypeEnum.LedgerFilter:
                        MainMenu.LedgerReport(form, parms.PatientId);
                        break;
                    case BillingTypeEnum.RespPartyStatement:
                        MainMenu.ResponsiblePartyOnDemandStatement(form, parms.PatientId);
                        break;
                    case BillingTypeEnum.RpsMainAccount:
                        MainMenu.ResponsiblePartyOnDemandStatementMainAccount(form, parms.PatientId);
                        break;
                   
                    // An unlisted BillingType throws instead of being ignored, so a new enum
                    // member needs a case here.
                    default:
                        throw new DeveloperException($"OpenBillingPatient billing type {parms.BillingType} is not implemented");
                }
            }
        }

        /// <summary>
        /// The handler holds no resources, so there is nothing to release.
        /// </summary>
        public override void Dispose()
        {
            
        }
    }
}
