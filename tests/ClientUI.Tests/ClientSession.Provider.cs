using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace ClientUI.Tests
{
    // The provider editor's part of the session: a provider, the provider find table (its edit form is the
    // provider editor), the find tables the editor's controls and grids name, and the user's grant to modify providers.
    internal partial class ClientSession
    {
        public const string ProviderFindTable = "ViewProvider";

        private static readonly string[] ProviderEditorFindTables =
        {
            "ListGender", "ListGenderIdentity", "ListSexualOrientation", "ListPronoun", "ListPhoneType", "ListRace",
            "ListEthnicity", "ListLanguage", "ListMaritalStatus", "ListDominantHand", "FindDrugNameAHFSClass", "ListUserGroup",
            "ListGraphicNote", "ViewFindUserAndUserGroup", "ViewFindUser", "ViewInternalCorporation", "Transcriptionist",
            "ListKdbConfiguration", "ListDiagnosisRangePlan", "CDSCatalog", "ViewInsuranceCarrier", "ListEduFormAssociation",
            "ListCoverageType", "FinancialCenter", "ListServiceSite", "ListSpecialty", "ListClinicCenter", "FeeSchedule",
            "ListProviderCareType", "ProviderIDNumbers", "securitysecuritygroup", "ListReportRdl",
        };

        /// <summary>A provider (Ann Lee), the find tables, and the user's grant to select and modify providers; saved.</summary>
        public Guid SeedProvider(ObjectContext ctx, Guid userUid)
        {
            var person = new PersonFactory(ctx).CreateObject();
            person.LastName = "Lee";
            person.FirstName = "Ann";
            Guid providerUid = new ProviderFactory(ctx).CreateObject(person.PersonUid).PersonUid;
            var tables = new ListFindTableFactory(ctx);
            // A new database ships the provider find table (and some of the others); the rest are added here.
            ListFindTable table = tables.FindFirst("Name = {0}", ProviderFindTable) ?? tables.CreateObject();
            table.Name = table.BusinessObject = ProviderFindTable;
            table.EditBusinessObject = "Provider";
            table.FindControlClass = "cyviRix.Prm.Client.UI.PrmGeneralControls.Find.ControlFindProvider";
            table.EditFormType = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlProvider";
            foreach (string name in ProviderEditorFindTables.Where(n => tables.FindFirst("Name = {0}", n) == null))
            {
                ListFindTable other = tables.CreateObject();
                other.Name = name;
                other.Columns = "<Columns/>";
            }
            ListSecurity security = new ListSecurityFactory(ctx).CreateObject(table.FindTableUid);
            security.Name = security.Id = ProviderFindTable;
            security.Inactive = false;
            security.SecurityGroupUid = Guid.NewGuid();
            SecurityUserGroup grant = new SecurityUserGroupFactory(ctx).CreateObject();
            grant.SecurityUid = grant.ObjectUid = table.FindTableUid;
            grant.ObjectName = ProviderFindTable;
            grant.UserDefined = 0;
            grant.LastModifiedDate = DateTime.Now;
            grant.UserPRMUid = userUid;
            grant.Permission = new SecurityMask(SecurityMask.SecurityMaskValues.Select | SecurityMask.SecurityMaskValues.Modify);
            ctx.SaveChanges();
            return providerUid;
        }

        /// <summary>
        /// Runs open (which shows a modal form) and, once the form shows, does the user's part on the edit form;
        /// any other form (an error) is closed and its text returned, as is a form still open after a minute.
        /// </summary>
        public static string OnEditForm(Action<FormEdit> act, Action open)
        {
            string other = null;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (form == null) return;
                Application.Idle -= idle;
                if (form is FormEdit) act((FormEdit)form);
                else
                {
                    other = form.Text + ": " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text));
                    if (form.CancelButton != null) form.CancelButton.PerformClick(); // an error dialog's Ignore
                    else form.Close();
                }
            };
            using (var watchdog = new Timer { Interval = 60000 })
            {
                watchdog.Tick += (s, e) => { watchdog.Stop(); other = "still open"; foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
                Application.Idle += idle;
                watchdog.Start();
                try { open(); }
                finally { Application.Idle -= idle; }
            }
            return other;
        }

        public static T Find<T>(Control root, Func<T, bool> match) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                T found = c is T && match((T)c) ? (T)c : Find(c, match);
                if (found != null) return found;
            }
            return null;
        }
    }
}
