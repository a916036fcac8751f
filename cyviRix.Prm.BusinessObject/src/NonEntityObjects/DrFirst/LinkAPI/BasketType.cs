namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {

	[System.Xml.Serialization.XmlType(Namespace = "http://www.drfirst.com/schema/link/v2.0")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class BasketType {
		private string basketIdField;

		private string patientIdField;

		private bool insurancePresentField;

		private BasketOrderType orderInfoField;

		private string nCPDPIDField;

		private BasketStatusType statusField;

		private System.DateTime createdDateField;

		private System.DateTime purchaseDateField;

		private bool purchaseDateFieldSpecified;

		private OrderTotal payNowField;

		private OrderTotal payAtPharmacyField;

		private double discountField;

		private bool discountFieldSpecified;

		private string[] tagsField;

		private BasketFulfillmentType fulfillmentField;

		private BasketKindType basketType1Field;

		private bool basketType1FieldSpecified;

		private BasketItemType[] basketItemField;

		public string BasketId {
			get {
				return this.basketIdField;
			}
			set {
				this.basketIdField = value;
			}
		}

		public string PatientId {
			get {
				return this.patientIdField;
			}
			set {
				this.patientIdField = value;
			}
		}

		public bool InsurancePresent {
			get {
				return this.insurancePresentField;
			}
			set {
				this.insurancePresentField = value;
			}
		}

		public BasketOrderType OrderInfo {
			get {
				return this.orderInfoField;
			}
			set {
				this.orderInfoField = value;
			}
		}

		public string NCPDPID {
			get {
				return this.nCPDPIDField;
			}
			set {
				this.nCPDPIDField = value;
			}
		}

		public BasketStatusType Status {
			get {
				return this.statusField;
			}
			set {
				this.statusField = value;
			}
		}

		public System.DateTime CreatedDate {
			get {
				return this.createdDateField;
			}
			set {
				this.createdDateField = value;
			}
		}

		public System.DateTime PurchaseDate {
			get {
				return this.purchaseDateField;
			}
			set {
				this.purchaseDateField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PurchaseDateSpecified {
			get {
				return this.purchaseDateFieldSpecified;
			}
			set {
				this.purchaseDateFieldSpecified = value;
			}
		}

		public OrderTotal PayNow {
			get {
				return this.payNowField;
			}
			set {
				this.payNowField = value;
			}
		}

		public OrderTotal PayAtPharmacy {
			get {
				return this.payAtPharmacyField;
			}
			set {
				this.payAtPharmacyField = value;
			}
		}

		public double Discount {
			get {
				return this.discountField;
			}
			set {
				this.discountField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DiscountSpecified {
			get {
				return this.discountFieldSpecified;
			}
			set {
				this.discountFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Tags")]
		public string[] Tags {
			get {
				return this.tagsField;
			}
			set {
				this.tagsField = value;
			}
		}

		public BasketFulfillmentType Fulfillment {
			get {
				return this.fulfillmentField;
			}
			set {
				this.fulfillmentField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("BasketType")]
		public BasketKindType BasketType1 {
			get {
				return this.basketType1Field;
			}
			set {
				this.basketType1Field = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BasketType1Specified {
			get {
				return this.basketType1FieldSpecified;
			}
			set {
				this.basketType1FieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("BasketItem")]
		public BasketItemType[] BasketItem {
			get {
				return this.basketItemField;
			}
			set {
				this.basketItemField = value;
			}
		}
	}
}
