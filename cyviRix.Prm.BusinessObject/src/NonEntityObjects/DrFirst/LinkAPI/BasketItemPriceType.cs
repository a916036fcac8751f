namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {

	[System.Xml.Serialization.XmlType(Namespace = "http://www.drfirst.com/schema/link/v2.0")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class BasketItemPriceType {
		private string priceIdField;

		private PriceKindType priceTypeField;

		private PriceClassType priceClassField;

		private double priceField;

		public string PriceId {
			get {
				return this.priceIdField;
			}
			set {
				this.priceIdField = value;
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

		public PriceClassType PriceClass {
			get {
				return this.priceClassField;
			}
			set {
				this.priceClassField = value;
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
	}
}
