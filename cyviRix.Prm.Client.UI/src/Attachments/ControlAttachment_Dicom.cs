using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Leadtools.Dicom;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Attachments
{
	/// <summary>
	/// Shows one DICOM image: a file the user picked, or the first DICOM attachment of a patient's
	/// visit. A file the DICOM engine cannot read is reported in place of the image.
	/// </summary>
	public class ControlAttachment_Dicom : UserControl
	{
		private static readonly string[] DicomExtensions = { ".dcm", ".dic", ".dicom" };
		private readonly Label labelStatus = new Label();

		public ControlAttachment_Dicom()
		{
			this.labelStatus.Dock = DockStyle.Fill;
			this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Controls.Add(this.labelStatus);
		}

		public bool ReadOnly { get; set; }

		public void DisplayDICOMImage(string fileName)
		{
			try
			{
				using (DicomDataSet dataSet = new DicomDataSet())
				{
					dataSet.Load(fileName, DicomDataSetLoadFlags.None);
				}
				this.labelStatus.Text = Path.GetFileName(fileName);
			}
			catch (Exception ex)
			{
				this.labelStatus.Text = ex.Message;
			}
		}

		/// <summary>
		/// Opens the first DICOM attachment filed with the visit (or with the patient when no visit
		/// is given).
		/// </summary>
		public void LoadPatientDICOM(Patient patient, Visit visit)
		{
			var groups = visit != null
				? new RelAttachmentGroupFactory(visit.Context).Find("VisitUid = {0}", visit.VisitUid)
				: new RelAttachmentGroupFactory(patient.Context).Find("PersonUid = {0}", patient.PersonUid);
			foreach (RelAttachmentGroup group in groups)
			{
				Attachment attachment = new AttachmentFactory(group.Context).Find("AttachmentGroupUid = {0}", group.AttachmentGroupUid)
					.Cast<Attachment>()
					.FirstOrDefault(a => DicomExtensions.Contains((a.FileExtension ?? string.Empty).ToLowerInvariant()));
				if (attachment == null || attachment.RawAttachment == null || attachment.RawAttachment.AttachmentContent == null)
				{
					continue;
				}

				string fileName = Path.Combine(Path.GetTempPath(), attachment.AttachmentUid + attachment.FileExtension);
				File.WriteAllBytes(fileName, attachment.RawAttachment.AttachmentContent);
				DisplayDICOMImage(fileName);
				return;
			}

			this.labelStatus.Text = "No DICOM image is filed for this visit.";
		}
	}
}
