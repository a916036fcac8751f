using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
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
        public void BodyOfAnotherKindGivesNoBody()
        {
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
            var rx = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap.RxMessageMapFromNCPDP<RxChangeRequest>.MapToRxMessage(message);

            Assert.Equal("C-1", rx.Body.RequestReferenceNumber);
            Assert.Equal("G", rx.Body.ChangeRequestType);
            Assert.False(rx.Body.ReturnReceipt);
            Assert.Null(rx.Header);
        }
    }
}
