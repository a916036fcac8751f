namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {

	[System.Xml.Serialization.XmlType(Namespace = "http://www.drfirst.com/schema/link/v2.0")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class BasketItemType {
		private string nDCField;

		private string prescriptionIdField;

		private BasketItemStatusType statusField;

		private bool selectedField;

		private BasketItemPriceType salePriceField;

		private BasketItemPriceType regularPriceField;

		private BasketItemPriceType referencePriceField;

		private BasketItemPriceType genericSalePriceField;

		private BasketItemPriceType genericRegularPriceField;

		private BasketItemPriceType genericReferencePriceField;

		private string cashCouponIdField;

		private string insuredCouponIdField;

		private System.DateTime filledDateField;

		private bool filledDateFieldSpecified;

		private System.DateTime canceledDateField;

		private bool canceledDateFieldSpecified;

		private string[] tagsField;

		public string NDC {
			get {
				return this.nDCField;
			}
			set {
				this.nDCField = value;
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

		public BasketItemStatusType Status {
			get {
				return this.statusField;
			}
			set {
				this.statusField = value;
			}
		}

		public bool Selected {
			get {
				return this.selectedField;
			}
			set {
				this.selectedField = value;
			}
		}

		public BasketItemPriceType SalePrice {
			get {
				return this.salePriceField;
			}
			set {
				this.salePriceField = value;
			}
		}

		public BasketItemPriceType RegularPrice {
			get {
				return this.regularPriceField;
			}
			set {
				this.regularPriceField = value;
			}
		}

		public BasketItemPriceType ReferencePrice {
			get {
				return this.referencePriceField;
			}
			set {
				this.referencePriceField = value;
			}
		}

		public BasketItemPriceType GenericSalePrice {
			get {
				return this.genericSalePriceField;
			}
			set {
				this.genericSalePriceField = value;
			}
		}

		public BasketItemPriceType GenericRegularPrice {
			get {
				return this.genericRegularPriceField;
			}
			set {
				this.genericRegularPriceField = value;
			}
		}

		public BasketItemPriceType GenericReferencePrice {
			get {
				return this.genericReferencePriceField;
			}
			set {
				this.genericReferencePriceField = value;
			}
		}

		public string CashCouponId {
			get {
				return this.cashCouponIdField;
			}
			set {
				this.cashCouponIdField = value;
			}
		}

		public string InsuredCouponId {
			get {
				return this.insuredCouponIdField;
			}
			set {
				this.insuredCouponIdField = value;
			}
		}

		public System.DateTime FilledDate {
			get {
				return this.filledDateField;
			}
			set {
				this.filledDateField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FilledDateSpecified {
			get {
				return this.filledDateFieldSpecified;
			}
			set {
				this.filledDateFieldSpecified = value;
			}
		}

		public System.DateTime CanceledDate {
			get {
				return this.canceledDateField;
			}
			set {
				this.canceledDateField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CanceledDateSpecified {
			get {
				return this.canceledDateFieldSpecified;
			}
			set {
				this.canceledDateFieldSpecified = value;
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
	}
}
