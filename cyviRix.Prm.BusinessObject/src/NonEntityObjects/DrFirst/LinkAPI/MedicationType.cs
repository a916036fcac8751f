namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {

	[System.Xml.Serialization.XmlInclude(typeof(ActivlanleRiationType))]
	[System.Xml.Serialization.XmlType(Namespace = "http://www.drfirst.com/schema/link/v2.0")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class MedicationType {
		private string drugDescriptionField;

		private string drugNameField;

		private string strengthField;

		private string strengthUnitsField;

		private string strengthDescriptionField;

		private string nDCField;

		private string[] classificationField;

		private DrugControlledSubstanceCodeType cSCField;

		private string formField;

		private double dispensedPackageQuantityField;

		private bool dispensedPackageQuantityFieldSpecified;

		private MetricQuantityUnitType metricQuantityUnitField;

		private bool metricQuantityUnitFieldSpecified;

		private DrugLegendStatusType legendStatusField;

		private bool legendStatusFieldSpecified;

		private DrugBrandType brandSourceField;

		private bool brandSourceFieldSpecified;

		private DrugSourceType suppliersField;

		private bool suppliersFieldSpecified;

		public MedicationType() {
			this.cSCField = DrugControlledSubstanceCodeType.NotScheduled;
		}

		public string DrugDescription {
			get {
				return this.drugDescriptionField;
			}
			set {
				this.drugDescriptionField = value;
			}
		}

		public string DrugName {
			get {
				return this.drugNameField;
			}
			set {
				this.drugNameField = value;
			}
		}

		public string Strength {
			get {
				return this.strengthField;
			}
			set {
				this.strengthField = value;
			}
		}

		public string StrengthUnits {
			get {
				return this.strengthUnitsField;
			}
			set {
				this.strengthUnitsField = value;
			}
		}

		public string StrengthDescription {
			get {
				return this.strengthDescriptionField;
			}
			set {
				this.strengthDescriptionField = value;
			}
		}

		public string NDC {
			get {
				return this.nDCField;
			}
			set {
				this.nDCField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Classification")]
		public string[] Classification {
			get {
				return this.classificationField;
			}
			set {
				this.classificationField = value;
			}
		}

		[System.ComponentModel.DefaultValueAttribute(DrugControlledSubstanceCodeType.NotScheduled)]
		public DrugControlledSubstanceCodeType CSC {
			get {
				return this.cSCField;
			}
			set {
				this.cSCField = value;
			}
		}

		public string Form {
			get {
				return this.formField;
			}
			set {
				this.formField = value;
			}
		}

		public double DispensedPackageQuantity {
			get {
				return this.dispensedPackageQuantityField;
			}
			set {
				this.dispensedPackageQuantityField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DispensedPackageQuantitySpecified {
			get {
				return this.dispensedPackageQuantityFieldSpecified;
			}
			set {
				this.dispensedPackageQuantityFieldSpecified = value;
			}
		}

		public MetricQuantityUnitType MetricQuantityUnit {
			get {
				return this.metricQuantityUnitField;
			}
			set {
				this.metricQuantityUnitField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MetricQuantityUnitSpecified {
			get {
				return this.metricQuantityUnitFieldSpecified;
			}
			set {
				this.metricQuantityUnitFieldSpecified = value;
			}
		}

		public DrugLegendStatusType LegendStatus {
			get {
				return this.legendStatusField;
			}
			set {
				this.legendStatusField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LegendStatusSpecified {
			get {
				return this.legendStatusFieldSpecified;
			}
			set {
				this.legendStatusFieldSpecified = value;
			}
		}

		public DrugBrandType BrandSource {
			get {
				return this.brandSourceField;
			}
			set {
				this.brandSourceField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BrandSourceSpecified {
			get {
				return this.brandSourceFieldSpecified;
			}
			set {
				this.brandSourceFieldSpecified = value;
			}
		}

		public DrugSourceType Suppliers {
			get {
				return this.suppliersField;
			}
			set {
				this.suppliersField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SuppliersSpecified {
			get {
				return this.suppliersFieldSpecified;
			}
			set {
				this.suppliersFieldSpecified = value;
			}
		}
	}
}
