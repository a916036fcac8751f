/*
 * Imports formulary and benefit lists from an inbound XML response into SQL Server, then either
 * queues a follow-up outbound message or reloads patient formularies. ProcessInboundMessage
 * locates bcp.exe and empties the import folder. For each FormularyResponse child it saves and
 * unzips the compressed payload, bulk-loads each extracted table with bcp into an ImporteRx..._TMP
 * staging table, and calls a ByPayorID procedure to merge it. Children without an importable
 * payload that are or contain a DEL element go as XML to a delete procedure. The folders, the
 * cached bcp path and the fixed vendor Guid are set before the loop and shared by all helpers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using ApplicationServer.Interfaces;
using cyviRix.FrameworkBO.Util;
using Framework.Activation;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;
using Neo.Database;
using Neo.Framework;
namespace cyviRix.Framework.eRx.SureScripts
{
	/// <summary>
	/// Processes Inbound Formulary Data from SS to cyviRix's e-Scripting DB.
	/// </summary>
	public class ProcessFormularyUpdate_V18 : ProcessFormularyUpdate
	{
		#region Class Constants

		/// <summary>
		/// Configuration and folder names. ImportPath is read from the VersionCommonFormulary
		/// element of the clearinghouse interface details. Import_eRxWSFB is the fallback folder
		/// under the assembly directory, and DataFile is the extraction subfolder.
		/// </summary>
		protected const string _ImportPathAttributeTag = "ImportPath";
		protected const string _VersionCommonFormularyElementTag = "VersionCommonFormulary";
		protected const string _ImportDefaultPath = "Import_eRxWSFB";
		protected const string _DataFileDefaultPath = "DataFile";
		/// <summary>
		/// Only this extension is accepted for the compressed payload. The comparison in
		/// ProcessInboundMessage is case-sensitive, so a name ending in .ZIP throws
		/// NotImplementedException.
		/// </summary>
		protected const string _CompressFileExtension_Zip = ".zip";
		/// <summary>
		/// Each extracted table arrives as a bcp format file and a data file that share the table
		/// name, for example ListFormularyVendor.fmt and ListFormularyVendor.dat.
		/// </summary>
		protected const string _formatFile_Extension = ".fmt";
		protected const string _dataFile_Extension = ".dat";

		/// <summary>
		/// Procedure and staging-table names are built from these. For the vendor table, Create +
		/// ImporteRx + FormularyVendor_TMP gives CreateImporteRxFormularyVendor_TMP, and bcp loads
		/// ImporteRxFormularyVendor_TMP. UpdateeRxFormularyVendor + ByPayorID then gives
		/// UpdateeRxFormularyVendorByPayorID.
		/// </summary>
		protected const string _ImportFormularySP_Prefix = "ImporteRx";
		protected const string _ImportFormularySP_Suffix = "ByPayorID";

		/// <summary>
		/// Element names inside the response. The four list element names pick which import branch
		/// ProcessInboundMessage runs, matched on the element's local name.
		/// </summary>
		protected const string _CompressedDataElementTag = "CompressedData";
		protected const string _BodyElementTag = "Body";
		protected const string _DELElementTag = "DEL";
		protected const string _FormularyStatusElementTag = "FHD";
		protected const string _FormularyAlternativesElementTag = "AHD";
		protected const string _FormularyCopayElementTag = "CHD";
		protected const string _FormularyCoverageElementTag = "GHD";

		protected const string _FormularyAndBenefitDataFileNameAttributeTag = "FormularyAndBenefitDataFileName";
		protected const string _LastDownloadedDateAttributeTag = "LastDownloadedDate";
		protected const string _PayorIDAttributeTag = "PayorID";
		protected const string _FormularyAndBenefitListIDAttributeTag = "FormularyAndBenefitListID";
		protected const string _FormularyAndBenefitListTypeAttributeTag = "FormularyAndBenefitListType";
		protected const string _FormularyIDAttributeTag = "FormularyID";
		protected const string _AlternativesIDAttributeTag = "AlternativesID";
		protected const string _CopayListIDAttributeTag = "CopayListID";
		protected const string _CopayIDAttributeTag = "CopayID";
		protected const string _CoverageListIDAttributeTag = "CoverageListID";
		protected const string _CoverageIDAttributeTag = "CoverageID";
		protected const string _TransmissionActionAttributeTag = "TransmissionAction";

		/// <summary>
		/// List types of a copay element. DS adds the FormularyCopayNDC table, and SL adds
		/// FormularyCopaySummary and also triggers the ListFormularyProdFormuStat import.
		/// </summary>
		protected const string _FormularyCopay_DS = "DS";
		protected const string _FormularyCopay_SL = "SL";

		/// <summary>
		/// List types of a coverage element. Each one selects a single detail table after
		/// FormularyCoverageOrg in ImportFormularyCoverage, and DE, PA and ST share the same table.
		/// </summary>
		protected const string _Coverage_TextMessage = "TM";
		protected const string _Coverage_DE = "DE";
		protected const string _Coverage_PA = "PA";
		protected const string _Coverage_ST = "ST";
		protected const string _Coverage_SM = "SM";
		protected const string _Coverage_QL = "QL";
		protected const string _Coverage_AL = "AL";
		protected const string _Coverage_GL = "GL";
		protected const string _Coverage_RS = "RS";
		protected const string _Coverage_RD = "RD";

		protected const string _TransmissionAction_Delete = "D";

		/// <summary>
		/// Stored procedure parameter names shared by the import, update and delete calls.
		/// </summary>
		protected const string _FormularyVendorUidParameter = "@FormularyVendorUid";
		protected const string _PayorIDParameter = "@PayorID";
		protected const string _FormularyAndBenefitListIDParameter = "@FormularyAndBenefitListID";
		protected const string _FormularyAndBenefitListTypeParameter = "@FormularyAndBenefitListType";
		protected const string _FormularyAndBenefitIDParameter = "@FormularyAndBenefitID";
		protected const string _TransmissionActionParameter = "@TransmissionAction";
		protected const string _FormatFileNameParameter = "@FormatFileName";
		protected const string _DataFileNameParameter = "@DataFileName";
		protected const string _LastDownloadedDateParameter = "@LastDownloadedDate";

		protected const int _AlternativesIDParameterLength = 10;
		protected const int _CopayIDParameterLength = 40;
		protected const int _CoverageIDParameterLength = 40;
		protected const int _FormularyIDParameterLength = 10;

		#endregion

		#region Class Data Declarations

		/// <summary>
		/// Import folder for the current message, set by CreateImportDirectory. The compressed file
		/// is saved here.
		/// </summary>
		protected string _ImportDirectory;
		/// <summary>
		/// Subfolder of _ImportDirectory that receives the extracted .fmt and .dat files the
		/// helpers look up by table name.
		/// </summary>
		protected string _ImportDataFileDirectory;
		protected Guid _FormularyVendorUid;
		/// <summary>
		/// Full path of bcp.exe, cached by BCPPath after its first successful search.
		/// </summary>
		protected string _bcpPath;

		#endregion

		#region Constructors/Destructor
		/// <summary>
		/// Initializes a new instance of the ProcessFormularyUpdate_V18 class.
		/// </summary>
		/// <param name="dbContext"></param>
		/// <param name="pharmacyClearinghouse"></param>
		/// <param name="inboundMessage"></param>
		/// <param name="oXmlNCPDPMessage"></param>
		/// <param name="logger"></param>
		public ProcessFormularyUpdate_V18(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, eRxInbound inboundMessage, XmlDocument oXmlNCPDPMessage, ILog logger)
			: base(dbContext, pharmacyClearinghouse, inboundMessage, oXmlNCPDPMessage, logger)
		{
			// The paths start empty and are filled by BCPPath and CreateImportDirectory at the
			// start of ProcessInboundMessage. Every import helper relies on that order.
			_ImportDirectory = string.Empty;
			_ImportDataFileDirectory = string.Empty;
			// No member of this class assigns this field again after construction.
			_FormularyVendorUid = new Guid("00000000-0000-0000-0000-000000000002");
			_bcpPath = string.Empty;
		}
		#endregion


		#region Public Methods

		/// <summary>
		/// Processes inbound message and returns status.
		/// </summary>
		/// <returns>true if successful, else false</returns>
		public override bool ProcessInboundMessage()
		{
			XElement oXFormularyResponse = null;
			XElement oBody = null;
			try
			{
				// The inbound XmlDocument is reparsed into an XElement so XPath and LINQ to XML
				// can be used on it.
				oXFormularyResponse = XElement.Parse(m_oXmlInboundRequest.OuterXml);
				oBody = oXFormularyResponse.XPathSelectElement(_BodyElementTag + "/" + "FormularyResponse");

				if (oBody != null && oBody.Elements().Count() > 0)
				{
					#region Prepare work directory for import

					// Both run before any element is read. BCPPath throws FileNotFoundException
					// when bcp.exe cannot be found, and the outer catch records it.
					// CreateImportDirectory sets both folders and deletes files left from an
					// earlier message.
					this.BCPPath();
					this.CreateImportDirectory();

					// The response code is read from the FormularyResponse element and passed to
					// every update and delete procedure for these elements.
					string sResponseCode = XUtil.GetAttributeValue<String>(oBody, _responseCodeAttributeTag, string.Empty);
					// A plain A code that covers several elements is treated as queued for all but
					// the last one. Example: three children with code A are imported with AQ, AQ,
					// then A for the third.
					bool bMultipleAQ = sResponseCode.Equals("A")
						&& oBody.Elements().Count() > 1;

					if (bMultipleAQ)
					{
						sResponseCode = _responseCode_AQ;
					}
					#endregion

					foreach (XElement oFormulary in oBody.Elements())
					{
						try
						{
							string TransmissionAction = XUtil.GetAttributeValue<String>(oFormulary, _TransmissionActionAttributeTag, String.Empty);
							// XElement equality here is by reference, so only the actual last
							// child resets the code to A. Once reset, it stays A.
							if (bMultipleAQ && oFormulary.Equals(oBody.Elements().OfType<XElement>().LastOrDefault()))
							{
								sResponseCode = "A";
							}
							// Elements with a CompressedData child and a non-empty file name take
							// the import path and end with continue. All others, including one
							// whose file name is empty, fall through to the DEL handling below.
							XElement oCompressedData = oFormulary.XPathSelectElement(_CompressedDataElementTag);
							if (oCompressedData != null)
							{
								string StrCompressedFileName = XUtil.GetAttributeValue<String>(oFormulary, _FormularyAndBenefitDataFileNameAttributeTag, string.Empty);
								if (!string.IsNullOrEmpty(StrCompressedFileName))
								{
									string strCompressedFilePath = Path.Combine(_ImportDirectory, StrCompressedFileName);
									// Path.GetFullPath resolves segments such as .., and an
									// absolute file name replaces the base in Path.Combine. A name
									// like ..\x.zip or C:\x.zip therefore fails this test, and the
									// element is abandoned through the per-element catch.
									if (!IsInsideDirectory(_ImportDirectory, strCompressedFilePath))
									{
										throw new InvalidDataException(String.Format("Formulary file name [{0}] resolves outside the import directory.", StrCompressedFileName));
									}
									IZipFormulary ZipFormulary;
									string strCompressedExtension = Path.GetExtension(StrCompressedFileName);
									if (strCompressedExtension.Equals(_CompressFileExtension_Zip))
									{
										// The zip helper is created from a type name at run time.
										// If TypeResolver yields nothing that implements
										// IZipFormulary, the as-cast gives null and the next call
										// throws into the per-element catch.
										ZipFormulary = TypeResolver.CreateInstance("cyviRix.Framework.eRxCorepoint.ZipFormulary_Zip, eRxCorepoint") as IZipFormulary;
									}
									else
									{
										throw new NotImplementedException(String.Format("Compression utility of extension [{0}] is not implemented.", strCompressedExtension));
									}
									// The element's CompressedData text is written to the import
									// folder under the given file name, then extracted into the
									// data folder. UncompressFiles lists the extracted files,
									// which the import helpers search by table name and DeleteFile
									// later removes.
									ZipFormulary.SaveFile(_ImportDirectory, StrCompressedFileName, oCompressedData.Value, this._logger);
									List<FileInfo> UncompressFiles;
									ZipFormulary.Unzip(this._dbContext, strCompressedFilePath, _ImportDataFileDirectory, out UncompressFiles, this._logger);
									// If the data folder holds no file with the expected export
									// extension, no tables are imported, but the extracted files
									// are still deleted below.
									if (ZipFormulary.HasFormularyFileExportExtension(this._ImportDataFileDirectory))
									{
										#region Prepare Parameters
										// LastDownloadedDate stays null on this path, so every
										// procedure receives DBNull for @LastDownloadedDate.
										DateTime? LastDownloadedDate = null;
										string strPayorID = XUtil.GetAttributeValue<String>(oFormulary, _PayorIDAttributeTag, String.Empty);
										string strFormularyAndBenefitListID = string.Empty;
										string strFormularyAndBenefitListType = string.Empty;
										string strFormularyAndBenefitID = string.Empty;

										#region Vendor
										// The vendor table is imported before the type-specific
										// tables for every handled element, whenever
										// ListFormularyVendor was extracted.
										this.ImportFormularyVendor(this._dbContext, UncompressFiles, LastDownloadedDate, sResponseCode);
										#endregion
										#endregion

										#region Transmission Of FormularyStatus
										// The list element's local name picks the tables. Status
										// and alternatives elements leave the list ID and list
										// type empty, which ExecuteImportFormularySql sends as
										// DBNull; copay and coverage elements supply both.
										switch (oFormulary.Name.LocalName)
										{
											case _FormularyStatusElementTag:
												strFormularyAndBenefitID = XUtil.GetAttributeValue<String>(oFormulary, _FormularyIDAttributeTag, String.Empty);
												this.ImportFormularyProdFormuStat(this._dbContext, UncompressFiles, LastDownloadedDate, sResponseCode);
												this.ImportFormularyProdCostIndex(this._dbContext, UncompressFiles, LastDownloadedDate, sResponseCode);
												this.ImportFormularyStatus(this._dbContext, strPayorID, strFormularyAndBenefitListID, strFormularyAndBenefitListType, strFormularyAndBenefitID
													, TransmissionAction, UncompressFiles, LastDownloadedDate, sResponseCode);
												break;
											case _FormularyAlternativesElementTag:
												strFormularyAndBenefitID = XUtil.GetAttributeValue<String>(oFormulary, _AlternativesIDAttributeTag, String.Empty);
												this.ImportFormularyProdFormuStat(this._dbContext, UncompressFiles, LastDownloadedDate, sResponseCode);
												this.ImportFormularyAlternatives(this._dbContext, strPayorID, strFormularyAndBenefitListID, strFormularyAndBenefitListType, strFormularyAndBenefitID
													, TransmissionAction, UncompressFiles, LastDownloadedDate, sResponseCode);
												break;
											case _FormularyCopayElementTag:
												strFormularyAndBenefitListID = XUtil.GetAttributeValue<String>(oFormulary, _CopayListIDAttributeTag, String.Empty);
												strFormularyAndBenefitListType = XUtil.GetAttributeValue<String>(oFormulary, _FormularyAndBenefitListTypeAttributeTag, string.Empty);
												strFormularyAndBenefitID = XUtil.GetAttributeValue<String>(oFormulary, _CopayIDAttributeTag, String.Empty);
												// ListFormularyProdFormuStat is loaded for a copay
												// element only when its list type is SL. DS and
												// other types skip it.
												if (strFormularyAndBenefitListType.Equals(_FormularyCopay_SL))
												{
													this.ImportFormularyProdFormuStat(this._dbContext, UncompressFiles, LastDownloadedDate, sResponseCode);
												}
												this.ImportFormularyCopay(this._dbContext, strPayorID, strFormularyAndBenefitListID, strFormularyAndBenefitListType, strFormularyAndBenefitID
													, TransmissionAction, UncompressFiles, LastDownloadedDate, sResponseCode);
												break;
											case _FormularyCoverageElementTag:
												strFormularyAndBenefitListID = XUtil.GetAttributeValue<String>(oFormulary, _CoverageListIDAttributeTag, String.Empty);
												strFormularyAndBenefitListType = XUtil.GetAttributeValue<String>(oFormulary, _FormularyAndBenefitListTypeAttributeTag, string.Empty);
												strFormularyAndBenefitID = XUtil.GetAttributeValue<String>(oFormulary, _CoverageIDAttributeTag, String.Empty);

												this.ImportFormularyCoverage(this._dbContext, strPayorID, strFormularyAndBenefitListID, strFormularyAndBenefitListType, strFormularyAndBenefitID
													, TransmissionAction, UncompressFiles, LastDownloadedDate, sResponseCode);
												break;
											// Any other element name goes straight to the next
											// element, skipping the rest of this iteration.
											default:
												continue;
										}
										#endregion transmission
									}
									// Extracted files are removed after the import. The continue
									// then skips the DEL section, so an element that took this
									// path is never also sent to the delete procedure.
									ZipFormulary.DeleteFile(UncompressFiles, this._logger);
									continue;
								}
							}

							#region Transmission Of FormularyStatus - DEL

							// The DEL payload is either a DEL child of the element, or the element
							// itself when it is named DEL. An element with neither does nothing
							// further.
							oCompressedData = oFormulary.XPathSelectElement(_DELElementTag);
							if (oCompressedData == null && oFormulary.Name.LocalName.Equals(_DELElementTag))
							{
								oCompressedData = oFormulary;
							}
							if (oCompressedData != null)
							{
								#region Import data
								// The delete goes through the data context rather than a raw
								// SqlConnection. The whole DEL element is serialized and passed as
								// @XMLData together with the vendor Guid and response code.
								using (ObjectContext objectContext = this._dbContext.GetObjectContext(this.GetType().ToString()))
								{
									int cmd;
									// Up to four attempts. Attempts 0 to 2 retry at once, with no
									// delay, when IsRetryableException accepts the error. A fourth
									// failure or any non-retryable error is rethrown to the
									// per-element catch.
									for (cmd = 0; cmd < 4; cmd++)
									{
										DbObjectContextCommand cmd1 = null;
										try
										{
											cmd1 = new DbObjectContextCommand($"DeleteeRxFormularyByPayorID");
											cmd1.CommandType = CommandType.StoredProcedure;
											// Every procedure call in this class uses 3636
											// seconds, just over an hour, as its command timeout.
											cmd1.CommandTimeout = 3636;
											cmd1.AddParameter(_FormularyVendorUidParameter, this._FormularyVendorUid);
											cmd1.AddParameter("@XMLData", oCompressedData.ToString());
											cmd1.AddParameter("@responseCode", sResponseCode);
											objectContext.ExecuteNonQuery(cmd1);
											break;
										}
										catch (Exception ex)
										{
											if (cmd < 3 && IsRetryableException(ex))
											{
												continue;
											}
											throw;
										}
										finally
										{
											cmd1 = null;
										}
									}
								}
								#endregion Import data
							}
							#endregion transmission
						}
						catch (Exception oEx)
						{
							// A failure in one element is logged and the loop goes on with the
							// next element. One bad list therefore does not stop the rest of the
							// response, but it is recorded in m_sErrorMessage.
							Util.Logging.LogError(_logger, $"Failed to import formulary [0] into DB", oEx);
							this.m_sErrorMessage = String.Format("Error occurs in ProcessFormularyUpdate: {0}", oEx.Message);
						}
					}

					// This test reads the response code on the root response element, not on
					// FormularyResponse, so the AQ rewrite for multiple elements above has no
					// effect on it. AQ queues a follow-up; any other value reloads patient
					// formularies.
					if (XUtil.GetAttributeValue<String>(oXFormularyResponse, _responseCodeAttributeTag, String.Empty).Equals(_responseCode_AQ))
					{
						#region Queued Request - send follow up

						#region queue output message
						// The follow-up reuses the previous request ID from the root element, or
						// else the Header/RelatesToMessageID text. If neither exists,
						// SelectSingleNode yields null, InnerText throws, and control goes to the
						// outer catch.
						string strMessageID = String.Empty;
						if (XUtil.HasAttribute(oXFormularyResponse, _previousRequestIDAttributeTag))
						{
							strMessageID = XUtil.GetAttributeValue<string>(oXFormularyResponse, _previousRequestIDAttributeTag, string.Empty);
						}
						else
						{
							XmlElement elemRelatesToMessageID = (XmlElement)this.m_oXmlInboundRequest.SelectSingleNode("//Header/RelatesToMessageID");
							strMessageID = elemRelatesToMessageID.InnerText.Trim();
							XUtil.SetAttributeValue(oXFormularyResponse, _previousRequestIDAttributeTag, strMessageID);
						}

						// A new eRxPRVBRDOutbound is created in a child context of the current
						// outbound message's context. It copies that message's clearinghouse,
						// message type and message XML, with the previous request ID stamped on
						// the XML root, and SaveChanges on the child context stores it.
						using (ObjectContext oContext = NeoWrapper.ObjectContextFactory.CreateChildContext(this.m_erxOutbound.Context, this.GetType().ToString()))
						{
							eRxPRVBRDOutboundFactory outboundFactory = new eRxPRVBRDOutboundFactory(oContext);
							eRxPRVBRDOutbound newOutboundMsg = outboundFactory.CreateObject();

							newOutboundMsg.PharmacyClearinghouseUid = this.m_erxOutbound.GetProperty<Guid>(_PharmacyClearinghouseUid);
							newOutboundMsg.eRxMessageTypeUid = this.m_erxOutbound.GetProperty<Guid>(_eRxMessageTypeUid);
							newOutboundMsg.MessageID = strMessageID;
							XmlDocument oXmlDoc = new XmlDocument();
							try
							{
								oXmlDoc.LoadXml(this.m_erxOutbound.GetProperty<string>(_MessageXML));
								oXmlDoc.DocumentElement.SetAttribute(_previousRequestIDAttributeTag, strMessageID);
								newOutboundMsg.MessageXML = oXmlDoc.OuterXml;

								oContext.SaveChanges();
							}
							finally
							{
								oXmlDoc = null;
							}
						}
						#endregion queue output message
						#endregion Queued Request message processing
					}
					else
					{
						#region Load eRxFormulary Data Into Patient Formulary Table
						/* Patient eRxFormulary Load */
						try
						{
							// Patient formularies are refreshed only when the response is not
							// queued. A queued response waits for the follow-up before patient
							// data is rebuilt. A failure here is logged and set as the error message.
							ProcessFormularyUpdate.LoadPatientFormulary(this._dbContext, this.GetType().ToString());
						}
						catch (Exception oEx)
						{
							Util.Logging.LogError(_logger, "Failed to update patient formulary.", oEx);
							this.m_sErrorMessage = String.Format("Error occurs in ProcessFormularyUpdate: {0}", oEx.Message);
						}
						#endregion 
					}
				}
				else
				{
					// An absent or empty FormularyResponse returns here, before the inbound record
					// is marked processed or saved.
					return true;
				}
			}
			catch (Exception oGeneralExc)
			{
				// Errors outside the per-element loop land here, such as parse failures, a missing
				// bcp.exe or a failed follow-up. The message and m_ErrorType are recorded, and
				// execution still reaches the save below.
				this.m_sErrorMessage = String.Format("Error occurs in ProcessFormularyUpdate: {0}", oGeneralExc.Message);
				this.m_ErrorType = ProcessingErrorType.DigitalSignature;
			}
			finally
			{
				oBody = null;
				oXFormularyResponse = null;
			}

			// The inbound record stores either the success text or the last recorded error in
			// MessageXML, and is marked processed either way. Each per-element failure overwrites
			// m_sErrorMessage, so only the last one is kept.
			if (this.m_erxInbound != null)
			{
				if (String.IsNullOrEmpty(this.m_sErrorMessage))
				{
					this.m_erxInbound.MessageXML = "All records processed successfully";
				}
				else
				{
					this.m_erxInbound.MessageXML = this.m_sErrorMessage;
				}

				this.m_erxInbound.Processed = true;

				//save eRx Inbound Message
				m_erxInbound.Context.SaveChanges(true, 3636, null, null);
			}
			// The return value is true on every path. Callers learn of failures only through
			// m_sErrorMessage and the saved inbound record.
			return true;
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Returns the folder of the file this assembly was loaded from. GetImportDataPath uses it
		/// for the default import folder.
		/// </summary>
		protected string GetExecutingAssemblyLocation()
		{
			FileInfo oFileInfo = null;
			string lcPath = string.Empty;

			try
			{
				oFileInfo = new FileInfo(Assembly.GetExecutingAssembly().Location);
				if (oFileInfo != null)
				{
					lcPath = oFileInfo.DirectoryName;
				}
			}
			finally
			{
				oFileInfo = null;
			}
			return lcPath;
		}
		/// <summary>
		/// Checks for the directory specified as the ImportDirectory in the db.  If it doesn't exist, it creates it.
		/// </summary>
		protected void CreateImportDirectory()
		{
			// Must run before SaveFile and Unzip, because both folder fields are empty strings
			// until this point.
			_ImportDirectory = GetImportDataPath();
			//check to see if the import directory exists.  If it doesn't, create it
			if (!Directory.Exists(_ImportDirectory))
			{
				Directory.CreateDirectory(_ImportDirectory);
			}
			List<string> oImportFiles = null;
			try
			{
				// Every file below the import folder is deleted, including files in the DataFile
				// subfolder, so leftovers from an earlier message cannot be matched by table name.
				// The folders themselves are kept.
				oImportFiles = Directory.GetFiles(_ImportDirectory, "*.*", SearchOption.AllDirectories).ToList();
				foreach (string ImportFile in oImportFiles)
				{
					if (File.Exists(ImportFile))
					{
						File.Delete(ImportFile);
					}
				}
			}
			finally
			{
				oImportFiles = null;
			}

			// The second sweep normally finds nothing, because the recursive sweep above already
			// covered this subfolder.
			_ImportDataFileDirectory = Path.Combine(_ImportDirectory, _DataFileDefaultPath);
			if (!Directory.Exists(_ImportDataFileDirectory))
			{
				Directory.CreateDirectory(_ImportDataFileDirectory);
			}
			try
			{
				oImportFiles = Directory.GetFiles(_ImportDataFileDirectory, "*.*", SearchOption.AllDirectories).ToList();
				foreach (string ImportFile in oImportFiles)
				{
					if (File.Exists(ImportFile))
					{
						File.Delete(ImportFile);
					}
				}
			}
			finally
			{
				oImportFiles = null;
			}
		}
		/// <summary>
		/// Loads ListFormularyVendor when it was extracted. A file of any extension with that base
		/// name triggers the step, but both the .fmt and .dat files must exist or the method
		/// returns silently. The staging procedure runs first, bcp then fills the staging table,
		/// and the update procedure merges it using the date and response code.
		/// </summary>
		protected void ImportFormularyVendor(IDBContext dbContext, List<FileInfo> UncompressFiles, DateTime? LastDownloadedDate, string responseCode)
		{
			string tableName = "ListFormularyVendor";
			if (UncompressFiles.Any<FileInfo>(s =>
			{
				if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
					return true;
				else
					return false;
			}))
			{
				string formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
				string dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);

				if (!File.Exists(formatFile1) || !File.Exists(dataFile1))
					return;

				this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyVendor_TMP");
				this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyVendor_TMP", formatFile1, dataFile1, 0);
				ExecuteSql(dbContext, $"UpdateeRxFormularyVendor{_ImportFormularySP_Suffix}",
					LastDownloadedDate, responseCode);
			}
		}
		/// <summary>
		/// Same three steps as ImportFormularyVendor, for ListFormularyProdFormuStat. It is called
		/// for status and alternatives elements and for copay elements of list type SL.
		/// </summary>
		protected void ImportFormularyProdFormuStat(IDBContext dbContext, List<FileInfo> UncompressFiles, DateTime? LastDownloadedDate, string responseCode)
		{

			string tableName = "ListFormularyProdFormuStat";
			if (UncompressFiles.Any<FileInfo>(s =>
			{
				if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
					return true;
				else
					return false;
			}))
			{
				string formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
				string dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
				if (!File.Exists(formatFile1) || !File.Exists(dataFile1))
					return;

				this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyProdFormuStat_TMP");
				this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyProdFormuStat_TMP", formatFile1, dataFile1, 0);
				ExecuteSql(dbContext, $"UpdateeRxFormularyProdFormuStat{_ImportFormularySP_Suffix}",
					LastDownloadedDate, responseCode);
			}
		}
		/// <summary>
		/// Same three steps as ImportFormularyVendor, for ListFormularyProdCostIndex. Only status
		/// elements call it.
		/// </summary>
		protected void ImportFormularyProdCostIndex(IDBContext dbContext, List<FileInfo> UncompressFiles, DateTime? LastDownloadedDate, string responseCode)
		{

			string tableName = "ListFormularyProdCostIndex";
			if (UncompressFiles.Any<FileInfo>(s =>
			{
				if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
					return true;
				else
					return false;
			}))
			{
				string formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
				string dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
				if (!File.Exists(formatFile1) || !File.Exists(dataFile1))
					return;

				this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyProdCostIndex_TMP");
				this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyProdCostIndex_TMP", formatFile1, dataFile1, 0);
				ExecuteSql(dbContext, $"UpdateeRxFormularyProdCostIndex{_ImportFormularySP_Suffix}", LastDownloadedDate, responseCode);
			}

		}
		/// <summary>
		/// Loads FormularyAlternativesOrg and then, only if that table was extracted,
		/// FormularyAlternativesNDC. Each goes through staging, bcp and a ByPayorID update with the
		/// 10-character ID size.
		/// </summary>
		protected void ImportFormularyAlternatives(IDBContext dbContext, string PayorID
			, string FormularyAndBenefitListID, string FormularyAndBenefitListType, string FormularyAndBenefitID, string TransmissionAction
			, List<FileInfo> UncompressFiles, DateTime? LastDownloadedDate, string responseCode)
		{
			string tableName = "FormularyAlternativesOrg";
			if (UncompressFiles.Any<FileInfo>(s =>
			{
				if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
					return true;
				else
					return false;
			}))
			{
				string formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
				string dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
				#region FormularyAlternativesOrg
				this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyAlternativesOrg_TMP");
				this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyAlternativesOrg_TMP", formatFile1, dataFile1, 0);
				ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _AlternativesIDParameterLength,
					TransmissionAction, LastDownloadedDate, responseCode
					, $"UpdateeRxFormularyAlternativesOrg{_ImportFormularySP_Suffix}");
				#endregion
				#region FormularyAlternativesNDC
				// The NDC table is checked only inside the Org branch, so an NDC file without an
				// Org file is ignored.
				tableName = "FormularyAlternativesNDC";
				if (UncompressFiles.Any<FileInfo>(s =>
				{
					if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
						return true;
					else
						return false;
				}))
				{
					formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
					dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
					this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyAlternativesNDC_TMP");
					this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyAlternativesNDC_TMP", formatFile1, dataFile1, 0);
					ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _AlternativesIDParameterLength,
						TransmissionAction, LastDownloadedDate, responseCode
						, $"UpdateeRxFormularyAlternativesNDC{_ImportFormularySP_Suffix}");
				}
				#endregion
			}
		}
		/// <summary>
		/// Loads FormularyCopayOrg and, only when it was extracted, one detail table chosen by list
		/// type. All of them use the 40-character ID size.
		/// </summary>
		protected void ImportFormularyCopay(IDBContext dbContext, string PayorID
			, string FormularyAndBenefitListID, string FormularyAndBenefitListType, string FormularyAndBenefitID, string TransmissionAction
			, List<FileInfo> UncompressFiles, DateTime? LastDownloadedDate, string responseCode)
		{
			string tableName = "FormularyCopayOrg";
			if (UncompressFiles.Any<FileInfo>(s =>
			{
				if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
					return true;
				else
					return false;
			}))
			{
				string formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
				string dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
				#region FormularyCopayOrg
				this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyCopayOrg_TMP");
				this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyCopayOrg_TMP", formatFile1, dataFile1, 0);
				ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _CopayIDParameterLength,
					TransmissionAction, LastDownloadedDate, responseCode
					, $"UpdateeRxFormularyCopayOrg{_ImportFormularySP_Suffix}");

				#endregion

				// DS adds FormularyCopayNDC and SL adds FormularyCopaySummary. Any other list type
				// imports only the Org table.
				switch (FormularyAndBenefitListType)
				{
					case _FormularyCopay_DS:
						#region FormularyCopayNDC
						tableName = "FormularyCopayNDC";
						if (UncompressFiles.Any<FileInfo>(s =>
						{
							if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
								return true;
							else
								return false;
						}))
						{
							formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
							dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
							this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyCopayNDC_TMP");
							this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyCopayNDC_TMP", formatFile1, dataFile1, 0);
							ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _CopayIDParameterLength,
							TransmissionAction, LastDownloadedDate, responseCode
							, $"UpdateeRxFormularyCopayNDC{_ImportFormularySP_Suffix}");
						}
						#endregion
						break;
					case _FormularyCopay_SL:
						#region FormularyCopaySummary
						tableName = "FormularyCopaySummary";
						if (UncompressFiles.Any<FileInfo>(s =>
						{
							if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
								return true;
							else
								return false;
						}))
						{
							formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
							dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
							this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyCopaySummary_TMP");
							this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyCopaySummary_TMP", formatFile1, dataFile1, 0);
							ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _CopayIDParameterLength,
							TransmissionAction, LastDownloadedDate, responseCode
							, $"UpdateeRxFormularyCopaySummary{_ImportFormularySP_Suffix}");
						}
						#endregion
						break;
				}
			}
		}
		/// <summary>
		/// Loads FormularyCoverageOrg, then at most one detail table picked by the coverage list
		/// type, each only if it was extracted. All use the 40-character ID size.
		/// </summary>
		protected void ImportFormularyCoverage(IDBContext dbContext, string PayorID
			, string FormularyAndBenefitListID, string FormularyAndBenefitListType, string FormularyAndBenefitID, string TransmissionAction
			, List<FileInfo> UncompressFiles, DateTime? LastDownloadedDate, string responseCode)
		{
			#region FormularyCoverageOrg qualification
			string tableName = "FormularyCoverageOrg";
			if (UncompressFiles.Any<FileInfo>(s =>
			{
				if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
					return true;
				else
					return false;
			}))
			{
				string formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
				string dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
				this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyCoverageOrg_TMP");
				this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyCoverageOrg_TMP", formatFile1, dataFile1, 0);
				ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _CoverageIDParameterLength,
					TransmissionAction, LastDownloadedDate, responseCode
					, $"UpdateeRxFormularyCoverageOrg{_ImportFormularySP_Suffix}");

				// List type to table: TM to TDT; DE, PA and ST to DDT; SM to MDT; QL to QDT; AL to
				// GDA; GL to GDT; RD to RRT; RS to RDT. Any other type loads only the Org table.
				switch (FormularyAndBenefitListType)
				{
					case _Coverage_TextMessage:
						#region FormularyCoverageTDT
						tableName = "FormularyCoverageTDT";
						if (UncompressFiles.Any<FileInfo>(s =>
						{
							if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
								return true;
							else
								return false;
						}))
						{
							formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
							dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
							this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyCoverageTDT_TMP");
							this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyCoverageTDT_TMP", formatFile1, dataFile1, 0);
							ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _CoverageIDParameterLength,
								TransmissionAction, LastDownloadedDate, responseCode
								, $"UpdateeRxFormularyCoverageTDT{_ImportFormularySP_Suffix}");
						}
						#endregion
						break;
					case _Coverage_DE:
					case _Coverage_PA:
					case _Coverage_ST:
						#region FormularyCoverageDDT
						tableName = "FormularyCoverageDDT";
						if (UncompressFiles.Any<FileInfo>(s =>
						{
							if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
								return true;
							else
								return false;
						}))
						{
							formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
							dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
							this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyCoverageDDT_TMP");
							this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyCoverageDDT_TMP", formatFile1, dataFile1, 0);
							ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _CoverageIDParameterLength,
								TransmissionAction, LastDownloadedDate, responseCode
								, $"UpdateeRxFormularyCoverageDDT{_ImportFormularySP_Suffix}");

						}
						#endregion
						break;
					case _Coverage_SM:
						#region FormularyCoverageMDT
						tableName = "FormularyCoverageMDT";
						if (UncompressFiles.Any<FileInfo>(s =>
						{
							if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
								return true;
							else
								return false;
						}))
						{
							formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
							dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
							this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyCoverageMDT_TMP");
							this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyCoverageMDT_TMP", formatFile1, dataFile1, 0);
							ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _CoverageIDParameterLength,
								TransmissionAction, LastDownloadedDate, responseCode
								, $"UpdateeRxFormularyCoverageMDT{_ImportFormularySP_Suffix}");
						}
						#endregion
						break;
					case _Coverage_QL:
						#region FormularyCoverageQDT
						tableName = "FormularyCoverageQDT";
						if (UncompressFiles.Any<FileInfo>(s =>
						{
							if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
								return true;
							else
								return false;
						}))
						{
							formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
							dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
							this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyCoverageQDT_TMP");
							this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyCoverageQDT_TMP", formatFile1, dataFile1, 0);
							ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _CoverageIDParameterLength,
								TransmissionAction, LastDownloadedDate, responseCode
								, $"UpdateeRxFormularyCoverageQDT{_ImportFormularySP_Suffix}");
						}
						#endregion
						break;
					case _Coverage_AL:
						#region FormularyCoverageGDA
						tableName = "FormularyCoverageGDA";
						if (UncompressFiles.Any<FileInfo>(s =>
						{
							if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
								return true;
							else
								return false;
						}))
						{
							formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
							dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
							this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyCoverageGDA_TMP");
							this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyCoverageGDA_TMP", formatFile1, dataFile1, 0);
							ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _CoverageIDParameterLength,
								TransmissionAction, LastDownloadedDate, responseCode
								, $"UpdateeRxFormularyCoverageGDA{_ImportFormularySP_Suffix}");
						}
						#endregion
						break;
					case _Coverage_GL:
						#region FormularyCoverageGDT
						tableName = "FormularyCoverageGDT";
						if (UncompressFiles.Any<FileInfo>(s =>
						{
							if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
								return true;
							else
								return false;
						}))
						{
							formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
							dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
							this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyCoverageGDT_TMP");
							this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyCoverageGDT_TMP", formatFile1, dataFile1, 0);
							ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _CoverageIDParameterLength,
								TransmissionAction, LastDownloadedDate, responseCode
								, $"UpdateeRxFormularyCoverageGDT{_ImportFormularySP_Suffix}");
						}
						#endregion
						break;
					case _Coverage_RD:
						#region FormularyCoverageRRT
						tableName = "FormularyCoverageRRT";
						if (UncompressFiles.Any<FileInfo>(s =>
						{
							if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
								return true;
							else
								return false;
						}))
						{
							formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
							dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
							this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyCoverageRRT_TMP");
							this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyCoverageRRT_TMP", formatFile1, dataFile1, 0);
							ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _CoverageIDParameterLength,
								TransmissionAction, LastDownloadedDate, responseCode
								, $"UpdateeRxFormularyCoverageRRT{_ImportFormularySP_Suffix}");
						}
						#endregion
						break;
					case _Coverage_RS:
						#region FormularyCoverageRDT
						tableName = "FormularyCoverageRDT";
						if (UncompressFiles.Any<FileInfo>(s =>
						{
							if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
								return true;
							else
								return false;
						}))
						{
							formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
							dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
							this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyCoverageRDT_TMP");
							this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyCoverageRDT_TMP", formatFile1, dataFile1, 0);
							ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _CoverageIDParameterLength,
								TransmissionAction, LastDownloadedDate, responseCode
								, $"UpdateeRxFormularyCoverageRDT{_ImportFormularySP_Suffix}");
						}
						#endregion
						break;
				}
			}
			#endregion
		}

		/// <summary>
		/// Loads ListFormularyIdentifier, then FormularyOrg and FormularyProductNDC in that order.
		/// The last two load only when the identifier table was extracted, and all use the
		/// 10-character ID size.
		/// </summary>
		protected void ImportFormularyStatus(IDBContext dbContext, string PayorID
			, string FormularyAndBenefitListID, string FormularyAndBenefitListType, string FormularyAndBenefitID, string TransmissionAction
			, List<FileInfo> UncompressFiles, DateTime? LastDownloadedDate, string responseCode)
		{
			#region ListFormularyIdentifier
			string tableName = "ListFormularyIdentifier";
			if (UncompressFiles.Any<FileInfo>(s =>
			{
				if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
					return true;
				else
					return false;
			}))
			{
				string formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
				string dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
				this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyIdentifier_TMP");
				this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyIdentifier_TMP", formatFile1, dataFile1, 0);
				ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _FormularyIDParameterLength,
					TransmissionAction, LastDownloadedDate, responseCode
					, $"UpdateeRxFormularyIdentifier{_ImportFormularySP_Suffix}");
				#region FormularyOrg
				tableName = "FormularyOrg";
				if (UncompressFiles.Any<FileInfo>(s =>
				{
					if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
						return true;
					else
						return false;
				}))
				{
					formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
					dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);
					this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyOrg_TMP");
					this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyOrg_TMP", formatFile1, dataFile1, 0);
					ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _FormularyIDParameterLength,
						TransmissionAction, LastDownloadedDate, responseCode
						, $"UpdateeRxFormularyOrg{_ImportFormularySP_Suffix}");
				}
				#endregion
				#region FormularyProductNDC
				tableName = "FormularyProductNDC";
				if (UncompressFiles.Any<FileInfo>(s =>
				{
					if (Path.GetFileNameWithoutExtension(s.FullName).Equals(tableName))
						return true;
					else
						return false;
				}))
				{
					formatFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _formatFile_Extension);
					dataFile1 = Path.Combine(_ImportDataFileDirectory, tableName + _dataFile_Extension);

					this.ExecuteSql(dbContext, $"Create{_ImportFormularySP_Prefix}FormularyProductNDC_TMP");
					this.BCPTaskwithoutSMO(dbContext, $"{_ImportFormularySP_Prefix}FormularyProductNDC_TMP", formatFile1, dataFile1, 0);
					ExecuteImportFormularySql(dbContext, PayorID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, _FormularyIDParameterLength,
						TransmissionAction, LastDownloadedDate, responseCode
						, $"UpdateeRxFormularyProductNDC{_ImportFormularySP_Suffix}");
				}
				#endregion
			}
			#endregion
		}


		/// <summary>
		/// Runs one ByPayorID update procedure with the full list context. A single connection is
		/// opened once and reused for every attempt, with a new command built per attempt. An empty
		/// procedure name does nothing.
		/// </summary>
		protected void ExecuteImportFormularySql(IDBContext dbContext, string PayorID
			, string FormularyAndBenefitListID, string FormularyAndBenefitListType, string FormularyAndBenefitID, int FormularyAndBenefitIDLength, string TransmissionAction
			, DateTime? LastDownloadedDate, string responseCode, string sql)
		{
			if (!string.IsNullOrEmpty(sql))
			{
				using (System.Data.SqlClient.SqlConnection oSqlDbConnection = new System.Data.SqlClient.SqlConnection(dbContext.ConnectString))
				{
					oSqlDbConnection.Open();
					for (int counter = 0; counter < 4; counter++)
					{
						try
						{
							using (System.Data.SqlClient.SqlCommand oSqlCmd = new System.Data.SqlClient.SqlCommand(sql, oSqlDbConnection))
							{
								oSqlCmd.CommandTimeout = 3636;
								oSqlCmd.CommandType = System.Data.CommandType.StoredProcedure;

								oSqlCmd.Parameters.Add(_FormularyVendorUidParameter, System.Data.SqlDbType.UniqueIdentifier).Value = this._FormularyVendorUid;
								oSqlCmd.Parameters.Add(_PayorIDParameter, System.Data.SqlDbType.VarChar, 128).Value = PayorID;
								// Empty list ID, list type and response code become DBNull.
								// PayorID, the benefit ID and TransmissionAction are sent as
								// given, even when empty.
								oSqlCmd.Parameters.Add(_FormularyAndBenefitListIDParameter, System.Data.SqlDbType.VarChar, 10).Value = string.IsNullOrEmpty(FormularyAndBenefitListID) ? (object)DBNull.Value : FormularyAndBenefitListID;
								oSqlCmd.Parameters.Add(_FormularyAndBenefitListTypeParameter, System.Data.SqlDbType.VarChar, 2).Value = string.IsNullOrEmpty(FormularyAndBenefitListType) ? (object)DBNull.Value : FormularyAndBenefitListType;
								// The caller supplies the size: 10 for formulary and alternatives
								// IDs, 40 for copay and coverage IDs.
								oSqlCmd.Parameters.Add(_FormularyAndBenefitIDParameter, System.Data.SqlDbType.VarChar, FormularyAndBenefitIDLength).Value = FormularyAndBenefitID;
								oSqlCmd.Parameters.Add(_TransmissionActionParameter, System.Data.SqlDbType.VarChar, 1).Value = TransmissionAction;
								oSqlCmd.Parameters.Add(_LastDownloadedDateParameter, System.Data.SqlDbType.DateTime).Value = LastDownloadedDate.HasValue ? (object)LastDownloadedDate : DBNull.Value;
								oSqlCmd.Parameters.Add("@responseCode", System.Data.SqlDbType.VarChar, 16).Value = string.IsNullOrEmpty(responseCode) ? (object)DBNull.Value : responseCode;

								oSqlCmd.ExecuteNonQuery();
							}
							break;
						}
						catch (Exception ex)
						{
							// Attempts 0 to 2 retry when IsRetryableException accepts the error. A
							// fourth failure or a non-retryable error is rethrown through the
							// import helper to the per-element catch.
							if (counter < 3 && IsRetryableException(ex))
							{
								continue;
							}
							throw;
						}
					}
				}
			}
		}
		/// <summary>
		/// Resolves the import folder. The configured ImportPath is used, plus the database name,
		/// when that path exists and a context is present; otherwise the default folder is used.
		/// Example: ImportPath D:\Feeds with database Prod gives D:\Feeds\Prod, while a missing
		/// D:\Feeds gives the assembly folder plus Import_eRxWSFB.
		/// </summary>
		protected string GetImportDataPath()
		{
			string path = String.Empty;
			XElement oElemCommonFormulary = null;
			try
			{
				// InterfaceDetails must hold well-formed XML, or XElement.Parse throws to the
				// caller. A missing VersionCommonFormulary element leads to the default folder.
				oElemCommonFormulary = XElement.Parse(_pharmacyClearinghouse.InterfaceDetails).XPathSelectElement(_VersionCommonFormularyElementTag);
				if (oElemCommonFormulary != null)
				{
					path = XUtil.GetAttributeValue<String>(oElemCommonFormulary, _ImportPathAttributeTag, String.Empty);
					if (!String.IsNullOrEmpty(path) && Directory.Exists(path) && _dbContext != null)
					{
						path = Path.Combine(path, _dbContext.Database);
					}
					else
					{
						path = string.Empty;
					}
				}

				if (String.IsNullOrEmpty(path))
				{
					path = Path.Combine(GetExecutingAssemblyLocation(), _ImportDefaultPath);
				}
			}
			finally
			{
				oElemCommonFormulary = null;
			}
			return path;
		}
		/// <summary>
		/// Finds bcp.exe once and caches it. Fixed SQL Server install folders are tried first,
		/// highest numbered first, then each PATH entry. An entry is checked only if, after
		/// expansion and removal of a trailing backslash, it ends in tools\binn, ignoring case.
		/// Example: %ProgramFiles%\Microsoft SQL Server\Client SDK\ODBC\170\Tools\Binn\ expands,
		/// loses its last backslash, matches and is checked for bcp.exe.
		/// </summary>
		protected string BCPPath()
		{
			if (string.IsNullOrEmpty(this._bcpPath))
			{
				StringCollection sc = new StringCollection();
				sc.Add(@"C:\Program Files\Microsoft SQL Server\130\tools\binn");
				sc.Add(@"C:\Program Files\Microsoft SQL Server\120\tools\binn");
				sc.Add(@"C:\Program Files\Microsoft SQL Server\110\tools\binn");
				sc.Add(@"C:\Program Files\Microsoft SQL Server\100\tools\binn");
				sc.AddRange(Environment.GetEnvironmentVariable("path").Split(';'));

				foreach (string item in sc)
				{
					string strPath = System.Environment.ExpandEnvironmentVariables(item).TrimEnd('\\');
					if (strPath.ToLower().EndsWith("tools\\binn"))
					{
						string bcpFullPath = Path.Combine(strPath, "bcp.exe");
						if (File.Exists(bcpFullPath))
						{
							this._bcpPath = bcpFullPath;
							break;
						}
					}
				}

				// With no match anywhere, FileNotFoundException stops the whole message before any
				// file is touched.
				if (string.IsNullOrEmpty(this._bcpPath))
					throw new FileNotFoundException("BCP utility not found in the system PATH.", "bcp.exe");
			}
			return this._bcpPath;
		}
		/// <summary>
		/// Bulk-loads one data file into the named staging table by running bcp with a trusted
		/// connection (-T), the format file (-f), quoted identifiers (-q), the context's server
		/// (-S) and a TABLOCK hint.
		/// </summary>
		protected void BCPTaskwithoutSMO(IDBContext dbContext, string tableName, string formatFile, string dataFile, int retryCount)
		{
			string bcpPath = BCPPath();

			string strCmdArg = string.Empty;
			// Double quotes are stripped from the database and server names so they cannot end the
			// quoted arguments early. The target is written as database..table, leaving the schema
			// to the default.
			strCmdArg = $"\"{dbContext.Database?.Replace("\"", string.Empty)}..{tableName}\" IN \"{dataFile}\" -T -f \"{formatFile}\" -q -S \"{dbContext.Server?.Replace("\"", string.Empty)}\" -h \"TABLOCK\"";

			ProcessStartInfo startInfo = new ProcessStartInfo(bcpPath, strCmdArg);
			startInfo.RedirectStandardOutput = true;
			startInfo.WindowStyle = ProcessWindowStyle.Hidden;
			startInfo.CreateNoWindow = true;
			startInfo.UseShellExecute = false;
			using (Process process = Process.Start(startInfo))
			{
				using (StreamReader reader = process.StandardOutput)
				{
					// Standard output is read to the end before WaitForExit so a full output pipe
					// cannot block the child process. Standard error is not redirected.
					string output = reader.ReadToEnd();
					process.WaitForExit();
					// Success is judged only from the output text through checkMsg. Callers pass
					// 0, so bcp runs up to three times: retries with 1 and 2 follow failures, and
					// a third failure throws with the output and command line.
					if (this.checkMsg(output))
					{
						if (retryCount < 2)
						{
							this.BCPTaskwithoutSMO(dbContext, tableName, formatFile, dataFile, ++retryCount);
						}
						else
						{
							throw new Exception(string.Format("BCP Error:{0}\r\nCommand:\r\n{1}", output, strCmdArg));
						}
					}
				}
			}
		}
		/// <summary>
		/// Returns true when path resolves to a location under baseDirectory. A separator is
		/// appended to the base so that D:\Import does not accept D:\ImportOld\x.zip. The
		/// comparison ignores case.
		/// </summary>
		private static bool IsInsideDirectory(string baseDirectory, string path)
		{
			string fullBase = Path.GetFullPath(baseDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string fullPath = Path.GetFullPath(path);
			return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
		}
		/// <summary>
		/// Any output containing the text Error = counts as a failed bcp run.
		/// </summary>
		protected bool checkMsg(string output)
		{
			//currently check for error string
			if (output.IndexOf("Error =") >= 0)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Runs a parameterless procedure, used to prepare each staging table. The counter runs
		/// from 1 to 4 here, but as in the other helpers that still gives four attempts, retried
		/// only for errors IsRetryableException accepts.
		/// </summary>
		protected void ExecuteSql(IDBContext dbContext, string sql)
		{
			if (!string.IsNullOrEmpty(sql))
			{
				using (SqlConnection oSqlDbConnection = new SqlConnection(dbContext.ConnectString))
				{
					oSqlDbConnection.Open();
					for (int counter = 1; counter <= 4; counter++)
					{
						try
						{
							using (SqlCommand oSqlCmd = new SqlCommand(sql, oSqlDbConnection))
							{
								oSqlCmd.CommandTimeout = 3636;
								oSqlCmd.CommandType = CommandType.StoredProcedure;
								oSqlCmd.ExecuteNonQuery();
							}
							break;
						}
						catch (Exception ex)
						{
							if (counter < 4 && IsRetryableException(ex))
							{
								continue;
							}
							throw;
						}
					}
				}
			}
		}
		protected void ExecuteSql(IDBContext dbContext, string sql, DateTime? LastDownloadedDate, string responseCode)
		{
			if (!string.IsNullOrEmpty(sql))
			{
				using (SqlConnection oSqlDbConnection = new SqlConnection(dbContext.ConnectString))
				{
					oSqlDbConnection.Open();
					for (int counter = 0; counter < 4; counter++)
					{
						try
						{
							using (SqlCommand oSqlCmd = new SqlCommand(sql, oSqlDbConnection))
							{
								oSqlCmd.CommandTimeout = 3636;
								oSqlCmd.CommandType = CommandType.StoredProcedure;
								oSqlCmd.Parameters.Add(_LastDownloadedDateParameter, SqlDbType.DateTime).Value = LastDownloadedDate.HasValue ? (object)LastDownloadedDate : DBNull.Value;
								oSqlCmd.Parameters.Add("@responseCode", System.Data.SqlDbType.VarChar, 16).Value = string.IsNullOrEmpty(responseCode) ? (object)DBNull.Value : responseCode;

								oSqlCmd.ExecuteNonQuery();
							}
							break;
						}
						catch (Exception ex)
						{
							if (counter < 3 && IsRetryableException(ex))
							{
								continue;
							}
							throw;
						}
					}
				}
			}
		}
		#endregion
	}
}
