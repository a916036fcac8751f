/*
 * Fills a plain-text template by replacing @-prefixed placeholders with location, patient and
 * program values. RenderOverlay reads the whole input stream as a string, passes it to Render and
 * writes the result, swallowing any exception. Render takes location and patient fields from
 * OverlayValues, then looks up textCode and injection1 to injection5 for the patient's program in
 * the response. StringBuilder.Replace substitutes every occurrence of each placeholder.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;

namespace DALNELIO.Bridge.Overlay
{
	public class TEXTWriter : OverlayWriter
	{
		public TEXTWriter() { }

		public override void RenderOverlay(XmlNode request, XmlNode response, XmlNode cache, XmlNode program, Stream input, Stream output)
		{
			try
			{
				StreamReader sr = new StreamReader(input);
				string inputStr = sr.ReadToEnd();
				string outputStr = Render(request, response, cache, program, inputStr);

				// An empty result writes nothing; the writer is only flushed, not closed, so the
				// output stream stays open for the caller.
				if (outputStr.Length > 0)
				{
					StreamWriter sw = new StreamWriter(output);
					sw.Write(outputStr);
					sw.Flush();
				}
			}
			catch { }
		}

		public string Render(XmlNode request, XmlNode response, XmlNode cache, XmlNode program, string input)
		{
			try
			{
				// A cache node without a type attribute throws here, and the catch below returns
				// the template unchanged.
				string programType = cache.Attributes["type"].Value;
				string cardHolderId = "";

				// The type is compared case-insensitively, so cou or Cou also read cardHolderID
				// from the program node; for other types @cardHolderId stays in the text.
				if (programType.ToUpper() == "COU")
				{
					cardHolderId = XmlBinder.Eval(program, "cardHolderID");
				}

				OverlayValues values = new OverlayValues(request, response, program);

				OverlayValues.LocationWrapper location = values.Location;
				OverlayValues.PatientWrapper patient = values.Patient;

				StringBuilder sb = new StringBuilder(input);

				if (location != null)
				{
					if (location.Doctor != null)
					{
						sb.Replace("@doctorName", location.Doctor);
						sb.Replace("@locationDoctorName", location.Doctor);
					}

					if (location.Name != null)
					{
						sb.Replace("@locationName", location.Name);
					}

					if (location.Address != null)
					{
						sb.Replace("@locationAddress", location.Address);
					}

					if (location.City != null)
					{
						sb.Replace("@locationCity", location.City);
					}

					if (location.State != null)
					{
						sb.Replace("@locationState", location.State);
					}

					if (location.Zip != null)
					{
						sb.Replace("@locationZip", location.Zip);
					}
				}

				if (patient != null)
				{
					if (patient.Name != null)
					{
						sb.Replace("@patientName", patient.Name);
					}

					if (patient.FirstName != null)
					{
						sb.Replace("@firstName", patient.FirstName);
						sb.Replace("@patientFirstName", patient.FirstName);
					}

					if (patient.LastName != null)
					{
						sb.Replace("@lastName", patient.LastName);
						sb.Replace("@patientLastName", patient.LastName);
					}

					if (patient.RxNumber != null)
					{
						sb.Replace("@rxNumber", patient.RxNumber);
						sb.Replace("@patientRxNumber", patient.RxNumber);
					}

					if (patient.Date != null)
					{
						sb.Replace("@transactionDate", patient.Date);
						sb.Replace("@patientDate", patient.Date);
					}

					if (patient.TransactionID != null)
					{
						sb.Replace("@transactionId", patient.TransactionID);
						sb.Replace("@patientTransactionId", patient.TransactionID);
					}

					if (patient.ShortTransactionID != null)
					{
						sb.Replace("@shortTransactionId", patient.ShortTransactionID);
						sb.Replace("@patientShortTransactionId", patient.ShortTransactionID);
					}

					sb.Replace("@programId", patient.ProgramID);
					sb.Replace("@patientProgramId", patient.ProgramID);
				}
			
				if (programType.ToUpper() == "COU")
				{
					sb.Replace("@cardHolderId", cardHolderId);
				}

				// Without patient data there is no program id for the lookups below, so @textCode
				// and the @injection placeholders stay in the returned text.
				if (patient == null)
				{
					return sb.ToString();
				}

				// The id is inserted unquoted into the XPath, so ProgramID 12 gives
				// /response/programs/program[@id=12]/textCode; a missing node just leaves that
				// placeholder as it is.
				XmlNode node = response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/textCode");

				if (node != null)
				{
					sb.Replace("@textCode", node.InnerText);
				}
				
				node = response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection1");

				if (node != null)
				{
					// GetInjectionValue turns #now and #now-long into today's date, any other
					// #-prefixed value into the text at that XPath in the request, and returns
					// other values as written.
					sb.Replace("@injection1", GetInjectionValue(node.InnerText, request));
				}

				node = response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection2");

				if (node != null)
				{
					sb.Replace("@injection2", GetInjectionValue(node.InnerText, request));
				}

				node = response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection3");

				if (node != null)
				{
					sb.Replace("@injection3", GetInjectionValue(node.InnerText, request));
				}

				node = response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection4");

				if (node != null)
				{
					sb.Replace("@injection4", GetInjectionValue(node.InnerText, request));
				}

				node = response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection5");

				if (node != null)
				{
					sb.Replace("@injection5", GetInjectionValue(node.InnerText, request));
				}

				return sb.ToString();

			}
			catch
			{
				// Any failure, such as a null argument or an invalid XPath, returns the original
				// template, so RenderOverlay still writes the unfilled text.
				return input;
			}
		}
	}
}
