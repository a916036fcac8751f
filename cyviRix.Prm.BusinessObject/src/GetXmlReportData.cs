/*
 * Builds report DataSets from patient chart data or from a stored customization. GetDataSet picks
 * a builder by looking for a substring in queryName. The Patient, Visit and Messages builders each
 * call LoadXmlTextFromPatient, which runs the "PatientWithMessages" sync task through
 * EnglishTextFormatter, applies the "TransformToRtf" XSLT template and swaps escaped markup tokens
 * for RTF control words. Each builder then pulls its nodes out of that text and rewraps them for
 * DataSet.ReadXml. The static savefile flag controls whether the raw and transformed text are also
 * written out through WriteXmlFile.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using Neo.Core;
using Neo.Framework;
using log4net;

namespace cyviRix.Prm.BusinessObject
{
	public class GetXmlReportData
	{
		private static ILog logger = Logging.MyLogger;
		/// <summary>
		/// When true, LoadXmlTextFromPatient saves the raw chart text as "CompleteChartXml…" and
		/// the transformed text as "CompleteChartTransformed…".
		/// </summary>
		private static bool savefile = false;
		private static string LoadXmlTextFromPatient(IContext serverContext, ObjectContext objectContext, NameValueCollection parameters)
		{
			// PatientUid and ProviderUid are required; a missing value makes the Guid constructor
			// throw ArgumentNullException and a malformed one FormatException. VisitUid is
			// optional and stays Guid.Empty when absent.
			Guid patientUid = new Guid(parameters["PatientUid"]);
			Guid providerUid = new Guid(parameters["ProviderUid"]);
            var visitUid = Guid.Empty;
			if (parameters["VisitUid"] != null)
			{
				visitUid = new Guid(parameters["VisitUid"]);
			}
			object[] visitTypes = null;
			if (parameters["SelectedVisitTypes"] != null)
				visitTypes = ExtractVisitTypesDesired(parameters["SelectedVisitTypes"].ToLower());
			string xmlText;
            // With no current server runtime context the task goes through SyncTaskManagerClient
            // and needs a PRMServerContext. Otherwise it runs through a LegacySyncTaskManager on
            // this machine and needs a DBContext. Any other context type throws before any work is
            // done.
            if (ServerRuntimeContext.CurrentRuntimeContext == null)
		    {
                if (!(serverContext is PRMServerContext))
                    throw new ApplicationException("The ServerContext must be of type PrmServerContext, it is " + serverContext.GetType());
		        // The argument array must match the one in the other branch item for item, because
		        // both branches start the same formatter task.
		        xmlText = (string) SyncTaskManagerClient.StartSyncTask((PRMServerContext) serverContext,
		                                                       "cyviRix.FrameworkBO.Util.EnglishTextFormatter", new object[]
		                                                                                                            {
		                                                                                                                "PatientWithMessages",
		                                                                                                                patientUid,
		                                                                                                                providerUid,
		                                                                                                                "20,09,12,08,07,02,04,06,11,13,14,15,16,17,21,22,23,24,25,28,29,37,38,39,40,42",
		                                                                                                                visitUid,
		                                                                                                                visitTypes
		                                                                                                            });
		    }
            else
            {
                if (!(serverContext is DBContext))
                    throw new ApplicationException("The ServerContext must be of type DBContext, it is " + serverContext.GetType());
                SyncTaskManager syncTaskManager = new LegacySyncTaskManager();
                xmlText = (string)syncTaskManager.StartServerSyncTask("cyviRix.FrameworkBO.Util.EnglishTextFormatter", (DBContext)serverContext, Environment.MachineName, new object[]
		                                                                                                            {
		                                                                                                                "PatientWithMessages",
		                                                                                                                patientUid,
		                                                                                                                providerUid,
		                                                                                                                "20,09,12,08,07,02,04,06,11,13,14,15,16,17,21,22,23,24,25,28,29,37,38,39,40,42",
		                                                                                                                visitUid,
		                                                                                                                visitTypes
		                                                                                                            });
            }
			if (savefile)
				WriteXmlFile("CompleteChartXml", xmlText);
			// Several templates may share the ExternalID "TransformToRtf". Sorting by
			// LastModifiedDate ascending means FindFirst returns the one with the earliest
			// LastModifiedDate.
			ListTranslationTemplateFactory factory = new ListTranslationTemplateFactory(objectContext);
			FetchSpecification fs = new FetchSpecification(factory.EntityMap);
			fs.SortOrderings = new PropertyComparer[]
                                                  {
                                                      new PropertyComparer("LastModifiedDate", SortDirection.Ascending),
                                                  };
			fs.Qualifier = Qualifier.Format("ExternalID = {0}",  "TransformToRtf" );
			ListTranslationTemplate ltt= factory.FindFirst(fs);
			if (ltt == null)
				throw new ApplicationException("ListTranslationTemplate TransformToRtf is missing--unable to format report");
			using (StringReader srt = new StringReader(ltt.Document))
			{
				// With XmlResolver set to null, neither the stylesheet nor the chart text can pull
				// in external resources during parsing.
				XmlReader xrt = new XmlTextReader(srt) { XmlResolver = null };
				using (StringReader sr = new StringReader(xmlText))
				{
					XmlReader xr = new XmlTextReader(sr) { XmlResolver = null };
					using (StringWriter sw = new StringWriter())
					{
						XmlTextWriter xw = new XmlTextWriter(sw);
						XsltArgumentList xsltArgs = new XsltArgumentList();
                        string newString;
						try
						{
							// The stylesheet is compiled again on every call. A failure in Load or
							// Transform is logged together with the full chart text and rethrown
							// as an ApplicationException wrapping the original exception.
							XslCompiledTransform trans = new XslCompiledTransform();
							trans.Load(xrt);
							trans.Transform(xr, xsltArgs, xw);
						}
						catch (Exception exp)
						{
							logger.Error("Xml Transformation Error: " + xmlText + " " + DateTime.Now.ToLongTimeString(), exp);
							throw new ApplicationException("Xsl Translation error: " + xmlText, exp);
						}
						// Markup tokens are escaped by the transform into "&lt;bold&gt;" and
						// similar, so they are matched in that escaped form and turned into RTF
						// control words.
						newString = ReplaceMarkups(sw.GetStringBuilder().ToString());
						xw.Close();
						if (logger.IsDebugEnabled)
							logger.Debug("CreateOPSReport: size of xmlText: " + newString.Length + " " + DateTime.Now.ToLongTimeString());
						xr.Close();
						if (savefile)
							WriteXmlFile("CompleteChartTransformed", newString);
						return newString;
					}
				}
			}
		}

		/// <summary>
		/// Scans the string for "true" and "false" tokens in order and skips any other character
		/// one at a time. For example, "true,false" adds true and jumps i to 5, then adds false and
		/// jumps i to 11, past the end. The list is then padded with false to
		/// [true,false,false,false]. An empty string gives four falses, and more than four tokens
		/// are all kept.
		/// </summary>
		static object[] ExtractVisitTypesDesired(string option)
		{
			ArrayList retList = new ArrayList();
			int i = 0;
			while (i < option.Length)
			{
				if (option.Substring(i).StartsWith("true"))
				{
					retList.Add(true);
					// Each jump covers the token plus one separator character, so "truefalse"
					// loses the "f" and yields only true.
					i += 5;
				}
				else
					if (option.Substring(i).StartsWith("false"))
					{
						retList.Add(false);
						i += 6;
					}
					else
						i++;
			}
			if (retList.Count < 4)
			{
				for (int j = retList.Count; j < 4; j++)
				{
					retList.Add(false);
				}
			}
			return retList.ToArray();
		}

		/// <summary>
		/// The Replace calls are chained, so each one works on the output of the previous one.
		/// Besides the bold, underline, strikethrough and newline tokens, the sequence &amp;quot;)"
		/// is turned into ")'.
		/// </summary>
		private static string ReplaceMarkups(string input)
		{
			string tempString = input.Replace("&lt;bold&gt;", "\\b ");
			string tempString2 = tempString.Replace("&lt;/bold&gt;", "\\b0 ");
			string tempString3 = tempString2.Replace("&lt;underline&gt;", "\\ul ");
			string tempString4 = tempString3.Replace("&lt;/underline&gt;", "\\ul0 ");
			string tempString5 = tempString4.Replace("&lt;strikethru&gt;", "\\strike ");
			string tempString6 = tempString5.Replace("&lt;/strikethru&gt;", "\\strike0 ");
			string tempString7 = tempString6.Replace("&quot;)\"", "\")'");
			string tempString8 = tempString7.Replace("&lt;newline/&gt;", "\\line ");
			return (tempString8);
		}

        private static void WriteXmlFile(string name, string xmlText)
        {
            // The file name is the given name, then the current millisecond (0–999), then ".txt".
            Stream stream = CommonStorageLib.CreateFile(name + DateTime.Now.Millisecond.ToString() + ".txt");
            StreamWriter sw = new StreamWriter(stream);
            if (sw != null)
            {
                sw.Write(xmlText);
                sw.Close();
            }
        }
		/// <summary>
		/// Uses only the stored CustomizationOptions XML of the ListCustomNotePrint identified by
		/// CustomizationUid. It needs no sync task, and it throws when no record matches.
		/// </summary>
		private static DataSet GetReportDataXmlCustomization(ObjectContext objectContext, NameValueCollection parameters)
		{
			Guid customizationUid = new Guid(parameters["CustomizationUid"]);
			ListCustomNotePrintFactory factory = new ListCustomNotePrintFactory(objectContext);
			ListCustomNotePrint customNotePrint = factory.FindFirst("CustomNotePrintUid = {0}", customizationUid);
			if (customNotePrint == null)
			{
				throw new ApplicationException("Could not find a ListCustomNotePrint with uid of " + customizationUid.ToString());
			}
			DataSet ds = new DataSet();
			using (StringReader sr = new StringReader(customNotePrint.CustomizationOptions))
			{
				ds.ReadXml(sr);
				sr.Close();
				return ds;
			}
		}
		private static DataSet GetReportDataXmlPatient(IContext serverContext, ObjectContext objectContext, NameValueCollection parameters)
		{
			string xmlText = LoadXmlTextFromPatient(serverContext, objectContext, parameters);
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xmlText);
			// Only the first VisitData/Patient node is used. Its inner XML is rewrapped under a
			// new Patient root, so the DataSet tables come from the patient's child elements.
			XmlNode xp = doc.SelectSingleNode("VisitData/Patient");
			StringBuilder sb = new StringBuilder();
			sb.Append("<Patient>");
			sb.Append(xp.InnerXml);
			sb.Append("</Patient>");
			using (StringReader sr = new StringReader(sb.ToString()))
			{
				DataSet ds = new DataSet();
				ds.ReadXml(sr);
				sr.Close();
				return ds;
			}
		}
		private static DataSet GetReportDataXmlVisit(IContext serverContext, ObjectContext objectContext, NameValueCollection parameters)
		{
			string xmlText = LoadXmlTextFromPatient(serverContext, objectContext, parameters);
			StringBuilder sb = new StringBuilder();
			sb.Append("<VisitData>");
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xmlText);
			XmlNodeList nodes = doc.SelectNodes("VisitData/Visit");
			// An empty Visit element is written when there are no visits, so ReadXml still sees a
			// Visit element. Only InnerXml is copied, so any attributes on the original Visit
			// elements do not carry over.
			if (nodes.Count == 0)
			{
				sb.Append("<Visit />");
			}
			foreach (XmlNode xp in nodes)
			{
				sb.Append("<Visit>");
				sb.Append(xp.InnerXml);
				sb.Append("</Visit>");
			}
			sb.Append("</VisitData>");
			using (StringReader sr = new StringReader(sb.ToString()))
			{
				DataSet ds = new DataSet();
				ds.ReadXml(sr);
				sr.Close();
				return ds;
			}
		}
		private static DataSet GetReportDataXmlMessages(IContext serverContext, ObjectContext objectContext, NameValueCollection parameters)
		{
			string xmlText = LoadXmlTextFromPatient(serverContext, objectContext, parameters);
			StringBuilder sb = new StringBuilder();
			sb.Append("<VisitData>");
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xmlText);
			XmlNodeList nodes = doc.SelectNodes("VisitData/Message");
			if (nodes.Count == 0)
			{
				sb.Append("<Message />");
			}
			foreach (XmlNode xp in nodes)
			{
				// Each message's inner XML becomes the content of a MessageText element under
				// Message, so the message body reads as a MessageText column.
				sb.Append("<Message><MessageText>");
				sb.Append(xp.InnerXml);
				sb.Append("</MessageText></Message>");
			}
			sb.Append("</VisitData>");
			if (logger.IsDebugEnabled)
				logger.Debug("GetReportDataXmlMessages: message count: " + nodes.Count + " " + DateTime.Now.ToLongTimeString());
			using (StringReader sr = new StringReader(sb.ToString()))
			{
				DataSet ds = new DataSet();
				ds.ReadXml(sr);
				sr.Close();
				return ds;
			}
		}
		/// <summary>
		/// The checks use case-sensitive Contains, and their order decides ties. "PatientVisit"
		/// goes to the patient builder and "VisitMessages" to the visit builder. A name containing
		/// none of the four words throws. Each chart-based query runs the sync task and the
		/// transform again.
		/// </summary>
		public static DataSet GetDataSet(IContext serverContext, ObjectContext objectContext, NameValueCollection parameters, string queryName)
		{
			if (queryName.Contains("Patient"))
			{
				return GetReportDataXmlPatient(serverContext, objectContext, parameters);
			}
			else
				if (queryName.Contains("Visit"))
				{
					return GetReportDataXmlVisit(serverContext, objectContext, parameters);
				}
				else
					if (queryName.Contains("Customization"))
					{
						return GetReportDataXmlCustomization(objectContext, parameters);
					}
					else
						if (queryName.Contains("Messages"))
						{
							return GetReportDataXmlMessages(serverContext, objectContext, parameters);
						}
						else
							throw new ApplicationException("The queryName of " + queryName + " is not found");
		}
	}
}
