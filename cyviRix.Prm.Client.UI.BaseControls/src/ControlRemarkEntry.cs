/*
 * Shows one remark in a panel: a spell-checked message, a dismiss check box, four remark-type
 * check boxes and effective and expiration dates, each tied to a column by its ColumnName. A host
 * hands the remark to InitDOControl, either directly or through Init or InitNewRemark; that stores
 * the remark, subscribes to its SetEditable event and pushes the stored editable flag onto the
 * child controls. LoadData then fills in type defaults for a new remark or creator text for an
 * existing one, and SaveData stamps view data before the base save. The static NewRemark overloads
 * build a fresh remark for a person or entity and edit it in a modal FormEdit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;

using AppService.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// <para>An <see cref="PrmDOUserControl"/> that presents the data of a remark object
    /// along with auxillary information.</para>
    /// </summary>
    public class ControlRemarkEntry : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// Message editor; created as required, though InitNewRemark can lift that.
        /// </summary>
        PrmSpellCheckNote prmNote1;
        /// <summary>
        /// Dismiss box; its user access is decided once, in the parameterless constructor.
        /// </summary>
        PrmCheckBox _cbDismiss;

        /// <summary>
        /// Every other constructor chains here, so the access check always runs after the child
        /// controls exist.
        /// </summary>
        public ControlRemarkEntry()
        {
            InitializeComponent();
            // The result only enables or disables the dismiss box; the box stays visible either
            // way.
            bool allow = PrmApplication.ApplicationContext.SecurityAccessControl
                .ValidateAllowAccess(null, "dismissremark", true);
            this._cbDismiss.Enabled = allow;            
        }

        /// <summary>
        /// <para>Constructor, create a new remark control.</para>
        /// </summary>
        /// <param name="editable">Specifies if this control is editable.</param>
        public ControlRemarkEntry(bool editable)
            : this(editable, false, RemarkTypes.Unknown)
        {
            
        }
        /// <summary>
        /// Shorthand that passes no default remark-type list.
        /// </summary>
        public ControlRemarkEntry(bool editable, bool isNew, RemarkTypes remarkType)
            : this(editable, isNew, remarkType, null)
        {
        }

        /// <summary>
        /// Only stores the flags; nothing is applied to child controls until InitDOControl and
        /// LoadData run.
        /// </summary>
        public ControlRemarkEntry(bool editable, bool IsNew, RemarkTypes remarkType, List<RemarkTypes> defaultSelectedRemarkTypes)
            : this()
        {
            this._editable = editable;
            this._IsNew = IsNew;
            this.remarkType = remarkType;

            // A null or empty list leaves defaultSelectedRemarks null, and LoadData then adds no
            // extra check marks.
            if (defaultSelectedRemarkTypes != null && defaultSelectedRemarkTypes.Any())
            {
                // Copies the caller's list, so later changes to it do not reach this control.
                defaultSelectedRemarks = new List<RemarkTypes>();
                foreach (RemarkTypes item in defaultSelectedRemarkTypes)
                {
                    defaultSelectedRemarks.Add(item);
                }
            }
        }

        #region Dispose

        /// <summary>
        /// Unhooks from the remark's SetEditable event so the remark stops calling into a disposed
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (remark != null)
                {
                    remark.SetEditable -= new cyviRix.Prm.BusinessObject.OnSetEditable(remark_SetEditable);
                }

                if (components != null)
                {
                    components.Dispose();
                }				
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmNote1 = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
            this._cbDismiss = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.grpRemark = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.labelExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelEffectiveDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findEffectiveDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.lblCreatedDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.ckDemographicType = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.ckBillingType = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.ckClinicalType = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.ckSchedulingType = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmNote1)).BeginInit();
            this.grpRemark.SuspendLayout();
            this.prmGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmNote1
            // 
            this.prmNote1.AcceptsReturn = true;
            this.prmNote1.AllowHorizontalScroll = false;
            this.prmNote1.AllowModifiedEvent = true;
            this.prmNote1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.prmNote1.BackColor = System.Drawing.Color.White;
            this.prmNote1.ColumnName = "Message";
            this.prmNote1.ControlContextKey = null;
            this.prmNote1.FindTableName = "ListGeneralNote";
            this.prmNote1.Label = "Remark:";
            this.prmNote1.Location = new System.Drawing.Point(6, 38);
            this.prmNote1.LoginName = null;
            this.prmNote1.Modified = false;
            this.prmNote1.Name = "prmNote1";
            this.prmNote1.NoteMaxLength = 32767;
            this.prmNote1.NoteType = "Patient_Remark";
            this.prmNote1.Required = true;
            this.prmNote1.Rtf = "";
            this.prmNote1.SaveWhenModified = true;
            this.prmNote1.Size = new System.Drawing.Size(449, 121);
            this.prmNote1.TabIndex = 0;
            this.prmNote1.UseExpandButton = false;
            // 
            // _cbDismiss
            // 
            this._cbDismiss.Actions = null;
            this._cbDismiss.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._cbDismiss.AutoSize = true;
            this._cbDismiss.ColumnName = "Inactive";
            this._cbDismiss.ControlContextKey = "Inactive";
            this._cbDismiss.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._cbDismiss.Location = new System.Drawing.Point(479, 11);
            this._cbDismiss.Name = "_cbDismiss";
            this._cbDismiss.SaveWhenModified = true;
            this._cbDismiss.Size = new System.Drawing.Size(74, 21);
            this._cbDismiss.TabIndex = 1;
            this._cbDismiss.Text = "Dismiss";
            this._cbDismiss.CheckedChanged += new System.EventHandler(this._cbDismiss_CheckedChanged);
            // 
            // grpRemark
            // 
            this.grpRemark.ColumnName = "CreatedDateTime";
            this.grpRemark.ControlContextKey = "CreatedDateTime";
            this.grpRemark.Controls.Add(this.labelExpirationDate);
            this.grpRemark.Controls.Add(this.labelEffectiveDate);
            this.grpRemark.Controls.Add(this.findExpirationDate);
            this.grpRemark.Controls.Add(this.findEffectiveDate);
            this.grpRemark.Controls.Add(this.lblCreatedDate);
            this.grpRemark.Controls.Add(this.prmGroupBox2);
            this.grpRemark.Controls.Add(this.prmNote1);
            this.grpRemark.Controls.Add(this._cbDismiss);
            this.grpRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRemark.Location = new System.Drawing.Point(3, 0);
            this.grpRemark.Name = "grpRemark";
            this.grpRemark.Size = new System.Drawing.Size(713, 168);
            this.grpRemark.TabIndex = 2;
            this.grpRemark.TabStop = false;
            // 
            // labelExpirationDate
            // 
            this.labelExpirationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExpirationDate.AutoSize = true;
            this.labelExpirationDate.Location = new System.Drawing.Point(466, 135);
            this.labelExpirationDate.Name = "labelExpirationDate";
            this.labelExpirationDate.Size = new System.Drawing.Size(104, 17);
            this.labelExpirationDate.TabIndex = 12;
            this.labelExpirationDate.Text = "Expiration Date";
            this.labelExpirationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEffectiveDate
            // 
            this.labelEffectiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelEffectiveDate.AutoSize = true;
            this.labelEffectiveDate.Location = new System.Drawing.Point(466, 106);
            this.labelEffectiveDate.Name = "labelEffectiveDate";
            this.labelEffectiveDate.Size = new System.Drawing.Size(96, 17);
            this.labelEffectiveDate.TabIndex = 11;
            this.labelEffectiveDate.Text = "Effective Date";
            this.labelEffectiveDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findExpirationDate
            // 
            this.findExpirationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findExpirationDate.BackColor = System.Drawing.Color.White;
            this.findExpirationDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findExpirationDate.ColumnName = "ExpirationDate";
            this.findExpirationDate.ControlContextKey = "ExpirationDate";
            this.findExpirationDate.Location = new System.Drawing.Point(576, 134);
            this.findExpirationDate.Margin = new System.Windows.Forms.Padding(8);
            this.findExpirationDate.Name = "findExpirationDate";
            this.findExpirationDate.Size = new System.Drawing.Size(127, 23);
            this.findExpirationDate.TabIndex = 10;
            this.findExpirationDate.SelectionChanged += new System.EventHandler(this.findEffectiveDate_SelectionChanged);
            // 
            // findEffectiveDate
            // 
            this.findEffectiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findEffectiveDate.BackColor = System.Drawing.Color.White;
            this.findEffectiveDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findEffectiveDate.ColumnName = "EffectiveDate";
            this.findEffectiveDate.ControlContextKey = "EffectiveDate";
            this.findEffectiveDate.Location = new System.Drawing.Point(576, 104);
            this.findEffectiveDate.Margin = new System.Windows.Forms.Padding(8);
            this.findEffectiveDate.Name = "findEffectiveDate";
            this.findEffectiveDate.Size = new System.Drawing.Size(127, 24);
            this.findEffectiveDate.TabIndex = 9;
            this.findEffectiveDate.SelectionChanged += new System.EventHandler(this.findEffectiveDate_SelectionChanged);
            // 
            // lblCreatedDate
            // 
            this.lblCreatedDate.AutoSize = true;
            this.lblCreatedDate.ColumnName = "CreatedDateTime";
            this.lblCreatedDate.Location = new System.Drawing.Point(8, 17);
            this.lblCreatedDate.Name = "lblCreatedDate";
            this.lblCreatedDate.Size = new System.Drawing.Size(0, 17);
            this.lblCreatedDate.TabIndex = 8;
            this.lblCreatedDate.Tag = "";
            this.lblCreatedDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox2.Controls.Add(this.ckDemographicType);
            this.prmGroupBox2.Controls.Add(this.ckBillingType);
            this.prmGroupBox2.Controls.Add(this.ckClinicalType);
            this.prmGroupBox2.Controls.Add(this.ckSchedulingType);
            this.prmGroupBox2.Location = new System.Drawing.Point(472, 31);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Size = new System.Drawing.Size(232, 63);
            this.prmGroupBox2.TabIndex = 6;
            this.prmGroupBox2.TabStop = false;
            // 
            // ckDemographicType
            // 
            this.ckDemographicType.Actions = null;
            this.ckDemographicType.AutoSize = true;
            this.ckDemographicType.ColumnName = "DemographicType";
            this.ckDemographicType.ControlContextKey = "DemographicType";
            this.ckDemographicType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckDemographicType.Location = new System.Drawing.Point(112, 37);
            this.ckDemographicType.Name = "ckDemographicType";
            this.ckDemographicType.SaveWhenModified = true;
            this.ckDemographicType.Size = new System.Drawing.Size(110, 21);
            this.ckDemographicType.TabIndex = 5;
            this.ckDemographicType.Text = "Demographic";
            this.ckDemographicType.UseVisualStyleBackColor = true;
            // 
            // ckBillingType
            // 
            this.ckBillingType.Actions = null;
            this.ckBillingType.AutoSize = true;
            this.ckBillingType.ColumnName = "BillingType";
            this.ckBillingType.ControlContextKey = "BillingType";
            this.ckBillingType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckBillingType.Location = new System.Drawing.Point(7, 37);
            this.ckBillingType.Name = "ckBillingType";
            this.ckBillingType.SaveWhenModified = true;
            this.ckBillingType.Size = new System.Drawing.Size(63, 21);
            this.ckBillingType.TabIndex = 3;
            this.ckBillingType.Text = "Billing";
            this.ckBillingType.UseVisualStyleBackColor = true;
            // 
            // ckClinicalType
            // 
            this.ckClinicalType.Actions = null;
            this.ckClinicalType.AutoSize = true;
            this.ckClinicalType.ColumnName = "ClinicalType";
            this.ckClinicalType.ControlContextKey = "ClinicalType";
            this.ckClinicalType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckClinicalType.Location = new System.Drawing.Point(112, 13);
            this.ckClinicalType.Name = "ckClinicalType";
            this.ckClinicalType.SaveWhenModified = true;
            this.ckClinicalType.Size = new System.Drawing.Size(70, 21);
            this.ckClinicalType.TabIndex = 4;
            this.ckClinicalType.Text = "Clinical";
            this.ckClinicalType.UseVisualStyleBackColor = true;
            // 
            // ckSchedulingType
            // 
            this.ckSchedulingType.Actions = null;
            this.ckSchedulingType.AutoSize = true;
            this.ckSchedulingType.ColumnName = "SchedulingType";
            this.ckSchedulingType.ControlContextKey = "SchedulingType";
            this.ckSchedulingType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckSchedulingType.Location = new System.Drawing.Point(7, 13);
            this.ckSchedulingType.Name = "ckSchedulingType";
            this.ckSchedulingType.SaveWhenModified = true;
            this.ckSchedulingType.Size = new System.Drawing.Size(96, 21);
            this.ckSchedulingType.TabIndex = 2;
            this.ckSchedulingType.Text = "Scheduling";
            this.ckSchedulingType.UseVisualStyleBackColor = true;
            // 
            // ControlRemarkEntry
            // 
            this.Controls.Add(this.grpRemark);
            this.Name = "ControlRemarkEntry";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Size = new System.Drawing.Size(719, 171);
            ((System.ComponentModel.ISupportInitialize)(this.prmNote1)).EndInit();
            this.grpRemark.ResumeLayout(false);
            this.grpRemark.PerformLayout();
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer container disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PrmGroupBox grpRemark;
        private PrmCheckBox ckSchedulingType;
        private PrmCheckBox ckDemographicType;
        private PrmCheckBox ckClinicalType;
        private PrmCheckBox ckBillingType;
        /// <summary>
        /// Holds the four remark-type check boxes.
        /// </summary>
        private PrmGroupBox prmGroupBox2;
        private PrmLabel lblCreatedDate;
        private PrmLabel labelExpirationDate;
        private PrmLabel labelEffectiveDate;
        /// <summary>
        /// Both date boxes share one SelectionChanged handler that checks their order.
        /// </summary>
        private FindDateBox findExpirationDate;
        private FindDateBox findEffectiveDate;
        /// <summary>
        /// Backing value for Editable; it also carries the flag from the constructors and
        /// InitNewRemark into InitDOControl.
        /// </summary>
        private bool _editable;
        /// <summary>
        /// Gets or sets the Editable property.
        /// </summary>
        [PropertyTab("Behavior Properties")]
        public bool Editable
        {
            get{return this._editable;}
            set
            {
                // Skips child-control updates once disposed, yet still records the value.
                if( !this.IsDisposed )
                {
                    SetEditable(value);
                }
                this._editable = value;
            }
        }

        /// <summary>
        /// Set by InitDOControl from the data object; Dispose uses it to unhook the event.
        /// </summary>
        protected Remark remark;

        /// <summary>
        /// Occurs when data has been validated(required fields all have values).
        /// </summary>
        public event System.EventHandler DataValidated;
        #region ISpreadControl Members

        /// <summary>
        /// Entry point for spread hosts; the header and spread arguments are not used here, and
        /// editable, new and type flags keep whatever values they already had.
        /// </summary>
        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            this.InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
           
        }

        #endregion
        /// <summary>
        /// Flags are stored before InitDOControl because InitDOControl applies _editable to the
        /// child controls right away.
        /// </summary>
        public void InitNewRemark(object dataObject, bool isNew, bool isEditable, RemarkTypes remarkType, bool isRequired = true)
        {
            this._editable = isEditable;
            this._IsNew = isNew;
            this.remarkType = remarkType;
            this.prmNote1.Required = isRequired;

            this.InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
        }

        /// <summary>
        /// Gets the GO for this instance for use with ISpreadhControl.
        /// </summary>
        [Browsable(false), ReadOnly(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SpreadDataObject
        {
            // Returns null until a data object has been set.
            get { return (this.DataObject == null) ? null : this.DataObject.GO; }
        }

        #region ISpreadControl Members

        public bool AllowDelete
        {
            // Spread hosts may always delete this entry.
            get { return true; }
        }

        #endregion

        /// <summary>
        /// Takes the remark type from the owner, so the owner must be a PrmDOForm or the cast
        /// throws.
        /// </summary>
        public static void NewRemark(PrmForm owner, Guid personGuid)
        {
            NewRemark(owner, personGuid, ((PrmDOForm)owner).RemarkType);
        }

        public static void NewRemark(PrmForm owner, Guid personGuid, RemarkTypes remarkType)
        {
            NewRemark(owner, personGuid, remarkType, null);
        }

        /// <summary>
        /// Same cast requirement as above, but also passes the default type list.
        /// </summary>
        public static void NewRemark(PrmForm owner, Guid personGuid, List<RemarkTypes> defaultSelectedRemarkTypes)
        {
            NewRemark(owner, personGuid, ((PrmDOForm)owner).RemarkType, defaultSelectedRemarkTypes);
        }

        /// <summary>
        /// Looks the person up in a new object context; if no person matches the Guid, nothing is
        /// shown.
        /// </summary>
        public static void NewRemark(PrmForm owner, Guid personGuid, RemarkTypes remarkType, List<RemarkTypes> defaultSelectedRemarkTypes)
        {
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                PersonFactory pFactory = new PersonFactory(oc);
                Person p = pFactory.FindObject(personGuid);

                if (p != null)
                {
                    NewRemark(owner, new PrmDataObject(p), remarkType, defaultSelectedRemarkTypes);
                }
            }
        }
        /// <summary>
        /// Does nothing unless the owner object is an entity object.
        /// </summary>
        public static void NewRemark(PrmForm owner, PrmDataObject ownerObject, RemarkTypes remarkType, List<RemarkTypes> defaultSelectedRemarkTypes)
        {
            if (ownerObject.IsEntityObject)
            {
                using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    RemarkFactory rFactory = new RemarkFactory(oc);
                    Remark remark = rFactory.CreateObject();

                    // The new remark records the current user as creator and the owner's runtime
                    // type name as its owner type.
                    remark.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    remark.OwnerType = ownerObject.GO.GetType().ToString();
                    if (ownerObject.GO is IEntityObject)
                    {
                        // Uses the first primary key value as the owner Guid, so the key's first
                        // column must hold a Guid.
                        remark.OwnerUid = (Guid)((IEntityObject)ownerObject.GO).PrimaryKeyValues[0];
                    }

                    //reset to default new remark type guid
                    remark.RemarkTypeUid = new Guid("99E4E8C7-79AA-4287-8436-62D4B1D74411");

                    // The control is built as editable and new; the object context stays open
                    // until the modal dialog closes.
                    using (FormEdit frmEdit = new FormEdit("Remark Entry", new PrmDataObject(remark), new ControlRemarkEntry(true, true, remarkType, defaultSelectedRemarkTypes)))
                    {
                        frmEdit.ShowDialog(owner);
                    }
                }
            }
        }
        /// <summary>
        /// <para>Sets the data element that will be presented by the control. What GO data
        /// object to be precise.</para>
        /// </summary>
        /// <param name="dataObject">The data object to be set.</param>
        /// <example>
        /// <code>
        /// this.InitDOControl( new PrmDataObject( provTypeTemp as IGeneralObject ) );
        /// </code>
        /// </example>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // The base call must run first, because DataObject is read right after it.
            base.InitDOControl(dataObject);
            this.remark = (Remark)this.DataObject.GO;
            // Lets the remark itself switch this control between editable and read-only later on.
            this.remark.SetEditable += new OnSetEditable(remark_SetEditable);
            // Goes through the property so SetEditable updates the child controls with the stored
            // flag.
            this.Editable = this._editable;            
        }


        private void SetEditable(bool isEditable)
        {
            // Note that the dismiss box is shown whatever the flag is; only the note and dates
            // follow it.
            _cbDismiss.Visible = true;
            prmNote1.ReadOnly = !isEditable;            
            findEffectiveDate.Enabled = isEditable;
            findExpirationDate.Enabled = isEditable;
        }

        /// <summary>
        /// Any change, checking or unchecking, stamps the current user and time as the dismisser
        /// and marks the control modified.
        /// </summary>
        private void _cbDismiss_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores changes made while LoadData runs, so loading an existing remark does not
            // count as a dismissal.
            if (!_loaded) return;
            ((Remark)this.DataObject.GO).SetProperty("DismissByUid", PrmApplication.RuntimeContext.CurrentUserGuid);
            ((Remark)this.DataObject.GO).SetProperty("DismissDateTime", DateTime.Now);
            // Flags unsaved changes.
            this.Modified = true;
        }

        /// <summary>
        /// False from the start of LoadData until its end; the dismiss handler reads it.
        /// </summary>
        private bool _loaded = false;
        /// <summary>
        /// Initiate loading the control
        /// </summary>
        public override void LoadData()
        {
            Remark r1 = null;
            this._loaded = false;

            base.LoadData();            

            // A new remark gets its type boxes from the flags, for example Billing|Clinical checks
            // Billing and Clinical and clears the other two.
            if ( this._IsNew )
            {
                ckSchedulingType.Checked = ( this.remarkType & RemarkTypes.Schedule ) == RemarkTypes.Schedule;
                ckBillingType.Checked = ( this.remarkType & RemarkTypes.Billing ) == RemarkTypes.Billing;
                ckClinicalType.Checked = ( this.remarkType & RemarkTypes.Clinical ) == RemarkTypes.Clinical;
                ckDemographicType.Checked = ( this.remarkType & RemarkTypes.Demographic ) == RemarkTypes.Demographic;

                // set defaults based on user passed remark types
                if (this.defaultSelectedRemarks != null && this.defaultSelectedRemarks.Count > 0)
                {
                    // The defaults can only add check marks; for example a list of Schedule with
                    // type Billing leaves Billing and Scheduling checked. All and any other value
                    // change nothing.
                    foreach (RemarkTypes item in this.defaultSelectedRemarks)
                    {
                        switch (item)
                        {
                            case RemarkTypes.Schedule:
                                ckSchedulingType.Checked = true;
                                break;
                            case RemarkTypes.Billing:
                                ckBillingType.Checked = true;
                                break;
                            case RemarkTypes.Clinical:
                                ckClinicalType.Checked = true;
                                break;
                            case RemarkTypes.Demographic:
                                ckDemographicType.Checked = true;
                                break;
                            case RemarkTypes.All:
                            default:
                                break;
                        }
                    }
                }

            }
            else
            {
                // Existing remarks get a creator suffix on the created-date label, with "Unknown"
                // when no creator is linked.
                Remark r = (Remark)this.DataObject.GO;
                this.lblCreatedDate.Text += " Created By " + ((r.CreatedBy != null) ? r.CreatedBy.Person.Name : "Unknown");
            }

            // determine owner that is selected and display
            if (! ((PrmDOForm)this.ParentForm).PatientUid.Equals(Guid.Empty))
            {
                // Runs only when both the form's patient and the remark's owner are set;
                // ParentForm must be a PrmDOForm.
                if (!this.DataObject.GetGuid("OwnerUid").Equals(Guid.Empty))
                {
                    // determine if the remark is for the right party or someone
                    // else. Display information
                    if (!((PrmDOForm)this.ParentForm).PatientUid.Equals(this.DataObject.GetGuid("OwnerUid")))
                    {
                        // The owner differs from the form's patient, so the group title says so
                        // and adds the owner's name when one is linked.
                        r1 = (Remark)this.DataObject.GO;
                        this.grpRemark.Text += " - For Related Party" + ((r1.Owner != null) ? ":" + r1.Owner.FullName : "");
                    }
                }
            }

            // From here on, dismiss box changes are treated as user edits.
            this._loaded = true;
        }


        /// <summary>
        /// Saves the data of the control.
        /// </summary>
        /// <returns></returns>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A checked dismiss box also records when and by whom the remark was last viewed.
            if (this._cbDismiss.Checked)
            {
                this.DataObject.SetProperty("LastView", DateTime.Now);
                this.DataObject.SetProperty("LastViewUserUid", PrmApplication.RuntimeContext.CurrentUserGuid);
            }

            // call delegate if someone is registered.

            if (this.DataValidated != null)
            {
                // Raised before the base save runs, whatever that save returns.
                this.DataValidated(this, new EventArgs());
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        #region Member Handlers
        /// <summary>
        /// Flag value read by LoadData for new remarks.
        /// </summary>
        protected RemarkTypes remarkType;
        protected List<RemarkTypes> defaultSelectedRemarks;
        /// <summary>
        /// Chooses between type defaults and the creator text in LoadData.
        /// </summary>
        private bool _IsNew;
        #endregion

        #region Event Handlers
        /// <summary>
        /// Handler for when the editable state for the prmnote changes.
        /// This prevents saving the note without having another save field enabled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="editable"></param>
        private void remark_SetEditable(object sender, bool editable)
        {
            // Passes the remark's editable state through the property so the child controls follow
            // it.
            this.Editable = editable;
        }
        #endregion



        #region ISpreadable Members

        /// <summary>
        /// The ISpreadable members pass straight through to the matching Control properties.
        /// </summary>
        string ISpreadable.Name
        {
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }

        Point ISpreadable.Location
        {
            get
            {
                return this.Location;
            }
            set
            {
                this.Location = value;
            }
        }

        Size ISpreadable.Size
        {
            get
            {
                return this.Size;
            }
            set
            {
                this.Size = value;
            }
        }

        int ISpreadable.Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }

        int ISpreadable.Height
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }

        int ISpreadable.Top
        {
            get
            {
                return this.Top;
            }
            set
            {
                this.Top = value;
            }
        }

        object ISpreadable.Tag
        {
            get
            {
                return this.Tag;
            }
            set
            {
                this.Tag = value;
            }
        }

        bool ISpreadable.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        #endregion

        /// <summary>
        /// Runs for either date box; it only warns when both dates are set and the effective date
        /// is not earlier, for example equal dates compare as 0 and warn.
        /// </summary>
        private void findEffectiveDate_SelectionChanged(object sender, EventArgs e)
        {
            if(findEffectiveDate.DateTimeValueNull != null)
            {
                if (findExpirationDate.DateTimeValueNull != null)
                {
                    if (DateTime.Compare(findEffectiveDate.DateTimeValue, findExpirationDate.DateTimeValue) >= 0)
                    {
                        // The chosen date is kept; focus returns to whichever box raised the
                        // event.
                        MessageBox.Show(this, "The Effective date must be less than the Expiration Date");
                        ((Control)sender).Focus();
                    }
                }
            }

        }
    }

}
