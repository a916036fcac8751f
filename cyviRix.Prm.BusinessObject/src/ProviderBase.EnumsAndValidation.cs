/*
 * Declares short-backed option sets for provider settings and keeps two cached custom-type fields
 * in step with the entity's data row. ReloadProperties detaches this entity's change handler from
 * each cached object and clears the field. Validate writes each cached object's serialized form
 * into its row column before the base validation runs.
 */
using System.ComponentModel;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public partial class ProviderBase : EntityObject<Provider>, Neo.Core.IHasCustomType
	{
		public enum ProviderRoleIDs : short {
			Physician = 1,
			OtherProvider = 2,
			TestProvider = 3,
		}

		public enum SignatureTypeIds : short {
			None = 0,
			Permanent = 1,
			OncePerDay = 2,
			OncePerLogin = 3,
		}

		public enum ROSOrders : short {
			HeadToToe = 0,
			Alphabetical = 1,
			UserDefined = 2,
		}

		public enum DocumentFaxElections : short {
			NoFax = 0,
			AutoFax = 1,
			Prompt = 2,
		}

		public enum ProviderLicenses : short {
			None = 0,
			EMR = 1,
			PM = 2,
			PRM = 3,
		}

		public enum DefaultEMPlaceofServiceIDs : short {
			Office = 0,
			NursingFacility = 1,
			HomeServices = 2,
			RestHome = 3,
			Observation = 4,
			Inpatient = 5,
			CriticalCare = 6,
			ER = 7,
		}

		public enum AutoLinkDxCpts : short {
			NoAutoLink = 0,
			AutoLinkAll = 1,
			AutoLinkOnlyEM = 2,
		}

		public enum HCCDenialResponseConfigurationIds : short {
			NA = 0,
			Optional = 1,
			Required = 2,
		}

		#region Methods

		public virtual void ReloadProperties()
		{
			// Unsubscribe before nulling so the discarded object stops calling
			// CustomTypePropertyChanged on this entity.
			if(routePatientMessages != null)
			{
				((INotifyPropertyChanged) routePatientMessages).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				routePatientMessages = null;
			}
			if(patientEmails != null)
			{
				((INotifyPropertyChanged) patientEmails).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				patientEmails = null;
			}
		}

		public override void Validate()
		{
			// Serializing before base.Validate lets the base check see current values; a null
			// field leaves its row column unchanged.
			if(routePatientMessages != null)
				row["RoutePatientMessages"] = routePatientMessages.Serialize();
			if(patientEmails != null)
				row["PatientEmails"] = patientEmails.Serialize();
			base.Validate();
		}
		#endregion
	}
}
