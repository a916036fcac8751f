namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {

	[System.Xml.Serialization.XmlType(Namespace = "http://www.drfirst.com/schema/link/v2.0")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ZipCodePolygonType {
		private string zipCodeField;

		private string stateCodeField;

		private PointType centerField;

		private int populationField;

		private double areaField;

		private PointType[] polygonField;

		public string ZipCode {
			get {
				return this.zipCodeField;
			}
			set {
				this.zipCodeField = value;
			}
		}

		public string StateCode {
			get {
				return this.stateCodeField;
			}
			set {
				this.stateCodeField = value;
			}
		}

		public PointType Center {
			get {
				return this.centerField;
			}
			set {
				this.centerField = value;
			}
		}

		public int Population {
			get {
				return this.populationField;
			}
			set {
				this.populationField = value;
			}
		}

		public double Area {
			get {
				return this.areaField;
			}
			set {
				this.areaField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("Point", IsNullable = false)]
		public PointType[] Polygon {
			get {
				return this.polygonField;
			}
			set {
				this.polygonField = value;
			}
		}
	}
}
