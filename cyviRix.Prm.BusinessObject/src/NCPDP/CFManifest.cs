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
	public class CFManifest : INotifyPropertyChanged
	{

		private bool returnReceiptField;

		private bool returnReceiptFieldSpecified;

		private CFTote cFToteField;

		private CFManifestDetail cFManifestDetailField;

		private MandatoryPharmacy mandatoryPharmacyField;

		private Pharmacist pharmacistField;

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
		public CFTote CFTote
		{
			get
			{
				return cFToteField;
			}
			set
			{
				cFToteField = (value);
				RaisePropertyChanged("CFTote");
			}
		}

		/// <remarks/>
		public CFManifestDetail CFManifestDetail
		{
			get
			{
				return cFManifestDetailField;
			}
			set
			{
				cFManifestDetailField = (value);
				RaisePropertyChanged("CFManifestDetail");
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
