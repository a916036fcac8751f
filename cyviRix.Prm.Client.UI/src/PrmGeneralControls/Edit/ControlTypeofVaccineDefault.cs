/*
 * A Windows Forms row control for editing default vaccine settings, hosted by a spread control
 * through ISpreadable. The same class draws either a caption row or an editing row. Init stores
 * the mode in drawHeader, and it must run before LoadData and InitDOControl, since both read that
 * flag. LoadData shows either the captions or the editors, never both. InitDOControl binds the
 * editors through the base class only for editing rows, then caches the entity. Selection changes
 * in the service-site picker raise DataValidated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlTypeofVaccineDefault : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, cyviRix.Prm.Client.Interfaces.ISpreadable
    {
        /// <summary>
        /// When true, the instance shows the column captions instead of the editors. Init sets it,
        /// and other code can also set it directly.
        /// </summary>
        public bool drawHeader;
        private cyviRix.Prm.Client.Interfaces.IUserSpreadControl _userControlSpread;
        public event EventHandler DataValidated;
        /// <summary>
        /// Cached in InitDOControl by casting DataObject.EO.
        /// </summary>
        private TypeofVaccineDefault tovDef;

        private System.ComponentModel.IContainer components;
        private FindTextControl findTextControlServiceSite;
        private PrmLabel prmLabelServiceSite;
        private PrmLabel prmLabelFundingSource;
        private FindTextControl findTextControlFundingSource;
        private PrmLabel prmLabelSiteGiven;
        private FindTextControl findTextControlSiteGiven;
        private FindTextControl findTextControlMfr;
        private PrmLabel prmLabelMfr;
        private PrmTextBox prmTextBoxLotNo;
        private PrmLabel prmLabelLotNo;
        private FindDateBox findDateBoxDateOnVIS;
        private PrmLabel prmLabelDateOnVIS;
        private FindTextControl findTextControlRoute;
        private PrmLabel prmLabelRoute;
        private PrmLabel prmLabelDose;
        private PrmTextBox prmTextBoxDose;
        private PrmTextBox prmTextBoxUnits;
        private PrmLabel prmLabelUnits;
        private PrmLabel prmLabelExpDate;
        private FindDateBox findDateBoxExpDate;
        private PrmLabel prmLabelVFC;
        private FindTextControl findTextControlVFC;
        private PrmLabel prmLabelCompletionStatus;
        private FindTextControl findTextControlCompletionStatus;
        private PrmLabel prmLabelHistorySource;
        private FindTextControl findTextControlHistorySource;

        public ControlTypeofVaccineDefault()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each caption sits at nearly the same location as its editor. For example, the Service
        /// Site label and picker both sit at (4,4). Flipping Visible on the two groups therefore
        /// switches the row between caption and editor mode without moving anything.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            this.prmLabelFundingSource.Visible =
            this.prmLabelServiceSite.Visible =
            this.prmLabelSiteGiven.Visible =
            this.prmLabelDateOnVIS.Visible =
            this.prmLabelMfr.Visible =
            this.prmLabelLotNo.Visible =
            this.prmLabelRoute.Visible =
            this.prmLabelDose.Visible =
            this.prmLabelUnits.Visible =
            this.prmLabelExpDate.Visible =
            this.prmLabelVFC.Visible =
            this.prmLabelCompletionStatus.Visible =
            this.prmLabelHistorySource.Visible = drawHeader;

            this.prmTextBoxUnits.Visible =

            this.findTextControlServiceSite.Visible =
            this.findTextControlFundingSource.Visible =
            this.findTextControlSiteGiven.Visible =
            this.prmTextBoxDose.Visible =
            this.prmTextBoxLotNo.Visible =
            this.findTextControlMfr.Visible =
            this.findDateBoxDateOnVIS.Visible =
            this.findTextControlRoute.Visible =
            this.findDateBoxExpDate.Visible =
            this.findTextControlVFC.Visible =
            this.findTextControlCompletionStatus.Visible =
            this.findTextControlHistorySource.Visible = !drawHeader;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Caption rows skip base binding, so their editors are never bound to data.
            if (!this.drawHeader)
            {
                base.InitDOControl(dataObject);
            }

            // This runs in both modes. DataObject must already be set, and its EO must be a
            // TypeofVaccineDefault, or the cast throws InvalidCastException.
            this.tovDef = (TypeofVaccineDefault)this.DataObject.EO;
        }

        /// <summary>
        /// Records the mode and the host spread.
        /// </summary>
        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            this.drawHeader = header;
            this._userControlSpread = spread;
        }

        /// <summary>
        /// Gives the host the bound object's GO, or null while no data object is bound.
        /// </summary>
        public object SpreadDataObject
        {
            get
            {
                if (this.DataObject != null)
                {
                    return this.DataObject.GO;
                }
                return null;
            }
        }

        #region ISpreadable Members

        /// <summary>
        /// Returns true in both caption and editor mode.
        /// </summary>
        public bool AllowDelete
        {
            get { return true; }
        }

        #endregion

        #region ISpreadable Members

        /// <summary>
        /// These explicit ISpreadable members forward to the base Control properties. The host can
        /// then position and size the row through the interface alone.
        /// </summary>
        string ISpreadable.Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        System.Drawing.Point ISpreadable.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        System.Drawing.Size ISpreadable.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        int ISpreadable.Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }

        int ISpreadable.Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
            }
        }

        int ISpreadable.Top
        {
            get
            {
                return base.Top;
            }
            set
            {
                base.Top = value;
            }
        }

        object ISpreadable.Tag
        {
            get
            {
                return base.Tag;
            }
            set
            {
                base.Tag = value;
            }
        }

        bool ISpreadable.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        #endregion

        /// <summary>
        /// The null check keeps the call from failing when nothing is subscribed.
        /// </summary>
        private void OnDataValidated()
        {
            if (this.DataValidated != null)
            {
                this.DataValidated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only the service-site picker is wired to this handler, so edits to the other fields do
        /// not raise DataValidated.
        /// </summary>
        private void findTextControlServiceSite_SelectionChanged(object sender, EventArgs e)
        {
            if (this.DataValidated != null) this.OnDataValidated();
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base control dispose its
        /// children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor's ColumnName and ControlContextKey name the column it binds. FindTableName
        /// names its lookup list, and Label links its caption. The service-site picker is the only
        /// required and multi-select field, and it is stored through its relation table. The
        /// 1395-pixel minimum width keeps every column on one 27-pixel row. The BeginInit/EndInit
        /// calls bracket the property setup so the lookup controls initialize once all values are
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            this.findTextControlServiceSite = new FindTextControl();
            this.prmLabelServiceSite = new PrmLabel();
            this.prmLabelFundingSource = new PrmLabel();
            this.findTextControlFundingSource = new FindTextControl();
            this.prmLabelSiteGiven = new PrmLabel();
            this.findTextControlSiteGiven = new FindTextControl();
            this.findTextControlMfr = new FindTextControl();
            this.prmLabelMfr = new PrmLabel();
            this.prmTextBoxLotNo = new PrmTextBox();
            this.prmLabelLotNo = new PrmLabel();
            this.findDateBoxDateOnVIS = new FindDateBox();
            this.prmLabelDateOnVIS = new PrmLabel();
            this.findTextControlRoute = new FindTextControl();
            this.prmLabelRoute = new PrmLabel();
            this.prmLabelDose = new PrmLabel();
            this.prmTextBoxDose = new PrmTextBox();
            this.prmTextBoxUnits = new PrmTextBox();
            this.prmLabelUnits = new PrmLabel();
            this.prmLabelExpDate = new PrmLabel();
            this.findDateBoxExpDate = new FindDateBox();
            this.prmLabelVFC = new PrmLabel();
            this.findTextControlVFC = new FindTextControl();
            this.prmLabelCompletionStatus = new PrmLabel();
            this.findTextControlCompletionStatus = new FindTextControl();
            this.prmLabelHistorySource = new PrmLabel();
            this.findTextControlHistorySource = new FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFundingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlSiteGiven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMfr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxLotNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlVFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCompletionStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlHistorySource)).BeginInit();
            this.SuspendLayout();
            // 
            // findTextControlServiceSite
            // 
            this.findTextControlServiceSite.BackColor = System.Drawing.Color.White;
            this.findTextControlServiceSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlServiceSite.ColumnName = "ServiceSiteUid";
            this.findTextControlServiceSite.ControlContextKey = "ServiceSiteUid";
            this.findTextControlServiceSite.FindTableName = "ListServiceSite";
            this.findTextControlServiceSite.Label = this.prmLabelServiceSite;
            this.findTextControlServiceSite.Location = new System.Drawing.Point(4, 4);
            this.findTextControlServiceSite.MultiSelect = true;
            this.findTextControlServiceSite.Name = "findTextControlServiceSite";
            this.findTextControlServiceSite.NameColumnName = "Name";
            this.findTextControlServiceSite.RelationTable = "RelServiceSiteTypeofVaccineDefaultTypeofVaccineDefault";
            this.findTextControlServiceSite.Required = true;
            this.findTextControlServiceSite.Size = new System.Drawing.Size(120, 25);
            this.findTextControlServiceSite.TabIndex = 0;
            this.findTextControlServiceSite.ToolTipText = "";
            this.findTextControlServiceSite.SelectionChanged += new System.EventHandler(this.findTextControlServiceSite_SelectionChanged);
            // 
            // prmLabelServiceSite
            // 
            this.prmLabelServiceSite.AutoSize = true;
            this.prmLabelServiceSite.Location = new System.Drawing.Point(4, 4);
            this.prmLabelServiceSite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelServiceSite.Name = "prmLabelServiceSite";
            this.prmLabelServiceSite.Size = new System.Drawing.Size(83, 17);
            this.prmLabelServiceSite.TabIndex = 1;
            this.prmLabelServiceSite.Text = "Service Site";
            this.prmLabelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelServiceSite.Visible = false;
            // 
            // prmLabelFundingSource
            // 
            this.prmLabelFundingSource.AutoSize = true;
            this.prmLabelFundingSource.Location = new System.Drawing.Point(381, 3);
            this.prmLabelFundingSource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelFundingSource.Name = "prmLabelFundingSource";
            this.prmLabelFundingSource.Size = new System.Drawing.Size(108, 17);
            this.prmLabelFundingSource.TabIndex = 4;
            this.prmLabelFundingSource.Text = "Funding Source";
            this.prmLabelFundingSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlFundingSource
            // 
            this.findTextControlFundingSource.BackColor = System.Drawing.Color.White;
            this.findTextControlFundingSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlFundingSource.ColumnName = "VaccineFundingSourceUid";
            this.findTextControlFundingSource.ControlContextKey = "VaccineFundingSourceUid";
            this.findTextControlFundingSource.FindTableName = "ListVaccineFundingSource";
            this.findTextControlFundingSource.Label = this.prmLabelFundingSource;
            this.findTextControlFundingSource.Location = new System.Drawing.Point(381, 3);
            this.findTextControlFundingSource.Name = "findTextControlFundingSource";
            this.findTextControlFundingSource.NameColumnName = "VaccineFundingSource.Name";
            this.findTextControlFundingSource.RelationTable = "";
            this.findTextControlFundingSource.Size = new System.Drawing.Size(105, 25);
            this.findTextControlFundingSource.TabIndex = 3;
            this.findTextControlFundingSource.ToolTipText = "";
            // 
            // prmLabelSiteGiven
            // 
            this.prmLabelSiteGiven.AutoSize = true;
            this.prmLabelSiteGiven.Location = new System.Drawing.Point(486, 3);
            this.prmLabelSiteGiven.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelSiteGiven.Name = "prmLabelSiteGiven";
            this.prmLabelSiteGiven.Size = new System.Drawing.Size(73, 17);
            this.prmLabelSiteGiven.TabIndex = 7;
            this.prmLabelSiteGiven.Text = "Site Given";
            this.prmLabelSiteGiven.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlSiteGiven
            // 
            this.findTextControlSiteGiven.BackColor = System.Drawing.Color.White;
            this.findTextControlSiteGiven.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlSiteGiven.ColumnName = "VaccineSiteUid";
            this.findTextControlSiteGiven.ControlContextKey = "VaccineSiteUid";
            this.findTextControlSiteGiven.FindTableName = "ListVaccineSite";
            this.findTextControlSiteGiven.Label = this.prmLabelSiteGiven;
            this.findTextControlSiteGiven.Location = new System.Drawing.Point(492, 3);
            this.findTextControlSiteGiven.Name = "findTextControlSiteGiven";
            this.findTextControlSiteGiven.NameColumnName = "VaccineSite.Name";
            this.findTextControlSiteGiven.RelationTable = "";
            this.findTextControlSiteGiven.Size = new System.Drawing.Size(101, 25);
            this.findTextControlSiteGiven.TabIndex = 4;
            this.findTextControlSiteGiven.ToolTipText = "";
            // 
            // findTextControlMfr
            // 
            this.findTextControlMfr.BackColor = System.Drawing.Color.White;
            this.findTextControlMfr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlMfr.ColumnName = "VaccineMfrUid";
            this.findTextControlMfr.ControlContextKey = "VaccineMfrUid";
            this.findTextControlMfr.FindTableName = "ListVaccineMfr";
            this.findTextControlMfr.Label = this.prmLabelMfr;
            this.findTextControlMfr.Location = new System.Drawing.Point(796, 3);
            this.findTextControlMfr.Name = "findTextControlMfr";
            this.findTextControlMfr.NameColumnName = "VaccineMfr.Name";
            this.findTextControlMfr.RelationTable = "";
            this.findTextControlMfr.Size = new System.Drawing.Size(89, 25);
            this.findTextControlMfr.TabIndex = 7;
            this.findTextControlMfr.ToolTipText = "";
            // 
            // prmLabelMfr
            // 
            this.prmLabelMfr.AutoSize = true;
            this.prmLabelMfr.Location = new System.Drawing.Point(796, 3);
            this.prmLabelMfr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelMfr.Name = "prmLabelMfr";
            this.prmLabelMfr.Size = new System.Drawing.Size(28, 17);
            this.prmLabelMfr.TabIndex = 12;
            this.prmLabelMfr.Text = "Mfr";
            this.prmLabelMfr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxLotNo
            // 
            this.prmTextBoxLotNo.ColumnName = "VaccineLotNo";
            this.prmTextBoxLotNo.ControlContextKey = "VaccineLotNo";
            this.prmTextBoxLotNo.Label = this.prmLabelLotNo;
            this.prmTextBoxLotNo.Location = new System.Drawing.Point(684, 3);
            this.prmTextBoxLotNo.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextBoxLotNo.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxLotNo.Name = "prmTextBoxLotNo";
            this.prmTextBoxLotNo.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxLotNo.Size = new System.Drawing.Size(108, 22);
            this.prmTextBoxLotNo.TabIndex = 6;
            // 
            // prmLabelLotNo
            // 
            this.prmLabelLotNo.AutoSize = true;
            this.prmLabelLotNo.Location = new System.Drawing.Point(684, 3);
            this.prmLabelLotNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelLotNo.Name = "prmLabelLotNo";
            this.prmLabelLotNo.Size = new System.Drawing.Size(40, 17);
            this.prmLabelLotNo.TabIndex = 11;
            this.prmLabelLotNo.Text = "Lot #";
            this.prmLabelLotNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateBoxDateOnVIS
            // 
            this.findDateBoxDateOnVIS.BackColor = System.Drawing.Color.White;
            this.findDateBoxDateOnVIS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDateBoxDateOnVIS.ColumnName = "DateOnVIS";
            this.findDateBoxDateOnVIS.ControlContextKey = "DateOnVIS";
            this.findDateBoxDateOnVIS.Label = this.prmLabelDateOnVIS;
            this.findDateBoxDateOnVIS.Location = new System.Drawing.Point(1006, 3);
            this.findDateBoxDateOnVIS.Margin = new System.Windows.Forms.Padding(4);
            this.findDateBoxDateOnVIS.Name = "findDateBoxDateOnVIS";
            this.findDateBoxDateOnVIS.Size = new System.Drawing.Size(111, 25);
            this.findDateBoxDateOnVIS.TabIndex = 9;
            // 
            // prmLabelDateOnVIS
            // 
            this.prmLabelDateOnVIS.AutoSize = true;
            this.prmLabelDateOnVIS.Location = new System.Drawing.Point(1006, 3);
            this.prmLabelDateOnVIS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelDateOnVIS.Name = "prmLabelDateOnVIS";
            this.prmLabelDateOnVIS.Size = new System.Drawing.Size(83, 17);
            this.prmLabelDateOnVIS.TabIndex = 14;
            this.prmLabelDateOnVIS.Text = "Date on VIS";
            this.prmLabelDateOnVIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlRoute
            // 
            this.findTextControlRoute.BackColor = System.Drawing.Color.White;
            this.findTextControlRoute.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlRoute.ColumnName = "VaccineRouteUid";
            this.findTextControlRoute.ControlContextKey = "VaccineRouteUid";
            this.findTextControlRoute.FindTableName = "ListVaccineRoute";
            this.findTextControlRoute.Label = this.prmLabelRoute;
            this.findTextControlRoute.Location = new System.Drawing.Point(600, 3);
            this.findTextControlRoute.Name = "findTextControlRoute";
            this.findTextControlRoute.NameColumnName = "VaccineRoute.Name";
            this.findTextControlRoute.RelationTable = "";
            this.findTextControlRoute.Size = new System.Drawing.Size(80, 25);
            this.findTextControlRoute.TabIndex = 5;
            this.findTextControlRoute.ToolTipText = "";
            // 
            // prmLabelRoute
            // 
            this.prmLabelRoute.AutoSize = true;
            this.prmLabelRoute.Location = new System.Drawing.Point(602, 3);
            this.prmLabelRoute.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelRoute.Name = "prmLabelRoute";
            this.prmLabelRoute.Size = new System.Drawing.Size(46, 17);
            this.prmLabelRoute.TabIndex = 16;
            this.prmLabelRoute.Text = "Route";
            this.prmLabelRoute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelDose
            // 
            this.prmLabelDose.AutoSize = true;
            this.prmLabelDose.Location = new System.Drawing.Point(241, 3);
            this.prmLabelDose.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelDose.Name = "prmLabelDose";
            this.prmLabelDose.Size = new System.Drawing.Size(41, 17);
            this.prmLabelDose.TabIndex = 18;
            this.prmLabelDose.Text = "Dose";
            this.prmLabelDose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxDose
            // 
            this.prmTextBoxDose.ColumnName = "VaccineDose";
            this.prmTextBoxDose.ControlContextKey = "VaccineDose";
            this.prmTextBoxDose.Label = this.prmLabelDose;
            this.prmTextBoxDose.Location = new System.Drawing.Point(241, 3);
            this.prmTextBoxDose.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextBoxDose.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxDose.Name = "prmTextBoxDose";
            this.prmTextBoxDose.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxDose.Size = new System.Drawing.Size(72, 22);
            this.prmTextBoxDose.TabIndex = 1;
            // 
            // prmTextBoxUnits
            // 
            this.prmTextBoxUnits.ColumnName = "VaccineUnits";
            this.prmTextBoxUnits.ControlContextKey = "VaccineUnits";
            this.prmTextBoxUnits.Label = this.prmLabelUnits;
            this.prmTextBoxUnits.Location = new System.Drawing.Point(319, 3);
            this.prmTextBoxUnits.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextBoxUnits.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxUnits.Name = "prmTextBoxUnits";
            this.prmTextBoxUnits.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxUnits.Size = new System.Drawing.Size(61, 22);
            this.prmTextBoxUnits.TabIndex = 2;
            // 
            // prmLabelUnits
            // 
            this.prmLabelUnits.AutoSize = true;
            this.prmLabelUnits.Location = new System.Drawing.Point(321, 3);
            this.prmLabelUnits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelUnits.Name = "prmLabelUnits";
            this.prmLabelUnits.Size = new System.Drawing.Size(40, 17);
            this.prmLabelUnits.TabIndex = 20;
            this.prmLabelUnits.Text = "Units";
            this.prmLabelUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelExpDate
            // 
            this.prmLabelExpDate.AutoSize = true;
            this.prmLabelExpDate.Location = new System.Drawing.Point(891, 3);
            this.prmLabelExpDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelExpDate.Name = "prmLabelExpDate";
            this.prmLabelExpDate.Size = new System.Drawing.Size(65, 17);
            this.prmLabelExpDate.TabIndex = 22;
            this.prmLabelExpDate.Text = "Exp Date";
            this.prmLabelExpDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateBoxExpDate
            // 
            this.findDateBoxExpDate.BackColor = System.Drawing.Color.White;
            this.findDateBoxExpDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDateBoxExpDate.ColumnName = "ExpirationDate";
            this.findDateBoxExpDate.ControlContextKey = "ExpirationDate";
            this.findDateBoxExpDate.Label = this.prmLabelExpDate;
            this.findDateBoxExpDate.Location = new System.Drawing.Point(891, 3);
            this.findDateBoxExpDate.Margin = new System.Windows.Forms.Padding(4);
            this.findDateBoxExpDate.Name = "findDateBoxExpDate";
            this.findDateBoxExpDate.Size = new System.Drawing.Size(111, 25);
            this.findDateBoxExpDate.TabIndex = 8;
            // 
            // prmLabelVFC
            // 
            this.prmLabelVFC.AutoSize = true;
            this.prmLabelVFC.Location = new System.Drawing.Point(135, 4);
            this.prmLabelVFC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelVFC.Name = "prmLabelVFC";
            this.prmLabelVFC.Size = new System.Drawing.Size(92, 17);
            this.prmLabelVFC.TabIndex = 24;
            this.prmLabelVFC.Text = "VFC Eligibility";
            this.prmLabelVFC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlVFC
            // 
            this.findTextControlVFC.BackColor = System.Drawing.Color.White;
            this.findTextControlVFC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlVFC.ColumnName = "VFCEligibilityUid";
            this.findTextControlVFC.ControlContextKey = "VFCEligibilityUid";
            this.findTextControlVFC.FindTableName = "ListVFCEligibility";
            this.findTextControlVFC.Label = this.prmLabelVFC;
            this.findTextControlVFC.Location = new System.Drawing.Point(132, 3);
            this.findTextControlVFC.Name = "findTextControlVFC";
            this.findTextControlVFC.NameColumnName = "VFCEligibility.Name";
            this.findTextControlVFC.RelationTable = "";
            this.findTextControlVFC.Size = new System.Drawing.Size(101, 25);
            this.findTextControlVFC.TabIndex = 23;
            this.findTextControlVFC.ToolTipText = "";
            // 
            // prmLabelCompletionStatus
            // 
            this.prmLabelCompletionStatus.AutoSize = true;
            this.prmLabelCompletionStatus.Location = new System.Drawing.Point(1125, 3);
            this.prmLabelCompletionStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelCompletionStatus.Name = "prmLabelCompletionStatus";
            this.prmLabelCompletionStatus.Size = new System.Drawing.Size(122, 17);
            this.prmLabelCompletionStatus.TabIndex = 26;
            this.prmLabelCompletionStatus.Text = "Completion Status";
            this.prmLabelCompletionStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlCompletionStatus
            // 
            this.findTextControlCompletionStatus.BackColor = System.Drawing.Color.White;
            this.findTextControlCompletionStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlCompletionStatus.ColumnName = "ImmzCompletionUid";
            this.findTextControlCompletionStatus.ControlContextKey = "ImmzCompletionUid";
            this.findTextControlCompletionStatus.FindTableName = "ListImmzCompletion";
            this.findTextControlCompletionStatus.Label = this.prmLabelCompletionStatus;
            this.findTextControlCompletionStatus.Location = new System.Drawing.Point(1125, 3);
            this.findTextControlCompletionStatus.Name = "findTextControlCompletionStatus";
            this.findTextControlCompletionStatus.NameColumnName = "ImmzCompletion.Name";
            this.findTextControlCompletionStatus.RelationTable = "";
            this.findTextControlCompletionStatus.Size = new System.Drawing.Size(118, 25);
            this.findTextControlCompletionStatus.TabIndex = 25;
            this.findTextControlCompletionStatus.ToolTipText = "";
            // 
            // prmLabelHistorySource
            // 
            this.prmLabelHistorySource.AutoSize = true;
            this.prmLabelHistorySource.Location = new System.Drawing.Point(1251, 3);
            this.prmLabelHistorySource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelHistorySource.Name = "prmLabelHistorySource";
            this.prmLabelHistorySource.Size = new System.Drawing.Size(101, 17);
            this.prmLabelHistorySource.TabIndex = 28;
            this.prmLabelHistorySource.Text = "History Source";
            this.prmLabelHistorySource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlHistorySource
            // 
            this.findTextControlHistorySource.BackColor = System.Drawing.Color.White;
            this.findTextControlHistorySource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlHistorySource.ColumnName = "ImmzHistorySourceUid";
            this.findTextControlHistorySource.ControlContextKey = "ImmzHistorySourceUid";
            this.findTextControlHistorySource.FindTableName = "ListImmzHistorySource";
            this.findTextControlHistorySource.Label = this.prmLabelHistorySource;
            this.findTextControlHistorySource.Location = new System.Drawing.Point(1251, 3);
            this.findTextControlHistorySource.Name = "findTextControlHistorySource";
            this.findTextControlHistorySource.NameColumnName = "ImmzHistorySource.Name";
            this.findTextControlHistorySource.RelationTable = "";
            this.findTextControlHistorySource.Size = new System.Drawing.Size(118, 25);
            this.findTextControlHistorySource.TabIndex = 27;
            this.findTextControlHistorySource.ToolTipText = "";
            // 
            // ControlTypeofVaccineDefault
            // 
            this.Controls.Add(this.prmLabelHistorySource);
            this.Controls.Add(this.findTextControlHistorySource);
            this.Controls.Add(this.prmLabelCompletionStatus);
            this.Controls.Add(this.findTextControlCompletionStatus);
            this.Controls.Add(this.prmLabelVFC);
            this.Controls.Add(this.findTextControlVFC);
            this.Controls.Add(this.prmLabelExpDate);
            this.Controls.Add(this.findDateBoxExpDate);
            this.Controls.Add(this.prmLabelUnits);
            this.Controls.Add(this.prmTextBoxUnits);
            this.Controls.Add(this.prmLabelDose);
            this.Controls.Add(this.prmTextBoxDose);
            this.Controls.Add(this.prmLabelRoute);
            this.Controls.Add(this.findTextControlRoute);
            this.Controls.Add(this.prmLabelDateOnVIS);
            this.Controls.Add(this.findDateBoxDateOnVIS);
            this.Controls.Add(this.prmLabelMfr);
            this.Controls.Add(this.prmLabelLotNo);
            this.Controls.Add(this.prmTextBoxLotNo);
            this.Controls.Add(this.findTextControlMfr);
            this.Controls.Add(this.prmLabelSiteGiven);
            this.Controls.Add(this.findTextControlSiteGiven);
            this.Controls.Add(this.prmLabelFundingSource);
            this.Controls.Add(this.prmLabelServiceSite);
            this.Controls.Add(this.findTextControlServiceSite);
            this.Controls.Add(this.findTextControlFundingSource);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1395, 0);
            this.Name = "ControlTypeofVaccineDefault";
            this.Size = new System.Drawing.Size(1395, 27);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFundingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlSiteGiven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMfr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxLotNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlVFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCompletionStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlHistorySource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
