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
	public class CFInventoryList : INotifyPropertyChanged
	{

		private bool[] returnReceiptField;

		private DateType effectiveDateField;

		private CFInventoryItem[] cFInvListField;

		/// <remarks/>
		[XmlElement("ReturnReceipt")]
		public bool[] ReturnReceipt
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
		public DateType EffectiveDate
		{
			get
			{
				return effectiveDateField;
			}
			set
			{
				effectiveDateField = (value);
				RaisePropertyChanged("EffectiveDate");
			}
		}

		/// <remarks/>
		[XmlElement("CFInvList")]
		public CFInventoryItem[] CFInvList
		{
			get
			{
				return cFInvListField;
			}
			set
			{
				cFInvListField = (value);
				RaisePropertyChanged("CFInvList");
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
