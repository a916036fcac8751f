/*
 * Builds the filter settings for an automated claims job from the job's schedule parameter string
 * and from stored list filters. The parameters come in two forms. One is an XML fragment starting
 * with <Control, read by GetACControlFilterData, which loads a list filter by the Guid it names.
 * The other is delimited text such as "Filter=Name, Insurance=2, Upload=false", read by
 * GetACFilterData through the GetControlTrackClaims parsers. The serviceFilterData getter tries
 * the XML path first, falls back to the text path when that returns null, and caches the first
 * non-null result in a field that both builders check before doing any work. Stored filter
 * criteria are XML fragments that each reader wraps in a root element before querying them with
 * XPath.
 */
using System;
using System.Linq;
using EDI837Creator.AutomatedClaims.Interfaces;
using EDI837Creator.AutomatedClaims.Service;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace EDI837Creator.AutomatedClaims.Repository
{
    public class AutomatedClaimsFilterRepository : IAutomatedClaimsFilterRepository
    {
        /// <summary>
        /// List filter Type value the text path requires when it looks a filter up by name; the XML
        /// path loads by Guid and does not check it.
        /// </summary>
        private const string _listFilterType = "ControlTrackClaimsFilter";

        private IDBContext _dbCntx;
        private Guid _JobHistoryUid;
        private IAutomatedClaimsServiceFilterData _automatedClaimsServiceFilterData;

        /// <summary>
        /// Separators between parameter words in the text form, so "Filter=A;Insurance=2" splits
        /// into "Filter=A" and "Insurance=2".
        /// </summary>
        private char[] delimiterChars = { ',', ';', ':', '\t' };
        /// <summary>
        /// Separators inside one word for the upload and download switches; once empty parts are
        /// dropped, "Upload = false" splits into "Upload" and "false".
        /// </summary>
        private char[] cmdDelimiters = {' ', '=' };
        public string _sParams;
        public IDBContext dbCntx
        {
            get
            {
                return _dbCntx;
            }

            set
            {
                _dbCntx = value;
            }
        }
        public Guid JobHistoryUid
        {
            get
            {
                return _JobHistoryUid;
            }

            set
            {
                _JobHistoryUid = value;
            }
        }

        /// <summary>
        /// Lazily builds and caches the filter data. The XML builder returns null unless the
        /// parameters start with &lt;Control and name an existing list filter, and then the text
        /// builder runs. The text builder returns null only when there is no database context or
        /// job history Guid; null is then returned and the next read tries both builders again.
        /// </summary>
        public IAutomatedClaimsServiceFilterData serviceFilterData
        {
            get
            {
                if (_automatedClaimsServiceFilterData == null)
                {
                    _automatedClaimsServiceFilterData = GetACControlFilterData();
                }

                if (_automatedClaimsServiceFilterData == null)
                {
                    _automatedClaimsServiceFilterData = GetACFilterData();
                }
                return _automatedClaimsServiceFilterData;
            }

            set
            {
                _automatedClaimsServiceFilterData = value;
            }
        }

        public string sParams
        {
            get
            {
                return _sParams;
            }

            set
            {
                _sParams = value;
            }
        }


        public AutomatedClaimsFilterRepository(IDBContext dBContext, Guid jobHistoryUid, string jobScheduleParams)
        {
            dbCntx = dBContext;
            JobHistoryUid = jobHistoryUid;
            // Leaves the cache empty, so the first read of serviceFilterData builds the data from
            // sParams.
            serviceFilterData = null;
            sParams = jobScheduleParams;
        }

        /// <summary>
        /// Returns the first Guid given as ClearinghouseUid=&lt;guid&gt; in the parameter text, or
        /// Guid.Empty. The prefix test ignores case and leading spaces, and a matching word whose
        /// remainder does not parse as a Guid is passed over so later words are still tried.
        /// </summary>
        public Guid GetControlTrackClaimsFilterClearinghouse(string jobScheduleParams)
        {
          
            string[] words = jobScheduleParams.Split(delimiterChars);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i].TrimStart(' ').ToLower().StartsWith("clearinghouseuid"))
                {
                    // Skip(16) drops the 16 letters of "clearinghouseuid"; removing "=" and
                    // trimming then leaves only the Guid text, so both "ClearinghouseUid=<guid>"
                    // and "ClearinghouseUid = <guid>" work.
                    string nameFilter = string.Join(string.Empty, words[i].Trim().Skip(16));
                    nameFilter = nameFilter.Replace("=", "");
                    nameFilter = nameFilter.Trim();

                    if (Guid.TryParse(nameFilter, out Guid clearinghouseUid))
                    {
                        return clearinghouseUid;
                    }
                }
         
            }
            return Guid.Empty;
        }

        public string GetNamedControlTrackClaimsFilter(string jobScheduleParams)
        {
            string nameFilter = "";
            string[] words = jobScheduleParams.Split(delimiterChars);
            for (int i = 0; i < words.Length; i++)
            {
                // The first word decides the result. "filter=Name" gives "Name", words starting
                // with "insurance", "upload", "download" or "clearinghouseuid" are skipped, and any
                // other first word, trimmed, is itself taken as the filter name.
                if (words[i].Trim().ToLower().StartsWith("filter"))
                {
                    // Skip(6) drops the six letters of "filter": "Filter = Pending" becomes " =
                    // Pending", then " Pending", then "Pending". Any word starting with those
                    // letters matches, so "FilterX" gives "X".
                    nameFilter = string.Join(string.Empty, words[i].Trim().Skip(6));
                    nameFilter = nameFilter.Replace("=", "");
                    nameFilter = nameFilter.Trim();
                    return nameFilter;
                }
                else if (words[i].Trim().ToLower().StartsWith("insurance") || words[i].Trim().ToLower().StartsWith("upload") || words[i].Trim().ToLower().StartsWith("download") || words[i].Trim().ToLower().StartsWith("clearinghouseuid"))
                {
                    continue;  // Adding this to support the way it was
                }
                else
                {
                    return words[i].Trim();
                }
            }
            // Reached only when every word was skipped; the name is then empty and GetACFilterData
            // looks up no list filter.
            return nameFilter;
        }

        /// <summary>
        /// Returns the number after the first Insurance word that parses as an int; "Insurance = 2"
        /// gives 2 after Skip(9) drops the nine letters of "insurance". The word is not trimmed
        /// before the prefix test, so it matches only when it begins with those letters, as the
        /// first word or after a delimiter with no following space.
        /// </summary>
        public int? GetControlTrackClaimsFilterInsurance(string jobScheduleParams)
        {
            // Insurance=X
            int insuranceOrder = -1;
            
            string[] words = jobScheduleParams.Split(delimiterChars);
            for (int i = 0; i<words.Length; i++)
            {
                if (words[i].ToLower().StartsWith("insurance"))
                {
                    string nameFilter = string.Join(string.Empty, words[i].Skip(9));
                    nameFilter = nameFilter.Replace("=", "");
                    nameFilter = nameFilter.Trim();
                    if (int.TryParse(nameFilter, out insuranceOrder))
                    {
                        return insuranceOrder;
                    }
                    else
                    {
                        if (insuranceOrder > 0 )
                        {
                            return insuranceOrder;
                        }

                    }
                }
            }
            // Never null: -1 when no word matched, and 0 when matching words were found but none
            // parsed, because a failed TryParse sets its out value to 0. GetACFilterData applies
            // only values from 1 to 4.
            return insuranceOrder;
        }


        public bool GetControlTrackClaimsFilterIsUploading(string jobScheduleParams)
        {
            // Upload=true or uploading=false
            bool isUploading = true;

            string[] words = jobScheduleParams.Split(delimiterChars);
            for (int i = 0; i < words.Length; i++)
            {
                // Expects a form like "Upload=true" split on space or "=", ignoring empty parts.
                // "Upload" alone keeps the default, and text that is not a Boolean throws a
                // FormatException. Default is true.
                if (words[i].Trim().ToLower().StartsWith("upload"))
                {
                    string[] nameArray =  words[i].Trim().Split(cmdDelimiters, StringSplitOptions.RemoveEmptyEntries);
                    if (nameArray.Length > 1)
                        isUploading =Convert.ToBoolean(nameArray[1]);
                    return isUploading;
                }
            }
            return isUploading;
        }

        /// <summary>
        /// Follows the upload rules: the first word starting with download decides,
        /// "Download=false" turns downloading off, and the result is true when no such word exists.
        /// </summary>
        public bool GetControlTrackClaimsFilterIsDownloading(string jobScheduleParams)
        {
            // Download=true or downloading=false
            bool isDownloading = true;

            string[] words = jobScheduleParams.Split(delimiterChars);
            for (int i = 0; i < words.Length; i++)
            {

                if (words[i].Trim().ToLower().Trim().StartsWith("download"))
                {
                    // As in the upload case, the word is trimmed and split ignoring empty parts,
                    // so a leading space or spaces around "=" are accepted, and "Download" alone
                    // keeps the default.
                    string[] nameArray = words[i].Trim().Split(cmdDelimiters, StringSplitOptions.RemoveEmptyEntries);
                    if (nameArray.Length > 1)
                        isDownloading = Convert.ToBoolean(nameArray[1]);
                    return isDownloading;
                }
            }

            return isDownloading;
        }


        /// <summary>
        /// Builds filter data from the text form of the parameters and caches it. A named list
        /// filter, when found, sets maxItems, the insurance order, the clearinghouse and the format
        /// type from its criteria. Any Insurance= and ClearinghouseUid= values in the text then
        /// override those, and fields set by no source keep the AutomatedClaimsServiceFilterData
        /// defaults.
        /// </summary>
        public IAutomatedClaimsServiceFilterData GetACFilterData()
        {

            // Returns the cached data without touching the database; the getter it returns through
            // sees a non-null field and does not rebuild.
            if (_automatedClaimsServiceFilterData != null)
            {
                return serviceFilterData;
            }
            IAutomatedClaimsServiceFilterData automatedClaimsServiceFilterData = new AutomatedClaimsServiceFilterData();
            // A null return here caches nothing, so serviceFilterData retries on its next read.
            if (dbCntx == null)
                return null;

            if (JobHistoryUid == Guid.Empty)
                return null;

            using (ObjectContext ctx = _dbCntx.GetObjectContext("AutomatedClaimsFilterRepository.GetACFilerData"))
            {
                int? insuranceOrder = null;
                Guid findClearinghouse = Guid.Empty;

                string filterName = "";

                JobHistoryFactory jhf = new JobHistoryFactory(ctx);

                JobHistory jh = jhf.FindObject(JobHistoryUid);

                // The upload and download flags are set only here. With empty parameters both stay
                // false, the bool default, whereas the XML path sets both to true.
                if (!string.IsNullOrEmpty(sParams))
                {
                    insuranceOrder = GetControlTrackClaimsFilterInsurance(sParams);
                    findClearinghouse = GetControlTrackClaimsFilterClearinghouse(sParams);
                    filterName = GetNamedControlTrackClaimsFilter(sParams);
                    automatedClaimsServiceFilterData.isDownloading = GetControlTrackClaimsFilterIsDownloading(sParams); 
                    automatedClaimsServiceFilterData.isUploading = GetControlTrackClaimsFilterIsUploading(sParams);
                }
                if(!string.IsNullOrEmpty(filterName))
                {
                    ListFilterFactory listFilterFactory = new ListFilterFactory(ctx);

                    // Only an active filter of the ControlTrackClaimsFilter type with exactly this
                    // name is used; no match leaves the text and default values in place.
                    ListFilter lf = listFilterFactory.FindFirst("Type = {0} AND Inactive = 0 AND Name = {1}", _listFilterType, filterName);

                    if(lf != null)
                    {
                        // MaxRows passes through the maxItems setter, which replaces negative
                        // values and values of 2000 or more with 2000.
                        automatedClaimsServiceFilterData.maxItems = lf.MaxRows;
                        string filtercriteria = lf.Criteria;
                        if (!string.IsNullOrEmpty(filtercriteria))
                        {
                            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                            
                            string startTag = "<root>";
                            string endTag = "</root>";
                            // Criteria may hold several sibling Control elements, which LoadXml
                            // rejects without a single root; the wrapper gives the /root/Control
                            // paths queried below.
                            filtercriteria = startTag + filtercriteria + endTag;

                            doc.LoadXml(filtercriteria);

                            int insuranceOrderFromFilter = 1;
                            // Maps the Value text Primary, Secondary, Tertiary and Quaternary onto
                            // 1 to 4 and any other text onto 1; the order changes only when Value
                            // is non-empty.
                            var firstInsuranceOrder = doc.SelectSingleNode("/root/Control[@Name='_findTextInsuranceOrder']");
                            if (firstInsuranceOrder != null)
                            {
                                string IOValue = firstInsuranceOrder.Attributes["Value"].Value.ToString();
                                if (!string.IsNullOrEmpty(IOValue))
                                {
                                    switch (IOValue)
                                    {
                                        case "Primary":
                                            insuranceOrderFromFilter = 1;
                                            break;
                                        case "Secondary":
                                            insuranceOrderFromFilter = 2;
                                            break;
                                        case "Tertiary":
                                            insuranceOrderFromFilter = 3;
                                            break;
                                        case "Quaternary":
                                            insuranceOrderFromFilter = 4;
                                            break;
                                        default:
                                            insuranceOrderFromFilter = 1;
                                            break;
                                    }

                                    automatedClaimsServiceFilterData.insuranceOrder = insuranceOrderFromFilter;
                                }
                            }
                            string TempFilterName = GetNamedControlTrackClaimsFilter(sParams);
                            if (!string.IsNullOrEmpty(TempFilterName))
                            {
                                Guid clearinghouseuid = Guid.Empty;
                                firstInsuranceOrder = doc.SelectSingleNode("/root/Control[@Name='_findClearinghouse']");
                                if (firstInsuranceOrder != null)
                                {
                                    string IOValue = firstInsuranceOrder.Attributes["Guid"].Value.ToString();

                                    if (!string.IsNullOrEmpty(IOValue))
                                    {
                                        // new Guid throws FormatException on text that is not a
                                        // Guid, which ends the method with nothing cached.
                                        clearinghouseuid = new Guid(IOValue);
                                        automatedClaimsServiceFilterData.claimClearingHouseUid = clearinghouseuid;
                                    }
                                }

                                Guid findTextCUid = Guid.Empty;
                                firstInsuranceOrder = doc.SelectSingleNode("/root/Control[@Name='_findTextClaimFormatType']");
                                if (firstInsuranceOrder != null)
                                {
                                    string IOValue = firstInsuranceOrder.Attributes["Guid"].Value.ToString();
                                    if (!string.IsNullOrEmpty(IOValue))
                                    {
                                        findTextCUid = new Guid(IOValue);
                                        automatedClaimsServiceFilterData.claimFormatTypeUid = findTextCUid;

                                    }
                                }
                            }
                        }
                    }
                }


                // Applied after the list filter so the text wins: a filter saying Secondary plus
                // the text Insurance=3 ends with 3, while -1 or 0 from the parser fail this test
                // and leave the filter's or the default value.
                if (insuranceOrder >= 1 &&  insuranceOrder <= 4)   // The insuranceOrder has been set by the 'Insurance = 2' or some such text
                {
                    automatedClaimsServiceFilterData.insuranceOrder = (int)insuranceOrder;
                }

                // A Guid from the text replaces the filter's clearinghouse; with neither, the data
                // object's default clearinghouse Guid stays.
                if (findClearinghouse != Guid.Empty)
                {
                    automatedClaimsServiceFilterData.claimClearingHouseUid = findClearinghouse;
                }
            }

            // Stored through the setter so later calls and serviceFilterData return this same
            // object.
            serviceFilterData = automatedClaimsServiceFilterData;

            return automatedClaimsServiceFilterData;
        }

        /// <summary>
        /// Reads the insurance order from a list filter's criteria with the same mapping as
        /// GetACFilterData. Secondary gives 2, and a null filter, empty criteria, a missing
        /// control, an empty Value or unknown text all give 1.
        /// </summary>
        public int GetInsuranceOrder(ListFilter lf)
        {
            int insuranceOrder = 1;
            
            if (lf == null)
                return insuranceOrder;

            if (string.IsNullOrEmpty(lf.Criteria))
            {
                return insuranceOrder;
            }

            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();

            string startTag = "<root>";
            string endTag = "</root>";
            string camp = startTag + lf.Criteria + endTag;

            xdoc.LoadXml(camp);

            var xnode = xdoc.SelectSingleNode("/root/Control[@Name='_findTextInsuranceOrder']");
            if (xnode == null)
            {
                return insuranceOrder;
            }

            string value = xnode.Attributes["Value"].Value.ToString();
            if (string.IsNullOrEmpty(value))
            {
                return insuranceOrder;
            }

            switch (value)
            {
                case "Primary":
                    insuranceOrder = 1;
                    return insuranceOrder;
                case "Secondary":
                    insuranceOrder = 2;
                    return insuranceOrder;
                case "Tertiary":
                    insuranceOrder = 3;
                    return insuranceOrder;
                case "Quaternary":
                    insuranceOrder = 4;
                    return insuranceOrder;
                default:
                    insuranceOrder = 1;
                    return insuranceOrder;
            }
        }

        /// <summary>
        /// Returns the Guid attribute of the _findClearinghouse control, or Guid.Empty when the
        /// filter, criteria, control or value is missing; text that is not a Guid makes new Guid
        /// throw.
        /// </summary>
        public Guid GetClaimClearingHouseUid(ListFilter lf)
        {
            if (lf == null)
                return Guid.Empty;

            if (string.IsNullOrEmpty(lf.Criteria))
            {
                return Guid.Empty;
            }

            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();

            string startTag = "<root>";
            string endTag = "</root>";
            string camp = startTag + lf.Criteria + endTag;

            xdoc.LoadXml(camp);

            var xnode = xdoc.SelectSingleNode("/root/Control[@Name='_findClearinghouse']");
            if (xnode == null)
            {
                return Guid.Empty;
            }

            string value = xnode.Attributes["Guid"].Value.ToString();
            if (string.IsNullOrEmpty(value))
            {
                return Guid.Empty;
            }
            return new Guid(value);
         
        }

        /// <summary>
        /// Works like GetClaimClearingHouseUid but reads the _findTextClaimFormatType control.
        /// </summary>
        public Guid GetClaimFormatTypeUid(ListFilter lf)
        {
            if (lf == null)
                return Guid.Empty;

            if (string.IsNullOrEmpty(lf.Criteria))
            {
                return Guid.Empty;
            }

            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();

            string startTag = "<root>";
            string endTag = "</root>";
            string camp = startTag + lf.Criteria + endTag;

            xdoc.LoadXml(camp);

            var xnode = xdoc.SelectSingleNode("/root/Control[@Name='_findTextClaimFormatType']");
            if (xnode == null)
            {
                return Guid.Empty;
            }

            string value = xnode.Attributes["Guid"].Value.ToString();
            if (string.IsNullOrEmpty(value))
            {
                return Guid.Empty;
            }
            return new Guid(value);

        }

        /// <summary>
        /// Builds filter data from the XML form of the parameters, whose findFilterViewOption
        /// control carries the Guid of a list filter. Each null return lets the serviceFilterData
        /// getter fall back to the text form, and only that getter caches the result.
        /// </summary>
        public IAutomatedClaimsServiceFilterData GetACControlFilterData()
        {

            if (_automatedClaimsServiceFilterData != null)
            {
                return serviceFilterData;
            }
            if (dbCntx == null)
                return null;

            if (JobHistoryUid == Guid.Empty)
                return null;

            if (string.IsNullOrEmpty(sParams))
                return null;

            // Only parameters that begin with the text "<Control" take this path; the text form is
            // left to GetACFilterData.
            if (!sParams.StartsWith("<Control"))
                return null;

            AutomatedClaimsServiceFilterData automatedClaimsServiceFilterData = new AutomatedClaimsServiceFilterData();

            string startTag = "<root>";
            string endTag = "</root>";
             System.Xml.XmlDocument xxdoc = new System.Xml.XmlDocument();

            string csXML = startTag + sParams + endTag;

            xxdoc.LoadXml(csXML);
            string EditableFilter = "/ root / Control[@Name = \"findFilterViewOption\"]";
            var changeswitchParam = xxdoc.SelectSingleNode(EditableFilter);
            string guidSW = changeswitchParam.Attributes["Guid"].Value.ToString();
            if (string.IsNullOrEmpty(guidSW))
            {
                return null;
            }

             using (ObjectContext ctx = _dbCntx.GetObjectContext("AutomatedClaimsFilterRepository.GetACFilterData"))
            {

                ListFilterFactory listFilterFactory = new ListFilterFactory(ctx);

                // Loads the filter by Guid alone, without the type, active or name checks of the
                // text path.
                ListFilter lf = listFilterFactory.FindObject(new Guid(guidSW));

                if (lf == null)
                {
                    return null;
                }

                automatedClaimsServiceFilterData.insuranceOrder = GetInsuranceOrder(lf);
                automatedClaimsServiceFilterData.maxItems = lf.MaxRows;

                // Unlike the text path, a filter without a clearinghouse control sets Guid.Empty
                // here instead of keeping the data object's default.
                automatedClaimsServiceFilterData.claimClearingHouseUid = GetClaimClearingHouseUid(lf);

                automatedClaimsServiceFilterData.claimFormatTypeUid = GetClaimFormatTypeUid(lf);

                // Because Guid.Empty is non-null, the claimFormLayoutUid getter returns it as is,
                // rather than deriving a layout from the format type as it does on the text path.
                automatedClaimsServiceFilterData.claimFormLayoutUid = Guid.Empty;

                // Both switches are always on for the XML form.
                automatedClaimsServiceFilterData.isDownloading = true;
                automatedClaimsServiceFilterData.isUploading = true;
                return automatedClaimsServiceFilterData;
              
            }
        }

    }


}
