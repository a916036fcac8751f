namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {

	[System.Xml.Serialization.XmlType(Namespace = "http://www.drfirst.com/schema/link/v2.0")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PreviewType {
		private string recordLocatorField;

		private DoctorPreviewType doctorField;

		private System.DateTime appointmentTimeField;

		private string userInterfaceVersionField;

		private int prescriptionCountField;

		public string RecordLocator {
			get {
				return this.recordLocatorField;
			}
			set {
				this.recordLocatorField = value;
			}
		}

		public DoctorPreviewType Doctor {
			get {
				return this.doctorField;
			}
			set {
				this.doctorField = value;
			}
		}

		public System.DateTime AppointmentTime {
			get {
				return this.appointmentTimeField;
			}
			set {
				this.appointmentTimeField = value;
			}
		}

		public string UserInterfaceVersion {
			get {
				return this.userInterfaceVersionField;
			}
			set {
				this.userInterfaceVersionField = value;
			}
		}

		public int PrescriptionCount {
			get {
				return this.prescriptionCountField;
			}
			set {
				this.prescriptionCountField = value;
			}
		}
	}
}
