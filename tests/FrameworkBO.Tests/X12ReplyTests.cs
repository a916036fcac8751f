/*
 * Feeds raw X12 interchanges to inbound parsers through IX12InboundMessage and inspects the ELGRES
 * or ERROR XML that reponseMsg returns. For the 5010 271, ConvertTo is also called on that same
 * document before its eligibility is read. The 4010 and 999 cases read reponseMsg's result
 * directly. Each interchange joins its segments with '~' plus a line break, so the parsers must
 * accept a line break after each terminator.
 */
using System.Linq;
using System.Xml;
using ApplicationServer.Interfaces;
using cyviRix.Framework.eRxWS.Parser.RxHub;
using Xunit;

namespace FrameworkBO.Tests
{
    /// <summary>The eligibility job's X12 reply conversion (024's 5010 parser over 022's X12 parsing).</summary>
    public class X12ReplyTests
    {
        [Fact]
        public void Standard271ReplyGivesSubscriberAndRepeatedServiceType()
        {
            // A 5010 271 on separate lines: fixed-length ISA (repetition '^', component ':', terminator '~').
            string x12 = string.Join("~\r\n",
                "ISA*00*          *00*          *ZZ*PAYERID        *ZZ*SUBMITTERID    *240101*1200*^*00501*000000123*0*P*:",
                "GS*HB*PAYERID*SUBMITTERID*20240101*1200*1*X*005010X279A1", "ST*271*0001*005010X279A1", "BHT*0022*11*REQ1*20240101*1200",
                "HL*1**20*1", "NM1*PR*2*ACME HEALTH*****PI*12345", "HL*2*1*21*1", "NM1*1P*1*SMITH*JOHN****XX*1234567893",
                "HL*3*2*22*0", "NM1*IL*1*DOE*JANE****MI*W123456789", "DMG*D8*19800101*F",
                "EB*1**30^88*HM*GOLD PLAN", "SE*10*0001", "GE*1*1", "IEA*1*000000123") + "~\r\n";

            IX12InboundMessage parser = new ProcessX12_5010_Inbound();
            // The interchange control number from ISA13 surfaces as the uid attribute of msg.
            XmlDocument reply = parser.reponseMsg(x12, "M1", "O1", "2024-01-01");
            // ConvertTo fills the document in place, so the assertions keep reading the same
            // reply.
            parser.ConvertTo("", reply);

            Assert.Equal("000000123", reply.SelectSingleNode("ELGRES/msg/@uid").Value);
            XmlElement subscriber = (XmlElement)reply.SelectSingleNode("ELGRES/coverage/subcriber");
            // The member id is taken from the last element of the subscriber's NM1, after the MI
            // qualifier.
            Assert.Equal("W123456789", subscriber.GetAttribute("MemberID"));
            // EB03 repeats 30 (the plan) and 88: the 88 repetition is its own eligibility of the plan.
            Assert.Equal("Pharmacy", ((XmlElement)subscriber.SelectSingleNode("eligibility")).GetAttribute("serviceType"));
            // The plan text comes from EB05 and is copied onto the eligibility element.
            Assert.Equal("GOLD PLAN", ((XmlElement)subscriber.SelectSingleNode("eligibility")).GetAttribute("planCoverageDescription"));
        }

        [Fact]
        public void Standard4010ReplyWhoseSubscriberLoopOpensWithTraceNumberGivesSubscriber()
        {
            // A 4010 271 whose subscriber loop has TRN right after HL, as the standard orders it.
            string x12 = string.Join("~\r\n",
                "ISA*00*          *00*          *ZZ*PAYERID        *ZZ*SUBMITTERID    *240101*1200*U*00401*000000124*0*P*:",
                "GS*HB*PAYERID*SUBMITTERID*20240101*1200*1*X*004010X092A1", "ST*271*0001", "BHT*0022*11*REQ1*20240101*1200",
                "HL*1**20*1", "NM1*PR*2*ACME HEALTH*****PI*12345", "HL*2*1*21*1", "NM1*1P*1*SMITH*JOHN****XX*1234567893",
                "HL*3*2*22*0", "TRN*2*93175-012547*9877281234", "NM1*IL*1*DOE*JANE****MI*W123456789", "DMG*D8*19800101*F",
                "EB*1**30**GOLD PLAN", "SE*11*0001", "GE*1*1", "IEA*1*000000124") + "~\r\n";

            // This 4010 interchange carries U in the ISA repetition slot, so no repetition
            // separator is declared.
            IX12InboundMessage parser = new ProcessInbound_RxHub();
            XmlDocument reply = parser.reponseMsg(x12, "M1", "O1", "2024-01-01");

            XmlElement subscriber = (XmlElement)reply.SelectSingleNode("ELGRES/coverage/subcriber");
            Assert.NotNull(subscriber);
            Assert.Equal("W123456789", subscriber.GetAttribute("MemberID"));
            // TRN02 becomes referenceIdentification under a traceNumbers list on the subscriber.
            Assert.Equal("93175-012547", ((XmlElement)subscriber.SelectSingleNode("traceNumbers/traceNumber")).GetAttribute("referenceIdentification"));
        }

        [Fact]
        public void Standard999ReplyWithTwoElementErrorsGivesBoth()
        {
            // One NM1 segment error context holds two IK4 element errors, at positions 3 and 9.
            string x12 = string.Join("~\r\n",
                "ISA*00*          *00*          *ZZ*PAYERID        *ZZ*SUBMITTERID    *240101*1200*^*00501*000000125*0*P*:",
                "GS*FA*PAYERID*SUBMITTERID*20240101*1200*1*X*005010X231A1", "ST*999*0001*005010X231A1", "AK1*HS*1*005010X279A1",
                "AK2*270*0001*005010X279A1", "IK3*NM1*8*2100*8", "IK4*3*1035*1*JANE", "IK4*9*67*7*W1", "IK5*R*5", "AK9*R*1*1*0",
                "SE*9*0001", "GE*1*1", "IEA*1*000000125") + "~\r\n";

            IX12InboundMessage parser = new ProcessX12_5010_Inbound();
            XmlDocument reply = parser.reponseMsg(x12, "M1", "O1", "2024-01-01");

            XmlElement[] errors = reply.SelectNodes("ERROR/dataElement").Cast<XmlElement>().ToArray();
            // Both IK4 segments must appear in their input order, each keyed by its first element,
            // its position in the segment.
            Assert.Equal(new[] { "3", "9" }, errors.Select(e => e.GetAttribute("positioninSegment")));
        }
    }
}
