/*
 * Covers staff message counts and the message center, portal form approval, facility portal
 * messages, dosing details, pharmacy import and search, charge capture and task messages. Each
 * test seeds rows through an ObjectContext and saves them. It then either calls a route with a
 * staff token through Send, or resolves repositories and services inside InRequest, where a nested
 * container carries the staff user and database as a request would. Pharmacy import is tested
 * against PharmacyDirectory, a local HTTP listener whose URL is written into the clearinghouse
 * row; the directory records the query string it was asked. SeedMessage and SeedVital only add
 * rows, and the caller saves.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// Message counts and the message center (the desktop's message rows), facility portal messages, a patient's dosing
    /// details, a pharmacy imported from the pharmacy directory and a charge capture, through their routes with a staff
    /// token on data seeded into the host's database (the message routes' controller waits on IMessageService, so the
    /// counts and the message center are asked of the request's services).
    /// </summary>
    public class MessagesTests : IClassFixture<ApiHost>
    {
        /// <summary>
        /// The message type uid that the facility test's message sub-type is attached to.
        /// </summary>
        private static readonly Guid FacilityPortalMessageType = new Guid("AA62132E-6F9B-46B1-BCBA-987CE73BEE89");
        private readonly ApiHost _api;

        public MessagesTests(ApiHost api)
        {
            _api = api;
            // xUnit builds a new instance of the class for each test, so this admission runs
            // before every test against the shared host.
            _api.AdmitUser(_api.UserUid, true);
        }

        [Fact]
        public void ASavedFiltersMessageCountAndTheUsersMessageCenterListTheMessagesRows()
        {
            // One message is assigned to the user and one to a colleague, and the saved filter
            // matches by patient, so both messages count toward the filter.
            Guid filter = Guid.NewGuid(), assigned, other;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                assigned = SeedMessage(ctx, "Call back about labs", _api.UserUid);
                var colleague = new PersonFactory(ctx).CreateObject(Guid.NewGuid());
                colleague.FirstName = "Cal";
                colleague.LastName = "Colleague";
                other = SeedMessage(ctx, "Refill question", colleague.PersonUid);
                // The filter's Type and its Criteria XML use the message center's filter format,
                // and the criteria name the fixture's patient by uid.
                var saved = new ListFilterFactory(ctx).CreateObject(filter);
                saved.Name = "My patient";
                saved.Type = "ControlMessageCenterFilter";
                saved.Criteria = "<Control Name=\"_findTextPatient\" Guid=\"" + _api.PatientUid + "\" />";
                ctx.SaveChanges();
            }

            InRequest(request =>
            {
                var counts = request.GetInstance<AppService.Core.Repositories.Messages.IMessageCountsRepository>().GetMessageCounts(_api.UserUid, new[] { filter }.ToList()).Result;
                Assert.Equal("My patient", counts.Filters.Single().Name);
                // A count of 2 needs both seeded messages, because both are on the fixture's
                // patient.
                Assert.Equal(2, counts.Filters.Single().Count);

                // GetMessages is cast to the CommandResult type it returns, so that its Result
                // list can be read.
                var center = (AppService.Frameworks.Validation.CommandResult<System.Collections.Generic.List<AppService.Core.Models.Messages.MessageDto>>)
                    request.GetInstance<AppService.Core.Services.Messages.IMessageCenterService>().GetMessages(_api.UserUid);
                Assert.Contains(assigned, center.Result.Select(m => m.Id));
                // The colleague's message shares the patient but is not assigned to the user, so
                // it must stay out of the user's message center.
                Assert.DoesNotContain(other, center.Result.Select(m => m.Id));
            });
        }

        [Fact]
        public void ApprovingAPortalFormsApprovalMessageApprovesItsAttachmentsAndQueuesTheFormAsReviewed()
        {
            Guid message = Guid.NewGuid(), attachment = Guid.NewGuid(), form = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The attachment sits in a group, and the group is linked to the patient and to
                // the message through the RelAttachmentGroup row.
                var group = new AttachmentGroupFactory(ctx).CreateObject(Guid.NewGuid());
                group.Name = "Intake form";
                var file = new AttachmentFactory(ctx).CreateObject(attachment);
                file.AttachmentGroupUid = group.AttachmentGroupUid;
                file.FileName = "intake.pdf";
                var link = new RelAttachmentGroupFactory(ctx).CreateObject(Guid.NewGuid());
                link.AttachmentGroupUid = group.AttachmentGroupUid;
                link.PersonUid = _api.PatientUid;
                link.MessageUid = message;
                // The message takes the chosen uid, and the approval row below is created with
                // that same uid.
                SeedMessage(ctx, "Patient Attachment ready for Approval", _api.UserUid, message);
                var approval = new MessageAAFactory(ctx).CreateObject(message);
                approval.RelAttachmentGroupUid = link.RelAttachmentGroupUid;
                var portalForm = new RelPracticeFormPatientFactory(ctx).CreateObject(form);
                portalForm.PersonUid = _api.PatientUid;
                portalForm.PracticeFormUid = Guid.NewGuid();
                portalForm.EffectiveDate = DateTime.Today;
                // The portal form points back to the approval message, which is how approving the
                // message reaches the form.
                portalForm.MessageAAUid = message;
                ctx.SaveChanges();
            }

            // The command approves the message, marks it Complete and adds a note, and the result
            // must report IsApproved.
            InRequest(request => Assert.True(request.GetInstance<AppService.Core.Repositories.Messages.IAttachmentApprovalMessageRepository>().UpdateMessageAA(
                new AppService.Core.Models.Messages.Commands.UpdateAAMessageCommandDto
                {
                    Id = message, Approved = true, ApproveProviderUid = _api.UserUid, ApproveDate = DateTime.Now,
                    Status = AppService.Core.Models.Messages.MessageStatus.Complete, NewNote = "Reviewed with the patient."
                }).Result.IsApproved));

            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // After approval, each attachment in the linked group carries the approving user.
                Assert.Equal(_api.UserUid, new AttachmentFactory(ctx).FindObject(attachment).AttachmentApprovalAttachment.ApprovedByUserPRMUid);
                Assert.True(new MessageFactory(ctx).FindObject(message).IsMessageCompleted);
                // Indexing with [0] fails the test if no note was saved for the message.
                Assert.Equal("Reviewed with the patient.", new MessageNoteFactory(ctx).Find("MessageUid = {0}", message)[0].Note);
                // Form review is not done in the call itself; a MarkFormReviewed task is queued,
                // and the form's uid appears in its parameters.
                Assert.Contains(form.ToString(), new IcBackgroundTaskQueueFactory(ctx).Find("ProcessorName = {0}", "MarkFormReviewed")[0].ProcessorParameters);
            }
        }

        [Fact]
        public void AFacilityPortalMessageTheDesktopSendsIsListedInTheFacilitysPortal()
        {
            Guid nurse = Guid.NewGuid(), message;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var person = new PersonFactory(ctx).CreateObject(nurse);
                person.FirstName = "Nora";
                person.LastName = "Nurse";
                // The web account shares the person's uid and has facility portal access, which
                // makes the nurse a facility portal user.
                var account = new PersonWebFactory(ctx).CreateObject(nurse);
                account.UserName = "nnurse";
                account.FacilityPortalWebAccess = true;
                var subType = new ListMessageSubTypeFactory(ctx).CreateObject(Guid.NewGuid());
                subType.Name = "Medication question";
                subType.MessageTypeUid = FacilityPortalMessageType;
                // The routine urgency may already exist under its system uid, so it is reused or
                // created.
                var urgency = new ListMessageUrgencyFactory(ctx).FindObject(SystemGuid.MessageUrgency_Routine) ?? new ListMessageUrgencyFactory(ctx).CreateObject(SystemGuid.MessageUrgency_Routine);
                urgency.Name = "Routine";

                // As the desktop's facility message (ControlFacilityMessagePrmToFacilityPortal) saves it: the message
                // and its recipient, then its thread.
                var sent = ctx.CreateObject<Message_Facility_Portal>(Guid.NewGuid());
                sent.PersonUid = _api.PatientUid;
                sent.MessageSubTypeUid = subType.MessageSubTypeUid;
                sent.MessageUrgencyUid = urgency.MessageUrgencyUid;
                sent.CreatedByUid = _api.UserUid;
                var recipient = new MessageUserFactory(ctx).CreateObject(Guid.NewGuid());
                recipient.MessageUid = sent.MessageUid;
                recipient.UserUid = nurse;
                var service = new cyviRix.FrameworkBO.FacilityPortal.FacilityPortalMessageService();
                // CreateMessageThread works on the unsaved message in ctx, and its result must
                // succeed before the message is saved with the thread.
                Assert.True(service.CreateMessageThread(_api.UserUid, sent, new AppService.Core.Models.FacilityPortal.CreateFacilityPortalMessageDto
                {
                    PatientId = _api.PatientUid, Subject = "New dose", Body = "Please give 5 mg at bedtime.", ToUserAndUserGroupIds = new[] { nurse }.ToList()
                }).IsSuccess);
                // The header is built from the sub-type name and the subject, and the listing
                // below expects "Medication question : New dose".
                sent.Header = service.FormatMessageHeader(subType.Name, "New dose");
                ctx.SaveChanges();
                message = sent.MessageUid;
            }
            // The facility token is issued directly for the nurse, with the facility user and
            // token types, instead of through a login.
            string facilityToken = _api.Container.GetInstance<AppService.WebApi.Core.Interfaces.IJsonWebTokenHandler>().GetToken(new AppService.Core.Models.Users.CurrentUser
            {
                CachePartition = "facility", ClientId = ApiHost.ClientId, DeviceId = Guid.NewGuid().ToString(), UserId = nurse, Username = "nnurse",
                UserType = AppService.Core.Models.Security.DralanoUserType.Facility, TokenType = AppService.Core.Models.Security.TokenType.FacilityPortal
            });

            // The received-messages route takes a POST with an empty JSON object as its body.
            var received = _api.Send(HttpMethod.Post, "api/facility/v1/messages/received/get", facilityToken, "{}");
            string body = received.Content.ReadAsStringAsync().Result;
            Assert.True(received.StatusCode == HttpStatusCode.OK, received.StatusCode + " " + body);
            // Single() picks this message among any others the nurse has received, and fails if it
            // is missing or listed twice.
            JToken listed = JArray.Parse(body).Single(m => (Guid)m["messageId"] == message);
            Assert.Equal("Medication question : New dose", (string)listed["header"]);
            Assert.False((bool)listed["isRead"]);
            // The staff route reads the same message's thread, which must hold the body and the
            // recipient named as "last, first".
            JToken thread = Send(HttpMethod.Get, "api/v1/messages/facility/messages/" + message).Single();
            Assert.Equal("Please give 5 mg at bedtime.", (string)thread["body"]);
            Assert.Equal("Nurse, Nora", (string)thread["to"]);
        }

        [Fact]
        public void APatientsDosingDetailsTakeTheLastWeightAndHeight()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // A birthdate 400 days ago gives the expected ageInDays of 400.
                new PersonFactory(ctx).FindObject(_api.PatientUid).Birthdate = DateTime.Today.AddDays(-400);
                SeedVital(ctx, DateTime.Today.AddDays(-30), SystemGuid.Vital_MetricWeight, 9.0m);
                // Of the two weights, the one from 2 days ago (10.0) is later than the one from 30
                // days ago (9.0), so 10.0 is expected as the last weight.
                SeedVital(ctx, DateTime.Today.AddDays(-2), SystemGuid.Vital_MetricWeight, 10.0m);
                SeedVital(ctx, DateTime.Today.AddDays(-2), SystemGuid.Vital_MetricHeight, 76.0m);
                ctx.SaveChanges();
            }

            JToken details = Send(HttpMethod.Get, "api/v1/patients/" + _api.PatientUid + "/dosing-details");

            Assert.Equal(400, (int)details["ageInDays"]);
            Assert.Equal(10.0m, (decimal)details["weightKg"]);
            Assert.Equal(76.0m, (decimal)details["heightCm"]);
            // The expected 0.46 agrees with √(76 × 10 / 3600) ≈ 0.459, rounded to two places.
            Assert.Equal(0.46m, (decimal)details["bodySurfaceArea"]);
        }

        [Fact]
        public void APharmacyImportedFromTheDirectoryIsInThePracticesList()
        {
            // The directory answers every request with this one page, which holds a single
            // pharmacy.
            using (var directory = new PharmacyDirectory("{\"TotalCount\":1,\"Items\":[{\"Ncpdpid\":\"1234567\",\"StoreName\":\"Main Street Pharmacy\",\"AddressLine1\":\"1 Main St\",\"City\":\"Springfield\",\"State\":\"IL\",\"Zip\":\"62701\",\"IsActive\":true}]}"))
            {
                // The clearinghouse's production URL now points at the local directory, so the
                // import asks it.
                SeedClearinghouse(directory.Url);
                // VALIDATE_IDENTITY is static, so it is saved here and restored in finally, and
                // other tests see its old value even if the import fails.
                bool validate = FrameworkBO.Server.PlatformRx.PlatformRxUtil.VALIDATE_IDENTITY;
                FrameworkBO.Server.PlatformRx.PlatformRxUtil.VALIDATE_IDENTITY = false;
                try
                {
                    JToken imported = Send(HttpMethod.Put, "api/v1/pharmacy/id/ListPharmacy/import/" + SystemGuid.PharmacyClearinghouseSureScriptsUid, "{\"ncpdpids\":[\"1234567\"]}");
                    // The route answers with the number of pharmacies imported.
                    Assert.Equal(1, (int)imported);
                }
                finally
                {
                    FrameworkBO.Server.PlatformRx.PlatformRxUtil.VALIDATE_IDENTITY = validate;
                }
                // The directory's recorded query shows that the requested NCPDP id was passed on
                // as a query parameter.
                Assert.Contains("Ncpdpids=1234567", directory.Query);
            }

            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                ListPharmacy pharmacy = new ListPharmacyFactory(ctx).FindFirst("NCPDPID = {0}", "1234567");
                // The null-conditional makes a missing pharmacy fail this assertion, before the
                // next line could throw on a null pharmacy.
                Assert.Equal("Main Street Pharmacy", pharmacy?.Name);
                // The imported pharmacy's master row records the clearinghouse it came from.
                Assert.Equal(SystemGuid.PharmacyClearinghouseSureScriptsUid, pharmacy.MasterPharmacy.PharmacyClearinghouseUid);
            }
        }

        // The identity service answers no token here: the import stops there, before it asks the directory.
        [Fact]
        public void APharmacyImportAsksTheIdentityServiceFirst()
        {
            using (var directory = new PharmacyDirectory("{\"TotalCount\":0,\"Items\":[]}"))
            {
                SeedClearinghouse(directory.Url);

                // Identity validation is left as the host has it, and the body filters by zip
                // instead of by NCPDP ids.
                var response = _api.Send(HttpMethod.Put, "api/v1/pharmacy/id/ListPharmacy/import/" + SystemGuid.PharmacyClearinghouseSureScriptsUid, _api.StaffToken(), "{\"zip\":[\"62701\"]}");

                Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
                // Query stays null until the listener gets a request, so null shows that the
                // directory was never called.
                Assert.Null(directory.Query);
            }
        }

        [Fact]
        public void AChargeCapturesDiagnosesAndProceduresAreMappedOntoIt()
        {
            Guid procedure = Guid.NewGuid(), site = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var serviceSite = new ListServiceSiteFactory(ctx).CreateObject(site);
                serviceSite.Name = "Sunny Acres";
                serviceSite.ServiceSiteTypeUid = Guid.NewGuid();
                // The provider in the charge capture must exist as a provider row, so it is
                // created when missing.
                if (new ProviderFactory(ctx).FindObject(_api.UserUid) == null) new ProviderFactory(ctx).CreateObject(_api.UserUid);
                var listed = new ListProcedureFactory(ctx).CreateObject(procedure);
                listed.Code = "99213";
                listed.ShortDescription = listed.LongDescription = "Office visit";
                ctx.SaveChanges();
            }

            // The body carries one diagnosis by code and description, and one procedure by the
            // seeded procedure's uid.
            JToken created = Send(HttpMethod.Post, "api/v1/chargecapture/", new JObject
            {
                ["patientId"] = _api.PatientUid, ["providerId"] = _api.UserUid, ["serviceSiteId"] = site, ["isOpen"] = true, ["notes"] = "Rounds",
                ["diagnoses"] = new JArray(new JObject { ["code10"] = "J20.9", ["description"] = "Acute bronchitis", ["displayOrder"] = 1 }),
                ["procedures"] = new JArray(new JObject { ["procedureId"] = procedure, ["displayOrder"] = 1, ["dateApplied"] = DateTime.Today })
            }.ToString());

            // The new charge capture's id from the create response is used to read it back.
            JToken read = Send(HttpMethod.Get, "api/v1/chargecapture/patient/" + _api.PatientUid + "/chargecaptureid/" + (Guid)created["chargeCaptureId"]);
            Assert.Equal("Acute bronchitis", (string)read["diagnoses"].Single()["name"]);
            // The procedure's name comes back as its code in parentheses, followed by its
            // description.
            Assert.Equal("(99213) Office visit", (string)read["procedures"].Single()["name"]);
            Assert.Equal("Rounds", (string)read["notes"]);
        }

        /// <summary>
        /// Adds a message on the fixture's patient, created by the fixture's user, and one
        /// MessageUser row for the assignee, without saving. The optional uid lets a caller give
        /// the message a known id that other rows share. Returns the message's uid.
        /// </summary>
        private Guid SeedMessage(ObjectContext ctx, string header, Guid assignee, Guid? uid = null)
        {
            var message = new MessageFactory(ctx).CreateObject(uid ?? Guid.NewGuid());
            message.Header = header;
            // A fixed message type uid, the same for every message this helper seeds.
            message.MessageTypeUid = new Guid("d244aca0-4ad9-5749-a719-1a824d2ee920");
            message.PersonUid = _api.PatientUid;
            message.CreatedByUid = _api.UserUid;
            message.CreatedDateTime = DateTime.Now;
            var user = new MessageUserFactory(ctx).CreateObject(Guid.NewGuid());
            user.MessageUid = message.MessageUid;
            user.UserUid = assignee;
            return message.MessageUid;
        }

        /// <summary>
        /// Adds one observation order for the fixture's patient, dated by performed, with one
        /// metric value for the given item. The perform time is written to the row's column
        /// directly, and nothing is saved.
        /// </summary>
        private void SeedVital(ObjectContext ctx, DateTime performed, Guid item, decimal value)
        {
            var order = new ObservationOrderFactory(ctx).CreateObject(Guid.NewGuid());
            order.PatientUid = _api.PatientUid;
            order.Row["PerformDateTime"] = performed;
            var observation = new ObservationValueFactory(ctx).CreateObject(Guid.NewGuid());
            observation.ObservationOrderUid = order.ObservationOrderUid;
            observation.ObservationItemUid = item;
            observation.MetricValue1 = value;
        }

        /// <summary>
        /// Saves url as the production address of the clearinghouse row. The row must already
        /// exist, since FindObject's result is used without a null check.
        /// </summary>
        private void SeedClearinghouse(string url)
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                new ListPharmacyClearinghouseFactory(ctx).FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid).ProductionPlatformRxUrl = url;
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Runs action in a nested container prepared as one request: the staff token's user as the
        /// current user, and the host's server and database as the database config. The container
        /// is disposed when action returns or throws.
        /// </summary>
        private void InRequest(Action<StructureMap.IContainer> action)
        {
            using (var request = _api.Container.GetNestedContainer())
            {
                var context = request.GetInstance<AppService.Core.Services.Users.ICurrentUserContext>();
                context.CurrentUser = request.GetInstance<AppService.WebApi.Core.Interfaces.IJsonWebTokenHandler>().ValidateAndExtractToken(_api.StaffToken()).Result.User;
                context.SetServerDatabaseConfig(new AppService.Core.Models.Configuration.CustomerDatabaseConfig { DatabaseServerName = _api.Db.Server, DatabaseName = _api.Db.Database }, false);
                action(request);
            }
        }

        [Fact]
        public void ATaskMessageMadeThroughItsRouteIsSavedAsATaskAndAnsweredWithItsId()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The task route is given a routine urgency uid, so that urgency row must exist.
                if (new ListMessageUrgencyFactory(ctx).FindObject(SystemGuid.MessageUrgency_Routine) == null)
                    new ListMessageUrgencyFactory(ctx).CreateObject(SystemGuid.MessageUrgency_Routine).Name = "Routine";
                // The routes' permission, on a security of its own.
                var security = new ListSecurityFactory(ctx).CreateObject(Guid.NewGuid());
                security.Id = security.Name = "Message";
                security.SecurityGroupUid = Guid.NewGuid();
                var grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
                grant.ObjectName = security.Id;
                grant.UserPRMUid = _api.UserUid;
                grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
                ctx.SaveChanges();
            }
            // The task is assigned to the fixture's user, with isUser true.
            JToken made = Send(HttpMethod.Post, "api/v1/messages/task", "{\"task\":\"Call the pharmacy\",\"patientId\":\"" + _api.PatientUid
                + "\",\"urgencyId\":\"" + SystemGuid.MessageUrgency_Routine + "\",\"assignedUsers\":[{\"isUser\":true,\"userId\":\"" + _api.UserUid + "\"}]}");
            Guid id = (Guid)made["id"];
            Assert.NotEqual(Guid.Empty, id);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Equal(SystemGuid.TaskMessageType, new MessageFactory(ctx).FindObject(id).MessageTypeUid);
        }

        [Fact]
        public void APharmacyIsFoundByItsNameWithItsAddress()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The practice's pharmacy with its address (the pharmacy view lists it).
                var listed = new ListPharmacyFactory(ctx).CreateObject(Guid.NewGuid());
                listed.Name = "Maple Street Pharmacy";
                listed.Address.Address1 = "12 Maple St";
                listed.Inactive = false;
                ctx.SaveChanges();
            }
            // Single() requires the search for "Maple" to match exactly one pharmacy.
            JToken found = Send(HttpMethod.Get, "api/v1/lists/pharmacies?query=Maple").Single();
            Assert.Equal("Maple Street Pharmacy", (string)found["name"]);
            Assert.Equal("12 Maple St", (string)found["address"]["address1"]);
        }

        /// <summary>
        /// Sends a request with the staff token and an optional JSON body (null for a GET). It
        /// fails the test with the status and body unless the answer is 200, and returns the body
        /// parsed as a JToken.
        /// </summary>
        private JToken Send(HttpMethod method, string url, string json = null)
        {
            var response = _api.Send(method, url, _api.StaffToken(), json);
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            return JToken.Parse(body);
        }

        /// <summary>The pharmacy directory (PlatformRx) at a local address: answers each search with one page.</summary>
        private sealed class PharmacyDirectory : IDisposable
        {
            /// <summary>
            /// The listener and its thread run for the lifetime of one test's using block; Dispose
            /// closes the listener, which ends the thread.
            /// </summary>
            private readonly HttpListener _listener = new HttpListener();
            private readonly Thread _thread;

            public PharmacyDirectory(string page)
            {
                // The free port is found first so that the listener's prefix and Url name the same
                // port.
                int port = FreePort();
                Url = "http://127.0.0.1:" + port + "/pharmacies";
                _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                _listener.Start();
                // A background thread, so an open listener never keeps the test process alive.
                _thread = new Thread(() =>
                {
                    try
                    {
                        while (_listener.IsListening)
                        {
                            // GetContext blocks until a request arrives, and it throws once the
                            // listener is closed, which ends the loop through the catches below.
                            var context = _listener.GetContext();
                            // Only the last request's query is kept, and it stays null until a
                            // request comes.
                            Query = context.Request.Url.Query;
                            byte[] bytes = Encoding.UTF8.GetBytes(page);
                            context.Response.ContentType = "application/json";
                            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                            context.Response.Close();
                        }
                    }
                    catch (HttpListenerException) { }
                    catch (ObjectDisposedException) { }
                }) { IsBackground = true };
                _thread.Start();
            }

            public string Url { get; }
            public string Query { get; private set; }

            /// <summary>
            /// Binding to port 0 lets the system pick a free loopback port, which is read and then
            /// released so the HttpListener can take it.
            /// </summary>
            private static int FreePort()
            {
                var socket = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                socket.Start();
                int port = ((IPEndPoint)socket.LocalEndpoint).Port;
                socket.Stop();
                return port;
            }

            public void Dispose()
            {
                _listener.Close();
            }
        }
    }
}
