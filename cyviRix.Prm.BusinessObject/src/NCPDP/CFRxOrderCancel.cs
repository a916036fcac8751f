using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Schema;
using System;

namespace cyviRix.Prm.BusinessObject.NCPDP
{
	/// <remarks/>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class CFRxOrderCancel : INotifyPropertyChanged
	{

		private bool returnReceiptField;

		private bool returnReceiptFieldSpecified;

		private MandatoryPharmacy mandatoryPharmacyField;

		private CFRxOrderCancelResponseType cFResponseField;

		private Pharmacist pharmacistField;

		private Facility faciltyField;

		private CFPatientType patientField;

		private CFOrder cFOrderField;

		private CFShipToEntity shipToEntityField;

		private CFRxOrderType cFRxLabelField;

		private CFMedicationLotNotUsedInCompoundIngredient medicationField;

		private SupervisorOptionalType supervisingPrescriberField;

		private PrescriberGeneralChoice prescriberField;

		private CFShipping shippingInstructionsField;

		private BaseBenefitsCoordination[] benefitsCoordinationField;

		/// <remarks/>
		public bool ReturnReceipt
		{
			get
			{
				return returnReceiptField;
			}
			set
			{
				returnReceiptField = (value);
				RaisePropertyChanged("ReturnReceipt");
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool ReturnReceiptSpecified
		{
			get
			{
				return returnReceiptFieldSpecified;
			}
			set
			{
				returnReceiptFieldSpecified = (value);
				RaisePropertyChanged("ReturnReceiptSpecified");
			}
		}

		/// <remarks/>
		public MandatoryPharmacy MandatoryPharmacy
		{
			get
			{
				return mandatoryPharmacyField;
			}
			set
			{
				mandatoryPharmacyField = (value);
				RaisePropertyChanged("MandatoryPharmacy");
			}
		}

		/// <remarks/>
		public CFRxOrderCancelResponseType CFResponse
		{
			get
			{
				return cFResponseField;
			}
			set
			{
				cFResponseField = (value);
				RaisePropertyChanged("CFResponse");
			}
		}

		/// <remarks/>
		public Pharmacist Pharmacist
		{
			get
			{
				return pharmacistField;
			}
			set
			{
				pharmacistField = (value);
				RaisePropertyChanged("Pharmacist");
			}
		}

		/// <remarks/>
		public Facility Facilty
		{
			get
			{
				return faciltyField;
			}
			set
			{
				faciltyField = (value);
				RaisePropertyChanged("Facilty");
			}
		}

		/// <remarks/>
		public CFPatientType Patient
		{
			get
			{
				return patientField;
			}
			set
			{
				patientField = (value);
				RaisePropertyChanged("Patient");
			}
		}

		/// <remarks/>
		public CFOrder CFOrder
		{
			get
			{
				return cFOrderField;
			}
			set
			{
				cFOrderField = (value);
				RaisePropertyChanged("CFOrder");
			}
		}

		/// <remarks/>
		public CFShipToEntity ShipToEntity
		{
			get
			{
				return shipToEntityField;
			}
			set
			{
				shipToEntityField = (value);
				RaisePropertyChanged("ShipToEntity");
			}
		}

		/// <remarks/>
		public CFRxOrderType CFRxLabel
		{
			get
			{
				return cFRxLabelField;
			}
			set
			{
				cFRxLabelField = (value);
				RaisePropertyChanged("CFRxLabel");
			}
		}

		/// <remarks/>
		public CFMedicationLotNotUsedInCompoundIngredient Medication
		{
			get
			{
				return medicationField;
			}
			set
			{
				medicationField = (value);
				RaisePropertyChanged("Medication");
			}
		}

		/// <remarks/>
		public SupervisorOptionalType SupervisingPrescriber
		{
			get
			{
				return supervisingPrescriberField;
			}
			set
			{
				supervisingPrescriberField = (value);
				RaisePropertyChanged("SupervisingPrescriber");
			}
		}

		/// <remarks/>
		public PrescriberGeneralChoice Prescriber
		{
			get
			{
				return prescriberField;
			}
			set
			{
				prescriberField = (value);
				RaisePropertyChanged("Prescriber");
			}
		}

		/// <remarks/>
		public CFShipping ShippingInstructions
		{
			get
			{
				return shippingInstructionsField;
			}
			set
			{
				shippingInstructionsField = (value);
				RaisePropertyChanged("ShippingInstructions");
			}
		}

		/// <remarks/>
		[XmlElement("BenefitsCoordination")]
		public BaseBenefitsCoordination[] BenefitsCoordination
		{
			get
			{
				return benefitsCoordinationField;
			}
			set
			{
				benefitsCoordinationField = (value);
				RaisePropertyChanged("BenefitsCoordination");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler eh = PropertyChanged;
			if (eh != null)
			{
				eh(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
