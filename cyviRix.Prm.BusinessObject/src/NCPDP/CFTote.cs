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
	public class CFTote : INotifyPropertyChanged
	{

		private string shipToteIdentificationField;

		private string toteBarcodeField;

		/// <remarks/>
		public string ShipToteIdentification
		{
			get
			{
				return shipToteIdentificationField;
			}
			set
			{
				shipToteIdentificationField = (value);
				RaisePropertyChanged("ShipToteIdentification");
			}
		}

		/// <remarks/>
		public string ToteBarcode
		{
			get
			{
				return toteBarcodeField;
			}
			set
			{
				toteBarcodeField = (value);
				RaisePropertyChanged("ToteBarcode");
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
