using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Schema;
using System;

namespace cyviRix.Prm.BusinessObject.NCPDP
{
	/// <remarks/>
	[XmlInclude(typeof(CFRxOrderTypeMandatoryLot))]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class CFRxOrderType : INotifyPropertyChanged
	{

		private string fillNumberField;

		private string rxBarCodeField;

		private bool childResistantPackageField;

		private CFGenericSubstitutedForBrand cFGenericSubstitutedForBrandField;

		private CFRxEntryTechnician technicianField;

		private string rxRefillMessageField;

		private CFDrugImprint cFDrugImprintField;

		private CFMonograph cFMonographField;

		private CFWarningLabel[] cFWarningLabelField;

		private CFCounsel counselField;

		private string ingredientCostField;

		private string prescriptionSellPriceField;

		private string totalAmountBrandPenaltyField;

		private string patientPayAmountField;

		private string calculatedPrescriptionSellingPriceField;

		private string discountAmountField;

		private string shippingAmountField;

		private string authorizationNumberField;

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
		public bool ChildResistantPackage
		{
			get
			{
				return childResistantPackageField;
			}
			set
			{
				childResistantPackageField = (value);
				RaisePropertyChanged("ChildResistantPackage");
			}
		}

		/// <remarks/>
		public CFGenericSubstitutedForBrand CFGenericSubstitutedForBrand
		{
			get
			{
				return cFGenericSubstitutedForBrandField;
			}
			set
			{
				cFGenericSubstitutedForBrandField = (value);
				RaisePropertyChanged("CFGenericSubstitutedForBrand");
			}
		}

		/// <remarks/>
		public CFRxEntryTechnician Technician
		{
			get
			{
				return technicianField;
			}
			set
			{
				technicianField = (value);
				RaisePropertyChanged("Technician");
			}
		}

		/// <remarks/>
		public string RxRefillMessage
		{
			get
			{
				return rxRefillMessageField;
			}
			set
			{
				rxRefillMessageField = (value);
				RaisePropertyChanged("RxRefillMessage");
			}
		}

		/// <remarks/>
		public CFDrugImprint CFDrugImprint
		{
			get
			{
				return cFDrugImprintField;
			}
			set
			{
				cFDrugImprintField = (value);
				RaisePropertyChanged("CFDrugImprint");
			}
		}

		/// <remarks/>
		public CFMonograph CFMonograph
		{
			get
			{
				return cFMonographField;
			}
			set
			{
				cFMonographField = (value);
				RaisePropertyChanged("CFMonograph");
			}
		}

		/// <remarks/>
		[XmlElement("CFWarningLabel")]
		public CFWarningLabel[] CFWarningLabel
		{
			get
			{
				return cFWarningLabelField;
			}
			set
			{
				cFWarningLabelField = (value);
				RaisePropertyChanged("CFWarningLabel");
			}
		}

		/// <remarks/>
		public CFCounsel Counsel
		{
			get
			{
				return counselField;
			}
			set
			{
				counselField = (value);
				RaisePropertyChanged("Counsel");
			}
		}

		/// <remarks/>
		public string IngredientCost
		{
			get
			{
				return ingredientCostField;
			}
			set
			{
				ingredientCostField = (value);
				RaisePropertyChanged("IngredientCost");
			}
		}

		/// <remarks/>
		public string PrescriptionSellPrice
		{
			get
			{
				return prescriptionSellPriceField;
			}
			set
			{
				prescriptionSellPriceField = (value);
				RaisePropertyChanged("PrescriptionSellPrice");
			}
		}

		/// <remarks/>
		public string TotalAmountBrandPenalty
		{
			get
			{
				return totalAmountBrandPenaltyField;
			}
			set
			{
				totalAmountBrandPenaltyField = (value);
				RaisePropertyChanged("TotalAmountBrandPenalty");
			}
		}

		/// <remarks/>
		public string PatientPayAmount
		{
			get
			{
				return patientPayAmountField;
			}
			set
			{
				patientPayAmountField = (value);
				RaisePropertyChanged("PatientPayAmount");
			}
		}

		/// <remarks/>
		public string CalculatedPrescriptionSellingPrice
		{
			get
			{
				return calculatedPrescriptionSellingPriceField;
			}
			set
			{
				calculatedPrescriptionSellingPriceField = (value);
				RaisePropertyChanged("CalculatedPrescriptionSellingPrice");
			}
		}

		/// <remarks/>
		public string DiscountAmount
		{
			get
			{
				return discountAmountField;
			}
			set
			{
				discountAmountField = (value);
				RaisePropertyChanged("DiscountAmount");
			}
		}

		/// <remarks/>
		public string ShippingAmount
		{
			get
			{
				return shippingAmountField;
			}
			set
			{
				shippingAmountField = (value);
				RaisePropertyChanged("ShippingAmount");
			}
		}

		/// <remarks/>
		public string AuthorizationNumber
		{
			get
			{
				return authorizationNumberField;
			}
			set
			{
				authorizationNumberField = (value);
				RaisePropertyChanged("AuthorizationNumber");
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
