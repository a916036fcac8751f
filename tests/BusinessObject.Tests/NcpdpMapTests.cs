/*
 * Checks how NCPDP SCRIPT messages of versions 2017071 and 10.6 are read into the program's
 * RxMessage objects through each version's RxMessageMapFromNCPDP<T>.MapToRxMessage, where T names
 * the expected body type. Most tests build the message objects in code. One stores raw XML of both
 * versions in a refill message, saves it to a DataFile and reads it back through
 * RxMessageFromRxRefillRequest. The last two tests cover eligibility coverages read from XML
 * elements and the side-by-side comparison rows of cancel messages.
 */
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
using Xunit;
using V10 = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT;
using V17 = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;

namespace BusinessObject.Tests
{
    /// <summary>Incoming NCPDP SCRIPT messages read into the program's Rx message objects.</summary>
    public class NcpdpMapTests
    {
        // A renewal request as the transport's reader leaves it.
        static V17.MessageType RenewalRequest() => new V17.MessageType
        {
            TransactionVersion = "2017071",
            Header = new V17.HeaderType
            {
                To = new V17.QualifiedAddress { Qualifier = "P", Value = "1234567" },
                From = new V17.QualifiedAddress { Qualifier = "D", Value = "7654321" },
                MessageID = "M-1",
                SentTime = new System.DateTime(2024, 3, 5, 14, 30, 0),
                TestMessage = "Y"
            },
            Body = new V17.BodyType
            {
                Item = new V17.RxRenewalRequest
                {
                    ReturnReceipt = new[] { "1" },
                    RequestReferenceNumber = new[] { "R-9" },
                    ChangeReasonText = "out of refills"
                }
            }
        };

        [Fact]
        public void RenewalRequestMapsIntoTheRxRenewalRequest()
        {
            // Header fields are copied as they stand, and "Y" in TestMessage becomes true; the
            // one-element arrays ReturnReceipt ("1") and RequestReferenceNumber become a single
            // bool and a single string.
            var rx = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap.RxMessageMapFromNCPDP<RxRenewalRequest>.MapToRxMessage(RenewalRequest());

            Assert.Equal("2017071", rx.VersionInfo.TransactionVersion);
            Assert.Equal("M-1", rx.Header.MessageID);
            Assert.Equal("1234567", rx.Header.To);
            Assert.Equal("P", rx.Header.ToQualifier);
            Assert.Equal("D", rx.Header.FromQualifier);
            Assert.Equal(new System.DateTime(2024, 3, 5, 14, 30, 0), rx.Header.SentTime);
            Assert.True(rx.Header.TestMessage);
            Assert.Equal("R-9", rx.Body.RequestReferenceNumber);
            Assert.True(rx.Body.ReturnReceipt);
            Assert.Equal("out of refills", rx.Body.ChangeReasonText);
        }

        [Fact]
        public void CancelSuspensionRequestIsTypedAsACancelSuspension()
        {
            var message = RenewalRequest();
            ((V17.RxRenewalRequest)message.Body.Item).DrugAdministrationRequest = new[] { new V17.DrugAdministrationRequest { Item = "Y" } };

            // A request whose Item is "Y" is expected to be typed CancelSuspension, with the value
            // kept as a string.
            var request = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap.RxMessageMapFromNCPDP<RxRenewalRequest>.MapToRxMessage(message).Body.DrugAdministrationRequest;

            Assert.Equal(RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.CancelSuspension, request.Type);
            Assert.Equal("Y", request.CancelSuspension);
        }

        [Fact]
        public void BodyOfAnotherKindGivesNoBody()
        {
            // With T set to Status, the renewal request body does not match, and Body is expected
            // to be null rather than an exception.
            Assert.Null(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap.RxMessageMapFromNCPDP<Status>.MapToRxMessage(RenewalRequest()).Body);
        }

        [Fact]
        public void ChangeRequestFlagsComeFromTheRequestBlock()
        {
            var message = new V10.MessageType
            {
                Body = new V10.BodyType
                {
                    Item = new V10.RxChangeRequest
                    {
                        Request = new V10.RequestType { RequestReferenceNumber = "C-1", ChangeRequestType = "G", ReturnReceipt = "no" }
                    }
                }
            };
            // In 10.6 the change request's fields sit in a Request block; ReturnReceipt "no" gives
            // false, and a message with no Header gives a null Header.
            var rx = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap.RxMessageMapFromNCPDP<RxChangeRequest>.MapToRxMessage(message);

            Assert.Equal("C-1", rx.Body.RequestReferenceNumber);
            Assert.Equal("G", rx.Body.ChangeRequestType);
            Assert.False(rx.Body.ReturnReceipt);
            Assert.Null(rx.Header);
        }

        [Fact]
        public void PrescribedHistoryEntryIsKeptAsPrescribed()
        {
            var message = new V10.MessageType
            {
                Body = new V10.BodyType
                {
                    Item = new V10.RxHistoryResponse { Items = new object[] { new V10.HistoryPrescribedMedicationType { DrugDescription = "Lisinopril 10 MG Tab" } } }
                }
            };
            // An item of type HistoryPrescribedMedicationType in the untyped Items array is
            // expected to keep the type MedicationPrescribed.
            var rx = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap.RxMessageMapFromNCPDP<RxHistoryResponse>.MapToRxMessage(message);

            Assert.Equal(RxMedicationWithType.RxMedicationTypeEnum.MedicationPrescribed, rx.Body.RxMedication.Single().RxMedicationType);
        }

        [Fact]
        public void OrganizationLookupWithNoResultsGivesAnEmptyDirectory()
        {
            var message = new V17.DirectoryMessageType { Body = new V17.DirectoryBodyType { Item = new V17.GetOrganizationResponse() } };
            // A GetOrganizationResponse with no results gives an empty organization list, not a
            // null one.
            var rx = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap.RxMessageMapFromNCPDP<RxDirectoryOrganizations>.MapToRxMessage(message);

            Assert.Empty(rx.Body.RxDirectoryOrganization);
        }

        // Renewal requests as the interface engine hands them on: SCRIPT 2017071 (no namespace) and 10.6.
        const string Renewal2017071 = "<Message TransactionDomain=\"SCRIPT\" TransactionVersion=\"20170715\"><Header><MessageID>M-17</MessageID></Header><Body><RxRenewalRequest>" +
            "<Patient><HumanPatient><Name><LastName>Doe</LastName><FirstName>Jane</FirstName></Name><Gender>F</Gender><DateOfBirth><Date>1960-01-02</Date></DateOfBirth></HumanPatient></Patient>" +
            "<MedicationPrescribed><DrugDescription>Lisinopril 10 MG Tab</DrugDescription></MedicationPrescribed></RxRenewalRequest></Body></Message>";
        /// <summary>
        /// The 10.6 message carries the SCRIPT namespace and a RefillRequest body, while the
        /// 2017071 one has no namespace and an RxRenewalRequest body; both are expected to give the
        /// same RxMessage shape.
        /// </summary>
        const string Refill106 = "<Message xmlns=\"http://www.ncpdp.org/schema/SCRIPT\" version=\"010\" release=\"006\"><Header><MessageID>M-10</MessageID></Header><Body><RefillRequest>" +
            "<Patient><Name><LastName>Roe</LastName><FirstName>Rick</FirstName></Name><Gender>M</Gender></Patient>" +
            "<MedicationPrescribed><DrugDescription>Metformin 500 MG Tab</DrugDescription></MedicationPrescribed></RefillRequest></Body></Message>";

        [Fact]
        public void RenewalRequestsOfBothVersionsAreReadAndKeptInTheRefillMessage()
        {
            using (var file = new DataFile())
            {
                System.Guid uid;
                using (var ctx = file.Open())
                {
                    var message = ctx.CreateObject<Message_Rx_Refill_Request>();
                    uid = message.MessageUid;
                    var renewal = new MessageRxRefillData.RxRefillItem();
                    // Each item holds its request in the property for its own version, so the
                    // read-back has to pick the right version for each.
                    renewal.RequestInfo.RequestMessage_V2017071SCRIPT = Renewal2017071.LoadDataXML<V17.MessageType>("Message", "<Message />");
                    var refill = new MessageRxRefillData.RxRefillItem();
                    refill.RequestInfo.RequestMessage_V10_6MUSCRIPT = Refill106.LoadDataXML<V10.MessageType>("Message", "<Message />");
                    // Both items go into one MessageRxRefillData stored in the MessageDataXML
                    // column, so the round trip through the saved file has to keep each version's
                    // message.
                    message.SetRowValue<MessageRxRefillData>("MessageDataXML", new MessageRxRefillData { RxRefillItems = { renewal, refill } }, false);
                    ctx.SaveChanges();
                }

                using (var ctx = file.Open())
                {
                    // Items are expected back in the order they were added, each converted by
                    // RxMessageFromRxRefillRequest whatever its version.
                    var rx = ctx.GetObjectFromTable<Message_Rx_Refill_Request>(uid).MessageDataXML.RxRefillItems.Select(i => i.RxMessageFromRxRefillRequest).ToList();
                    Assert.Equal(new[] { "M-17", "M-10" }, rx.Select(m => m.Header.MessageID));
                    Assert.Equal(new[] { "Doe", "Roe" }, rx.Select(m => m.Body.Patient.Person.Name.LastName));
                    Assert.Equal(new[] { "F", "M" }, rx.Select(m => m.Body.Patient.GenderCode));
                    // Only the 2017071 patient is given a date of birth; "1960-01-02" is expected
                    // to be read as a DateTime.
                    Assert.Equal(new System.DateTime(1960, 1, 2), rx[0].Body.Patient.DateOfBirth);
                    Assert.Equal(new[] { "Lisinopril 10 MG Tab", "Metformin 500 MG Tab" }, rx.Select(m => m.Body.MedicationPrescribed.DrugDescription));
                }
            }
        }

        // An eligibility response with two coverages: each coverage answers for its own eligibility only.
        [Fact]
        public void EachCoverageOfAnEligibilityResponseReadsItsOwnEligibility()
        {
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml("<response>" +
                "<coverage><subcriber><identifications/><eligibility serviceType=\"Specialty Pharmacy or LTC (See MSG segment)\" coverageType=\"Inactive\">" +
                "<messageTexts><messageText>LTC</messageText></messageTexts></eligibility></subcriber></coverage>" +
                "<coverage><subcriber><identifications/><eligibility coverageType=\"Active coverage\"/></subcriber></coverage>" +
                "</response>");
            // Each coverage element is wrapped on its own, so the reads inside
            // eRxRXBenefitsCoverage have to stay within that element; a query over the whole
            // document would mix the two coverages.
            var coverages = doc.SelectNodes("//coverage").Cast<System.Xml.XmlElement>().Select(c => new eRxRXBenefitsCoverage(c)).ToList();

            // coverageType "Inactive" gives no coverage, and "Active coverage" gives coverage.
            Assert.False(coverages[0].HasCoverage);
            Assert.True(coverages[1].HasCoverage);
            // For this service type, EligibilityNode_ServiceType is expected to return the message
            // text "LTC" instead of the long serviceType attribute.
            Assert.Equal(new[] { "LTC" }, coverages[0].EligibilityNodeList.Select(coverages[0].EligibilityNode_ServiceType));
        }

        // Two cancel messages compared side by side, the second without a patient: it gets an empty cell.
        [Fact]
        public void ACancelMessageWithoutAPatientComparesWithAnEmptyPatientCell()
        {
            var withPatient = new RxMessage<CancelRx> { Body = new CancelRx { Patient = new RxPatient { DateOfBirth = new Neo.Core.NeoDate(1980, 5, 17) } } };
            var withoutPatient = new RxMessage<CancelRx> { Body = new CancelRx() };

            // A body whose Patient is null still has to give a row instead of stopping the
            // comparison.
            var rows = RxMessageCompare<CancelRx>.MapToRxMessageCompare(new System.Collections.Generic.List<RxMessage<CancelRx>> { withPatient, withoutPatient });

            // The row holds one cell per message, in list order, with the date formatted month
            // first: 17 May 1980 gives "05/17/1980", and the message without a patient gives null.
            Assert.Equal(new[] { "05/17/1980", null }, rows.Single(r => r.Section == "Patient" && r.Caption == "DateOfBirth").Value);
        }
    }
}
