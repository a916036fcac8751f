/*
 * Keeps clearinghouse settings for one row in an XML document that is parsed from InterfaceDetails
 * on first use and cached on the instance. Getters read attributes of the root element, or text
 * under the Prod and QA children, and they never write the column. Each setter changes the cached
 * document and then writes its OuterXml back into InterfaceDetails. After the cache exists, later
 * reads come from the cached document, not from the column. GetProperty and SetProperty route a
 * set of names to these properties before the base class, setting Inactive also changes a fixed
 * group of job schedules, and the payor helpers build a payor element inside a document the caller
 * supplies.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using System.Xml;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Clearinghouse settings entity. Most settings live in one XML document serialized into
    /// InterfaceDetails, with root attributes for general flags and Prod and QA child elements for
    /// credentials.
    /// </summary>
    public partial class ListPharmacyClearinghouse : ListPharmacyClearinghouseBase
    {
        /// <summary>
        /// Parsed copy of InterfaceDetails, built on first access and reused after that.
        /// </summary>
        private XmlDocument _interfaceDetailXml = null;

        /// <summary>
        /// Only passes the row and context to the base class, and the XML cache stays null until a
        /// property first reads or writes it.
        /// </summary>
        protected internal ListPharmacyClearinghouse(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        #region InterfaceDetailXML functions

        /// <summary>
        /// Finds the child element, filtered by one attribute when an attribute name is given. If
        /// none exists it returns a new detached element, which the caller must append itself.
        /// </summary>
        private System.Xml.XmlNode GetXmlNode(System.Xml.XmlNode parentNode, string nodeName, string nodeAttributeName, string nodeAttributeValue)
        {
            // Example: "URL" with type "gateway" gives the path URL[@type='gateway'].
            string xmlnodepath = nodeName + (nodeAttributeName == null ? "" : $"[@{nodeAttributeName}='{nodeAttributeValue}']");
            // The path is relative to parentNode, so only its direct children match. With a null
            // attribute name, the first child with that element name is the one returned.
            System.Xml.XmlNode node = parentNode.SelectSingleNode(xmlnodepath);
            if (node == null)
            {
                // The element is created by the same document that owns Prod and QA, so
                // SetXmlValue can append it there later. It is not attached here, so reading a
                // missing value leaves the document unchanged.
                node = InterfaceDetailXML.CreateElement(nodeName);
                // The selector attribute is put on the new element so that, once appended, it
                // matches the same path on the next lookup.
                if (nodeAttributeName != null)
                    ((System.Xml.XmlElement)node).SetAttribute(nodeAttributeName, nodeAttributeValue);
            }
            // The result is either an attached existing node or a detached new one, and
            // SetXmlValue tells them apart through ParentNode.
            return node;
        }
        /// <summary>
        /// A missing node yields an empty string, never null, because a fresh detached element has
        /// empty InnerText.
        /// </summary>
        private string GetXmlValue(System.Xml.XmlNode parentNode, string nodeName, string nodeAttributeName, string nodeAttributeValue)
        {
            // InnerText joins all text beneath the node, CDATA included. Example: <URL
            // type="gateway"><![CDATA[abc]]></URL> gives "abc".
            return GetXmlNode(parentNode, nodeName, nodeAttributeName, nodeAttributeValue).InnerText;
        }

        /// <summary>
        /// Each write replaces the node's whole content with a single CDATA section, then
        /// reserializes the document into InterfaceDetails so the stored column stays in step.
        /// </summary>
        private void SetXmlValue(System.Xml.XmlNode parentNode, string nodeName, string nodeAttributeName, string nodeAttributeValue, string sValue)
        {
            // The same lookup as GetXmlValue, so reads and writes always address one element for a
            // given name and selector.
            System.Xml.XmlNode node = GetXmlNode(parentNode, nodeName, nodeAttributeName, nodeAttributeValue);
            // A detached node is one GetXmlNode just created, so it is attached only once and no
            // duplicate appears.
            if (node.ParentNode == null)
                parentNode.AppendChild(node);
            // RemoveAll also drops attributes, so the selector attribute must be set again, or the
            // next lookup would miss this node and create a duplicate.
            node.RemoveAll();
            // For settings such as HTTPUserName both selector arguments are null, so the element
            // is left with no attributes.
            if (nodeAttributeName != null && nodeAttributeValue != null)
            {
                ((System.Xml.XmlElement)node).SetAttribute(nodeAttributeName, nodeAttributeValue);
            }
            // A CDATA section keeps characters such as & and < unescaped in the stored text, and
            // GetXmlValue returns them as written.
            node.AppendChild(node.OwnerDocument.CreateCDataSection(sValue));
            // The whole document is serialized, so an empty Prod or QA element that was created
            // only by a read also reaches the column at this point.
            InterfaceDetails = InterfaceDetailXML.OuterXml;
        }

        /// <summary>
        /// Exposes the XML-backed settings by name, so generic property access reaches them as well
        /// as the mapped columns.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Names are compared exactly and case-sensitively. Each match returns the typed
            // property boxed as object, which gives bool for the root flags, Int32 for
            // SpecialtyCodes and string for the rest.
            if (propName == "TestMode")
                return TestMode;

            if (propName == "NCPDP81")
                return NCPDP81;

            if (propName == "ProductionPlatformRxUrl")
                return ProductionPlatformRxUrl;

            if (propName == "ProductionGatewayUrl")
                return ProductionGatewayUrl;

            if (propName == "ProductionMailboxUrl")
                return ProductionMailboxUrl;

            if (propName == "ProductionHTTPUserName")
                return ProductionHTTPUserName;

            if (propName == "ProductionHTTPPassword")
                return ProductionHTTPPassword;

            if (propName == "ProductionMailboxName")
                return ProductionMailboxName;

            if (propName == "ProductionMailboxPassword")
                return ProductionMailboxPassword;

            if (propName == "QAPlatformRxUrl")
                return QAPlatformRxUrl;

            if (propName == "QAGatewayUrl")
                return QAGatewayUrl;

            if (propName == "QAMailboxUrl")
                return QAMailboxUrl;

            if (propName == "QAHTTPUserName")
                return QAHTTPUserName;

            if (propName == "QAHTTPPassword")
                return QAHTTPPassword;

            if (propName == "QAMailboxName")
                return QAMailboxName;

            if (propName == "QAMailboxPassword")
                return QAMailboxPassword;

            if (propName == "GetFullPharmacyList")
                return GetFullPharmacyList;

            if (propName == "GetFullPrescriberList")
                return GetFullPrescriberList;

            if (propName == "AreaCodes")
                return AreaCodes;

            if (propName == "ZipCodes")
                return ZipCodes;

            if (propName == "PharmacyIDs")
                return PharmacyIDs;

            if (propName == "SpecialtyCodes")
                return SpecialtyCodes;

            if (propName == "LastPharmacySuccessfullDownloadDate")
                return LastPharmacySuccessfullDownloadDate;

            if (propName == "LastPrescriberSuccessfullDownloadDate")
                return LastPrescriberSuccessfullDownloadDate;
            
            if (propName == "LastPlatformRxDownloadDate")
                return LastPlatformRxDownloadDate;

            // Names not matched above go to the base class. NCPDPVersion and TestIndicator are
            // among them, as are the mapped columns.
            return base.GetProperty(propName);

        }

        /// <summary>
        /// The casts throw if a caller passes the wrong type. Root flags need bool, and every other
        /// setting needs string.
        /// </summary>
        public override void SetProperty(string propName, object propValue)
        {
            // The names are all distinct, so the order of these checks does not change the result.
            if (propName == "TestMode")
            {
                // An unboxing cast of null to bool throws, so these two flags cannot be cleared by
                // passing null.
                TestMode = (bool)propValue;
                return;
            }

            if (propName == "NCPDP81")
            {
                NCPDP81 = (bool)propValue;
                return;
            }

            if (propName == "ProductionPlatformRxUrl")
            {
                // String casts accept null, and the value is passed on to the setter unchanged.
                ProductionPlatformRxUrl = (string)propValue;
                return;
            }

            if (propName == "ProductionGatewayUrl")
            {
                ProductionGatewayUrl = (string)propValue;
                return;
            }

            if (propName == "ProductionMailboxUrl")
            {
                ProductionMailboxUrl = (string)propValue;
                return;
            }

            if (propName == "ProductionHTTPUserName")
            {
                ProductionHTTPUserName = (string)propValue;
                return;
            }

            if (propName == "ProductionHTTPPassword")
            {
                ProductionHTTPPassword = (string)propValue;
                return;
            }

            if (propName == "ProductionMailboxName")
            {
                ProductionMailboxName = (string)propValue;
                return;
            }

            if (propName == "ProductionMailboxPassword")
            {
                ProductionMailboxPassword = (string)propValue;
                return;
            }

            if (propName == "QAPlatformRxUrl")
            {
                QAPlatformRxUrl = (string)propValue;
                return;
            }

            if (propName == "QAGatewayUrl")
            {
                QAGatewayUrl = (string)propValue;
                return;
            }

            if (propName == "QAMailboxUrl")
            {
                QAMailboxUrl = (string)propValue;
                return;
            }

            if (propName == "QAHTTPUserName")
            {
                QAHTTPUserName = (string)propValue;
                return;
            }

            if (propName == "QAHTTPPassword")
            {
                QAHTTPPassword = (string)propValue;
                return;
            }

            if (propName == "QAMailboxName")
            {
                QAMailboxName = (string)propValue;
                return;
            }

            if (propName == "QAMailboxPassword")
            {
                QAMailboxPassword = (string)propValue;
                return;
            }

            if (propName == "LastPharmacySuccessfullDownloadDate")
            {
                // The value is stored as raw attribute text, and no date format is checked here.
                LastPharmacySuccessfullDownloadDate = (string)propValue;
                return;
            }

            if (propName == "LastPrescriberSuccessfullDownloadDate")
            {
                LastPrescriberSuccessfullDownloadDate = (string)propValue;
                return;
            }

            if (propName == "LastPlatformRxDownloadDate")
            {
                // Example: SetProperty("LastPlatformRxDownloadDate", null) reaches the setter with
                // null, which removes the attribute, and GetProperty then returns "".
                LastPlatformRxDownloadDate = (string)propValue;
                return;
            }


            // AreaCodes, ZipCodes, PharmacyIDs, SpecialtyCodes, GetFullPharmacyList and
            // GetFullPrescriberList are answered by GetProperty but are not matched here, so
            // setting them by name goes to the base class.
            base.SetProperty(propName, propValue);
        }

        /// <summary>
        /// Activating or deactivating the clearinghouse applies the same state to all of its
        /// scheduled eRx jobs and clears their last error date.
        /// </summary>
        public override bool Inactive
        {
            get { return base.Inactive; }
            set
            {
                // The entity's own value changes first, so if the job lookup below throws, this
                // flag is already set.
                base.Inactive = value;

                // The factory uses this entity's context, so the schedules it finds are changed in
                // that same context.
                JobScheduleFactory jobScheduleFactory = new JobScheduleFactory(context);
                FetchSpecification fetchSpecification = new FetchSpecification(jobScheduleFactory.EntityMap);
                DynamicQualifier qualifier = new DynamicQualifier();
                // The filter is on JobUid alone. Each schedule row for any of these eleven jobs
                // gets the new state, not only rows linked to this clearinghouse.
                qualifier.AppendInCondition("JobUid", new object[] {
                    SystemGuid.JobeRxPollMessageUID,
                    SystemGuid.JobeRxSendMessageUID,
                    SystemGuid.JobeRxProcessScriptUID,
                    SystemGuid.JobeRxProcessPharmacyUID,
                    SystemGuid.JobeRxSendRXHMessageUID,
                    SystemGuid.JobeRxSendELGMessageUID,
                    SystemGuid.JobeRxCreateRXHMessagesFromCalendarUID,
                    SystemGuid.JobeRxCreateELGMessagesFromCalendarUID,
                    SystemGuid.JobeRxProcessPRVBRDUpdateMessagesUID,
                    SystemGuid.JobeRxProcessX12ScriptUID,
                    SystemGuid.JobeRxProccessePrescribingActivityReportUID });
                // The qualifier built above becomes the fetch filter, which keeps Find from
                // returning every schedule.
                fetchSpecification.Qualifier = qualifier.Qualifer;

                // This runs on every assignment, even when the value is unchanged.
                IEntityObjectList<JobSchedule> jobSchedules = jobScheduleFactory.Find(fetchSpecification);
                foreach (JobSchedule jobSchedule in jobSchedules)
                {
                    // Schedules follow the clearinghouse both ways: deactivating it deactivates
                    // them, and activating it activates them.
                    jobSchedule.Inactive = value;
                    // LastErrorDate is set through SetProperty with null, and this happens in both
                    // directions.
                    jobSchedule.SetProperty("LastErrorDate", null);
                }
            }
        }

        /// <summary>
        /// On first access this loads the stored XML, or starts from an empty root when the column
        /// holds no value. Later writes keep the cached document and the column in step.
        /// </summary>
        private XmlDocument InterfaceDetailXML
        {
            get
            {
                // The build runs only while the field is null, and afterwards each property shares
                // this one document.
                if (_interfaceDetailXml == null)
                    lock (this)
                    {
                        // The field is assigned before loading. If the load throws, the field is
                        // no longer null and the load is not tried again.
                        _interfaceDetailXml = new XmlDocument();

                        //Load the source if exists
                        if (!IsDBNullValue(this.InterfaceDetails))
                        {
                            // Malformed stored XML throws here, and the field stays set to an
                            // empty document.
                            _interfaceDetailXml.LoadXml(InterfaceDetails);
                        }
                        else //Create template
                        {
                            // The template is kept only in memory. InterfaceDetails stays empty
                            // until a setter writes the document back.
                            _interfaceDetailXml.LoadXml("<root/>");
                        }
                    }
                // The same instance is returned on every call, so nodes taken from it stay valid
                // across properties.
                return _interfaceDetailXml;
            }
        }

        /// <summary>
        /// Returns the Prod element and creates it under the root on first use. Only the setters
        /// that follow reserialize it.
        /// </summary>
        private XmlNode InterfaceDetailProductionNode
        {
            get
            {
                // Only a direct child of the root named Prod is found, and the first one wins if
                // there are several.
                XmlNode node = InterfaceDetailXML.DocumentElement.SelectSingleNode("Prod");
                if (node == null)
                {
                    node = InterfaceDetailXML.CreateElement("Prod");
                    // The new Prod element is attached at once, but InterfaceDetails is not
                    // updated until a setter runs.
                    InterfaceDetailXML.DocumentElement.AppendChild(node);
                }
                return node;
            }
        }

        private XmlNode InterfaceDetailQANode
        {
            get
            {
                // The QA element is looked up and created the same way as Prod, as a second direct
                // child of the root.
                XmlNode node = InterfaceDetailXML.DocumentElement.SelectSingleNode("QA");
                if (node == null)
                {
                    node = InterfaceDetailXML.CreateElement("QA");
                    // Like Prod, it is attached without reserializing the document.
                    InterfaceDetailXML.DocumentElement.AppendChild(node);
                }
                return node;
            }
        }

        #endregion InterfaceDetailXML functions

        #region NCPDP Fixed values
        /// <summary>
        /// These three fixed values are used by PayorInfo only when it gets no coverage element.
        /// </summary>
        private string RXH_Payor
        {
            // With no coverage, this empty string becomes the name attribute of the identification
            // element.
            get { return ""; }
        }

        /// <summary>
        /// With no coverage, this value becomes the referenceNumber attribute through PayorInfo and
        /// CreatePayorERxNode.
        /// </summary>
        private string RXH_PayorID
        {
            get { return "SureScripts"; }
        }

        private string RXH_PayorIDQualifier
        {
            // With no coverage, this value becomes the referenceTypeCode attribute.
            get { return "2U"; }
        }
        #endregion 

        #region General 

        /// <summary>
        /// Any stored value other than exactly "true", including a missing attribute, reads as
        /// false.
        /// </summary>
        public bool TestMode
        {
            get { return InterfaceDetailXML.DocumentElement.GetAttribute("testMode") == "true"; }
            set
            {
                // Writes lowercase text, so a value set here reads back the same through the exact
                // comparison in the getter.
                InterfaceDetailXML.DocumentElement.SetAttribute("testMode",value  ? "true" : "false");
                InterfaceDetails = InterfaceDetailXML.OuterXml;
            }
        }

        /// <summary>
        /// The mailbox name follows TestMode, so switching modes swaps which credential set is
        /// used.
        /// </summary>
        public string ClinicMailboxName
        {
            get
            {
                // Example: with testMode="true" this returns the QA MailboxName element's text.
                // With the attribute missing it returns the Prod one.
                return TestMode ? QAMailboxName : ProductionMailboxName;
            }
        }

        #endregion 

        #region NCPDP81

        public bool NCPDP81
        {
            // This flag is a separate attribute from NCPDPVersion, and setting one does not change
            // the other.
            get { return InterfaceDetailXML.DocumentElement.GetAttribute("NCPDP81") == "true"; }
            set
            {
                InterfaceDetailXML.DocumentElement.SetAttribute("NCPDP81", value ? "true" : "false");
                InterfaceDetails = InterfaceDetailXML.OuterXml;
            }
        }

        #endregion


        #region NCPDPVersion

        /// <summary>
        /// A missing or empty attribute reads as "8.1".
        /// </summary>
        public string NCPDPVersion
        {
            get 
            {
                // GetAttribute returns an empty string for a missing attribute, so a missing one
                // and an empty one both reach the default.
                if (string.IsNullOrEmpty(InterfaceDetailXML.DocumentElement.GetAttribute("NCPDPVersion")))
                {
                    return "8.1"; // Default is v8.1 :)

                } else
                {
                    // Any non-empty text is returned as stored, and no version format is checked.
                    return InterfaceDetailXML.DocumentElement.GetAttribute("NCPDPVersion");
                }
            }
            set
            {
                // Setting an empty string stores an empty attribute, which then reads as "8.1".
                InterfaceDetailXML.DocumentElement.SetAttribute("NCPDPVersion", value);
                InterfaceDetails = InterfaceDetailXML.OuterXml;
            }
        }

        #endregion



        #region PharmacyList

        public string AreaCodes
        {
            // The codes are kept as one raw string, and nothing here splits or checks them.
            get { return InterfaceDetailXML.DocumentElement.GetAttribute("areaCodes"); }
            set
            {
                InterfaceDetailXML.DocumentElement.SetAttribute("areaCodes",value);
                InterfaceDetails = InterfaceDetailXML.OuterXml;
            }
        }

        public string ZipCodes
        {
            // Stored the same way as AreaCodes, as a single unparsed attribute.
            get { return InterfaceDetailXML.DocumentElement.GetAttribute("zipCodes"); }
            set
            {
                InterfaceDetailXML.DocumentElement.SetAttribute("zipCodes", value);
                InterfaceDetails = InterfaceDetailXML.OuterXml;
            }
        }

        public string PharmacyIDs
        {
            // Stored the same way, as a single unparsed attribute.
            get { return InterfaceDetailXML.DocumentElement.GetAttribute("pharmacyIDs"); }
            set
            {
                InterfaceDetailXML.DocumentElement.SetAttribute("pharmacyIDs", value);
                InterfaceDetails = InterfaceDetailXML.OuterXml;
            }
        }

        /// <summary>
        /// Falls back to 1 for an empty or non-numeric value. A stored 0 is returned as 0.
        /// </summary>
        private Int32 attributeToInt(string s)
        {
            // The starting value is replaced by TryParse, so the two early returns are what make 1
            // the fallback.
            int result = 1;
            if (string.IsNullOrEmpty(s)) return 1;
            // Examples: "abc" gives 1, "12" gives 12, and "-5" gives -5.
            if (!int.TryParse(s, out result)) return 1;
            return result;
        }

        /// <summary>
        /// Bit flags for pharmacy specialty filters. With no attribute the value reads as 1, so
        /// only MailOrder is set.
        /// </summary>
        public Int32 SpecialtyCodes
        {
            // Reading goes through attributeToInt, so a missing or bad attribute gives 1, never an
            // error.
            get { return attributeToInt(InterfaceDetailXML.DocumentElement.GetAttribute("specialtyCodes")); }
            set
            {
                // The value is stored as decimal text. Example: 9 is written as "9".
                InterfaceDetailXML.DocumentElement.SetAttribute("specialtyCodes", value.ToString());
                InterfaceDetails = InterfaceDetailXML.OuterXml;
            }
        }

        /// <summary>
        /// Each flag is a read-modify-write of SpecialtyCodes. Example: 0x01 with Retail set
        /// becomes 0x09.
        /// </summary>
        public Boolean SpecialtyCodes_MailOrder
        {
            get { return (SpecialtyCodes & 0x01) > 0; }
            set
            {
                // Example: clearing MailOrder on the default 1 gives 1 & ~1 = 0. The text "0" is
                // stored and reads back as 0, not 1.
                if (value)
                    this.SpecialtyCodes |= 0x01;
                else
                    this.SpecialtyCodes &= ~0x01;
            }
        }
        public Boolean SpecialtyCodes_Fax
        {
            // Each flag uses its own bit, so setting one leaves the others unchanged.
            get { return (SpecialtyCodes & 0x02) > 0; }
            set
            {
                // Each change goes through the SpecialtyCodes setter, which reserializes the whole
                // document once.
                if (value)
                    this.SpecialtyCodes |= 0x02;
                else
                    this.SpecialtyCodes &= ~0x02;
            }
        }
        public Boolean SpecialtyCodes_MedReconciliation
        {
            // Bit 0x04. Example: 0x01 with this set becomes 0x05.
            get { return (SpecialtyCodes & 0x04) > 0; }
            set
            {
                if (value)
                    this.SpecialtyCodes |= 0x04;
                else
                    this.SpecialtyCodes &= ~0x04;
            }
        }
        public Boolean SpecialtyCodes_Retail
        {
            // Bit 0x08 is tested by masking and checking for a non-zero result.
            get { return (SpecialtyCodes & 0x08) > 0; }
            set
            {
                if (value)
                    this.SpecialtyCodes |= 0x08;
                else
                    this.SpecialtyCodes &= ~0x08;
            }
        }
        public Boolean SpecialtyCodes_Specialty
        {
            // Bit 0x10. Example: 0x09 with this set becomes 0x19.
            get { return (SpecialtyCodes & 0x10) > 0; }
            set
            {
                if (value)
                    this.SpecialtyCodes |= 0x10;
                else
                    this.SpecialtyCodes &= ~0x10;
            }
        }
        public Boolean SpecialtyCodes_LongTermCare
        {
            // Bit 0x20 is tested the same way.
            get { return (SpecialtyCodes & 0x20) > 0; }
            set
            {
                if (value)
                    this.SpecialtyCodes |= 0x20;
                else
                    this.SpecialtyCodes &= ~0x20;
            }
        }
        public Boolean SpecialtyCodes_24Hour
        {
            // Bit 0x40 is the highest flag here. With all seven flags set, SpecialtyCodes is 0x7F,
            // which is 127.
            get { return (SpecialtyCodes & 0x40) > 0; }
            set
            {
                if (value)
                    this.SpecialtyCodes |= 0x40;
                else
                    this.SpecialtyCodes &= ~0x40;
            }
        }

        public bool GetFullPharmacyList
        {
            // A missing attribute reads as false, because GetAttribute gives an empty string.
            get { return InterfaceDetailXML.DocumentElement.GetAttribute("fullPharmacyList") == "true"; }
            set
            {
                // Writes lowercase text, like TestMode, so the getter's exact match succeeds after
                // a set.
                InterfaceDetailXML.DocumentElement.SetAttribute("fullPharmacyList", value ? "true" : "false");
                InterfaceDetails = InterfaceDetailXML.OuterXml;
            }
        }

        public bool GetFullPrescriberList
        {
            // Uses its own attribute, separate from fullPharmacyList.
            get { return InterfaceDetailXML.DocumentElement.GetAttribute("fullPrescriberList") == "true"; }
            set
            {
                InterfaceDetailXML.DocumentElement.SetAttribute("fullPrescriberList", value ? "true" : "false");
                InterfaceDetails = InterfaceDetailXML.OuterXml;
            }
        }

        /// <summary>
        /// Gives "1" in test mode and "0" otherwise.
        /// </summary>
        public string TestIndicator
        {
            get
            {
                // Worked out from TestMode on each call and never stored. Example: testMode="true"
                // gives "1".
                return TestMode ? "1" : "0";
            }
        }

        #endregion 

        #region LastPharmacySuccessfullDownloadDate
        public string LastPharmacySuccessfullDownloadDate
        {
            // The date is kept as raw attribute text, and no format is enforced.
            get { return InterfaceDetailXML.DocumentElement.GetAttribute("lastPharmacySuccessfullDownloadDate"); }
            set
            {
                InterfaceDetailXML.DocumentElement.SetAttribute("lastPharmacySuccessfullDownloadDate", value);
                InterfaceDetails = InterfaceDetailXML.OuterXml;
            }
        }


        #endregion

        #region LastPrescriberSuccessfullDownloadDate
        public string LastPrescriberSuccessfullDownloadDate
        {
            // Stored as raw text, like the pharmacy download date.
            get { return InterfaceDetailXML.DocumentElement.GetAttribute("lastPrescriberSuccessfullDownloadDate"); }
            set
            {
                InterfaceDetailXML.DocumentElement.SetAttribute("lastPrescriberSuccessfullDownloadDate", value);
                InterfaceDetails = InterfaceDetailXML.OuterXml;
            }
        }


        #endregion

        #region LastPlatformRxDownloadDate
        /// <summary>
        /// Setting null removes the attribute, and a missing attribute reads back as an empty
        /// string.
        /// </summary>
        public string LastPlatformRxDownloadDate
        {
            get { return InterfaceDetailXML.DocumentElement.GetAttribute("lastPlatformRxDownloadDate"); }
            set
            {
                // A null value removes the attribute, while an empty string stores an empty one,
                // and both read back as "".
                if (value == null) {
                    InterfaceDetailXML.DocumentElement.RemoveAttribute("lastPlatformRxDownloadDate");
                    InterfaceDetails = InterfaceDetailXML.OuterXml;
                    return;
                }

                // A non-null value replaces any earlier attribute of the same name.
                InterfaceDetailXML.DocumentElement.SetAttribute("lastPlatformRxDownloadDate", value);
                InterfaceDetails = InterfaceDetailXML.OuterXml;
            }
        }


        #endregion

        #region Production credentials

        public string ProductionPlatformRxUrl
        {
            // Under Prod this reads the element matched by URL[@type='PlatformRx']. Reading it
            // also attaches Prod through InterfaceDetailProductionNode.
            get { return GetXmlValue(InterfaceDetailProductionNode, "URL", "type", "PlatformRx"); }
            set { SetXmlValue(InterfaceDetailProductionNode, "URL", "type", "PlatformRx", value); }
        }
        public string ProductionGatewayUrl
        {
            // All three URLs share the element name URL and differ only by their type attribute.
            get { return GetXmlValue(InterfaceDetailProductionNode, "URL", "type", "gateway"); }
            set { SetXmlValue(InterfaceDetailProductionNode, "URL", "type", "gateway", value); }
        }
        public string ProductionMailboxUrl
        {
            // The mailbox URL uses type "mailbox" under the same Prod element.
            get { return GetXmlValue(InterfaceDetailProductionNode, "URL", "type", "mailbox"); }
            set { SetXmlValue(InterfaceDetailProductionNode, "URL", "type", "mailbox", value); }
        }
        public string ProductionHTTPUserName
        {
            // There is no selector, so the first HTTPUserName child of Prod is used.
            get { return GetXmlValue(InterfaceDetailProductionNode, "HTTPUserName", null, null); }
            set { SetXmlValue(InterfaceDetailProductionNode, "HTTPUserName", null, null, value); }
        }
        public string ProductionHTTPPassword
        {
            get { return GetXmlValue(InterfaceDetailProductionNode, "HTTPPassword", null, null); }
            set { SetXmlValue(InterfaceDetailProductionNode, "HTTPPassword", null, null, value); }
        }
        public string ProductionMailboxName
        {
            // Read by ClinicMailboxName when TestMode is false.
            get { return GetXmlValue(InterfaceDetailProductionNode, "MailboxName", null, null); }
            set { SetXmlValue(InterfaceDetailProductionNode, "MailboxName", null, null, value); }
        }
        public string ProductionMailboxPassword
        {
            get { return GetXmlValue(InterfaceDetailProductionNode, "MailboxPassword", null, null); }
            set { SetXmlValue(InterfaceDetailProductionNode, "MailboxPassword", null, null, value); }
        }
        #endregion

        #region QA credentials

        public string QAPlatformRxUrl
        {
            // Same layout as the Prod properties but under QA, so the two sets never share nodes.
            get { return GetXmlValue(InterfaceDetailQANode, "URL", "type", "PlatformRx"); }
            set { SetXmlValue(InterfaceDetailQANode, "URL", "type", "PlatformRx", value); }
        }

        public string QAGatewayUrl
        {
            get { return GetXmlValue(InterfaceDetailQANode, "URL", "type", "gateway"); }
            set { SetXmlValue(InterfaceDetailQANode, "URL", "type", "gateway", value); }
        }
        public string QAMailboxUrl
        {
            get { return GetXmlValue(InterfaceDetailQANode, "URL", "type", "mailbox"); }
            set { SetXmlValue(InterfaceDetailQANode, "URL", "type", "mailbox", value); }
        }
        public string QAHTTPUserName
        {
            get { return GetXmlValue(InterfaceDetailQANode, "HTTPUserName", null, null); }
            set { SetXmlValue(InterfaceDetailQANode, "HTTPUserName", null, null, value); }
        }
        public string QAHTTPPassword
        {
            get { return GetXmlValue(InterfaceDetailQANode, "HTTPPassword", null, null); }
            set { SetXmlValue(InterfaceDetailQANode, "HTTPPassword", null, null, value); }
        }
        public string QAMailboxName
        {
            // Read by ClinicMailboxName when TestMode is true.
            get { return GetXmlValue(InterfaceDetailQANode, "MailboxName", null, null); }
            set { SetXmlValue(InterfaceDetailQANode, "MailboxName", null, null, value); }
        }
        public string QAMailboxPassword
        {
            get { return GetXmlValue(InterfaceDetailQANode, "MailboxPassword", null, null); }
            set { SetXmlValue(InterfaceDetailQANode, "MailboxPassword", null, null, value); }
        }


        /// <summary>
        /// Takes payor details from the benefits coverage when it is given, and otherwise uses the
        /// fixed defaults.
        /// </summary>
        protected void PayorInfo(XmlElement oRxBenefitsXML, ref string sRXH_Payor, ref string sRXH_PayorID, ref string sRXH_PayorIDQualifier)
        {
            // When a coverage element is present, all three values come from it, and none of the
            // fixed defaults is used.
            if (oRxBenefitsXML != null)
            {
                // The coverage object is built from the element, and its Payor, PayorID and
                // PayorIDQualifier supply the three outputs.
                eRxRXBenefitsCoverage oRxBenefitsCoverage = new eRxRXBenefitsCoverage(oRxBenefitsXML);
                sRXH_Payor = oRxBenefitsCoverage.Payor;
                sRXH_PayorID = oRxBenefitsCoverage.PayorID;
                sRXH_PayorIDQualifier = oRxBenefitsCoverage.PayorIDQualifier;
            }
            else
            {
                // The fixed values are used only when the coverage element is null.
                sRXH_Payor = this.RXH_Payor;
                sRXH_PayorID = this.RXH_PayorID;
                sRXH_PayorIDQualifier = this.RXH_PayorIDQualifier;
            }
        }

        #endregion


        /// <summary>
        /// medication structure for history request
        /// </summary>
        /// <param name="xmlDoc">using this to create each element</param>
        /// <param name="oRxBenefitsXML">encapsulates parsing benefit info</param>
        /// <returns>medication structure for history request</returns>
        public XmlElement CreatlanleRiationHistoryPayorERxNode(XmlDocument xmlDoc, XmlElement oRxBenefitsXML)
        {
            // Both branches of PayorInfo assign all three, so these starting values are always
            // overwritten.
            string sRXH_Payor = "", sRXH_PayorID = "", sRXH_PayorIDQualifier = "";

            PayorInfo(oRxBenefitsXML, ref sRXH_Payor, ref sRXH_PayorID, ref sRXH_PayorIDQualifier);

            // The result is detached from xmlDoc, and the caller is left to append it.
            return CreatePayorERxNode(xmlDoc, sRXH_Payor, sRXH_PayorID, sRXH_PayorIDQualifier);
        }


        /// <summary>
        /// Builds a detached payor element with an identification child. The caller must append it
        /// to xmlDoc.
        /// </summary>
        public XmlElement CreatePayorERxNode(XmlDocument xmlDoc, string dataProvider, string payorID, string payorIDQualifier)
        {
            // Both elements are created by xmlDoc, so they can be appended only inside that
            // document.
            XmlElement oPayor = xmlDoc.CreateElement("payor");
            XmlElement oPayorIdentification = xmlDoc.CreateElement("identification");

            oPayor.AppendChild(oPayorIdentification);

            // Example with no coverage: name is empty, and referenceNumber and referenceTypeCode
            // hold the fixed RXH values.
            oPayorIdentification.SetAttribute("name", dataProvider);
            oPayorIdentification.SetAttribute("referenceNumber", payorID);
            oPayorIdentification.SetAttribute("referenceTypeCode", payorIDQualifier);

            // The payor element holds the identification child as its only content.
            return oPayor;
        }
    }
}
