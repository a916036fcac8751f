/*
 * Configures the ASP.NET Web API help page by writing documentation and sample data into one
 * HttpConfiguration. Register first tries to attach an XML documentation provider built from a
 * file located through the executing assembly. It then registers a table of ready-made sample
 * objects keyed by type, and finally two text samples tied to specific media types. The one branch
 * is the catch that lets startup go on when the documentation file is missing. The class keeps no
 * state apart from a logger captured once, so every setting lives on the configuration object the
 * caller passes in.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Documentation;

using System.Net.Http;
using System.Web.Http;
using System.Web;
using System.Net.Http.Headers; using AppService.Documentation.HelpPage.SampleGeneration; 
using AppService.Documentation.HelpPage;
using System.IO;
using AppService.Frameworks.Core.Extensions;
using System.Reflection;

using FrameworkBO.MobileLogging;



namespace AppService.Documentation.HelpPage.App_Start
{
    /// <summary>
    /// Static class, so it cannot be instantiated or hold per-instance state; callers reach
    /// Register through the type name, and everything it configures is stored on the
    /// HttpConfiguration argument rather than here.
    /// </summary>
    public static class HelpPageConfig
    {
        /// <summary>
        /// Assigned once, when the class's static fields are initialized, from whatever
        /// MobileLogger.Current returns at that moment. Because the field is static readonly, a
        /// later change to MobileLogger.Current is not seen here; this class keeps logging to the
        /// instance it first captured. It is used only to report a missing documentation file.
        /// </summary>
        private static readonly IMobileLog _logger = MobileLogger.Current;


		/// <summary>
		/// Changes the given configuration in place and returns nothing, so it should run during
		/// startup, before the help page reads the configuration. The order is provider first, then
		/// sample objects, then the two media-type samples. Only a FileNotFoundException from
		/// building the provider is absorbed. Any other exception from the provider, from building
		/// the path, or from the sample calls leaves the method. Every step after the failing one
		/// is then skipped, so the configuration is left half set up.
		/// </summary>
		public static void Register(HttpConfiguration config) { 
            // Joins the directory string from the GetDirectory extension on the executing assembly
            // with the fixed file name AppService.WebApi.XML. For example, if GetDirectory
            // returned a folder named bin, the result would be bin joined to that file name with
            // the platform separator. This line is outside the try block, so if GetDirectory
            // returned null, the ArgumentNullException from Path.Combine would not be caught and
            // Register would stop here. The file name must match the XML documentation file the
            // build produces for the Web API assembly, or the provider below will not find it.
            string xmlDocFile1 = Path.Combine(Assembly.GetExecutingAssembly().GetDirectory(), "AppService.WebApi.XML");
			// The guarded region covers only building and registering the documentation provider.
			// The sample setup below runs whether or not the file was found, so the help page
			// still shows examples when descriptions are missing.
			try {
				// The provider is constructed before it is passed to SetDocumentationProvider. If
				// its constructor throws, the registration call never runs, and the configuration
				// keeps whatever documentation provider it already had. The help page then shows
				// endpoints without their XML comment text.
				config.SetDocumentationProvider(new XmlDocumentationProvider(xmlDocFile1)); 
				} 
			catch (FileNotFoundException fnfx) {
				// Logs the exception's message followed by a note that startup continues without
				// the file, at Error level, then falls out of the catch into the sample setup. No
				// rethrow happens, so the missing file appears only in the log and not as a
				// startup failure.
				_logger.Error(fnfx.Message + " Starting up without xml documentation.");
				}

            // Registers a Type-to-object table that the help page sample generation can use as
            // ready-made instances for request and response examples. The collection initializer
            // calls Add for each pair, so a duplicate Type key would throw ArgumentException when
            // Register runs. Keys are compared as Type objects, so IEnumerable<string> is a
            // different key from List<string> or string[]. The string entry supplies a literal
            // word. The IEnumerable<string> entry supplies a two-element array. The
            // CCDADummyObject entry supplies a string, not an instance of that type, so a
            // formatter rendering this sample receives string content.
            config.SetSampleObjects(new Dictionary<Type, object> 
            {{typeof(string), "sample string"}, 
                { typeof(IEnumerable<string>), new[] {"sample 1", "sample 2"} },
                { typeof(CCDADummyObject),  @" <ClinicalDocument xsi:schemaLocation=""some value"" xmlns=""some value"" xmlns:voc=""some value"" xmlns:sdtc=""some value"" xmlns:xsi=""some value"" xmlns:ms=""some value"" xmlns:dt=""some value"">
            <realmCode code=""some value"" />
            <typeId root=""some value"" extension=""some value"" />
            <templateId root=""some value"" extension=""some value"" />
            <templateId root=""some value"" />
            <templateId root=""some value"" extension=""some value"" />
            <templateId root=""some value"" />
            <id extension=""some value"" assigningAuthorityName=""some value"" root=""some value"" />
            <code code=""some value"" codeSystem=""some value"" displayName=""some value"" codeSystemName=""some value"" />
            <title>CCD document using C-CDA</title>
            <effectiveTime value=""some value"" />
            <confidentialityCode code=""some value"" codeSystem=""some value"" />
            <languageCode code=""some value"" />
            <recordTarget>
                <patientRole>
                    <id root=""some value"" extension=""some value"" />
                    <addr use=""some value"">
                        <streetAddressLine>100 Sample Street</streetAddressLine>
                        <city>Beaverton</city>
                        <state>OR</state>
                        <postalCode>97006</postalCode>
                        <country>US</country>
                    </addr>
                    <telecom use=""some value"" value=""some value"" />
                    <telecom use=""some value"" value=""some value"" />
                    <patient>
                        <name use=""some value"">
                            <given>Jane</given>
                            <given>Ann</given>
                            <family>Doe</family>
                        </name>
                        <name use=""some value"">
                            <given>Janie</given>
                            <family>Doe</family>
                        </name>
                        <administrativeGenderCode codeSystem=""some value"" code=""some value"" displayName=""some value"" />
                        <birthTime value=""some value"" />
                        <raceCode codeSystem=""some value"" code=""some value"" displayName=""some value"" />
                        <sdtc:raceCode codeSystem=""some value"" code=""some value"" displayName=""some value"" />
                        <ethnicGroupCode codeSystem=""some value"" code=""some value"" displayName=""some value"" />
                        <languageCommunication>
                            <languageCode code=""some value"" />
                        </languageCommunication>
                    </patient>
                    <providerOrganization>
                        <id root=""some value"" />
                        <name>CERT</name>
                        <telecom use=""some value"" value=""some value"" />
                        <addr use=""some value"">
                            <streetAddressLine>200 Example Avenue</streetAddressLine>
                            <city>Beaverton</city>
                            <state>OR</state>
                            <postalCode>97006</postalCode>
                            <country>US</country>
                        </addr>
                        <asOrganizationPartOf>
                            <wholeOrganization>
                                <id root=""some value"" />
                                <name>CERT</name>
                            </wholeOrganization>
                        </asOrganizationPartOf>
                    </providerOrganization>
                </patientRole>
            </recordTarget>
            <author>
                <time value=""some value"" />
                <assignedAuthor>
                    <id root=""some value"" extension=""some value"" />
                    <addr use=""some value"">
                        <streetAddressLine>200 Example Avenue</streetAddressLine>
                        <city>Beaverton</city>
                        <state>OR</state>
                        <postalCode>97006</postalCode>
                    </addr>
                    <telecom use=""some value"" value=""some value"" />
                    <assignedPerson>
                        <name>
                            <prefix>Dr</prefix>
                            <given>Alex</given>
                            <family>Testperson</family>
                        </name>
                    </assignedPerson>
                    <representedOrganization>
                        <id root=""some value"" />
                        <name>CERT</name>
                        <telecom use=""some value"" value=""some value"" />
                    </representedOrganization>
                </assignedAuthor>
            </author>
            <custodian>
                <assignedCustodian>
                    <representedCustodianOrganization>
                        <id root=""some value"" />
                        <name>CERT. Client ID: 88882</name>
                        <telecom use=""some value"" value=""some value"" />
                        <addr use=""some value"">
                            <streetAddressLine>200 Example Avenue</streetAddressLine>
                            <city>Beaverton</city>
                            <state>OR</state>
                            <postalCode>97006</postalCode>
                            <country>US</country>
                        </addr>
                    </representedCustodianOrganization>
                </assignedCustodian>
            </custodian>
            <legalAuthenticator>
                <time value=""some value"" />
                <signatureCode code=""some value"" />
                <assignedEntity>
                    <id extension=""some value"" root=""some value"" />
                    <addr use=""some value"">
                        <streetAddressLine>200 Example Avenue</streetAddressLine>
                        <city>Beaverton</city>
                        <state>OR</state>
                        <postalCode>97006</postalCode>
                    </addr>
                    <telecom use=""some value"" value=""some value"" />
                    <assignedPerson>
                        <name>
                            <prefix>Dr</prefix>
                            <given>Alex</given>
                            <family>Testperson</family>
                        </name>
                    </assignedPerson>
                </assignedEntity>
            </legalAuthenticator>
            <documentationOf>
                <serviceEvent classCode=""some value"">
                    <effectiveTime xsi:type=""some value"">
                        <low value=""some value"" />
                        <high value=""some value"" />
                    </effectiveTime>
                    <performer typeCode=""some value"">
                        <templateId root=""some value"" />
                        <functionCode code=""some value"" displayName=""some value"" codeSystem=""some value"">
                            <originalText>Primary Provider</originalText>
                        </functionCode>
                        <time>
                            <low nullFlavor=""some value"" />
                            <high nullFlavor=""some value"" />
                        </time>
                        <assignedEntity>
                            <id nullFlavor=""some value"" />
                            <code nullFlavor=""some value"" codeSystem=""some value"" codeSystemName=""some value"" />
                            <addr nullFlavor=""some value"" />
                            <telecom nullFlavor=""some value"" />
                            <assignedPerson>
                                <name />
                            </assignedPerson>
                            <representedOrganization>
                                <id root=""some value"" />
                                <name>CERT</name>
                                <addr use=""some value"">
                                    <streetAddressLine>200 Example Avenue</streetAddressLine>
                                    <city>Beaverton</city>
                                    <state>OR</state>
                                    <postalCode>97006</postalCode>
                                    <country>US</country>
                                </addr>
                            </representedOrganization>
                        </assignedEntity>
                    </performer>
                    <performer typeCode=""some value"">
                        <templateId root=""some value"" />
                        <functionCode code=""some value"" displayName=""some value"" codeSystem=""some value"">
                            <originalText>Chronic Care Management</originalText>
                        </functionCode>
                        <time>
                            <low nullFlavor=""some value"" />
                            <high nullFlavor=""some value"" />
                        </time>
                        <assignedEntity>
                            <id nullFlavor=""some value"" />
                            <code nullFlavor=""some value"" codeSystem=""some value"" codeSystemName=""some value"" />
                            <addr nullFlavor=""some value"" />
                            <telecom nullFlavor=""some value"" />
                            <assignedPerson>
                                <name />
                            </assignedPerson>
                            <representedOrganization>
                                <id root=""some value"" />
                                <name>CERT</name>
                                <addr use=""some value"">
                                    <streetAddressLine>200 Example Avenue</streetAddressLine>
                                    <city>Beaverton</city>
                                    <state>OR</state>
                                    <postalCode>97006</postalCode>
                                    <country>US</country>
                                </addr>
                            </representedOrganization>
                        </assignedEntity>
                    </performer>
                </serviceEvent>
            </documentationOf>
            <component>
                <structuredBody>
                    <component>
                        <section>
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" />
                            <title>Summary Purpose</title>
                            <text>DataExchange</text>
                            <entry typeCode=""some value"">
                                <act classCode=""some value"" moodCode=""some value"">
                                    <templateId root=""some value"" />
                                    <code code=""some value"" codeSystem=""some value"" displayName=""some value"" />
                                    <statusCode code=""some value"" />
                                    <entryRelationship typeCode=""some value"">
                                        <act classCode=""some value"" moodCode=""some value"">
                                            <code code=""some value"" codeSystem=""some value"" displayName=""some value"" />
                                            <statusCode code=""some value"" />
                                        </act>
                                    </entryRelationship>
                                </act>
                            </entry>
                        </section>
                    </component>
                    <component>
                        <section>
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" />
                            <title>Family History</title>
                            <text>Family History data not found</text>
                        </section>
                    </component>
                    <component>
                        <section nullFlavor=""some value"">
                            <templateId root=""some value"" />
                            <templateId root=""some value"" extension=""some value"" />
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" />
                            <title>Social History</title>
                            <text>No Social History data</text>
                        </section>
                    </component>
                    <component>
                        <section nullFlavor=""some value"">
                            <templateId root=""some value"" />
                            <templateId root=""some value"" extension=""some value"" />
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" />
                            <title>Allergies, Adverse Reactions, Alerts</title>
                            <text>Allergies, Adverse Reactions, Alerts data not found</text>
                            <entry typeCode=""some value"">
                                <act classCode=""some value"" moodCode=""some value"">
                                    <templateId root=""some value"" />
                                    <id nullFlavor=""some value"" />
                                    <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" />
                                    <statusCode code=""some value"" />
                                    <effectiveTime xsi:type=""some value"">
                                        <low nullFlavor=""some value"" />
                                        <high nullFlavor=""some value"" />
                                    </effectiveTime>
                                    <entryRelationship typeCode=""some value"" inversionInd=""some value"">
                                        <observation classCode=""some value"" moodCode=""some value"">
                                            <templateId root=""some value"" />
                                            <id root=""some value"" />
                                            <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" />
                                            <statusCode code=""some value"" />
                                            <effectiveTime xsi:type=""some value"">
                                                <low nullFlavor=""some value"" />
                                                <high nullFlavor=""some value"" />
                                            </effectiveTime>
                                            <value xsi:type=""some value"" code=""some value"" codeSystem=""some value"" displayName=""some value"" codeSystemName=""some value"" />
                                        </observation>
                                    </entryRelationship>
                                </act>
                            </entry>
                        </section>
                    </component>
                    <component>
                        <section>
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" displayName=""some value"" />
                            <title>Past Medical History</title>
                            <text>
                                <table border=""some value"" width=""some value"">
                                    <thead>
                                        <tr>
                                            <th>Illness</th>
                                            <th>Codes</th>
                                            <th>Condition Status</th>
                                            <th>Onset Date</th>
                                            <th>Resolved Date</th>
                                        </tr>
                                    </thead>
                                    <tbody>
                                        <tr>
                                            <td>
                                                <content ID=""some value"">Chronic rejection of renal transplant</content>
                                            </td>
                                            <td>ICD-9: 996.81
                                                <br />ICD-10: T86.11
                                            </td>
                                            <td>Active</td>
                                            <td>12/31/2011</td>
                                            <td>Unknown</td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <content ID=""some value"">Essential (primary) hypertension</content>
                                            </td>
                                            <td>ICD-9: 401.9
                                                <br />ICD-10: I10
                                            </td>
                                            <td>Active</td>
                                            <td>10/05/2011</td>
                                            <td>Unknown</td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <content ID=""some value"">Overweight</content>
                                            </td>
                                            <td>ICD-9: 278.02
                                                <br />ICD-10: E66.3
                                            </td>
                                            <td>Active</td>
                                            <td>12/31/2006</td>
                                            <td>Unknown</td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <content ID=""some value"">Severe hypothyroidism</content>
                                            </td>
                                            <td>ICD-9: 244.8
                                                <br />ICD-10: E03.8
                                            </td>
                                            <td>Active</td>
                                            <td>12/31/2006</td>
                                            <td>Unknown</td>
                                        </tr>
                                    </tbody>
                                </table>
                            </text>
                            <entry>
                                <observation classCode=""some value"" moodCode=""some value"">
                                    <templateId root=""some value"" />
                                    <id root=""some value"" />
                                    <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                    <text>
                                        <reference value=""some value"" />Chronic rejection of renal transplant
                                    </text>
                                    <statusCode code=""some value"" />
                                    <effectiveTime>
                                        <low value=""some value"" />
                                    </effectiveTime>
                                    <value xsi:type=""some value"" code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"">
                                        <originalText>Chronic rejection of renal transplant</originalText>
                                        <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                    </value>
                                </observation>
                            </entry>
                            <entry>
                                <observation classCode=""some value"" moodCode=""some value"">
                                    <templateId root=""some value"" />
                                    <id root=""some value"" />
                                    <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                    <text>
                                        <reference value=""some value"" />Essential (primary) hypertension
                                    </text>
                                    <statusCode code=""some value"" />
                                    <effectiveTime>
                                        <low value=""some value"" />
                                    </effectiveTime>
                                    <value xsi:type=""some value"" code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"">
                                        <originalText>Essential (primary) hypertension</originalText>
                                        <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                    </value>
                                </observation>
                            </entry>
                            <entry>
                                <observation classCode=""some value"" moodCode=""some value"">
                                    <templateId root=""some value"" />
                                    <id root=""some value"" />
                                    <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                    <text>
                                        <reference value=""some value"" />Overweight
                                    </text>
                                    <statusCode code=""some value"" />
                                    <effectiveTime>
                                        <low value=""some value"" />
                                    </effectiveTime>
                                    <value xsi:type=""some value"" code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"">
                                        <originalText>Overweight</originalText>
                                        <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                    </value>
                                </observation>
                            </entry>
                            <entry>
                                <observation classCode=""some value"" moodCode=""some value"">
                                    <templateId root=""some value"" />
                                    <id root=""some value"" />
                                    <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                    <text>
                                        <reference value=""some value"" />Severe hypothyroidism
                                    </text>
                                    <statusCode code=""some value"" />
                                    <effectiveTime>
                                        <low value=""some value"" />
                                    </effectiveTime>
                                    <value xsi:type=""some value"" code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"">
                                        <originalText>Severe hypothyroidism</originalText>
                                        <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                    </value>
                                </observation>
                            </entry>
                        </section>
                    </component>
                    <component>
                        <section>
                            <templateId root=""some value"" />
                            <templateId root=""some value"" extension=""some value"" />
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" />
                            <title>Problems</title>
                            <text>
                                <table border=""some value"" width=""some value"">
                                    <thead>
                                        <tr>
                                            <th>Condition</th>
                                            <th>Codes</th>
                                            <th>Effective Dates</th>
                                            <th>Condition Status</th>
                                        </tr>
                                    </thead>
                                    <tbody>
                                        <tr>
                                            <td>
                                                <content ID=""some value"">Chronic rejection of renal transplant</content>
                                            </td>
                                            <td>ICD-9: 996.81
                                                <br />ICD-10: T86.11
                                            </td>
                                            <td>12/31/2011</td>
                                            <td>Active</td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <content ID=""some value"">Essential (primary) hypertension</content>
                                            </td>
                                            <td>ICD-9: 401.9
                                                <br />ICD-10: I10
                                            </td>
                                            <td>10/05/2011</td>
                                            <td>Active</td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <content ID=""some value"">Overweight</content>
                                            </td>
                                            <td>ICD-9: 278.02
                                                <br />ICD-10: E66.3
                                            </td>
                                            <td>12/31/2006</td>
                                            <td>Active</td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <content ID=""some value"">Severe hypothyroidism</content>
                                            </td>
                                            <td>ICD-9: 244.8
                                                <br />ICD-10: E03.8
                                            </td>
                                            <td>12/31/2006</td>
                                            <td>Active</td>
                                        </tr>
                                    </tbody>
                                </table>
                            </text>
                            <entry typeCode=""some value"">
                                <act classCode=""some value"" moodCode=""some value"">
                                    <templateId root=""some value"" />
                                    <templateId root=""some value"" extension=""some value"" />
                                    <templateId root=""some value"" />
                                    <id root=""some value"" />
                                    <code nullFlavor=""some value"" />
                                    <statusCode code=""some value"" />
                                    <effectiveTime xsi:type=""some value"">
                                        <low value=""some value"" />
                                    </effectiveTime>
                                    <entryRelationship typeCode=""some value"" inversionInd=""some value"">
                                        <observation classCode=""some value"" moodCode=""some value"" negationInd=""some value"">
                                            <templateId root=""some value"" />
                                            <templateId root=""some value"" extension=""some value"" />
                                            <id root=""some value"" />
                                            <code codeSystem=""some value"" code=""some value"" displayName=""some value"">
                                                <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                            </code>
                                            <text>
                                                <reference value=""some value"" />Chronic rejection of renal transplant
                                            </text>
                                            <statusCode code=""some value"" />
                                            <effectiveTime xsi:type=""some value"">
                                                <low value=""some value"" />
                                            </effectiveTime>
                                            <value xsi:type=""some value"" nullFlavor=""some value"" codeSystem=""some value"">
                                                <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                                <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                            </value>
                                        </observation>
                                    </entryRelationship>
                                </act>
                            </entry>
                            <entry typeCode=""some value"">
                                <act classCode=""some value"" moodCode=""some value"">
                                    <templateId root=""some value"" />
                                    <templateId root=""some value"" extension=""some value"" />
                                    <templateId root=""some value"" />
                                    <id root=""some value"" />
                                    <code nullFlavor=""some value"" />
                                    <statusCode code=""some value"" />
                                    <effectiveTime xsi:type=""some value"">
                                        <low value=""some value"" />
                                    </effectiveTime>
                                    <entryRelationship typeCode=""some value"" inversionInd=""some value"">
                                        <observation classCode=""some value"" moodCode=""some value"" negationInd=""some value"">
                                            <templateId root=""some value"" />
                                            <templateId root=""some value"" extension=""some value"" />
                                            <id root=""some value"" />
                                            <code codeSystem=""some value"" code=""some value"" displayName=""some value"">
                                                <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                            </code>
                                            <text>
                                                <reference value=""some value"" />Essential (primary) hypertension
                                            </text>
                                            <statusCode code=""some value"" />
                                            <effectiveTime xsi:type=""some value"">
                                                <low value=""some value"" />
                                            </effectiveTime>
                                            <value xsi:type=""some value"" nullFlavor=""some value"" codeSystem=""some value"">
                                                <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                                <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                            </value>
                                        </observation>
                                    </entryRelationship>
                                </act>
                            </entry>
                            <entry typeCode=""some value"">
                                <act classCode=""some value"" moodCode=""some value"">
                                    <templateId root=""some value"" />
                                    <templateId root=""some value"" extension=""some value"" />
                                    <templateId root=""some value"" />
                                    <id root=""some value"" />
                                    <code nullFlavor=""some value"" />
                                    <statusCode code=""some value"" />
                                    <effectiveTime xsi:type=""some value"">
                                        <low value=""some value"" />
                                    </effectiveTime>
                                    <entryRelationship typeCode=""some value"" inversionInd=""some value"">
                                        <observation classCode=""some value"" moodCode=""some value"" negationInd=""some value"">
                                            <templateId root=""some value"" />
                                            <templateId root=""some value"" extension=""some value"" />
                                            <id root=""some value"" />
                                            <code codeSystem=""some value"" code=""some value"" displayName=""some value"">
                                                <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                            </code>
                                            <text>
                                                <reference value=""some value"" />Overweight
                                            </text>
                                            <statusCode code=""some value"" />
                                            <effectiveTime xsi:type=""some value"">
                                                <low value=""some value"" />
                                            </effectiveTime>
                                            <value xsi:type=""some value"" nullFlavor=""some value"" codeSystem=""some value"">
                                                <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                                <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                            </value>
                                        </observation>
                                    </entryRelationship>
                                </act>
                            </entry>
                            <entry typeCode=""some value"">
                                <act classCode=""some value"" moodCode=""some value"">
                                    <templateId root=""some value"" />
                                    <templateId root=""some value"" extension=""some value"" />
                                    <templateId root=""some value"" />
                                    <id root=""some value"" />
                                    <code nullFlavor=""some value"" />
                                    <statusCode code=""some value"" />
                                    <effectiveTime xsi:type=""some value"">
                                        <low value=""some value"" />
                                    </effectiveTime>
                                    <entryRelationship typeCode=""some value"" inversionInd=""some value"">
                                        <observation classCode=""some value"" moodCode=""some value"" negationInd=""some value"">
                                            <templateId root=""some value"" />
                                            <templateId root=""some value"" extension=""some value"" />
                                            <id root=""some value"" />
                                            <code codeSystem=""some value"" code=""some value"" displayName=""some value"">
                                                <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                            </code>
                                            <text>
                                                <reference value=""some value"" />Severe hypothyroidism
                                            </text>
                                            <statusCode code=""some value"" />
                                            <effectiveTime xsi:type=""some value"">
                                                <low value=""some value"" />
                                            </effectiveTime>
                                            <value xsi:type=""some value"" nullFlavor=""some value"" codeSystem=""some value"">
                                                <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                                <translation code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                            </value>
                                        </observation>
                                    </entryRelationship>
                                </act>
                            </entry>
                        </section>
                    </component>
                    <component>
                        <section nullFlavor=""some value"">
                            <templateId root=""some value"" />
                            <templateId root=""some value"" extension=""some value"" />
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" />
                            <title>Medications</title>
                            <text>No Medication History data</text>
                        </section>
                    </component>
                    <component>
                        <section>
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                            <title>Medication Administered</title>
                            <text>No Medication Administered data</text>
                            <entry typeCode=""some value"">
                                <substanceAdministration classCode=""some value"" moodCode=""some value"">
                                    <templateId root=""some value"" />
                                    <id root=""some value"" />
                                    <statusCode code=""some value"" />
                                    <effectiveTime xsi:type=""some value"">
                                        <low nullFlavor=""some value"" />
                                        <high nullFlavor=""some value"" />
                                    </effectiveTime>
                                    <routeCode nullFlavor=""some value"" />
                                    <approachSiteCode nullFlavor=""some value"" />
                                    <consumable>
                                        <manufacturedProduct classCode=""some value"">
                                            <templateId root=""some value"" />
                                            <manufacturedMaterial>
                                                <code nullFlavor=""some value"" />
                                            </manufacturedMaterial>
                                        </manufacturedProduct>
                                    </consumable>
                                    <entryRelationship typeCode=""some value"">
                                        <observation classCode=""some value"" moodCode=""some value"">
                                            <templateId root=""some value"" />
                                            <code nullFlavor=""some value"" />
                                            <value xsi:type=""some value"" />
                                        </observation>
                                    </entryRelationship>
                                    <entryRelationship typeCode=""some value"">
                                        <supply classCode=""some value"" moodCode=""some value"">
                                            <templateId root=""some value"" assigningAuthorityName=""some value"" />
                                            <templateId root=""some value"" assigningAuthorityName=""some value"" />
                                            <id nullFlavor=""some value"" />
                                            <code nullFlavor=""some value"" />
                                            <statusCode code=""some value"" />
                                            <effectiveTime xsi:type=""some value"">
                                                <low nullFlavor=""some value"" />
                                            </effectiveTime>
                                        </supply>
                                    </entryRelationship>
                                </substanceAdministration>
                            </entry>
                        </section>
                    </component>
                    <component>
                        <section nullFlavor=""some value"">
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" />
                            <title>Immunizations</title>
                            <text>No Immunization data</text>
                        </section>
                    </component>
                    <component>
                        <section>
                            <templateId root=""some value"" extension=""some value"" />
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" />
                            <title>Medical Equipment</title>
                            <text>No Medical Equipment data</text>
                        </section>
                    </component>
                    <component>
                        <section>
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                            <title>Assessments</title>
                            <text>
                                <table border=""some value"" width=""some value"">
                                    <thead>
                                        <tr>
                                            <th>Condition</th>
                                            <th>Codes</th>
                                            <th>Effective Dates</th>
                                        </tr>
                                    </thead>
                                    <tbody>
                                        <tr>
                                            <td>Fever</td>
                                            <td>ICD-10: R50.9
                                                <br />ICD-9: 780.60
                                            </td>
                                            <td>06/22/2015</td>
                                        </tr>
                                    </tbody>
                                </table>
                            </text>
                        </section>
                    </component>
                    <component>
                        <section>
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                            <title>Reason For Visit</title>
                            <text>No Reason For Visit data</text>
                        </section>
                    </component>
                    <component>
                        <section nullFlavor=""some value"">
                            <templateId root=""some value"" extension=""some value"" />
                            <templateId root=""some value"" />
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" />
                            <title>Results</title>
                            <text>No Results data</text>
                        </section>
                    </component>
                    <component>
                        <section>
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                            <title>Review of Systems</title>
                            <text>No Review of Systems data</text>
                        </section>
                    </component>
                    <component>
                        <section>
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                            <title>Physical Exam</title>
                            <text>No Physical Exam data</text>
                        </section>
                    </component>
                    <component>
                        <section nullFlavor=""some value"">
                            <templateId root=""some value"" />
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                            <title>Procedures</title>
                            <text>No Procedures data</text>
                            <entry typeCode=""some value"">
                                <procedure classCode=""some value"" moodCode=""some value"">
                                    <templateId root=""some value"" />
                                    <id nullFlavor=""some value"" />
                                    <code codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                                    <statusCode code=""some value"" />
                                    <effectiveTime xsi:type=""some value"">
                                        <low nullFlavor=""some value"" />
                                    </effectiveTime>
                                </procedure>
                            </entry>
                        </section>
                    </component>
                    <component>
                        <section>
                            <templateId root=""some value"" extension=""some value"" />
                            <templateId root=""some value"" />
                            <code code=""some value"" displayName=""some value"" codeSystem=""some value"" codeSystemName=""some value"" />
                            <title>Vital Signs</title>
                            <text>
                                <table border=""some value"" width=""some value"">
                                    <thead>
                                        <tr>
                                            <th>Date</th>
                                            <th>Vital</th>
                                        </tr>
                                    </thead>
                                    <tbody>
                                        <tr>
                                            <td>06/22/2015</td>
                                            <td>
                                                <content>Blood Pressure 1: 88/145</content>
                                            </td>
                                            <td>
                                                <content>BMI: 35.1 Code: 39156-5</content>
                                            </td>
                                            <td>
                                                <content>Height: 5'10""</content>
                                            </td>
                                            <td>
                                                <content>Temperature: 42.0 (C) / 107.6 (F)</content>
                                            </td>
                                            <td>
                                                <content>Weight: 242 lbs 8 oz</content>
                                            </td>
                                        </tr>
                                    </tbody>
                                </table>
                            </text>
                            <entry typeCode=""some value"">
                                <organizer classCode=""some value"" moodCode=""some value"">
                                    <templateId root=""some value"" extension=""some value"" />
                                    <templateId root=""some value"" />
                                    <id root=""some value"" />
                                    <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"">
                                        <translation codeSystem=""some value"" codeSystemName=""some value"" code=""some value"" displayName=""some value"" />
                                    </code>
                                    <statusCode code=""some value"" />
                                    <effectiveTime value=""some value"" />
                                    <component>
                                        <observation classCode=""some value"" moodCode=""some value"">
                                            <templateId root=""some value"" extension=""some value"" />
                                            <templateId root=""some value"" />
                                            <id root=""some value"" />
                                            <code displayName=""some value"" codeSystem=""some value"" codeSystemName=""some value"" code=""some value"" />
                                            <statusCode code=""some value"" />
                                            <effectiveTime value=""some value"" />
                                            <value xsi:type=""some value"" value=""some value"" unit=""some value"" />
                                            <interpretationCode code=""some value"" codeSystem=""some value"" />
                                            <referenceRange>
                                                <observationRange>
                                                    <value xsi:type=""some value"">
                                                        <low value=""some value"" unit=""some value"" />
                                                        <high value=""some value"" unit=""some value"" />
                                                    </value>
                                                </observationRange>
                                            </referenceRange>
                                        </observation>
                                    </component>
                                    <component>
                                        <observation classCode=""some value"" moodCode=""some value"">
                                            <templateId root=""some value"" extension=""some value"" />
                                            <templateId root=""some value"" />
                                            <id root=""some value"" />
                                            <code displayName=""some value"" codeSystem=""some value"" codeSystemName=""some value"" code=""some value"" />
                                            <statusCode code=""some value"" />
                                            <effectiveTime value=""some value"" />
                                            <value xsi:type=""some value"" value=""some value"" unit=""some value"" />
                                            <interpretationCode code=""some value"" codeSystem=""some value"" />
                                            <referenceRange>
                                                <observationRange>
                                                    <value xsi:type=""some value"">
                                                        <low value=""some value"" unit=""some value"" />
                                                        <high value=""some value"" unit=""some value"" />
                                                    </value>
                                                </observationRange>
                                            </referenceRange>
                                        </observation>
                                    </component>
                                    <component>
                                        <observation classCode=""some value"" moodCode=""some value"">
                                            <templateId root=""some value"" extension=""some value"" />
                                            <templateId root=""some value"" />
                                            <id root=""some value"" />
                                            <code displayName=""some value"" codeSystem=""some value"" codeSystemName=""some value"" code=""some value"" />
                                            <statusCode code=""some value"" />
                                            <effectiveTime value=""some value"" />
                                            <value xsi:type=""some value"" value=""some value"" />
                                        </observation>
                                    </component>
                                    <component>
                                        <observation classCode=""some value"" moodCode=""some value"">
                                            <templateId root=""some value"" extension=""some value"" />
                                            <templateId root=""some value"" />
                                            <id root=""some value"" />
                                            <code displayName=""some value"" codeSystem=""some value"" codeSystemName=""some value"" code=""some value"" />
                                            <statusCode code=""some value"" />
                                            <effectiveTime value=""some value"" />
                                            <value xsi:type=""some value"" value=""some value"" unit=""some value"" />
                                            <interpretationCode code=""some value"" codeSystem=""some value"" />
                                        </observation>
                                    </component>
                                    <component>
                                        <observation classCode=""some value"" moodCode=""some value"">
                                            <templateId root=""some value"" assigningAuthorityName=""some value"" />
                                            <templateId root=""some value"" />
                                            <templateId root=""some value"" extension=""some value"" />
                                            <templateId root=""some value"" />
                                            <id root=""some value"" />
                                            <code code=""some value"" codeSystem=""some value"" displayName=""some value"" />
                                            <statusCode code=""some value"" />
                                            <effectiveTime value=""some value"" />
                                            <value xsi:type=""some value"" value=""some value"" unit=""some value"" />
                                            <interpretationCode code=""some value"" codeSystem=""some value"" />
                                            <referenceRange>
                                                <observationRange>
                                                    <value xsi:type=""some value"">
                                                        <low value=""some value"" unit=""some value"" />
                                                        <high value=""some value"" unit=""some value"" />
                                                    </value>
                                                </observationRange>
                                            </referenceRange>
                                        </observation>
                                    </component>
                                    <component>
                                        <observation classCode=""some value"" moodCode=""some value"">
                                            <templateId root=""some value"" assigningAuthorityName=""some value"" />
                                            <templateId root=""some value"" />
                                            <templateId root=""some value"" extension=""some value"" />
                                            <templateId root=""some value"" />
                                            <id root=""some value"" />
                                            <code code=""some value"" codeSystem=""some value"" displayName=""some value"" />
                                            <statusCode code=""some value"" />
                                            <effectiveTime value=""some value"" />
                                            <value xsi:type=""some value"" value=""some value"" unit=""some value"" />
                                            <interpretationCode code=""some value"" codeSystem=""some value"" />
                                            <referenceRange>
                                                <observationRange>
                                                    <value xsi:type=""some value"">
                                                        <low value=""some value"" unit=""some value"" />
                                                        <high value=""some value"" unit=""some value"" />
                                                    </value>
                                                </observationRange>
                                            </referenceRange>
                                        </observation>
                                    </component>
                                </organizer>
                            </entry>
                        </section>
                    </component>
                    <component>
                        <section nullFlavor=""some value"">
                            <templateId root=""some value"" />
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" />
                            <title>Functional Status</title>
                            <text>No Functional Status data</text>
                        </section>
                    </component>
                    <component>
                        <section>
                            <templateId root=""some value"" />
                            <code codeSystem=""some value"" codeSystemName=""some value"" code=""some value"" displayName=""some value"" />
                            <title>History of Present Illness</title>
                            <text>No History of Present Illness data</text>
                        </section>
                    </component>
                    <component>
                        <section>
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" />
                            <title>Advance Directives</title>
                            <text>No Advance Directive data</text>
                        </section>
                    </component>
                    <component>
                        <section nullFlavor=""some value"">
                            <templateId root=""some value"" />
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                            <title>Encounters</title>
                            <text>No Encounter data</text>
                        </section>
                    </component>
                    <component>
                        <section>
                            <templateId root=""some value"" />
                            <templateId root=""some value"" assigningAuthorityName=""some value"" />
                            <templateId root=""some value"" assigningAuthorityName=""some value"" />
                            <templateId root=""some value"" assigningAuthorityName=""some value"" />
                            <templateId root=""some value"" assigningAuthorityName=""some value"" />
                            <templateId root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                            <title>Plan of Care</title>
                            <text>
                                <table border=""some value"" width=""some value"">
                                    <thead>
                                        <tr>
                                            <th>Planned Activity</th>
                                            <th>Notes</th>
                                            <th>Codes</th>
                                            <th>Status</th>
                                            <th>Date</th>
                                        </tr>
                                    </thead>
                                    <tbody>
                                        <tr>
                                            <td>Patient Education: Patient Medication Summary</td>
                                            <td></td>
                                            <td />
                                            <td>Completed</td>
                                            <td>06/22/2015</td>
                                        </tr>
                                    </tbody>
                                </table>
                            </text>
                            <entry>
                                <encounter moodCode=""some value"" classCode=""some value"">
                                    <templateId root=""some value"" />
                                    <id root=""some value"" />
                                    <code code=""some value"" displayName=""some value"" codeSystem=""some value"" codeSystemName=""some value"" />
                                    <text>
                                        <reference value=""some value"" />
                                    </text>
                                    <statusCode code=""some value"" />
                                    <effectiveTime xsi:type=""some value"" value=""some value"" />
                                </encounter>
                            </entry>
                        </section>
                    </component>
                    <component>
                        <section nullFlavor=""some value"">
                            <templateId root=""some value"" />
                            <id root=""some value"" />
                            <code code=""some value"" codeSystem=""some value"" codeSystemName=""some value"" displayName=""some value"" />
                            <title>Instructions</title>
                            <text>No Instructions</text>
                        </section>
                    </component>
                </structuredBody>
            </component>
        </ClinicalDocument>" }
            });
			// Attaches a plain-text sample to the application/bson media type rather than to one
			// CLR type. The help page shows this text for bodies in that media type instead of
			// trying to build a binary example. TextSample wraps the string so it is displayed as
			// given, with no serialization, which is why the text can be a readable note rather
			// than real content in that format.
			config.SetSampleForMediaType(new TextSample("Binary JSON content. See http://bsonspec.org for details."), new MediaTypeHeaderValue("application/bson"));
			// Sets a sample only for the pair of form-urlencoded media type and
			// IEnumerable<string>, so other types sent as form data, and this type in other media
			// types, are unaffected. The raw string shows how such a list is written as
			// index-keyed pairs: a two-element list holding foo and bar becomes the key [0] with
			// value foo and the key [1] with value bar, joined by an ampersand. This registration
			// runs after the sample object table, so for this media type it takes the place of the
			// two-element array example registered above.
			config.SetSampleForType("[0]=foo&[1]=bar", new MediaTypeHeaderValue("application/x-www-form-urlencoded"), typeof(IEnumerable<string>));
		
    }
}
}
