/*
 * Checks how a visit stores its visit-type reason, in an object context backed by a temporary XML
 * data file. A save before any visit type is set keeps nothing, and a save after the type is set
 * appends who set it. The stored form is RTF and the plain form reads back as text, and saving
 * that text again adds no second stamp.
 */
using System;
using System.IO;
using cyviRix.Framework.RTF;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace Domain.Tests
{
    public class VisitTypeReasonTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own file, and Dispose deletes it together with its .lock
        /// companion.
        /// </summary>
        private readonly string _dataFile = Path.Combine(Path.GetTempPath(), "domain-tests-" + Guid.NewGuid().ToString("N") + ".xml");

        [Fact]
        public void TheReasonIsStampedOnceKeptAsRtfAndReadBackAsText()
        {
            var visitUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_dataFile))
            {
                var user = new PersonFactory(ctx).CreateObject(Guid.NewGuid());
                user.FirstName = "Ann";
                user.LastName = "Lee";
                var visit = new VisitFactory(ctx).CreateObject(visitUid);

                visit.SaveVisitTypeReason(user.PersonUid, "Requested by the patient");
                Assert.Null(visit.GetVisitTypeReason(false));

                visit.VisitTypeUid = SystemGuid.VisitType_Private;
                visit.SaveVisitTypeReason(user.PersonUid, "Requested by the patient");
                var reason = visit.GetVisitTypeReason(false);
                Assert.StartsWith("Requested by the patient  Type set by: Lee,Ann on: ", reason);
                Assert.True(RTF.IsRtf(visit.GetVisitTypeReason(true)));

                // Passing back the already stamped text must leave it unchanged, so a second save
                // does not append another suffix.
                visit.SaveVisitTypeReason(user.PersonUid, reason);
                Assert.Equal(reason, visit.GetVisitTypeReason(false));
            }
        }

        public void Dispose()
        {
            foreach (var f in new[] { _dataFile, _dataFile + ".lock" })
                if (File.Exists(f)) File.Delete(f);
        }
    }
}
