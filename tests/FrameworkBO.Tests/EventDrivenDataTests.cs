/*
 * Exercises event-driven data on the app server side and the XML import. It covers feature
 * switches read from a product parameter and applied to table requests, and the removal of one
 * server's cleanup procedures and table requests. It also covers InterfaceImportXml limited to
 * chosen entity types. Each test writes in one context and checks in a new one, so the assertions
 * see stored rows rather than objects held in memory.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using AppService.Core.Models.EventDrivenData;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.EventDrivenData;
using cyviRix.FrameworkBO.EventDrivenData.Utils;
using cyviRix.Prm.BusinessObject;
using Xunit;

namespace FrameworkBO.Tests
{
    /// <summary>The app server's event-driven-data rows and the web service's XML import.</summary>
    public class EventDrivenDataTests
    {
        /// <summary>
        /// Creates an unsaved table request for a fixed server name, with a new key and profile uid
        /// each time, so several can be added in one context. The caller saves them.
        /// </summary>
        private static void AddRequest(Neo.Core.ObjectContext ctx, TableModelTypes modelType, string tableName)
        {
            var request = new EDDTableRequestFactory(ctx).CreateObject(Guid.NewGuid());
            request.AppserverName = "PRMAppService2520";
            request.TableModelType = (short)modelType;
            request.TableName = tableName;
            request.ProfileUid = Guid.NewGuid();
        }

        [Fact]
        public void AFeatureSwitchedOffMakesItsTableRequestsInactive()
        {
            using (var db = new Database())
            {
                using (var ctx = db.Open())
                {
                    var parameter = new ListProductParameterFactory(ctx).CreateObject(SystemGuid.EDDProductParameter);
                    parameter.ParameterName = "EventDrivenData";
                    // The feature XML switches off only Message. Visit isn't named, and the
                    // assertion on VisitInactive below shows it stays active.
                    parameter.XMLValue = "<Features><Message Inactive=\"true\" /></Features>";
                    AddRequest(ctx, TableModelTypes.Message, "Message");
                    AddRequest(ctx, TableModelTypes.Visit, "Visit");
                    ctx.SaveChanges();
                }
                using (var ctx = db.Open())
                {
                    var features = new EDDService().GetCurrentFeatures(ctx);
                    // ProductInactive is false because the product parameter exists; the next test
                    // shows it turns true when there is none.
                    Assert.False(features.ProductInactive);
                    Assert.True(features.MessageInactive);
                    Assert.False(features.VisitInactive);

                    // No SaveChanges follows, yet the next context sees the change, so this call
                    // stores its updates itself.
                    EDDUtils.UpdateEDDTableRequestInactiveStatus(ctx, features);
                }
                using (var ctx = db.Open())
                {
                    // Keyed by table name, which works only because the two requests were given
                    // distinct names.
                    var requests = new EDDTableRequestFactory(ctx).FindAllObjects().ToDictionary(r => r.TableName, r => r.Inactive);
                    Assert.True(requests["Message"]);
                    Assert.False(requests["Visit"]);
                }
            }
        }

        [Fact]
        public void WithoutTheProductParameterTheProductIsInactive()
        {
            using (var db = new Database())
            using (var ctx = db.Open())
                Assert.True(new EDDService().GetCurrentFeatures(ctx).ProductInactive);
        }

        [Fact]
        public void AServersCleanupProceduresAndRequestsAreRemovedOnlyForIt()
        {
            using (var db = new Database())
            {
                var service = new EDDService();
                using (var ctx = db.Open())
                {
                    // Each procedure name is stored against its own server; the call returns true
                    // for both new names.
                    Assert.True(service.SaveStoredProcedureName(ctx, "PRMAppService2520", "dbo_Appointment_1"));
                    Assert.True(service.SaveStoredProcedureName(ctx, "PRMAppService2521", "dbo_Appointment_2"));
                    AddRequest(ctx, TableModelTypes.Appointment, "Appointment");
                    ctx.SaveChanges();
                }
                using (var ctx = db.Open())
                {
                    // Both removals take a server name and store their changes without a
                    // SaveChanges here, as the next context shows.
                    service.RemoveCleanupStoredProcedures(ctx, "PRMAppService2520");
                    service.RemoveTableRequestEntries(ctx, "PRMAppService2520");
                }
                using (var ctx = db.Open())
                {
                    // Only the procedure of PRMAppService2521 remains.
                    Assert.Equal(new[] { "dbo_Appointment_2" }, new EDDCleanupStoredProcedureFactory(ctx).FindAllObjects().Select(c => c.StoredProcedureName).ToArray());
                    // The only table request belonged to PRMAppService2520, so none remain.
                    Assert.Empty(new EDDTableRequestFactory(ctx).FindAllObjects());
                }
            }
        }

        [Fact]
        public void AnImportedChildRowTakesItsParentsKey()
        {
            using (var db = new Database())
            {
                Guid personUid = Guid.NewGuid();
                // The Patient element nested in Person carries no PersonUid of its own.
                var doc = XDocument.Parse("<Person PersonUid=\"" + personUid + "\" LastName=\"Doe\"><Patient /></Person>");
                using (var ctx = db.Open())
                using (var import = new InterfaceImportXml(ctx))
                {
                    import.SetLimitedEntityMaps(typeof(Person), typeof(Patient));
                    import.Import(doc);
                    // Import only adds rows to ctx; they are stored by this SaveChanges.
                    ctx.SaveChanges();
                }
                using (var ctx = db.Open())
                {
                    Assert.Equal("Doe", new PersonFactory(ctx).FindObject(personUid).LastName);
                    // The child row took its key from the enclosing Person element.
                    Assert.Equal(personUid, new PatientFactory(ctx).FindAllObjects().Single().PersonUid);
                }
            }
        }

        [Fact]
        public void AnImportOfATableNotAllowedIsRefused()
        {
            using (var db = new Database())
            using (var ctx = db.Open())
            using (var import = new InterfaceImportXml(ctx))
            {
                import.SetLimitedEntityMaps(typeof(Person));
                // Patient isn't among the allowed entity maps, so Import throws
                // InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => import.Import(XDocument.Parse("<Patient PatientUid=\"" + Guid.NewGuid() + "\" />")));
            }
        }
    }
}
