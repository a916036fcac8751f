using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Specialized;

namespace FrameworkBO.Util.AttachmentOutput
{
	/// <summary>
	/// Provides helping methods for managing attachment print parameters.
	/// </summary>
	public static class AttachmentPrintParameters
	{
		/// <summary>
		/// Printing option flag requesting a header.
		/// </summary>
		private const int AddHeaderOption = 1;

		/// <summary>
		/// Printing option flag requesting a footer.
		/// </summary>
		private const int AddFooterOption = 2;

		/// <summary>
		/// Create the attachment print parameters, with the name printed as "printed by".
		/// </summary>
		public static NameValueCollection Create(Attachment attachment, Patient patient, string printedByName)
		{
			var headerText = CreateHeaderParameter(attachment, patient);
			// These keys are the ones AttachmentOutputFormatting reads. An empty string is stored
			// when the matching option bit is off.
			var printParameters = new NameValueCollection
			{
				{ "PrintedBy", IsFooterRequired(attachment) ? printedByName : String.Empty },
				{ "Header", IsHeaderRequired(attachment) ? headerText : String.Empty }
			};

			return printParameters;
		}

		/// <summary>
		/// Builds the parameters straight from the given values, without checking the attachment's
		/// printing options; without a visit date the header is the patient alone.
		/// </summary>
		public static NameValueCollection CreateWithoutAttachment(Patient patient, string printedByName,
		                                                          NeoDate visitDate = default(NeoDate))
		{
			var printedBy = printedByName;
			var headerText = CreateHeaderParameterForPatient(patient, visitDate);
			var printParameters = new NameValueCollection
			{
				{ "PrintedBy", printedBy },
				{ "Header", headerText }
			};

			return printParameters;
		}

		/// <summary>
		/// Check if footer is required for the attachment.
		/// </summary>
		/// <param name="attachment">The attachment.</param>
		/// <returns>The flag indicates whether footer should be added.</returns>
		public static bool IsFooterRequired(Attachment attachment)
		{
			// PrintingOptions is a bit mask: 1 is the header and 2 is the footer, and both may be
			// set (3).
			return (attachment.PrintingOptions & AddFooterOption) == AddFooterOption;
		}

		/// <summary>
		/// Check if header is required for the attachment.
		/// </summary>
		/// <param name="attachment">The attachment.</param>
		/// <returns>The flag indicates whether header should be added.</returns>
		public static bool IsHeaderRequired(Attachment attachment)
		{
			return (attachment.PrintingOptions & AddHeaderOption) == AddHeaderOption;
		}

		/// <summary>
		/// Create the header parameter for the specified attachment.
		/// </summary>
		/// <param name="attachment">The attachment.</param>
		/// <param name="patient">The patient.</param>
		/// <returns>The header parameter value.</returns>
		private static string CreateHeaderParameter(Attachment attachment, Patient patient)
		{
			var encounter = String.Empty;
			var patientName = String.Empty;
			if (patient != null)
			{
				patientName = patient.ReportCaption;
			}

			// The visit date and the fallback name come only from the first related group entry.
			if (attachment.AttachmentGroup != null &&
				attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup != null &&
				attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup.Count > 0)
			{
				// Encounter
				if (attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0].Visit != null)
				{
					encounter = attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0].Visit.VisitDate.ToString("MM-dd-yyyy");
				}

				// Patient Name
				if (String.IsNullOrEmpty(patientName))
				{
					var responsibleParty = attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0].AccountResponsibleParty;

					if (attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0].Person != null &&
						attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0].Person.PatientPerson != null)
					{
						patientName = attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0].Person.PatientPerson.ReportCaption;
					}
					else if (responsibleParty != null)
					{
						if (responsibleParty.Person != null && responsibleParty.Person.PatientPerson != null)
						{
							patientName = responsibleParty.Person.PatientPerson.ReportCaption;
						}
						else
						{
							patientName = responsibleParty.ReportCaption;
						}
					}
				}
			}

			// Example: "X" with a visit on 15 March 2024 gives "X vd 03-15-2024". With no visit
			// only the name is returned, which may be empty.
			if (!String.IsNullOrEmpty(encounter))
			{
				patientName = patientName + " vd " + encounter;
			}

			return patientName;
		}

		/// <summary>
		/// Same format as CreateHeaderParameter. With no patient but a date, the result starts " vd
		/// ".
		/// </summary>
		private static string CreateHeaderParameterForPatient(Patient patient, NeoDate visitDate)
		{
			var patientName = String.Empty;
			if (patient != null)
			{
				patientName = patient.ReportCaption;
			}

			if (visitDate.HasValue)
			{
				patientName = patientName + " vd " + visitDate.ToString("MM-dd-yyyy");
			}

			return patientName;
		}
	}
}
