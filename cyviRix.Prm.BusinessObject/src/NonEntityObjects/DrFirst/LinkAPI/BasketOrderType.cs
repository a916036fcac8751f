namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {

	[System.Xml.Serialization.XmlType(Namespace = "http://www.drfirst.com/schema/link/v2.0")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class BasketOrderType {
		private string basketIdField;

		private string cartIdField;

		private string orderIdField;

		private System.DateTime orderDateField;

		private bool orderDateFieldSpecified;

		private string redirectURLField;

		public string BasketId {
			get {
				return this.basketIdField;
			}
			set {
				this.basketIdField = value;
			}
		}

		public string CartId {
			get {
				return this.cartIdField;
			}
			set {
				this.cartIdField = value;
			}
		}

		public string OrderId {
			get {
				return this.orderIdField;
			}
			set {
				this.orderIdField = value;
			}
		}

		public System.DateTime OrderDate {
			get {
				return this.orderDateField;
			}
			set {
				this.orderDateField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OrderDateSpecified {
			get {
				return this.orderDateFieldSpecified;
			}
			set {
				this.orderDateFieldSpecified = value;
			}
		}

		public string RedirectURL {
			get {
				return this.redirectURLField;
			}
			set {
				this.redirectURLField = value;
			}
		}
	}
}
