/*
 * Provides an appointment filter editor with two multi-select pickers, one for appointment types
 * and one for statuses, and converts their selections to and from a text specification. The
 * Parameters getter writes a <Navigation ... /> string in which type GUIDs are OR-ed together and
 * then AND-ed with a group of OR-ed status GUIDs. The setter scans such a string and reloads both
 * pickers. Navigate turns a patient, patient case or provider GUID into the matching appointment
 * GUIDs, adding the caller's query specification as an extra AND condition. A change in either
 * picker flags the parent control as modified.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ParameterEditors
{
    public class ControlQueryEditorAppointment : PrmDOUserControl, cyviRix.Prm.Client.Interfaces.IQueryFilterEditor, global::FrameworkBO.Util.DataFormatters.IContentSourceNavigator
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent binds this picker to the ListAppointmentType table, and each GUID
        /// selected in it becomes an AppointmentTypeUid term; the status picker below works the
        /// same way over ListAppointmentStatus.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl typeFindControl;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl statusFindControl;

        public ControlQueryEditorAppointment()
        {
            InitializeComponent();
        }

        #region iQueryFilterEditor
        /// <summary>
        /// The getter serializes the picker selections and the setter parses them back, so the two
        /// must keep the same term format; an empty string means no filter.
        /// </summary>
        public string Parameters
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                if (typeFindControl.SelectedItems.Count > 0 ||
                    statusFindControl.SelectedItems.Count > 0 )
                {
                    // The opening bracket is written only once, when either picker has a
                    // selection; if no types are chosen, this bracket also opens the status group.
                    sb.Append("<Navigation (");
                }

                // The flag records whether a term has been written in the current group, so OR
                // appears only between terms; after the type loop it also tells the status section
                // whether an AND is needed.
                bool first = false;
                if (typeFindControl.SelectedItems.Count > 0)
                {
                    foreach (Guid typeUid in typeFindControl.SelectedGuids)
                    {
                        if (first)
                        {
                            sb.Append(" OR ");
                        }
                        else
                        {
                            first = true;
                        }
                        sb.Append(" AppointmentTypeUid='");
                        sb.Append(typeUid.ToString());
                        sb.Append("' ");
                    }
                    sb.Append(") ");
                }

                if (statusFindControl.SelectedItems.Count > 0)
                {
                    if (first)
                    {
                        // This branch runs only when type terms were written, and resetting the
                        // flag stops the status group from starting with OR; for example, type a
                        // and status c give "<Navigation ( AppointmentTypeUid='a' )  AND (
                        // AppointmentStatusUid='c' )  />".
                        sb.Append(" AND (");
                        first = false;
                    }

                    foreach (Guid statusUid in statusFindControl.SelectedGuids)
                    {
                        if (first)
                        {
                            sb.Append(" OR ");
                        }
                        else
                        {
                            first = true;
                        }
                        sb.Append(" AppointmentStatusUid='");
                        sb.Append(statusUid.ToString());
                        sb.Append("' ");
                    }
                    sb.Append(") ");
                }


                // The builder is nonempty only when some selection exists, so with nothing chosen
                // the getter returns an empty string rather than a bare terminator.
                if (sb.Length > 0)
                {
                    sb.Append(" />");
                }

                return sb.ToString();
            }
            set
            {
                string specification = value;

                List<Guid> selected = new List<Guid>();
                if (specification != null && specification.Length > 0)
                {
                    // The loop finds every AppointmentTypeUid='...' term anywhere in the text and
                    // ignores the surrounding brackets and the AND/OR structure.
                    int index = specification.IndexOf("AppointmentTypeUid='");
                    while (index >= 0)
                    {
                        // 20 is the length of "AppointmentTypeUid='", so the search for the
                        // closing quote starts where the GUID text begins; a term with no closing
                        // quote ends the scan.
                        int indexEnd = specification.IndexOf("'", index + 20);
                        if (indexEnd < 0) break;
                        // new Guid throws a FormatException if the text between the quotes is not
                        // a valid GUID.
                        selected.Add(new Guid(specification.Substring(index + 20, indexEnd - (index + 20))));

                        // Starting the next search at index + 1 moves past the current match.
                        index = specification.IndexOf("AppointmentTypeUid='", index + 1);
                    }
                }

                // LoadData runs only when at least one GUID was parsed, so a specification without
                // type terms leaves the type picker's current selection untouched.
                if (selected.Count > 0)
                {
                    this.typeFindControl.LoadData(selected.ToArray());
                }

                selected.Clear();
                if (specification != null && specification.Length > 0)
                {
                    int index = specification.IndexOf("AppointmentStatusUid='");
                    while (index >= 0)
                    {
                        // 22 is the length of "AppointmentStatusUid='"; apart from that offset,
                        // parsing mirrors the type loop, and the status picker is likewise
                        // reloaded only when a status GUID is found.
                        int indexEnd = specification.IndexOf("'", index + 22);
                        if (indexEnd < 0) break;
                        selected.Add(new Guid(specification.Substring(index + 22, indexEnd - (index + 22))));

                        index = specification.IndexOf("AppointmentStatusUid='", index + 1);
                    }
                }

                if (selected.Count > 0)
                {
                    this.statusFindControl.LoadData(selected.ToArray());
                }
            }
        }

        #endregion

        #region IContentSourceNavigator
        /// <summary>
        /// These are the root object names Navigate handles; any other name makes Navigate return
        /// null.
        /// </summary>
        public List<string> OpenRoads
        {
            get
            {
                return new List<string>() { "Patient", "PatientCase", "Provider" };
            }
        }

        public bool AnyItemsRestricted { get { return false; } }

        /// <summary>
        /// Each branch puts the root's key column in a query and binds fromUid as {0}; for example,
        /// root Provider with a nonempty specification S gives "ProviderUid = {0} AND S". The
        /// result is the list of matching AppointmentUid values, which may be empty.
        /// </summary>
        public List<Guid> Navigate(Neo.Core.ObjectContext context, string fromRootObject, Guid fromUid, string querySpecification, cyviRix.FrameworkBO.Util.ChartAccess.RestrictedPatient restrictedPatientInfo)
        {
            List<Guid> assets = new List<Guid>();

            if (fromRootObject == "Patient")
            {
                string spec = "PatientUid = {0}";
                if (querySpecification.Length > 0)
                {
                    spec = spec + " AND " + querySpecification;
                }

                AppointmentFactory factory = new AppointmentFactory(context);
                Neo.Core.IEntityObjectList<Appointment> list = factory.Find(spec, fromUid);
                foreach (Appointment item in list)
                {
                    assets.Add(item.AppointmentUid);
                }

                return assets;
            }
            else if (fromRootObject == "PatientCase")
            {
                string spec = "PatientCaseUid = {0}";
                if (querySpecification.Length > 0)
                {
                    spec = spec + " AND " + querySpecification;
                }
                
                AppointmentFactory factory = new AppointmentFactory(context);
                Neo.Core.IEntityObjectList<Appointment> list = factory.Find(spec, fromUid);
                foreach (Appointment item in list)
                {
                    assets.Add(item.AppointmentUid);
                }

                return assets;
            }
            else if (fromRootObject == "Provider")
            {
                string spec = "ProviderUid = {0}";
                if (querySpecification.Length > 0)
                {
                    spec = spec + " AND " + querySpecification;
                }
                AppointmentFactory factory = new AppointmentFactory(context);
                Neo.Core.IEntityObjectList<Appointment> list = factory.Find(spec, fromUid);
                foreach (Appointment item in list)
                {
                    assets.Add(item.AppointmentUid);
                }

                return assets;
            }

            return null;
        }

        #endregion

        public bool SupportsUserSetting { get { return false; } }
        public bool SupportsAssessmentForms { get { return false; } }

        /// <summary>
        /// A change in either picker sets Modified on the containing PrmDOUserControl.
        /// </summary>
        private void typeFindControl_ModifiedChanged(object sender, EventArgs e)
        {
            PrmDOUserControl parent = this.Parent as PrmDOUserControl;
            parent.Modified = true;
        }

        private void statusFindControl_ModifiedChanged(object sender, EventArgs e)
        {
            PrmDOUserControl parent = this.Parent as PrmDOUserControl;
            parent.Modified = true;
        }

        #region Components Designer generated code		
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is cleaned up only on explicit disposal, not from a finalizer; the
            // base class then releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.typeFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.statusFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.typeFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // typeFindControl
            // 
            this.typeFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.typeFindControl.FindTableName = "ListAppointmentType";
            this.typeFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.typeFindControl.LabelText = "Type";
            this.typeFindControl.LeftSideOffset = 60;
            this.typeFindControl.Location = new System.Drawing.Point(5, 5);
            this.typeFindControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.typeFindControl.MultiSelect = true;
            this.typeFindControl.Name = "typeFindControl";
            this.typeFindControl.Size = new System.Drawing.Size(364, 25);
            this.typeFindControl.TabIndex = 0;
            this.typeFindControl.ToolTipText = "";
            this.typeFindControl.ModifiedChanged += new System.EventHandler(this.typeFindControl_ModifiedChanged);
            // 
            // statusFindControl
            // 
            this.statusFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.statusFindControl.FindTableName = "ListAppointmentStatus";
            this.statusFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.statusFindControl.LabelText = "Status";
            this.statusFindControl.LeftSideOffset = 60;
            this.statusFindControl.Location = new System.Drawing.Point(5, 38);
            this.statusFindControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.statusFindControl.MultiSelect = true;
            this.statusFindControl.Name = "statusFindControl";
            this.statusFindControl.Size = new System.Drawing.Size(364, 25);
            this.statusFindControl.TabIndex = 1;
            this.statusFindControl.ToolTipText = "";
            this.statusFindControl.ModifiedChanged += new System.EventHandler(this.statusFindControl_ModifiedChanged);
            // 
            // ControlQueryEditorAppointment
            // 
            this.Controls.Add(this.statusFindControl);
            this.Controls.Add(this.typeFindControl);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlQueryEditorAppointment";
            this.Size = new System.Drawing.Size(373, 148);
            ((System.ComponentModel.ISupportInitialize)(this.typeFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusFindControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
