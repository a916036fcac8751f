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
	public class CFInventoryItem : INotifyPropertyChanged
	{

		private string drugDescriptionField;

		private CFDrugCoded drugCodedField;

		private bool unitOfUseField;

		private QuantityWithoutSecondQuantity quantityField;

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
		public bool UnitOfUse
		{
			get
			{
				return unitOfUseField;
			}
			set
			{
				unitOfUseField = (value);
				RaisePropertyChanged("UnitOfUse");
			}
		}

		/// <remarks/>
		public QuantityWithoutSecondQuantity Quantity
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
