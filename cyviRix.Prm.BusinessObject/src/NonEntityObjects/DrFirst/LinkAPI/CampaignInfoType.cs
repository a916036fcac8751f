namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {

	[System.Xml.Serialization.XmlType(Namespace = "http://www.drfirst.com/schema/link/v2.0")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CampaignInfoType {
		private string campaignIdField;

		private string campaignNameField;

		private string contentIdField;

		private string templateIdField;

		private CampaignKindType campaignTypeField;

		private ContentSetType contentField;

		private string patientStudyIdField;

		public string CampaignId {
			get {
				return this.campaignIdField;
			}
			set {
				this.campaignIdField = value;
			}
		}

		public string CampaignName {
			get {
				return this.campaignNameField;
			}
			set {
				this.campaignNameField = value;
			}
		}

		public string ContentId {
			get {
				return this.contentIdField;
			}
			set {
				this.contentIdField = value;
			}
		}

		public string TemplateId {
			get {
				return this.templateIdField;
			}
			set {
				this.templateIdField = value;
			}
		}

		public CampaignKindType CampaignType {
			get {
				return this.campaignTypeField;
			}
			set {
				this.campaignTypeField = value;
			}
		}

		public ContentSetType Content {
			get {
				return this.contentField;
			}
			set {
				this.contentField = value;
			}
		}

		public string PatientStudyId {
			get {
				return this.patientStudyIdField;
			}
			set {
				this.patientStudyIdField = value;
			}
		}
	}
}
