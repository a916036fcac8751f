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
	public class CFManifestDetail : INotifyPropertyChanged
	{

		private string cFOrderIDField;

		private string totalNumberOfVialsField;

		private string totalNumberOfPackagesField;

		private CFPatientType patientField;

		private string rxReferenceNumberField;

		private string fillNumberField;

		private string rxBarCodeField;

		private string drugDescriptionField;

		private CFDrugCoded drugCodedField;

		private string manufacturerNameField;

		private Quantity quantityField;

		/// <remarks/>
		public string CFOrderID
		{
			get
			{
				return cFOrderIDField;
			}
			set
			{
				cFOrderIDField = (value);
				RaisePropertyChanged("CFOrderID");
			}
		}

		/// <remarks/>
		public string TotalNumberOfVials
		{
			get
			{
				return totalNumberOfVialsField;
			}
			set
			{
				totalNumberOfVialsField = (value);
				RaisePropertyChanged("TotalNumberOfVials");
			}
		}

		/// <remarks/>
		public string TotalNumberOfPackages
		{
			get
			{
				return totalNumberOfPackagesField;
			}
			set
			{
				totalNumberOfPackagesField = (value);
				RaisePropertyChanged("TotalNumberOfPackages");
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
		public string RxReferenceNumber
		{
			get
			{
				return rxReferenceNumberField;
			}
			set
			{
				rxReferenceNumberField = (value);
				RaisePropertyChanged("RxReferenceNumber");
			}
		}

		/// <remarks/>
		public string FillNumber
		{
			get
			{
				return fillNumberField;
			}
			set
			{
				fillNumberField = (value);
				RaisePropertyChanged("FillNumber");
			}
		}

		/// <remarks/>
		public string RxBarCode
		{
			get
			{
				return rxBarCodeField;
			}
			set
			{
				rxBarCodeField = (value);
				RaisePropertyChanged("RxBarCode");
			}
		}

		/// <remarks/>
		public string DrugDescription
		{
			get
			{
				return drugDescriptionField;
			}
			set
			{
				drugDescriptionField = (value);
				RaisePropertyChanged("DrugDescription");
			}
		}

		/// <remarks/>
		public CFDrugCoded DrugCoded
		{
			get
			{
				return drugCodedField;
			}
			set
			{
				drugCodedField = (value);
				RaisePropertyChanged("DrugCoded");
			}
		}

		/// <remarks/>
		public string ManufacturerName
		{
			get
			{
				return manufacturerNameField;
			}
			set
			{
				manufacturerNameField = (value);
				RaisePropertyChanged("ManufacturerName");
			}
		}

		/// <remarks/>
		public Quantity Quantity
		{
			get
			{
				return quantityField;
			}
			set
			{
				quantityField = (value);
				RaisePropertyChanged("Quantity");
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
