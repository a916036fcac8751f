/*
 * Supplies report definitions (RDL XML) stored in related ListReportRdl rows to the reporting
 * layer through IReportDefinitionProvider. GetReportDefinition loads the chosen RDL into the
 * cached _reportDefinitionXml. The query, page-size, subreport and drillthrough parsers all reload
 * that cache first when it is empty. SetReportDefinition replaces the cache with one specific RDL
 * row, and ReportRdlIndex chooses the row for later loads, so either should be set before members
 * that depend on the definition are read. Subreport and drillthrough targets are found by name,
 * and static helpers look reports up by uid or name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using System.Xml;
using System.Data.SqlClient;
using System.Collections.Specialized;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core.Util;
using System.IO;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using Microsoft.Reporting.WinForms;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListReport
    /// <summary>
    /// 
    ///      RDLs for each report.
    ///      
    ///   Table: ListReport
    ///   Primary Keys: ReportUid 
    /// </summary>
    public class ListReport : ListReportBase, IReportDefinitionProvider, IListGeneric
    {

        #region constructor

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.ListReportFactory"/>
        /// to instantiate a new ListReport object.
        /// </summary>
        protected internal ListReport(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        #endregion

        #region Private variables
		/// <summary>
		/// String containing the RDL definition of the report.
		/// </summary>
		protected XmlDocument _reportDefinitionXml;
        /// <summary>
        /// Rebuilt on every GetQueryInfo call, with one entry per DataSet element.
        /// </summary>
        protected List<ReportQueryInfo> _ReportQueries;
        protected string _strError;
        /// <summary>
        /// Maps each Subreport element's Name to its target report name; GetSubReports rebuilds it
        /// on every call.
        /// </summary>
        protected NameValueCollection _subreports;
        /// <summary>
        /// Target report names from Drillthrough elements; GetDrillthroughReports rebuilds it on
        /// every call.
        /// </summary>
        protected StringCollection _drillthroughReports;
        /// <summary>
        /// Zero-based position in ListReportRdlReport; the default 0 selects the first row. It is
        /// read by ReportRdl, DefaultReportDefinition and GetReportDefinition.
        /// </summary>
        protected int _RdlIndex;
        protected LocalReport _objReportDefinition = new LocalReport();

        #endregion Private variables

		#region Public variables

        /// <summary>
        /// Gets RDL definition of the report.
        /// </summary>
        /// <example> 
        /// <code>
        /// using (XmlTextWriter scriptWriter = new XmlTextWriter("c:\\" + ListReport.ListReportFactory.Name + ".rdl", null))
        /// {
        /// scriptWriter.WriteString(ListReport.ReportDefinition.InnerXml);
        /// }
        /// </code>
        /// </example>
		public XmlDocument ReportDefinition
        {
            get
            {
                XmlDocument xml = new XmlDocument();
                // With nothing cached, a fresh document is parsed from GetReportDefinition's
                // string. For a non-Excel RDL that call also fills the cache, so the next read
                // returns the cached instance.
                if (_reportDefinitionXml == null
                    || _reportDefinitionXml.InnerXml == "")
                {
                    xml.LoadXml(GetReportDefinition()); //reload RDL
                    return xml;
                }
                else
                    return _reportDefinitionXml;
            }
		}

        public ListReportRdl ReportRdl
        {
            get
            {
                // Returns null when the report has no RDL rows; otherwise _RdlIndex must be a
                // valid position in the list.
                if (this.ListReportRdlReport.Count == 0)
                    return null;
                else
                    return this.ListReportRdlReport[_RdlIndex];

                
            }
        }
        
        public string ErrMessage()
        {
            return _strError;
        }

		#endregion Public Variables
        #region Public methods      

        /// <summary>
        /// Recomputed on each read by parsing the Drillthrough elements again.
        /// </summary>
        public StringCollection DrillthroughReports
        {
            get { return this.GetDrillthroughReports(); }
        }

        /// <summary>
        /// This method must be called from any code that wishes to use the properties of this object
        /// such as ReportDefinition.  This Specifies which report definition inside of the report 
        /// (currently could be either PDF or Web) should be used in any subsequent calls.
        /// </summary>
        public void SetReportDefinition(Guid reportRdlUid)
        {
            ListReportRdlFactory ReportRdlFactory = new ListReportRdlFactory(this.Context);
            // The row is looked up by uid in this report's context; a missing row throws
            // ApplicationException rather than returning null.
            ListReportRdl reportRdl = ReportRdlFactory.FindObject(reportRdlUid);

            if (reportRdl == null)
            {
                throw new ApplicationException("Could not load ReportRdl " + reportRdlUid.ToString(), null);
            }

            reportRdl.ReportRdlUid = reportRdlUid;
            // The cache is replaced with an empty document first. An Excel RDL or an empty
            // definition therefore leaves InnerXml empty, and the next read that needs the
            // definition falls back to GetReportDefinition's index-based choice.
            _reportDefinitionXml = new XmlDocument();
            if (!reportRdl.ExcelReport && !string.IsNullOrEmpty(reportRdl.ReportDefinition))
            {
                _reportDefinitionXml.LoadXml(reportRdl.ReportDefinition);
            }
        }


        /// <summary>
        /// This can be used in conjunction with SetReportDefinition() to pick the default option if there are multiple entries.
        /// </summary>
        public Guid DefaultReportDefinition
        {
            get
            {
     
                //make sure to set it to the default page
                ListReportRdlFactory reportRdlFactory = new ListReportRdlFactory(this.Context);
                IEntityObjectList<ListReportRdl> reportRdls = null;
                reportRdls = this.ListReportRdlReport.GetSortedList("Name", Neo.Core.SortDirection.Ascending);
                // The result comes from the row at _RdlIndex in ListReportRdlReport, so it follows
                // the current ReportRdlIndex; a null entry gives Guid.Empty.
                ListReportRdl reportRdl = this.ListReportRdlReport[_RdlIndex];

                if (reportRdl != null)
                    return reportRdl.ReportRdlUid;
                else
                    return Guid.Empty;
                
            }
        }

        
        /// <summary>
        /// return the an instance of the report
        /// </summary>
        /// <param name="objectContext">context to load report from</param>
        /// <param name="reportUid">report uid to load report</param>
        /// <returns>if found return report; otherwise, return a null referrence</returns>
        public static ListReport GetListReport(ObjectContext objectContext, Guid reportUid)
        {
            ListReportFactory ReportFactory = new ListReportFactory(objectContext);
            // FindObject's result is returned as is, so an unknown uid gives null to the caller.
            ListReport rpt = ReportFactory.FindObject(reportUid);
    
            return rpt;
        }

		
        /// <summary>
        /// return the an instance of the report
        /// </summary>
        /// <param name="objectContext">context to load report from</param>
        /// <param name="reportName">report name to load report</param>
        /// <returns>if found return report; otherwise, return a null referrence</returns>
        public static ListReport GetListReport(ObjectContext objectContext, string reportName)
        {
            ListReportFactory ReportFactory = new ListReportFactory(objectContext);
            // Only the first match is returned, so when several reports share a name one of them
            // is chosen by FindFirst.
            ListReport rpt = ReportFactory.FindFirst("Name = {0}", new object[] { reportName }); 

            return rpt;
        }

		
        /// <summary>
        /// return the an instance of the report
        /// </summary>
        /// <param name="objectContext">context to load report from</param>
        /// <param name="reportName">report name to load report</param>
        /// <returns>if found return report; otherwise, return a null referrence</returns>
        public static ListReport GetListSubReport(ObjectContext objectContext, string reportName)
        {
            // Only the subreport and drillthrough lookups do this; GetListReport by name works
            // from whatever the context already holds.
            objectContext.UnMarkAsLoaded(typeof(ListReport));//Force a reload again.

            ListReportFactory ReportFactory = new ListReportFactory(objectContext);
            ListReport rpt =  ReportFactory.FindFirst("Name = {0}", new object[] { reportName }); 

            return rpt;
        }
		
        /// <summary>
        /// return the an instance of the report
        /// </summary>
        /// <param name="objectContext">context to load report from</param>
        /// <param name="reportName">report name to load report</param>
        /// <returns>if found return report; otherwise, return a null referrence</returns>
        public static ListReport GetListDrillthroughReport(ObjectContext objectContext, string reportName)
        {
            objectContext.UnMarkAsLoaded(typeof(ListReport));//Force a reload again.            

            ListReportFactory ReportFactory = new ListReportFactory(objectContext);
            ListReport rpt = ReportFactory.FindFirst("Name = {0}", new object[] { reportName }); 
            return rpt;
        }

        /// <summary>
        /// Instantiates the ListReport by calling the Find Method in the corresponding ListReportFactory.
        /// </summary>
        /// <param name="ReportUid"></param>
        /// <returns></returns>
        public ListReport GetListReport(Guid ReportUid) 
        {
            // An empty uid returns null without querying the factory.
            if (ReportUid == Guid.Empty)
                return null;

            ListReportFactory ReportFactory = new ListReportFactory(this.Context);
            ListReport rpt = ReportFactory.FindObject(ReportUid);

            if (rpt == null)
                return null;
                        
            return rpt;
        }

        public List<ReportQueryInfo> GetQueryInfo()
        {
            // The string return value is discarded because GetReportDefinition fills
            // _reportDefinitionXml itself.
            if (_reportDefinitionXml == null
                || _reportDefinitionXml.InnerXml == "")
            {
                this.GetReportDefinition(); //re-load RDL
            }

            // Each DataSet element becomes one ReportQueryInfo, in document order.
            XmlNodeList queryList = _reportDefinitionXml.GetElementsByTagName("DataSet"); 

            //Setup an XML reader to read the Schema out of the report.
            NameTable nt = new NameTable();
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(nt);
            // The namespace manager and Fragment conformance let each DataSet element's outer XML
            // be read on its own by ReadXmlSchema.
            nsmgr.AddNamespace("report", "urn:store-items");
            XmlParserContext context = new XmlParserContext(null, nsmgr, null, XmlSpace.None);
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;

            _ReportQueries = new List<ReportQueryInfo>(queryList.Count);
            
            int index = 0;
            foreach (XmlElement xmlDataSetElement in queryList)
            {
                ReportQueryInfo reportQuery = new ReportQueryInfo();
                XmlReader reader = XmlReader.Create(new System.IO.StringReader(xmlDataSetElement.OuterXml), readerSettings, context);
                reportQuery.ResultSet.ReadXmlSchema(reader);

                reportQuery.ResultSetName = xmlDataSetElement.GetAttribute("Name");
                reportQuery.QueryText = GetQueryString(xmlDataSetElement);
                reportQuery.QueryType = GetQueryType(xmlDataSetElement);
                reportQuery.QueryParameters = GetQueryParameters(xmlDataSetElement);
                
                _ReportQueries.Add(reportQuery);
                
                index++;
            }
            
            return _ReportQueries;
        }

        protected string GetQueryString(XmlElement xmlDataSetElement)
        {
            // A null element, or one with no CommandText, gives an empty string.
            if (xmlDataSetElement == null)
                return "";

            XmlNodeList commandText = xmlDataSetElement.GetElementsByTagName("CommandText");            

            if (commandText.Count == 0)
                return "";
            
            //cyviRix RDL will have the QueryParams inside a cdata tag so grab the value directly.
            return commandText[0].ChildNodes[0].Value;
        }

        protected string GetQueryType(XmlElement xmlDataSetElement)
        {
            // A missing CommandType gives an empty string, which leaves QueryType blank for the
            // consumer.
            if (xmlDataSetElement == null)
                return "";
            
            XmlNodeList commandType = xmlDataSetElement.GetElementsByTagName("CommandType");
            
            if (commandType.Count == 0)
                return "";
                                    
            //cyviRix RDL will have the QueryParams inside a cdata tag so grab the value directly.
            return commandType[0].ChildNodes[0].Value;
        }

        /// <summary>
        /// Parameters with an empty Name are skipped. A parameter with children takes the node
        /// value of its first grandchild, for example the text inside a Value element.
        /// NameValueCollection.Add merges repeated names into one comma-separated value.
        /// </summary>
        protected NameValueCollection GetQueryParameters(XmlElement xmlDataSetElement)
        {
            NameValueCollection nvc = new NameValueCollection();

            XmlNodeList queryParams = xmlDataSetElement.GetElementsByTagName("QueryParameter");
            string queryParamName ;
            string queryParamValue = "";
            
            foreach (XmlElement xmlQueryParamElement in queryParams)
            {
                queryParamName = xmlQueryParamElement.GetAttribute("Name");
                
                if (xmlQueryParamElement.HasChildNodes)
                {
                    queryParamValue = xmlQueryParamElement.FirstChild.FirstChild.Value.ToString();
                }
                else
                {
                    queryParamValue = "";
                }
                
                if (queryParamName != "")
                {
                    nvc.Add(queryParamName, queryParamValue);
                }                    
            }
            
            return nvc;
        }

        /// <summary>
        /// Uses only the first PageHeight and PageWidth elements and passes their text unparsed,
        /// under the name "&lt;report name&gt; PageSize"; if either element is missing the result
        /// is null.
        /// </summary>
        private ReportSizeInfo GetReportPaperSize()
        {
            if (_reportDefinitionXml == null
                || _reportDefinitionXml.InnerXml == "")
            {
                this.GetReportDefinition(); //re-load RDL
            }

            XmlNodeList rptHeightList = _reportDefinitionXml.GetElementsByTagName("PageHeight");
            XmlNodeList rptWidthList = _reportDefinitionXml.GetElementsByTagName("PageWidth");

            if (rptHeightList.Count > 0 && rptWidthList.Count > 0)
            {
                return new ReportSizeInfo(String.Format("{0} PageSize", this.Name), rptWidthList[0].FirstChild.Value, rptHeightList[0].FirstChild.Value);
            }
            else
            {
                return null;
            }
        }

        private NameValueCollection GetSubReports()
        {
            if (_reportDefinitionXml == null
                || _reportDefinitionXml.InnerXml == "")
            {
                this.GetReportDefinition(); //re-load RDL
            }
            
            // A new collection is built on every call, so each caller gets the state of the
            // current definition.
            _subreports = new NameValueCollection();
                        
            XmlNodeList subreportList = _reportDefinitionXml.GetElementsByTagName("Subreport");
            
            foreach (XmlElement xmlSubreportElement in subreportList)
            {
                string subreportName = xmlSubreportElement.GetAttribute("Name");
                
                string pointsTo ;
                XmlNodeList reportElementList = xmlSubreportElement.GetElementsByTagName("ReportName");
                
                if (reportElementList.Count > 0)
                    pointsTo = reportElementList[0].InnerText;
                else
                    pointsTo = "";
                
                // Subreports missing either a Name attribute or ReportName text are dropped.
                if (subreportName != "" && pointsTo != "")
                    _subreports.Add(subreportName, pointsTo);
            }
            
            return _subreports;

        }

        private StringCollection GetDrillthroughReports()
        {
            if (_reportDefinitionXml == null
                || _reportDefinitionXml.InnerXml == "")
            {
                this.GetReportDefinition(); //re-load RDL
            }

            // Duplicate targets are kept in this collection and only collapse later in the
            // DrillThroughReports dictionary.
            _drillthroughReports = new StringCollection();

            XmlNodeList drillthroughList = _reportDefinitionXml.GetElementsByTagName("Drillthrough");

            foreach (XmlElement xmlDrillthroughElement in drillthroughList)
            {
                string pointsTo;
                XmlNodeList reportElementList = xmlDrillthroughElement.GetElementsByTagName("ReportName");

                if (reportElementList.Count > 0)
                    pointsTo = reportElementList[0].InnerText;
                else
                    pointsTo = "";

                if (pointsTo != "" && pointsTo != "")
                    _drillthroughReports.Add(pointsTo);
            }

            return _drillthroughReports;
        }

        /// <summary>
        /// Gets RDL definition of the report.
        /// </summary>
        /// <example> 
        /// <code>
        /// string strRDL = Report.GetReportDefinition();
        /// </code>
        /// </example>
        private string GetReportDefinition()
        {
            // Returns the cached XML when present, so a later change to ReportRdlIndex takes
            // effect only once the cache is empty.
            if (_reportDefinitionXml != null
                 && _reportDefinitionXml.InnerXml != "")
            {
                return _reportDefinitionXml.OuterXml.ToString();
            }
            try
            {                

                using (ObjectContextUnloadType unload = new ObjectContextUnloadType(this.Context, typeof(ListReportRdl)))
                {
                    _reportDefinitionXml = new XmlDocument();
                    if (this.ListReportRdlReport == null
                            || this.ListReportRdlReport.Count < 1)
                    {
                        // Having no RDL rows is an error for the whole report; the outer catch
                        // wraps it again with the report name.
                        throw (new ApplicationException("No definition has been configured for report ReportUid=" + this.ReportUid.ToString()));
                    }
                    
                    int count = 0;
                    foreach (ListReportRdl report in this.ListReportRdlReport)
                    {
                        //Break out if we have loaded the selected index.(Only Sr. Reports use this anymore)
                        if (count > _RdlIndex)                        
                            break;
                        
                        // Rows are scanned in order up to _RdlIndex, and the first one that is
                        // flagged DefinitionSelected or sits at _RdlIndex wins. With _RdlIndex 2
                        // and row 1 flagged, row 1 loads; with no flags, row 2 loads.
                        if (report.DefinitionSelected
                            || _RdlIndex == count)
                        {
                            if (string.IsNullOrEmpty(report.ReportDefinition))
                                throw new ApplicationException("The ReportDefinition column does not contain any data for ReportRdlUid = " + report.ReportRdlUid.ToString());

                            try
                            {
                                // An Excel definition is returned as raw text without parsing, and
                                // the cache stays empty.
                                if(report.ExcelReport)
                                {
                                    return report.ReportDefinition;             
                                }
                                _reportDefinitionXml.LoadXml(report.ReportDefinition);
                                break;
                            }
                            catch (Exception ex2)
                            {
                                throw new ApplicationException("The XML for report definition " + report.Name + " (" + report.ReportRdlUid.ToString() + ") was invalid", ex2);
                            }
                        }
                        

                        count++;
                        
                    }
                }

                // When no row matched, for example _RdlIndex past the last row with nothing
                // flagged, the empty document's OuterXml is returned.
                return _reportDefinitionXml.OuterXml;
            }
            catch (Exception ex)
            {
                // Every failure inside, including the ApplicationExceptions thrown above, is
                // wrapped here with the report name and uid.
                throw new ApplicationException("Could not load the definition for report " + this.Name + " (" + this.ReportUid.ToString() + ")", ex);
            }

        }

        /// <summary>
        /// Builds a readable audit line and an XML-style change record that lists each SIG detail
        /// uid, then writes both through a static call resolved by type and method name.
        /// </summary>
        protected static void HandleRxPrintAudit(Guid patientUid, RelVisitMedication relVisitMedication, int sequentialNumber)
        {
            string auditRecord =
                "Print prescription(s): " + relVisitMedication.MedicationSIG.FullTextSIG +
                "  Sequential Number: " + sequentialNumber.ToString();
                    
            string format = "<audit date = '{0}'>";
            string auditForChangesRecord;
            DateTime utcTime;
            // Local time is converted to UTC and then formatted with the current culture's default
            // DateTime format.
            utcTime = System.DateTime.Now;
            utcTime = utcTime.ToUniversalTime();
            auditForChangesRecord = string.Format(format, utcTime.ToString());
            auditForChangesRecord += string.Format("<Sequential Number = '{0}' />", sequentialNumber.ToString());
            auditForChangesRecord += "<SIGDetailUid>";
                                    
            // One printed element per SIGDetail of the medication SIG, all enclosed in a single
            // SIGDetailUid element.
            foreach(SIGDetail sigDetail in relVisitMedication.MedicationSIG.SIGDetailMedicationSIG)
            {
                auditForChangesRecord += string.Format("<printed primaryKey='{0}'/>", sigDetail.SIGDetailUid);
            }
            auditForChangesRecord += "</SIGDetailUid></audit>";

            // write the audit record
            VirtualStaticMethodCall.Invoke("cyviRix.Framework.Audit.Auditing", "WriteAuditWithChanges",
                new object[] { auditRecord
         , "printrx"
         , relVisitMedication.Visit.PatientUid
         , auditForChangesRecord });
        }

        /// <summary>
        /// Returns whether an option is explicitly configured to turn debugging report info on or off.
        /// </summary>
        public bool GetDebugReport()
        {
            bool bReturn = false;

            ListProductParameterFactory lpFactory = new ListProductParameterFactory(this.context);
            // True only when a DebugReport product parameter exists and its BoolValue is true; a
            // missing row counts as false.
            ListProductParameter lp = lpFactory.FindFirst("ParameterName = {0}", new object[] { (string)"DebugReport" });
            if (lp != null
                && lp.BoolValue == true)
            {
                bReturn = true;
            }
            else
            {
                bReturn = false;
            }
            
                    
            return bReturn;
        }

         public  bool GetReportLogic()
        {
            bool bReturn = false;

            ListProductParameterFactory lpFactory = new ListProductParameterFactory(this.context);
            // Same rule as GetDebugReport, applied to the OldReportLogic parameter.
            ListProductParameter lp = lpFactory.FindFirst("ParameterName = {0}", new object[] { (string)"OldReportLogic" });
            if (lp != null
                && lp.BoolValue == true)
            {
                bReturn = true;
            }
            else
            {
                bReturn = false;
            }


            return bReturn;
        }
        #endregion Public Methods
        #region IReportDefinitionProvider Members

        public bool IsExcel
        {
            get 
            {
                ListReportRdlFactory reportRdlFactory = new ListReportRdlFactory(this.Context);
                // Checks the first RDL row of this report flagged DefinitionSelected, without
                // regard to _RdlIndex or the cached definition; no such row gives false.
                ListReportRdl reportRdl = reportRdlFactory.FindFirst("DefinitionSelected={0} AND ReportUid={1}",
                    new object[] { true, this.ReportUid });
                if (reportRdl != null)
                {
                    if (reportRdl.ExcelReport)                   
                        return true;                    
                    else                    
                        return false;                    
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Gets RDL definition of the report.
        /// </summary>
        /// <example> 
        /// <code>
        /// string strRDL = Report.GetReportDefinition();
        /// </code>
        /// </example>
        public string Rdl
        {
            // Can return raw Excel text rather than XML, because it passes GetReportDefinition's
            // result through unchanged.
            get { return GetReportDefinition(); }
        }
        public Dictionary<string, IReportDefinitionProvider> SubReports
        {
            get 
            {
                // The dictionary is keyed by target report name, so the subreport element names
                // from GetSubReports are not kept.
                NameValueCollection rptSubReportCollection = GetSubReports();
                
                Dictionary<string, IReportDefinitionProvider> rptSubReports = new Dictionary<string, IReportDefinitionProvider>();

                // Keyed by target report name; two subreport elements pointing at the same report
                // share one entry. A target that cannot be found is stored as
                // null.
                for (int i = 0; i < rptSubReportCollection.Count; i++)
                {
                    // Each lookup goes through GetListSubReport, which unmarks ListReport as
                    // loaded before it queries.
                    ListReport subrpt = GetListSubReport(this.Context, rptSubReportCollection[i]);
                    rptSubReports[rptSubReportCollection[i]] = subrpt;
                }

                return rptSubReports;
            }
        }

        public Dictionary<string, IReportDefinitionProvider> DrillThroughReports
        {
            get 
            {
                StringCollection rptDrillThroughReportCollection = GetDrillthroughReports();
               
                Dictionary<string, IReportDefinitionProvider> rptDrillThroughReports = new Dictionary<string, IReportDefinitionProvider>();

                for (int i = 0; i < rptDrillThroughReportCollection.Count; i++)
                {
                    // Uses GetListDrillthroughReport, which also unmarks ListReport as loaded
                    // before each name lookup.
                    ListReport subrpt = GetListDrillthroughReport(this.Context, rptDrillThroughReportCollection[i]);
                    // A drillthrough target listed twice keeps a single entry.
                    rptDrillThroughReports[rptDrillThroughReportCollection[i]] = subrpt;
                }

                return rptDrillThroughReports;
            }
        }

        public List<ReportQueryInfo> ReportQueryInfos
        {
            // Parses the DataSets again on every read and returns a new list.
            get { return GetQueryInfo(); }
        }

        public DataSet GetXmlReportData(IContext serverContext, NameValueCollection parameters, string queryName)
        {
            // Delegates to the static GetDataSet, passing the caller's server context together
            // with this report's object context.
            return cyviRix.Prm.BusinessObject.GetXmlReportData.GetDataSet(serverContext, this.Context, parameters, queryName);
        }

        public ReportSizeInfo ReportSize
        {
            // Null when the definition lacks a PageHeight or PageWidth element.
            get { return GetReportPaperSize(); }
        }

        public IReportDefinitionProvider GetReportDefinitionProvider(string ReportName)
        {
            // Only the empty string returns early; a null name still reaches FindFirst.
            if (ReportName == "")
            {
                return null;
            }

            ListReportFactory rptFactory = new ListReportFactory(this.Context);
            ListReport report = rptFactory.FindFirst("Name = {0}", new object[] { ReportName });
            
            return report;
        }

        public IReportDefinitionProvider GetReportDefinitionProvider(string ReportName, string ReportFormat)
        {
            if (ReportName == "")
            {
                return null;
            }

            ListReportFactory rptFactory = new ListReportFactory(this.Context);
            ListReport report = rptFactory.FindFirst("Name = {0}", new object[] { ReportName });
            #region Setting ReportRdlIndex
            // Format selection only runs when Modifier is 5; otherwise the report keeps its
            // current RDL choice. A name with no match leaves report null and returns null.
            if (report != null && report.Modifier == 5)
            {
                string reportformat;
                for (int i = 0; i < report.ListReportRdlReport.Count; i++)
                {
                    // Each stored ReportFormat is upper-cased before an ordinal Equals with the
                    // argument, which is not upper-cased, so the argument must already be upper
                    // case. A stored "pdf" matches "PDF" but not "pdf".
                    reportformat = report.ListReportRdlReport[i].ReportFormat.ToUpper();
                    if (reportformat.Equals(ReportFormat))
                    {
                        // The loop does not stop at the first match; when several rows match, the
                        // last one sets both the index and the loaded definition.
                        report.ReportRdlIndex = i;
                        report.SetReportDefinition(report.ListReportRdlReport[i].ReportRdlUid);
                    }
                }
            }
            #endregion

            return report;
        }
        #endregion

        /// <summary>
        /// Setting this does not clear the cached definition. ReportRdl and DefaultReportDefinition
        /// follow it at once, but GetReportDefinition uses it only once the cache is empty.
        /// </summary>
        public int ReportRdlIndex
        {
            get { return _RdlIndex; }
            set { _RdlIndex = value; }
        }

        #region IListGeneric Members

        public Guid Uid
        {
            // Exposes ReportUid, the table's primary key, as the generic identifier.
            get { return ReportUid; }
        }
        #endregion
    }
    #endregion
}
