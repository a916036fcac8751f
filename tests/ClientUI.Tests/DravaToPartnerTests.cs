/*
 * Seeds a desktop and a result-limit product parameter, starts the session, then writes four
 * portal messages through the message logger, each with a different age and outcome. It builds an
 * unsaved integration partner whose fields editor type is stored as an assembly-qualified name,
 * creates the editor from that name by reflection and hosts it in an edit form. The form's labels
 * are checked against the log. Its message log button opens a viewer whose type list and
 * failed-message search are then checked. Find locates exactly one named control anywhere below a
 * parent.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces.DravaTo;
using cyviRix.FrameworkBO.Models.DravaTo;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration;
using FrameworkBO.Server.DravaTo.Interfaces;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the DravaTo (premium portal) partner editor, the fields editor its partner row names, opened in the edit
    // form as a find opens a list item's editor, with the messages the portal jobs logged (058 DravaToIcMessageLogger).
    public class DravaToPartnerTests
    {
        // The editor shows the last authentication and the errors of the last day from the message log, and keeps its
        // licence check (no licence here: no vendor ID, no subscription); its message log lists each message name with
        // its count and finds the failed messages of a name.
        [Fact]
        public void ThePartnerEditorShowsTheLoggedAuthenticationAndErrorsAndItsMessageLogFindsTheFailedMessages()
        {
            using (var session = new ClientSession())
            {
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, Guid.NewGuid());
                    // The result limit is stored as an integer product parameter of 50 and saved
                    // before the session starts.
                    ListProductParameter limit = new ListProductParameterFactory(ctx).CreateObject(Guid.NewGuid());
                    limit.ParameterName = "DravaTo.ResultLimit";
                    limit.IntegerValue = 50;
                    ctx.SaveChanges();
                }
                session.Start(Guid.NewGuid(), false);
                var log = ClientSession.Service<IDravaToIcMessageLogger>();
                // All times are relative to one captured UTC now. The SavePerson failure from
                // three days ago falls outside the last day and the one from thirty minutes ago
                // falls inside, which gives the single error the editor reports.
                DateTime now = DateTime.UtcNow;
                // The authentication two hours ago is the most recent one and succeeded with OK,
                // which is what the authorization label reports.
                log.WriteTo_IcMessageLog(new AuthBody { SentDateTime = now.AddHours(-2), StatusCode = HttpStatusCode.OK, SuccesfullyTransmitted = true, RawSend = "Body:" });
                log.WriteTo_IcMessageLog(new SavePractice { SentDateTime = now.AddHours(-1), StatusCode = HttpStatusCode.OK, SuccesfullyTransmitted = true, RawSend = "Body:" });
                log.WriteTo_IcMessageLog(new SavePerson { SentDateTime = now.AddDays(-3), StatusCode = HttpStatusCode.BadRequest, RawSend = "Body:" });
                // Only this message carries a returned body. Its error_description is appended
                // after the status in the viewer's found rows.
                log.WriteTo_IcMessageLog(new SavePerson { SentDateTime = now.AddMinutes(-30), StatusCode = HttpStatusCode.BadRequest, RawSend = "Body:", RawReturn = "{\"error_description\":\"PersonId missing\"}" });

                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // The partner is never saved: the form works on the in-memory object wrapped
                    // in a PrmDataObject.
                    ListIntegrationPartner partner = new ListIntegrationPartnerFactory(ctx).CreateObject(Guid.NewGuid());
                    partner.Name = "Premium Patient Portal";
                    partner.FieldsEditorControlAQN = typeof(ControlDravaToIntegrationDetails).AssemblyQualifiedName;
                    // Type.GetType resolves the stored name back to the editor control type, and
                    // Activator builds it through its parameterless constructor; the cast requires
                    // that type to derive from PrmDOUserControl.
                    var editor = (PrmDOUserControl)Activator.CreateInstance(Type.GetType(partner.FieldsEditorControlAQN));
                    using (var form = new FormEdit(partner.Name, new PrmDataObject(partner), editor))
                    {
                        form.Show();
                        Assert.Equal("The most recent authentication succeeded.", Find<Label>(form, "AuthorizationError").Text);
                        Assert.Equal("There was one error.", Find<Label>(form, "ErrorCount").Text);
                        Assert.Equal("", Find<Control>(form, "VendorID").Text);
                        Assert.False(Find<CheckBox>(form, "SubscribeCheckbox").Enabled);

                        Find<Button>(form, "ShowMessageLog").PerformClick();
                        // The viewer is awaited by its type; the predicate accepts any instance.
                        var viewer = session.WaitForForm<ControlDravaToMessageViewer>(f => true);
                        ListView types = Find<ListView>(viewer, "MessageTypeList");
                        // The list starts with All and the total of four, then each message name
                        // with its count. SavePerson shows 2 because the log counts both failures,
                        // unlike the one-day error count on the editor.
                        Assert.Equal(new[] { "All(4)", "AuthBody(1)", "SavePerson(2)", "SavePractice(1)" }, types.Items.Cast<ListViewItem>().Select(i => i.Text));
                        // Checking the SavePerson entry and the Failed option limits the search to
                        // failed SavePerson messages.
                        types.Items.Cast<ListViewItem>().Single(i => i.Text == "SavePerson(2)").Checked = true;
                        Find<RadioButton>(viewer, "Transmit_Failed").Checked = true;
                        Find<Button>(viewer, "Search").PerformClick();
                        // Each found row is read as its first, second and fourth columns joined by
                        // spaces; the third column is left out.
                        var found = Find<ListView>(viewer, "ListOfMessages").Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text + " " + i.SubItems[3].Text);
                        // Both failures are found, the one without a body first, and the one with
                        // a returned body adds its description after the status.
                        Assert.Equal(new[] { "SavePerson Failure 400 BadRequest", "SavePerson Failure 400 BadRequest: PersonId missing" }, found);
                        viewer.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Controls.Find searches all descendants, and Single throws unless exactly one control has
        /// the name, so a renamed or duplicated control fails the test at once.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();
    }
}
