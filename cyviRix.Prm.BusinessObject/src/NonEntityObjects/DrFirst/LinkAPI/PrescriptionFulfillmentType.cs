namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {

	[System.Xml.Serialization.XmlType(Namespace = "http://www.drfirst.com/schema/link/v2.0")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PrescriptionFulfillmentType {
		private string prescriptionIdField;

		private string externalIdField;

		private string sourceIdField;

		private PrescriptionFulfillmentStatusType statusField;

		private SMSMessagingStatusType messagingField;

		private bool messagingFieldSpecified;

		private PrescriptionDeliveryType deliveryTypeField;

		private PrescriptionPriceType[] priceField;

		private MedicationType genericEquivalentField;

		private PrescriptionPriceType[] genericPriceField;

		private CouponType[] couponField;

		private CampaignInfoType campaignInfoField;

		public PrescriptionFulfillmentType() {
			this.statusField = PrescriptionFulfillmentStatusType.Available;
			this.deliveryTypeField = PrescriptionDeliveryType.PickupInStore;
		}

		public string PrescriptionId {
			get {
				return this.prescriptionIdField;
			}
			set {
				this.prescriptionIdField = value;
			}
		}

		public string ExternalId {
			get {
				return this.externalIdField;
			}
			set {
				this.externalIdField = value;
			}
		}

		public string SourceId {
			get {
				return this.sourceIdField;
			}
			set {
				this.sourceIdField = value;
			}
		}

		public PrescriptionFulfillmentStatusType Status {
			get {
				return this.statusField;
			}
			set {
				this.statusField = value;
			}
		}

		public SMSMessagingStatusType Messaging {
			get {
				return this.messagingField;
			}
			set {
				this.messagingField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MessagingSpecified {
			get {
				return this.messagingFieldSpecified;
			}
			set {
				this.messagingFieldSpecified = value;
			}
		}

		public PrescriptionDeliveryType DeliveryType {
			get {
				return this.deliveryTypeField;
			}
			set {
				this.deliveryTypeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Price")]
		public PrescriptionPriceType[] Price {
			get {
				return this.priceField;
			}
			set {
				this.priceField = value;
			}
		}

		public MedicationType GenericEquivalent {
			get {
				return this.genericEquivalentField;
			}
			set {
				this.genericEquivalentField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("GenericPrice")]
		public PrescriptionPriceType[] GenericPrice {
			get {
				return this.genericPriceField;
			}
			set {
				this.genericPriceField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Coupon")]
		public CouponType[] Coupon {
			get {
				return this.couponField;
			}
			set {
				this.couponField = value;
			}
		}

		public CampaignInfoType CampaignInfo {
			get {
				return this.campaignInfoField;
			}
			set {
				this.campaignInfoField = value;
			}
		}
	}
}
