/*
 * Checks a medication-history eRx message before it is sent, and blocks patient changes on edit.
 * SubmitERx checks the provider and then the patient, reports only the first one that is missing,
 * and calls the message's own SubmitERx only when both are present. PatientValidation compares the
 * patient picked in the finder with the outbound record's patient.
 */
using System;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Neo;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRx.MedicationHistory
{
	public class MedicationHistoryRetransmitMessage
	{
		public MedicationHistoryRetransmitMessage()
		{	
		   
		}

		public bool SubmitERx(Guid authorizingPrescriberAgentUid,MessageeRxMedicationHistory messageRX, ref string errorType, ref string errorMsg)
		{
			// Both strings are cleared first, so a passing check with a successful submit returns
			// them empty.
			errorType = "";
			errorMsg = "";
			
			bool success = true;

			if (messageRX.IsDBNullValue("ProviderUid"))
			{
				errorType = "Provider";
				errorMsg = "Provider is required";
				success = false;
			}

			// With both fields missing, only "Provider" is reported, because this check needs
			// success to still be true.
			if(success && messageRX.IsDBNullValue("PatientUid"))
			{
				errorType = "Patient";
				errorMsg = "Patient is required";
				success = false;
			}

			if(success)
			{
				// The message's own submit sets the result and may overwrite both error strings.
				success = messageRX.SubmitERx(authorizingPrescriberAgentUid, ref errorType, ref errorMsg);			
			}
			return success;
		}

		public bool PatientValidation(FindTextControl _findTextPatient, MessageeRxMedicationHistory messageRX, ref string errorMsg)
		{
			errorMsg = "";
			

			Guid patientUid = _findTextPatient.SelectedGuid;

			//changes ir patient in edit mode not allowed for rx
			if(!_findTextPatient.ReadOnly && messageRX!=null && !messageRX.eRxMedicationHistoryOutbound.IsDBNullValue("PatientUid"))
			{
				// This point is reached only when the finder is editable, the message exists and
				// the outbound patient is set; in every other case the method returns true.
				Guid messagePatientUid = messageRX.eRxMedicationHistoryOutbound.PatientUid;

				if(!patientUid.Equals(messagePatientUid))
				{
					errorMsg = "Patient change not allowed" ;
					return false;
				}
			}	
			
			return true;
		}
	}
}
