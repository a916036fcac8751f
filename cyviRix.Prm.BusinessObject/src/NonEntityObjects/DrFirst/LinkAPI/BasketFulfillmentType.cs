namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {

	[System.Xml.Serialization.XmlType(Namespace = "http://www.drfirst.com/schema/link/v2.0")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class BasketFulfillmentType {
		private string basketIdField;

		private double paymentAmountField;

		private bool paymentAmountFieldSpecified;

		private PrescriptionPickupDataType pickupDataField;

		private InsuranceType insuranceField;

		public string BasketId {
			get {
				return this.basketIdField;
			}
			set {
				this.basketIdField = value;
			}
		}

		public double PaymentAmount {
			get {
				return this.paymentAmountField;
			}
			set {
				this.paymentAmountField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentAmountSpecified {
			get {
				return this.paymentAmountFieldSpecified;
			}
			set {
				this.paymentAmountFieldSpecified = value;
			}
		}

		public PrescriptionPickupDataType PickupData {
			get {
				return this.pickupDataField;
			}
			set {
				this.pickupDataField = value;
			}
		}

		public InsuranceType Insurance {
			get {
				return this.insuranceField;
			}
			set {
				this.insuranceField = value;
			}
		}
	}
}
