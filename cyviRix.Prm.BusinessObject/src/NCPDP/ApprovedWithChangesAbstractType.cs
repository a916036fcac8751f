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
	public class ApprovedWithChangesAbstractType : INotifyPropertyChanged
	{

		private ReasonCode[] reasonCodeField;

		private string referenceNumberField;

		private string noteField;

		/// <remarks/>
		[XmlElement("ReasonCode")]
		public ReasonCode[] ReasonCode
		{
			get
			{
				return reasonCodeField;
			}
			set
			{
				reasonCodeField = (value);
				RaisePropertyChanged("ReasonCode");
			}
		}

		/// <remarks/>
		public string ReferenceNumber
		{
			get
			{
				return referenceNumberField;
			}
			set
			{
				referenceNumberField = (value);
				RaisePropertyChanged("ReferenceNumber");
			}
		}

		/// <remarks/>
		public string Note
		{
			get
			{
				return noteField;
			}
			set
			{
				noteField = (value);
				RaisePropertyChanged("Note");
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
