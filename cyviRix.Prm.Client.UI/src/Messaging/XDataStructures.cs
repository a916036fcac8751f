/*
 * Plain record types hold patient demographics, and DemographicsRec fills them from the XML in a
 * MessageSurvey. Its constructor works in four passes: it sets presence flags for each element,
 * reads scalar values through the Funnel helpers, collects repeated race, ethnicity, pharmacy and
 * employer entries, and finally turns the list uids it read into display names through factory
 * lookups on the supplied ObjectContext. The Funnel helpers map a missing or empty element to
 * null, Guid.Empty, DateTime.MinValue or false, so the constructor tests for those values before
 * any lookup. FlatAddress joins address parts into one line, and IsNullDate treats
 * DateTime.MinValue and the 1/1/1900 marker as no date.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.Data;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Messaging
{
    /// <summary>
    /// One postal address; the DemographicsRec constructor fills each field from an Address1 or
    /// Address2 block, and a field stays null when its element is missing or empty, because
    /// FunnelString never returns an empty string.
    /// </summary>
    public class DemographicsAddressRec
    {
        public string Address1;
        public string Address2;
        public string City;
        public string State;
        public string Zip;
        public string Country;

        /// <summary>
        /// Static, so it uses only its parameters and never the instance fields; Country is not a
        /// parameter and never appears in the result. Null parts are skipped, and a separator is
        /// written only after text already exists. Example: ("12 Main St", null, "Springfield",
        /// "IL", "62701") gives "12 Main St, Springfield, IL  62701".
        /// </summary>
        public static string FlatAddress(
            string Address1,
            string Address2,
            string City,
            string State,
            string Zip)
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder("");

            if(Address1 != null)
            {
                s.Append(Address1);
            }

            if(Address2 != null)
            {
                // This length check keeps a missing first part from leaving a leading separator;
                // Address1 null and Address2 "Apt 4" yields "Apt 4", not ", Apt 4".
                if(s.Length != 0)
                {
                    s.Append(", ");
                }
                s.Append(Address2);
            }

            if(City != null)
            {
                if(s.Length != 0)
                {
                    s.Append(", ");
                }
                s.Append(City);
            }

            if(State != null)
            {
                if(s.Length != 0)
                {
                    s.Append(", ");
                }
                s.Append(State);
            }

            if(Zip != null)
            {
                if(s.Length != 0)
                {
                    // The zip code follows two spaces rather than a comma, so the state and zip
                    // read as one unit.
                    s.Append("  ");
                }
                s.Append(Zip);
            }

            return(s.ToString());
        }

    }

    /// <summary>
    /// PhoneTypeUid and PhoneNumber come from the XML; PhoneType is filled later by the
    /// constructor's phone-type lookup, and only when PhoneTypeUid is not Guid.Empty.
    /// </summary>
    public class DemographicsPhoneRec
    {
        public Guid PhoneTypeUid;
        public string PhoneNumber;
        public string PhoneType;
    }

    public class DemographicsPharmacyRec
    {
        public Guid   PharmacyUid;
        public string Name;
    }

    /// <summary>
    /// EmploymentStatus is looked up only when EmploymentStatusUid is not Guid.Empty and otherwise
    /// stays null; StartDate and EndDate are DateTime.MinValue when missing, empty or written as
    /// 1/1/1900.
    /// </summary>
    public class DemographicsEmployerRec
    {
        public Guid     EmployerUid;
        public Guid     EmploymentStatusUid;
        public string   EmploymentStatus;
        public string   Occupation;
        public DateTime StartDate;
        public DateTime EndDate;
    }

    /// <summary>
    /// Every value is set in the constructor from one survey message; the fields are public and
    /// mutable, and defaults equal what the Funnel helpers return for an absent element.
    /// </summary>
    public class DemographicsRec
    {
        public bool modified;
        /// <summary>
        /// Keyed by race uid, with the name taken straight from the XML's RaceName, not from a
        /// lookup; Dictionary.Add throws ArgumentException if two RaceSelected entries carry the
        /// same uid.
        /// </summary>
        public Dictionary<Guid, string> RaceList    = new Dictionary<Guid, string>();
        /// <summary>
        /// Keyed by the uid of the ListEthnicity object found, with that object's Name as the
        /// value; unknown uids never enter, and a repeated uid makes Add throw ArgumentException.
        /// </summary>
        public Dictionary<Guid, string> EthnicityList = new Dictionary<Guid, string>();

        /// <summary>
        /// Each flag records only that an element exists, whatever its content, so an empty element
        /// gives a true flag with a null or empty value; this tells "sent but blank" apart from
        /// "not sent".
        /// </summary>
        public bool   xmlHasPrefix                                    = false;
        public bool   xmlHasFirstName                                 = false;
        public bool   xmlHasMiddleName                                = false;
        public bool   xmlHasLastName                                  = false;
        public bool   xmlHasSuffix                                    = false;
        public bool   xmlHasAkaFirstName                              = false;
        public bool   xmlHasAkaLastName                               = false;
        public bool   xmlHasGenderUid                                 = false;
        public bool   xmlHasBirthdate                                 = false;
        public bool   xmlHasMaritalStatusUid                          = false;
        public bool   xmlHasRaceUid                                   = false;
        public bool   xmlHasRace                                      = false;
        public bool   xmlHasHispanic                                  = false;
        public bool   xmlHasEthnicity                                 = false;
        public bool   xmlHasLanguageUid                               = false;
        public bool   xmlHasDominantHandUid                           = false;
        public bool   xmlHasSocialSecurityNumber                      = false;
        public bool   xmlHasAddress1                                  = false;
        public bool   xmlHasAddress2                                  = false;
        public bool   xmlHasPhone1                                    = false;
        public bool   xmlHasPhone2                                    = false;
        public bool   xmlHasPhone3                                    = false;
        public bool   xmlHasPhone4                                    = false;
        public bool   xmlHasEmail1                                    = false;
        public bool   xmlHasEmail2                                    = false;
        public bool   xmlHasDriverLicenseNumber                       = false;
        public bool   xmlHasDriverLicenseState                        = false;
        public bool   xmlHasPharmacy                                  = false;
        public bool   xmlHasEmployer                                  = false;
        public bool   xmlHasPatientPhoto                              = false;

        /// <summary>
        /// A string stays null, a Guid stays Guid.Empty and the birthdate stays DateTime.MinValue
        /// when the element is missing or has empty text.
        /// </summary>
        public string Prefix                                          = null;
        public string FirstName                                       = null;
        public string MiddleName                                      = null;
        public string LastName                                        = null;
        public string Suffix                                          = null;
        public string AkaFirstName                                    = null;
        public string AkaLastName                                     = null;
        public Guid   GenderUid                                       = Guid.Empty;
        public DateTime Birthdate                                     = System.DateTime.MinValue;
        public Guid   MaritalStatusUid                                = Guid.Empty;
        public Guid   RaceUid                                         = Guid.Empty;
        public bool   Hispanic                                        = false;
        public Guid   LanguageUid                                     = Guid.Empty;
        public Guid   DominantHandUid                                 = Guid.Empty;
        public string SocialSecurityNumber                            = null;
        /// <summary>
        /// The address and phone records are allocated here and are never null, so the constructor
        /// can assign their fields directly and callers can read them without a null check.
        /// </summary>
        public DemographicsAddressRec  Address1                       = new DemographicsAddressRec();
        public DemographicsAddressRec  Address2                       = new DemographicsAddressRec();
        public DemographicsPhoneRec    Phone1                         = new DemographicsPhoneRec();
        public DemographicsPhoneRec    Phone2                         = new DemographicsPhoneRec();
        public DemographicsPhoneRec    Phone3                         = new DemographicsPhoneRec();
        public DemographicsPhoneRec    Phone4                         = new DemographicsPhoneRec();
        public string Email1                                          = null;
        public string Email2                                          = null;
        public string DriverLicenseNumber                             = null;
        public string DriverLicenseState                              = null;
        /// <summary>
        /// Both photo strings are set only when a PatientPhoto element exists; then the new value
        /// holds the element text and the current value becomes an empty string, and otherwise both
        /// stay null.
        /// </summary>
        public string PatientPhotoNewBase64                           = null;
        public string PatientPhotoCurBase64                           = null;
        /// <summary>
        /// Only pharmacy uids that ListPharmacyFactory finds are kept, in document order; a List,
        /// unlike the dictionaries, allows the same uid twice.
        /// </summary>
        public List<Guid>  Pharmacy                                   = new List<Guid>();
        public List<DemographicsEmployerRec> Employer                 = new List<DemographicsEmployerRec>();

        /// <summary>
        /// Display names are resolved from the matching uid at the end of the constructor and stay
        /// null when that uid is Guid.Empty.
        /// </summary>
        public string  Gender                                         = null;
        public string  MaritalStatus                                  = null;
        public string  Race                                           = null;
        public string  Ethnicity                                      = null;
        public string  Language                                       = null;
        public string  DominantHand                                   = null;

        public DemographicsRec(
            MessageSurvey messageSurvey,
            Neo.Core.ObjectContext objectContext)
        {
            XmlDocument demographicsXml = new XmlDocument();
            // LoadXml throws XmlException on malformed text, so a bad message fails here, before
            // any field is set.
            demographicsXml.LoadXml(messageSurvey.MessageXml);

            // '//' matches at any depth, and SelectSingleNode takes the first match in document
            // order. Each flag is therefore true if the named element appears anywhere below a
            // Person inside Demographics; the address flags skip street lines inside an address block.
            xmlHasPrefix                     = (demographicsXml.SelectSingleNode("//Demographics//Person//Prefix")                     != null);
            xmlHasFirstName                  = (demographicsXml.SelectSingleNode("//Demographics//Person//FirstName")                  != null);
            xmlHasMiddleName                 = (demographicsXml.SelectSingleNode("//Demographics//Person//MiddleName")                 != null);
            xmlHasLastName                   = (demographicsXml.SelectSingleNode("//Demographics//Person//LastName")                   != null);
            xmlHasSuffix                     = (demographicsXml.SelectSingleNode("//Demographics//Person//Suffix")                     != null);
            xmlHasAkaFirstName               = (demographicsXml.SelectSingleNode("//Demographics//Person//AkaFirstName")               != null);
            xmlHasAkaLastName                = (demographicsXml.SelectSingleNode("//Demographics//Person//AkaLastName")                != null);
            xmlHasGenderUid                  = (demographicsXml.SelectSingleNode("//Demographics//Person//GenderUid")                  != null);
            xmlHasBirthdate                  = (demographicsXml.SelectSingleNode("//Demographics//Person//Birthdate")                  != null);
            xmlHasMaritalStatusUid           = (demographicsXml.SelectSingleNode("//Demographics//Person//MaritalStatusUid")           != null);
            xmlHasRaceUid                    = (demographicsXml.SelectSingleNode("//Demographics//Person//RaceUid")                    != null);
            // RaceUid (single) and Race//RaceSelected (repeated) are separate elements; this flag
            // gates only the loop that fills RaceList.
            xmlHasRace                       = (demographicsXml.SelectSingleNode("//Demographics//Person//Race//RaceSelected")         != null);
            xmlHasHispanic                   = (demographicsXml.SelectSingleNode("//Demographics//Person//Hispanic")                   != null);
            xmlHasEthnicity                  = (demographicsXml.SelectSingleNode("//Demographics//Person//Ethnicity")                  != null);
            xmlHasLanguageUid                = (demographicsXml.SelectSingleNode("//Demographics//Person//LanguageUid")                != null);
            xmlHasDominantHandUid            = (demographicsXml.SelectSingleNode("//Demographics//Person//DominantHandUid")            != null);
            xmlHasSocialSecurityNumber       = (demographicsXml.SelectSingleNode("//Demographics//Person//SocialSecurityNumber")       != null);
            // Example: in <Person><Address2><Address1>5 Oak Rd</Address1></Address2></Person> the
            // only Address1 has parent Address2, so xmlHasAddress1 stays false and xmlHasAddress2
            // is true.
            xmlHasAddress1                   = (demographicsXml.SelectSingleNode("//Demographics//Person//Address1[not(parent::Address1 or parent::Address2)]") != null);
            xmlHasAddress2                   = (demographicsXml.SelectSingleNode("//Demographics//Person//Address2[not(parent::Address1 or parent::Address2)]") != null);
            xmlHasPhone1                     = (demographicsXml.SelectSingleNode("//Demographics//Person//Phone1")                     != null);
            xmlHasPhone2                     = (demographicsXml.SelectSingleNode("//Demographics//Person//Phone2")                     != null);
            xmlHasPhone3                     = (demographicsXml.SelectSingleNode("//Demographics//Person//Phone3")                     != null);
            xmlHasPhone4                     = (demographicsXml.SelectSingleNode("//Demographics//Person//Phone4")                     != null);
            xmlHasEmail1                     = (demographicsXml.SelectSingleNode("//Demographics//Person//Email1")                     != null);
            xmlHasEmail2                     = (demographicsXml.SelectSingleNode("//Demographics//Person//Email2")                     != null);
            xmlHasDriverLicenseNumber        = (demographicsXml.SelectSingleNode("//Demographics//Person//DriverLicenseNumber")        != null);
            xmlHasDriverLicenseState         = (demographicsXml.SelectSingleNode("//Demographics//Person//DriverLicenseState")         != null);
            // Pharmacy and Employer are checked anywhere under Demographics, not only under Person
            // as the other flags are.
            xmlHasPharmacy                   = (demographicsXml.SelectSingleNode("//Demographics//Pharmacy")                           != null);
            xmlHasEmployer                   = (demographicsXml.SelectSingleNode("//Demographics//Employer")                           != null);
            xmlHasPatientPhoto               = (demographicsXml.SelectSingleNode("//Demographics//Person//PatientPhoto")               != null);

            // Each read takes the first match in document order, so a second Prefix anywhere below
            // Person is ignored.
            Prefix                           = FunnelString(     demographicsXml, "//Demographics//Person//Prefix");
            FirstName                        = FunnelString(     demographicsXml, "//Demographics//Person//FirstName");
            MiddleName                       = FunnelString(     demographicsXml, "//Demographics//Person//MiddleName");
            LastName                         = FunnelString(     demographicsXml, "//Demographics//Person//LastName");
            Suffix                           = FunnelString(     demographicsXml, "//Demographics//Person//Suffix");
            AkaFirstName                     = FunnelString(     demographicsXml, "//Demographics//Person//AkaFirstName");
            AkaLastName                      = FunnelString(     demographicsXml, "//Demographics//Person//AkaLastName");
            // FunnelGuid throws FormatException when non-empty text is not a GUID, which stops the
            // whole constructor.
            GenderUid                        = FunnelGuid(       demographicsXml, "//Demographics//Person//GenderUid");
            // Text written exactly as 1/1/1900 yields DateTime.MinValue, the same as a missing
            // birthdate.
            Birthdate                        = FunnelDateTime(   demographicsXml, "//Demographics//Person//Birthdate");
            MaritalStatusUid                 = FunnelGuid(       demographicsXml, "//Demographics//Person//MaritalStatusUid");
            RaceUid                          = FunnelGuid(       demographicsXml, "//Demographics//Person//RaceUid");

            // Each RaceSelected node adds one entry only if it has some text, a non-empty RaceUid
            // child and a non-empty RaceName child; any node that fails one check is skipped
            // without error.
            if (xmlHasRace)
            {
                XmlNodeList RaceNodeList = demographicsXml.SelectNodes("//Demographics//Person//Race//RaceSelected");

                foreach (XmlNode RaceNode in RaceNodeList)
                {
                    // InnerText joins all text below the node, so "" means no descendant has any
                    // text at all.
                    if (RaceNode.InnerText == "")
                    {
                        continue;
                    }

                    // This local RaceUid hides the field of the same name only inside the loop;
                    // the field set from the single RaceUid element is untouched and is used later
                    // for the Race name lookup.
                    Guid RaceUid = FunnelGuid(RaceNode, "RaceUid");
                    if (RaceUid == Guid.Empty)
                    {
                        continue;
                    }

                    string RaceName = FunnelString(RaceNode, "RaceName");
                    if (string.IsNullOrEmpty(RaceName))
                    {   
                        continue;
                    }

                    RaceList.Add(RaceUid, RaceName);
                }
            }
            
            // A missing or empty Hispanic element gives false; only xmlHasHispanic shows whether
            // it was sent.
            Hispanic                         = FunnelBool(       demographicsXml, "//Demographics//Person//Hispanic");

            ListEthnicityFactory listEthnicityFactory = new ListEthnicityFactory(objectContext);
            if (xmlHasEthnicity)
            {
                // Only EthnicityUid elements under Ethnicity are read; their names come from
                // ListEthnicity, not from the XML.
                XmlNodeList EthnicityNodeList = demographicsXml.SelectNodes("//Demographics//Person//Ethnicity//EthnicityUid");
                if (EthnicityNodeList != null)
                {
                    foreach (XmlNode EthnicityNode in EthnicityNodeList)
                    {
                        if (EthnicityNode.InnerText == "")
                        {
                            continue;
                        }

                        // Text that is not a GUID throws FormatException here, unlike an empty
                        // element, which is skipped.
                        Guid EthnicityUid = new Guid(EthnicityNode.InnerText);
                        if (EthnicityUid == Guid.Empty)
                        {
                            continue;
                        }

                        // A uid that the factory does not find is dropped without error.
                        ListEthnicity listEthnicity = listEthnicityFactory.FindObject(EthnicityUid);
                        if (listEthnicity != null)
                        {
                            EthnicityList.Add(listEthnicity.EthnicityUid, listEthnicity.Name);
                        }                 
                    }
                }
            }
            
            LanguageUid                      = FunnelGuid(       demographicsXml, "//Demographics//Person//LanguageUid");
            DominantHandUid                  = FunnelGuid(       demographicsXml, "//Demographics//Person//DominantHandUid");
            SocialSecurityNumber             = FunnelString(     demographicsXml, "//Demographics//Person//SocialSecurityNumber");
            // The first segment names the address block and the second the field inside it, so
            // "Address1//Address2" is the second street line of the first address.
            Address1.Address1                = FunnelString(     demographicsXml, "//Demographics//Person//Address1//Address1");
            Address1.Address2                = FunnelString(     demographicsXml, "//Demographics//Person//Address1//Address2");
            Address1.City                    = FunnelString(     demographicsXml, "//Demographics//Person//Address1//City");
            Address1.State                   = FunnelString(     demographicsXml, "//Demographics//Person//Address1//State");
            Address1.Zip                     = FunnelString(     demographicsXml, "//Demographics//Person//Address1//Zip");
            Address1.Country                 = FunnelString(     demographicsXml, "//Demographics//Person//Address1//Country");
            Address2.Address1                = FunnelString(     demographicsXml, "//Demographics//Person//Address2//Address1");
            Address2.Address2                = FunnelString(     demographicsXml, "//Demographics//Person//Address2//Address2");
            Address2.City                    = FunnelString(     demographicsXml, "//Demographics//Person//Address2//City");
            Address2.State                   = FunnelString(     demographicsXml, "//Demographics//Person//Address2//State");
            Address2.Zip                     = FunnelString(     demographicsXml, "//Demographics//Person//Address2//Zip");
            Address2.Country                 = FunnelString(     demographicsXml, "//Demographics//Person//Address2//Country");
            Phone1.PhoneNumber               = FunnelString(     demographicsXml, "//Demographics//Person//Phone1//PhoneNumber");
            Phone1.PhoneTypeUid              = FunnelGuid(       demographicsXml, "//Demographics//Person//Phone1//PhoneTypeUid");
            Phone2.PhoneNumber               = FunnelString(     demographicsXml, "//Demographics//Person//Phone2//PhoneNumber");
            Phone2.PhoneTypeUid              = FunnelGuid(       demographicsXml, "//Demographics//Person//Phone2//PhoneTypeUid");
            Phone3.PhoneNumber               = FunnelString(     demographicsXml, "//Demographics//Person//Phone3//PhoneNumber");
            Phone3.PhoneTypeUid              = FunnelGuid(       demographicsXml, "//Demographics//Person//Phone3//PhoneTypeUid");
            Phone4.PhoneNumber               = FunnelString(     demographicsXml, "//Demographics//Person//Phone4//PhoneNumber");
            Phone4.PhoneTypeUid              = FunnelGuid(       demographicsXml, "//Demographics//Person//Phone4//PhoneTypeUid");
            Email1                           = FunnelString(     demographicsXml, "//Demographics//Person//Email1");
            Email2                           = FunnelString(     demographicsXml, "//Demographics//Person//Email2");
            DriverLicenseNumber              = FunnelString(     demographicsXml, "//Demographics//Person//DriverLicenseNumber");
            DriverLicenseState               = FunnelString(     demographicsXml, "//Demographics//Person//DriverLicenseState");
            // The photo text is stored unchanged, without decoding, in PatientPhotoNewBase64.
            if (xmlHasPatientPhoto)
            {
                PatientPhotoNewBase64 = FunnelString(demographicsXml, "//Demographics//Person//PatientPhoto");
                PatientPhotoCurBase64 = string.Empty;
            }
            
            // This loop does not consult xmlHasPharmacy; with no PharmacyUid elements it adds
            // nothing, and empty elements are skipped.
            ListPharmacyFactory listPharmacyFactory = new ListPharmacyFactory(objectContext);
            XmlNodeList PharmacyNodeList = demographicsXml.SelectNodes("//Demographics//Pharmacy//PharmacyUid");
            foreach (XmlNode PharmacyNode in PharmacyNodeList)
            {
                if (PharmacyNode.InnerText == "")
                    continue;

                // Non-GUID text throws FormatException here, while an unknown but valid uid is
                // skipped at the FindObject check.
                Guid pharmacyUid = new Guid(PharmacyNode.InnerText);
                ListPharmacy listPharmacy = listPharmacyFactory.FindObject(pharmacyUid);
                if (listPharmacy != null)
                {
                    Pharmacy.Add(pharmacyUid);
                }                 
            }

            PersonEmployerFactory personEmployerFactory = new PersonEmployerFactory(objectContext);
            // Each Employer element below Demographics becomes one DemographicsEmployerRec, in
            // document order; an element with no text, or with an empty or missing EmployerUid
            // child, is skipped.
            XmlNodeList EmployerNodeList = demographicsXml.SelectNodes("//Demographics//Employer");
            foreach (XmlNode EmployerNode in EmployerNodeList)
            {
                if (EmployerNode.InnerText == "")
                    continue;

                // Relative paths like "EmployerUid" read a child of this Employer element; a path
                // starting with "//" would search the whole document instead.
                Guid EmployerUid = FunnelGuid(EmployerNode, "EmployerUid");
                if (EmployerUid == Guid.Empty)
                    continue;

                DemographicsEmployerRec employer = new DemographicsEmployerRec();

                employer.EmployerUid = EmployerUid;
                // Example:
                // <Employer><EmployerUid>…</EmployerUid><Occupation>Nurse</Occupation></Employer>
                // yields Occupation "Nurse", an empty status uid with a null status name, and both
                // dates DateTime.MinValue.
                employer.EmploymentStatusUid = FunnelGuid(EmployerNode, "EmploymentStatusUid");
                if (employer.EmploymentStatusUid != Guid.Empty)
                {
                    ListEmploymentStatusFactory listEmploymentStatusFactory = new ListEmploymentStatusFactory(objectContext);
                    ListEmploymentStatus listEmploymentStatus = listEmploymentStatusFactory.FindObject(employer.EmploymentStatusUid);
                    employer.EmploymentStatus              = listEmploymentStatus.Name;
                }
                employer.Occupation                        = FunnelString(EmployerNode, "Occupation");
                employer.StartDate                         = FunnelDateTime(EmployerNode, "StartDate");
                employer.EndDate                           = FunnelDateTime(EmployerNode, "EndDate");

                Employer.Add(employer);
                                
            }
           
            // These lookups run after every uid has been read, and each is skipped for Guid.Empty
            // so its name stays null.
            if (GenderUid != Guid.Empty)
            {
                ListGenderFactory listGenderFactory = new ListGenderFactory(objectContext);
                ListGender listGender = listGenderFactory.FindObject(GenderUid);
                Gender                           = listGender.Name;
            }

            if (MaritalStatusUid != Guid.Empty)
            {
                ListMaritalStatusFactory listMaritalStatusFactory = new ListMaritalStatusFactory(objectContext);
                ListMaritalStatus listMaritalStatus = listMaritalStatusFactory.FindObject(MaritalStatusUid);
                MaritalStatus                    = listMaritalStatus.Name;
            }

            if (RaceUid != Guid.Empty)
            {
                ListRaceFactory listRaceFactory = new ListRaceFactory(objectContext);
                ListRace listRace = listRaceFactory.FindObject(RaceUid);
                Race                             = listRace.Name;
            }

            if (LanguageUid != Guid.Empty)
            {
                ListLanguageFactory listLanguageFactory = new ListLanguageFactory(objectContext);
                ListLanguage listLanguage = listLanguageFactory.FindObject(LanguageUid);
                Language                         = listLanguage.Name;
            }

            if (DominantHandUid != Guid.Empty)
            {
                ListDominantHandFactory listDominantHandFactory = new ListDominantHandFactory(objectContext);
                ListDominantHand listDominantHand = listDominantHandFactory.FindObject(DominantHandUid);
                DominantHand                     = listDominantHand.Name;
            }

            // Each of the four phones is looked up on its own, and only when its type uid was
            // present and non-empty.
            if (Phone1.PhoneTypeUid != Guid.Empty)
            {
                ListPhoneTypeFactory listPhoneTypeFactory1 = new ListPhoneTypeFactory(objectContext);
                ListPhoneType listPhoneType1 = listPhoneTypeFactory1.FindObject(Phone1.PhoneTypeUid);
                Phone1.PhoneType                 = listPhoneType1.Name;
            }

            if (Phone2.PhoneTypeUid != Guid.Empty)
            {
                ListPhoneTypeFactory listPhoneTypeFactory2 = new ListPhoneTypeFactory(objectContext);
                ListPhoneType listPhoneType2 = listPhoneTypeFactory2.FindObject(Phone2.PhoneTypeUid);
                Phone2.PhoneType                 = listPhoneType2.Name;
            }

            if (Phone3.PhoneTypeUid != Guid.Empty)
            {
                ListPhoneTypeFactory listPhoneTypeFactory3 = new ListPhoneTypeFactory(objectContext);
                ListPhoneType listPhoneType3 = listPhoneTypeFactory3.FindObject(Phone3.PhoneTypeUid);
                Phone3.PhoneType                 = listPhoneType3.Name;
            }

            if (Phone4.PhoneTypeUid != Guid.Empty)
            {
                ListPhoneTypeFactory listPhoneTypeFactory4 = new ListPhoneTypeFactory(objectContext);
                ListPhoneType listPhoneType4 = listPhoneTypeFactory4.FindObject(Phone4.PhoneTypeUid);
                Phone4.PhoneType                 = listPhoneType4.Name;
            }
        }

        /// <summary>
        /// Returns null for both a missing and an empty element, so callers never see "". Relative
        /// paths evaluate from the given node, but a path starting with "//" searches from the
        /// document root even when doc is a child node. Whitespace-only text is returned as is.
        /// </summary>
        public string FunnelString(
            XmlNode doc,
            string  xpath)
        {
            XmlNode node = doc.SelectSingleNode(xpath);
            if(node == null)
                return(null);

            if(node.InnerText == "")
                return(null);

            return(node.InnerText);
        }

        /// <summary>
        /// Missing or empty text gives Guid.Empty; other text goes to the Guid constructor, which
        /// throws FormatException if it is not a GUID.
        /// </summary>
        public Guid FunnelGuid(
            XmlNode doc,
            string  xpath)
        {
            XmlNode node = doc.SelectSingleNode(xpath);
            if(node == null)
                return(Guid.Empty);

            if(node.InnerText == "")
                return(Guid.Empty);

            return(new Guid(node.InnerText));
        }

        /// <summary>
        /// Missing, empty and the exact text 1/1/1900 all give DateTime.MinValue. The match is by
        /// string, so any other spelling of that day is parsed as a real date.
        /// </summary>
        public DateTime FunnelDateTime(
            XmlNode doc,
            string  xpath)
        {
            XmlNode node = doc.SelectSingleNode(xpath);
            if(node == null)
                return(DateTime.MinValue);

            if(node.InnerText == "")
                return(DateTime.MinValue);

            if(node.InnerText == "1/1/1900")
                return(DateTime.MinValue);

            // Convert.ToDateTime parses with the current culture, so day and month order depends
            // on the machine's settings, and unparseable text throws FormatException.
            return(Convert.ToDateTime(node.InnerText));
        }

        /// <summary>
        /// Follows the same missing-or-empty rule as the other Funnel helpers, so an absent element
        /// and an explicit false give the same result.
        /// </summary>
        public bool FunnelBool(
            XmlNode doc,
            string  xpath)
        {
            XmlNode node = doc.SelectSingleNode(xpath);
            if(node == null)
                return(false);

            if(node.InnerText == "")
                return(false);

            // A non-boolean Hispanic element makes
            // Convert.ToBoolean throw FormatException. "true" and "false" match
            // case-insensitively, and a missing or empty element yields false.
            return(Convert.ToBoolean(node.InnerText));
        }

        /// <summary>
        /// Static test matching FunnelDateTime's markers: DateTime.MinValue, or any time on the day
        /// whose short date string is "1/1/1900". ToShortDateString uses the current culture, so
        /// the second test matches only where that culture formats the day as exactly that text;
        /// only the date part is formatted, so the time of day does not matter.
        /// </summary>
        public static bool IsNullDate(
            System.DateTime d)
        {
            if(d == DateTime.MinValue)
                return(true);
            if(d.ToShortDateString() == "1/1/1900")
                return(true);
            return(false);
        }
    }
}
