namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {

	[System.Xml.Serialization.XmlType(Namespace = "http://www.drfirst.com/schema/link/v2.0")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PrescriptionPriceType {
		private PriceStatusInfoType priceStatusInfoField;

		private string prescriptionIdField;

		private string priceIdField;

		private double priceField;

		private PriceKindType priceTypeField;

		private PriceClassType priceClassField;

		private string providerField;

		private System.DateTime asOfDateField;

		private string couponKeyField;

		private string nCPDPIDField;

		private int priorityField;

		public PrescriptionPriceType() {
			this.priceTypeField = PriceKindType.Cash;
			this.priceClassField = PriceClassType.Prescribed;
		}

		public PriceStatusInfoType PriceStatusInfo {
			get {
				return this.priceStatusInfoField;
			}
			set {
				this.priceStatusInfoField = value;
			}
		}

		public string PrescriptionId {
			get {
				return this.prescriptionIdField;
			}
			set {
				this.prescriptionIdField = value;
			}
		}

		public string PriceId {
			get {
				return this.priceIdField;
			}
			set {
				this.priceIdField = value;
			}
		}

		public double Price {
			get {
				return this.priceField;
			}
			set {
				this.priceField = value;
			}
		}

		public PriceKindType PriceType {
			get {
				return this.priceTypeField;
			}
			set {
				this.priceTypeField = value;
			}
		}

		[System.ComponentModel.DefaultValueAttribute(PriceClassType.Prescribed)]
		public PriceClassType PriceClass {
			get {
				return this.priceClassField;
			}
			set {
				this.priceClassField = value;
			}
		}

		public string Provider {
			get {
				return this.providerField;
			}
			set {
				this.providerField = value;
			}
		}

		public System.DateTime AsOfDate {
			get {
				return this.asOfDateField;
			}
			set {
				this.asOfDateField = value;
			}
		}

		public string CouponKey {
			get {
				return this.couponKeyField;
			}
			set {
				this.couponKeyField = value;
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

		public int Priority {
			get {
				return this.priorityField;
			}
			set {
				this.priorityField = value;
			}
		}
	}
}
