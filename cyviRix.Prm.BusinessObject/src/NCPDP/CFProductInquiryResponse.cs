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
	public class CFProductInquiryResponse : INotifyPropertyChanged
	{

		private bool returnReceiptField;

		private bool returnReceiptFieldSpecified;

		private CFProductInquiryResponseType cFResponseField;

		private MandatoryPharmacy mandatoryPharmacyField;

		private Pharmacist pharmacistField;

		private CFMedicationLotNotUsedInCompoundIngredient medicationField;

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
		public CFProductInquiryResponseType CFResponse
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
