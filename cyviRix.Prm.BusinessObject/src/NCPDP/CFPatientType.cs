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
	public class CFPatientType : INotifyPropertyChanged
	{

		private object itemField;

		/// <remarks/>
		[XmlElement("HumanPatient", typeof(CFPatient))]
		[XmlElement("NonHumanPatient", typeof(NonHumanPatient))]
		public object Item
		{
			get
			{
				return itemField;
			}
			set
			{
				itemField = (value);
				RaisePropertyChanged("Item");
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
