/*
 * Seeds a patient, a provider and a visit, then gives a mapping table to the visit writer and
 * reads back the XML it returns. Each HL7FieldMapping pairs a dotted property path from the visit
 * with an element name. The value lands under an element named after the segment type, inside a
 * root named like the mapping's root. An unknown property still yields its element, empty. An
 * unknown visit uid yields an empty string instead of a document.
 */
using System;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util;
using Xunit;

namespace FrameworkBO.Tests
{
    /// <summary>A completed visit written as the message an HL7 partner's mapping table describes.</summary>
    public class VisitXmlTests
    {
        [Fact]
        public void MappedVisitFieldsFillTheirSegments()
        {
            using (var db = new Database())
            {
                Guid visitUid;
                using (var ctx = db.Open())
                {
                    var person = new PersonFactory(ctx).CreateObject();
                    person.LastName = "Doe";
                    // The birthdate is expected back as eight digits: year, then month, then day.
                    person.Birthdate = new Neo.Core.NeoDate(1970, 5, 17);
                    new PatientFactory(ctx).CreateObject().PersonUid = person.PersonUid;
                    var visit = new VisitFactory(ctx).CreateObject();
                    visit.PatientUid = person.PersonUid;
                    visit.VisitDate = DateTime.Today;
                    visit.FinancialCenterUid = Guid.NewGuid();
                    var doctor = new PersonFactory(ctx).CreateObject();
                    doctor.LastName = "Lee";
                    // The provider record is keyed by the doctor's person uid, so the visit's
                    // ProviderUid is that same uid.
                    visit.ProviderUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
                    visitUid = visit.VisitUid;
                    ctx.SaveChanges();
                }

                var mapping = "<ORU><HL7Segment type=\"PID\">"
                    + "<HL7FieldMapping FieldName=\"Patient.Person.LastName\" Path=\"//PID.5.1\"/>"
                    + "<HL7FieldMapping FieldName=\"Patient.Person.Birthdate\" Path=\"//PID.7\"/>"
                    + "<HL7FieldMapping FieldName=\"Patient.Person.NoSuchField\" Path=\"//PID.8\"/>"
                    + "</HL7Segment></ORU>";
                var message = new XmlDocument();
                // The seeded rows were saved in the closed session, so the writer finds them
                // through the database's context.
                message.LoadXml(new OPS_XML().GenerateVisitXML(db.Context, mapping, visitUid));
                Assert.Equal("Doe", message.SelectSingleNode("/ORU/PID/PID.5.1").InnerText);
                Assert.Equal("19700517", message.SelectSingleNode("/ORU/PID/PID.7").InnerText);
                Assert.Equal("", message.SelectSingleNode("/ORU/PID/PID.8").InnerText);
                // A random uid matches no visit, so the result is an empty string rather than XML.
                Assert.Equal(string.Empty, new OPS_XML().GenerateVisitXML(db.Context, mapping, Guid.NewGuid()));
            }
        }
    }
}
