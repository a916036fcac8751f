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
	public class CFRxOrderCompletion : INotifyPropertyChanged
	{

		private bool returnReceiptField;

		private bool returnReceiptFieldSpecified;

		private MandatoryPharmacy mandatoryPharmacyField;

		private Pharmacist pharmacistField;

		private Facility faciltyField;

		private CFRxOrderTypeMandatoryLot rxOrderField;

		private CFOrder cFOrderField;

		private CFShipping shippingField;

		private CFShipToEntity shipToEntityField;

		private Patient patientField;

		private CFMedicationLotOptional medicationField;

		private SupervisorOptionalType supervisingPrescriberField;

		private PrescriberGeneralChoice prescriberField;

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
		public CFRxOrderTypeMandatoryLot RxOrder
		{
			get
			{
				return rxOrderField;
			}
			set
			{
				rxOrderField = (value);
				RaisePropertyChanged("RxOrder");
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
		public CFShipping Shipping
		{
			get
			{
				return shippingField;
			}
			set
			{
				shippingField = (value);
				RaisePropertyChanged("Shipping");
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
		public Patient Patient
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
		public CFMedicationLotOptional Medication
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
