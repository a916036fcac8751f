namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {

	[System.Xml.Serialization.XmlType(Namespace = "http://www.drfirst.com/schema/link/v2.0")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PriceStatusInfoType {
		private PriceStatusType priceStatusField;

		private bool shadowField;

		private bool shadowFieldSpecified;

		private string errorDescriptionField;

		public PriceStatusType PriceStatus {
			get {
				return this.priceStatusField;
			}
			set {
				this.priceStatusField = value;
			}
		}

		public bool Shadow {
			get {
				return this.shadowField;
			}
			set {
				this.shadowField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ShadowSpecified {
			get {
				return this.shadowFieldSpecified;
			}
			set {
				this.shadowFieldSpecified = value;
			}
		}

		public string ErrorDescription {
			get {
				return this.errorDescriptionField;
			}
			set {
				this.errorDescriptionField = value;
			}
		}
	}
}
