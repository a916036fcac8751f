/*
 * Edits the UB fields of a Superbill. Most child controls carry a ColumnName and are filled and
 * written by the base control. The two time boxes and the two diagnosis finders are moved to and
 * from SuperbillUBSuperbill here by hand. InitDOControl must run first: it sets superbill, creates
 * the SuperbillUB if the context has none, and hooks the column-change handler. LoadData runs the
 * base load, then the times, then the diagnoses. SaveData works in the reverse direction and calls
 * base.SaveData last. Key filtering and a check on leaving the box keep the time text in a form
 * that DateTime.Parse accepts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Framework.Types;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// This panel edits the SuperbillUBSuperbill fields of a Superbill. Most fields are bound by
    /// ColumnName; the two time boxes and the two diagnosis finders are loaded and saved by hand
    /// here.
    /// </summary>
    public class ControlSuperbillUB : PrmDOUserControl
    {
        private PrmGroupBox groupValueCodes;
        private FindTextControl findValueCode1;
        /// <summary>
        /// Each amount box is limited to 7 characters in SimpleNumericFormat, and value-code slot N
        /// pairs with amount box N through matching column names.
        /// </summary>
        private PrmTextBox textBoxValueCode1Amount;
        private FindTextControl findValueCode2;
        private PrmTextBox textBoxValueCode2Amount;
        private FindTextControl findValueCode3;
        private PrmTextBox textBoxValueCode3Amount;
        private FindTextControl findValueCode4;
        private PrmTextBox textBoxValueCode4Amount;
        private PrmGroupBox groupConditionCodes;
        private FindTextControl findConditionCode1;
        private FindTextControl findConditionCode2;
        private FindTextControl findConditionCode3;
        private FindTextControl findConditionCode4;
        private PrmGroupBox groupOccurrenceCodes;
        private FindTextControl findOccurrenceCode1;
        protected FindDateBox findOccurrenceCode1Date;
        private FindTextControl findOccurrenceCode2;
        protected FindDateBox findOccurrenceCode2Date;
        private FindTextControl findOccurrenceCode3;
        protected FindDateBox findOccurrenceCode3Date;
        private FindTextControl findOccurrenceCode4;
        protected FindDateBox findOccurrenceCode4Date;
        private FindTextControl findOccurrenceCode5;
        protected FindDateBox findOccurrenceCode5Date;
        private FindTextControl findOccurrenceCode6;
        protected FindDateBox findOccurrenceCode6Date;
        private FindTextControl findOccurrenceCode7;
        protected FindDateBox findOccurrenceCode7Date;
        private FindTextControl findOccurrenceCode8;
        protected FindDateBox findOccurrenceCode8Date;
        private PrmGroupBox groupOccurrenceCodeSpans;
        private FindTextControl findOccurrenceCodeSpan1;
        protected FindDateBox findOccurrenceCodeSpan1FrDate;
        protected FindDateBox findOccurrenceCodeSpan1ToDate;
        private FindTextControl findOccurrenceCodeSpan2;
        protected FindDateBox findOccurrenceCodeSpan2FrDate;
        protected FindDateBox findOccurrenceCodeSpan2ToDate;
        private PrmLabel lblCoInsuranceDays;
        private PrmNumericUpDown spnCoInsuranceDays;
        private PrmLabel lblLifetimeReserveDays;
        private PrmNumericUpDown spnLifetimeReserveDays;
        private PrmLabel lblAdmittingDiagnosis;
        private PrmLabel lblExternalInjury;
        private PrmLabel lblCarePlanOversight;
        private PrmTextBox textBoxCarePlanOversight;
        private FindTextControl findAPGProcedure;
        private PrmLabel lblAPGProcedure;
        private PrmLabel lblDRGProcedure;
        private FindTextControl findDRGProcedure;
        private PrmGroupBox grpTreatmentAuthorizations;
        private PrmTextBox textBoxTreatmentAuthorization1;
        private PrmTextBox textBoxTreatmentAuthorization2;
        private PrmTextBox textBoxTreatmentAuthorization3;
        private PrmGroupBox grpCoveredPeriods;
        private PrmLabel lblCoveredPeriodFrDate;
        private PrmLabel lblCoveredPeriodToDate;
        protected FindDateBox findCoveredPeriodFrDate;
        protected FindDateBox findCoveredPeriodToDate;
        private PrmGroupBox grpCareDates;
        private PrmLabel lblAssumedDate;
        protected FindDateBox findAssumedDate;
        private PrmLabel lblRelinquishedDate;
        protected FindDateBox findRelinquishedDate;
        private PrmLabel lblTypeOfBill;
        /// <summary>
        /// Limited to 2 characters. Besides the binding, SuperbillUBSuperbill_Updated writes this
        /// box directly when TypeOfBill or DefaultServiceSiteUid changes.
        /// </summary>
        private PrmTextBox textBoxTypeOfBill;
        private PrmLabel lblSpecialProgramReason;
        private FindTextControl findSpecialProgramReason;
        private PrmLabel lblServiceAuthorizationException;
        private FindTextControl findServiceAuthorizationException;
        private PrmGroupBox grpLLftUB;
        private PrmLabel lblPatientStatusUB;
        private FindTextControl findPatientStatusUB;
        private PrmLabel lblDischargeTime;
        private PrmLabel lblAdmissionSource;
        private FindTextControl findAdmissionSource;
        private PrmLabel lblAdmissionType;
        private FindTextControl findAdmissionType;
        private PrmLabel lblAdmissionTime;
        private PrmLabel lblNonCoveredDays;
        private PrmNumericUpDown spnNonCoveredDays;
        /// <summary>
        /// The four day spinners all have Maximum 365 and start at 0.
        /// </summary>
        private PrmNumericUpDown spnCoverageDays;
        private PrmLabel lblCoverageDays;
        private PrmGroupBox grpProcedure;
        private PrmLabel lblOtherProcedure4;
        private FindTextControl findOtherProcedure4;
        protected FindDateBox findOtherProcedure4Date;
        private PrmLabel lblOtherProcedure3;
        private FindTextControl findOtherProcedure3;
        protected FindDateBox findOtherProcedure3Date;
        private PrmLabel lblOtherProcedure2;
        private FindTextControl findOtherProcedure2;
        protected FindDateBox findOtherProcedure2Date;
        private PrmLabel lblOtherProcedure1;
        private FindTextControl findOtherProcedure1;
        protected FindDateBox findOtherProcedure1Date;
        /// <summary>
        /// Stays null until InitDOControl runs. LoadData, SaveData, RefreshData and the update
        /// handler all dereference it, so calling any of them earlier throws.
        /// </summary>
        protected Superbill superbill = null;
        /// <summary>
        /// Neither diagnosis finder has a ColumnName. They show three row columns each (Code9,
        /// Code10, description) and are moved by the diagnosis methods below.
        /// </summary>
        private MobileFindDiagnosis findExternalInjury;
        private MobileFindDiagnosis findAdmittingDiagnosis;
        /// <summary>
        /// The two time boxes hold culture short-time text, for example "2:30 PM". Their KeyPress
        /// and Leave handlers are wired in InitializeComponent.
        /// </summary>
        private PrmTextBox textBoxAdmissionTime;
        private PrmTextBox textBoxDischargeTime;
        /// <summary>
        /// Holds the group boxes created with this container. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public ControlSuperbillUB()
        {
            InitializeComponent();
        }


        /// <summary>
        /// components is released only on an explicit dispose (disposing true). Child controls are
        /// left to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupValueCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findValueCode1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.textBoxValueCode1Amount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findValueCode2 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.textBoxValueCode2Amount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findValueCode3 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.textBoxValueCode3Amount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findValueCode4 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.textBoxValueCode4Amount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.grpLLftUB = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.textBoxDischargeTime = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblDischargeTime = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxAdmissionTime = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblAdmissionTime = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findExternalInjury = new cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis();
            this.lblExternalInjury = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findAdmittingDiagnosis = new cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis();
            this.lblAdmittingDiagnosis = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblAdmissionType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findAdmissionType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblAdmissionSource = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findAdmissionSource = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblPatientStatusUB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPatientStatusUB = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblCoverageDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.spnCoverageDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.lblNonCoveredDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.spnNonCoveredDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.lblCoInsuranceDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.spnCoInsuranceDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.lblLifetimeReserveDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.spnLifetimeReserveDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.lblCarePlanOversight = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxCarePlanOversight = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findAPGProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblAPGProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblDRGProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDRGProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblTypeOfBill = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxTypeOfBill = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblSpecialProgramReason = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findSpecialProgramReason = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblServiceAuthorizationException = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findServiceAuthorizationException = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.groupConditionCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findConditionCode1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findConditionCode2 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findConditionCode3 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findConditionCode4 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.groupOccurrenceCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findOccurrenceCode1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOccurrenceCode1Date = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findOccurrenceCode2 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOccurrenceCode2Date = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findOccurrenceCode3 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOccurrenceCode3Date = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findOccurrenceCode4 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOccurrenceCode4Date = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findOccurrenceCode5 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOccurrenceCode5Date = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findOccurrenceCode6 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOccurrenceCode6Date = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findOccurrenceCode7 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOccurrenceCode7Date = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findOccurrenceCode8 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOccurrenceCode8Date = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.groupOccurrenceCodeSpans = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findOccurrenceCodeSpan1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOccurrenceCodeSpan1FrDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findOccurrenceCodeSpan2 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOccurrenceCodeSpan2FrDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findOccurrenceCodeSpan1ToDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findOccurrenceCodeSpan2ToDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.grpTreatmentAuthorizations = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.textBoxTreatmentAuthorization3 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textBoxTreatmentAuthorization2 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textBoxTreatmentAuthorization1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.grpCoveredPeriods = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findCoveredPeriodToDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.lblCoveredPeriodToDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblCoveredPeriodFrDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findCoveredPeriodFrDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.grpCareDates = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findRelinquishedDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.lblRelinquishedDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblAssumedDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findAssumedDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.grpProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.lblOtherProcedure4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findOtherProcedure4 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOtherProcedure4Date = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.lblOtherProcedure3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findOtherProcedure3 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOtherProcedure3Date = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.lblOtherProcedure2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findOtherProcedure2 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOtherProcedure2Date = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.lblOtherProcedure1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findOtherProcedure1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findOtherProcedure1Date = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.groupValueCodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findValueCode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValueCode1Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findValueCode2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValueCode2Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findValueCode3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValueCode3Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findValueCode4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValueCode4Amount)).BeginInit();
            this.grpLLftUB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDischargeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAdmissionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExternalInjury)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAdmittingDiagnosis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAdmissionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAdmissionSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatientStatusUB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCoverageDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnNonCoveredDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCoInsuranceDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLifetimeReserveDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCarePlanOversight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAPGProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDRGProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTypeOfBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSpecialProgramReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findServiceAuthorizationException)).BeginInit();
            this.groupConditionCodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findConditionCode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findConditionCode2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findConditionCode3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findConditionCode4)).BeginInit();
            this.groupOccurrenceCodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode8)).BeginInit();
            this.groupOccurrenceCodeSpans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCodeSpan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCodeSpan2)).BeginInit();
            this.grpTreatmentAuthorizations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTreatmentAuthorization3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTreatmentAuthorization2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTreatmentAuthorization1)).BeginInit();
            this.grpCoveredPeriods.SuspendLayout();
            this.grpCareDates.SuspendLayout();
            this.grpProcedure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findOtherProcedure4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOtherProcedure3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOtherProcedure2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOtherProcedure1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupValueCodes
            // 
            this.groupValueCodes.Controls.Add(this.findValueCode1);
            this.groupValueCodes.Controls.Add(this.textBoxValueCode1Amount);
            this.groupValueCodes.Controls.Add(this.findValueCode2);
            this.groupValueCodes.Controls.Add(this.textBoxValueCode2Amount);
            this.groupValueCodes.Controls.Add(this.findValueCode3);
            this.groupValueCodes.Controls.Add(this.textBoxValueCode3Amount);
            this.groupValueCodes.Controls.Add(this.findValueCode4);
            this.groupValueCodes.Controls.Add(this.textBoxValueCode4Amount);
            this.groupValueCodes.Location = new System.Drawing.Point(9, 3);
            this.groupValueCodes.Name = "groupValueCodes";
            this.groupValueCodes.Size = new System.Drawing.Size(211, 127);
            this.groupValueCodes.TabIndex = 53;
            this.groupValueCodes.TabStop = false;
            this.groupValueCodes.Text = "Value Codes";
            // 
            // findValueCode1
            // 
            this.findValueCode1.BackColor = System.Drawing.Color.White;
            this.findValueCode1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findValueCode1.ColumnName = "SuperbillUBSuperbill.ValueCode1Uid";
            this.findValueCode1.ControlContextKey = "SuperbillUBSuperbill.ValueCode1Uid";
            this.findValueCode1.DisplayOrderColumn = null;
            this.findValueCode1.FindTableName = "ListValueCode";
            this.findValueCode1.Location = new System.Drawing.Point(6, 20);
            this.findValueCode1.Name = "findValueCode1";
            this.findValueCode1.Size = new System.Drawing.Size(116, 22);
            this.findValueCode1.TabIndex = 0;
            this.findValueCode1.ToolTipText = "";
            // 
            // textBoxValueCode1Amount
            // 
            this.textBoxValueCode1Amount.ColumnName = "SuperbillUBSuperbill.ValueCode1Amount";
            this.textBoxValueCode1Amount.ControlContextKey = "SuperbillUBSuperbill.ValueCode1Amount";
            this.textBoxValueCode1Amount.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.SimpleNumericFormat;
            this.textBoxValueCode1Amount.Label = null;
            this.textBoxValueCode1Amount.Location = new System.Drawing.Point(138, 20);
            this.textBoxValueCode1Amount.Mask = null;
            this.textBoxValueCode1Amount.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxValueCode1Amount.MaxLength = 7;
            this.textBoxValueCode1Amount.Name = "textBoxValueCode1Amount";
            this.textBoxValueCode1Amount.OnEnterValue = null;
            this.textBoxValueCode1Amount.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxValueCode1Amount.Size = new System.Drawing.Size(63, 22);
            this.textBoxValueCode1Amount.TabIndex = 1;
            // 
            // findValueCode2
            // 
            this.findValueCode2.BackColor = System.Drawing.Color.White;
            this.findValueCode2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findValueCode2.ColumnName = "SuperbillUBSuperbill.ValueCode2Uid";
            this.findValueCode2.ControlContextKey = "SuperbillUBSuperbill.ValueCode2Uid";
            this.findValueCode2.DisplayOrderColumn = null;
            this.findValueCode2.FindTableName = "ListValueCode";
            this.findValueCode2.Location = new System.Drawing.Point(6, 46);
            this.findValueCode2.Name = "findValueCode2";
            this.findValueCode2.Size = new System.Drawing.Size(116, 22);
            this.findValueCode2.TabIndex = 2;
            this.findValueCode2.ToolTipText = "";
            // 
            // textBoxValueCode2Amount
            // 
            this.textBoxValueCode2Amount.ColumnName = "SuperbillUBSuperbill.ValueCode2Amount";
            this.textBoxValueCode2Amount.ControlContextKey = "SuperbillUBSuperbill.ValueCode2Amount";
            this.textBoxValueCode2Amount.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.SimpleNumericFormat;
            this.textBoxValueCode2Amount.Label = null;
            this.textBoxValueCode2Amount.Location = new System.Drawing.Point(138, 46);
            this.textBoxValueCode2Amount.Mask = null;
            this.textBoxValueCode2Amount.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxValueCode2Amount.MaxLength = 7;
            this.textBoxValueCode2Amount.Name = "textBoxValueCode2Amount";
            this.textBoxValueCode2Amount.OnEnterValue = null;
            this.textBoxValueCode2Amount.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxValueCode2Amount.Size = new System.Drawing.Size(63, 22);
            this.textBoxValueCode2Amount.TabIndex = 3;
            // 
            // findValueCode3
            // 
            this.findValueCode3.BackColor = System.Drawing.Color.White;
            this.findValueCode3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findValueCode3.ColumnName = "SuperbillUBSuperbill.ValueCode3Uid";
            this.findValueCode3.ControlContextKey = "SuperbillUBSuperbill.ValueCode3Uid";
            this.findValueCode3.DisplayOrderColumn = null;
            this.findValueCode3.FindTableName = "ListValueCode";
            this.findValueCode3.Location = new System.Drawing.Point(6, 72);
            this.findValueCode3.Name = "findValueCode3";
            this.findValueCode3.Size = new System.Drawing.Size(116, 22);
            this.findValueCode3.TabIndex = 4;
            this.findValueCode3.ToolTipText = "";
            // 
            // textBoxValueCode3Amount
            // 
            this.textBoxValueCode3Amount.ColumnName = "SuperbillUBSuperbill.ValueCode3Amount";
            this.textBoxValueCode3Amount.ControlContextKey = "SuperbillUBSuperbill.ValueCode3Amount";
            this.textBoxValueCode3Amount.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.SimpleNumericFormat;
            this.textBoxValueCode3Amount.Label = null;
            this.textBoxValueCode3Amount.Location = new System.Drawing.Point(138, 72);
            this.textBoxValueCode3Amount.Mask = null;
            this.textBoxValueCode3Amount.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxValueCode3Amount.MaxLength = 7;
            this.textBoxValueCode3Amount.Name = "textBoxValueCode3Amount";
            this.textBoxValueCode3Amount.OnEnterValue = null;
            this.textBoxValueCode3Amount.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxValueCode3Amount.Size = new System.Drawing.Size(63, 22);
            this.textBoxValueCode3Amount.TabIndex = 5;
            // 
            // findValueCode4
            // 
            this.findValueCode4.BackColor = System.Drawing.Color.White;
            this.findValueCode4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findValueCode4.ColumnName = "SuperbillUBSuperbill.ValueCode4Uid";
            this.findValueCode4.ControlContextKey = "SuperbillUBSuperbill.ValueCode4Uid";
            this.findValueCode4.DisplayOrderColumn = null;
            this.findValueCode4.FindTableName = "ListValueCode";
            this.findValueCode4.Location = new System.Drawing.Point(6, 99);
            this.findValueCode4.Name = "findValueCode4";
            this.findValueCode4.Size = new System.Drawing.Size(116, 22);
            this.findValueCode4.TabIndex = 6;
            this.findValueCode4.ToolTipText = "";
            // 
            // textBoxValueCode4Amount
            // 
            this.textBoxValueCode4Amount.ColumnName = "SuperbillUBSuperbill.ValueCode4Amount";
            this.textBoxValueCode4Amount.ControlContextKey = "SuperbillUBSuperbill.ValueCode4Amount";
            this.textBoxValueCode4Amount.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.SimpleNumericFormat;
            this.textBoxValueCode4Amount.Label = null;
            this.textBoxValueCode4Amount.Location = new System.Drawing.Point(138, 99);
            this.textBoxValueCode4Amount.Mask = null;
            this.textBoxValueCode4Amount.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxValueCode4Amount.MaxLength = 7;
            this.textBoxValueCode4Amount.Name = "textBoxValueCode4Amount";
            this.textBoxValueCode4Amount.OnEnterValue = null;
            this.textBoxValueCode4Amount.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxValueCode4Amount.Size = new System.Drawing.Size(63, 22);
            this.textBoxValueCode4Amount.TabIndex = 7;
            // 
            // grpLLftUB
            // 
            this.grpLLftUB.Controls.Add(this.textBoxDischargeTime);
            this.grpLLftUB.Controls.Add(this.textBoxAdmissionTime);
            this.grpLLftUB.Controls.Add(this.findExternalInjury);
            this.grpLLftUB.Controls.Add(this.findAdmittingDiagnosis);
            this.grpLLftUB.Controls.Add(this.lblAdmissionTime);
            this.grpLLftUB.Controls.Add(this.lblAdmissionType);
            this.grpLLftUB.Controls.Add(this.findAdmissionType);
            this.grpLLftUB.Controls.Add(this.lblAdmissionSource);
            this.grpLLftUB.Controls.Add(this.findAdmissionSource);
            this.grpLLftUB.Controls.Add(this.lblDischargeTime);
            this.grpLLftUB.Controls.Add(this.lblPatientStatusUB);
            this.grpLLftUB.Controls.Add(this.findPatientStatusUB);
            this.grpLLftUB.Controls.Add(this.lblCoverageDays);
            this.grpLLftUB.Controls.Add(this.spnCoverageDays);
            this.grpLLftUB.Controls.Add(this.lblNonCoveredDays);
            this.grpLLftUB.Controls.Add(this.spnNonCoveredDays);
            this.grpLLftUB.Controls.Add(this.lblCoInsuranceDays);
            this.grpLLftUB.Controls.Add(this.spnCoInsuranceDays);
            this.grpLLftUB.Controls.Add(this.lblLifetimeReserveDays);
            this.grpLLftUB.Controls.Add(this.spnLifetimeReserveDays);
            this.grpLLftUB.Controls.Add(this.lblAdmittingDiagnosis);
            this.grpLLftUB.Controls.Add(this.lblExternalInjury);
            this.grpLLftUB.Controls.Add(this.lblCarePlanOversight);
            this.grpLLftUB.Controls.Add(this.textBoxCarePlanOversight);
            this.grpLLftUB.Controls.Add(this.findAPGProcedure);
            this.grpLLftUB.Controls.Add(this.lblAPGProcedure);
            this.grpLLftUB.Controls.Add(this.lblDRGProcedure);
            this.grpLLftUB.Controls.Add(this.findDRGProcedure);
            this.grpLLftUB.Controls.Add(this.lblTypeOfBill);
            this.grpLLftUB.Controls.Add(this.textBoxTypeOfBill);
            this.grpLLftUB.Controls.Add(this.lblSpecialProgramReason);
            this.grpLLftUB.Controls.Add(this.findSpecialProgramReason);
            this.grpLLftUB.Controls.Add(this.lblServiceAuthorizationException);
            this.grpLLftUB.Controls.Add(this.findServiceAuthorizationException);
            this.grpLLftUB.Location = new System.Drawing.Point(8, 131);
            this.grpLLftUB.Name = "grpLLftUB";
            this.grpLLftUB.Size = new System.Drawing.Size(337, 451);
            this.grpLLftUB.TabIndex = 103;
            this.grpLLftUB.TabStop = false;
            // 
            // textBoxDischargeTime
            // 
            this.textBoxDischargeTime.ColumnName = null;
            this.textBoxDischargeTime.ControlContextKey = null;
            this.textBoxDischargeTime.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.TimeClock;
            this.textBoxDischargeTime.Label = this.lblDischargeTime;
            this.textBoxDischargeTime.Location = new System.Drawing.Point(110, 100);
            this.textBoxDischargeTime.Mask = null;
            this.textBoxDischargeTime.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxDischargeTime.MaxLength = 8;
            this.textBoxDischargeTime.Name = "textBoxDischargeTime";
            this.textBoxDischargeTime.OnEnterValue = null;
            this.textBoxDischargeTime.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxDischargeTime.Size = new System.Drawing.Size(77, 22);
            this.textBoxDischargeTime.TabIndex = 31;
            this.textBoxDischargeTime.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTimeAsText_KeyPress);
            this.textBoxDischargeTime.Leave += new System.EventHandler(this.timeAsText_Leave);
            // 
            // lblDischargeTime
            // 
            this.lblDischargeTime.AutoSize = true;
            this.lblDischargeTime.Location = new System.Drawing.Point(5, 100);
            this.lblDischargeTime.Name = "lblDischargeTime";
            this.lblDischargeTime.Size = new System.Drawing.Size(81, 13);
            this.lblDischargeTime.TabIndex = 106;
            this.lblDischargeTime.Text = "Discharge Time";
            this.lblDischargeTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAdmissionTime
            // 
            this.textBoxAdmissionTime.ColumnName = null;
            this.textBoxAdmissionTime.ControlContextKey = null;
            this.textBoxAdmissionTime.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.TimeClock;
            this.textBoxAdmissionTime.Label = this.lblAdmissionTime;
            this.textBoxAdmissionTime.Location = new System.Drawing.Point(110, 13);
            this.textBoxAdmissionTime.Mask = null;
            this.textBoxAdmissionTime.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxAdmissionTime.MaxLength = 8;
            this.textBoxAdmissionTime.Name = "textBoxAdmissionTime";
            this.textBoxAdmissionTime.OnEnterValue = null;
            this.textBoxAdmissionTime.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxAdmissionTime.Size = new System.Drawing.Size(77, 22);
            this.textBoxAdmissionTime.TabIndex = 28;
            this.textBoxAdmissionTime.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTimeAsText_KeyPress);
            this.textBoxAdmissionTime.Leave += new System.EventHandler(this.timeAsText_Leave);
            // 
            // lblAdmissionTime
            // 
            this.lblAdmissionTime.AutoSize = true;
            this.lblAdmissionTime.Location = new System.Drawing.Point(5, 13);
            this.lblAdmissionTime.Name = "lblAdmissionTime";
            this.lblAdmissionTime.Size = new System.Drawing.Size(80, 13);
            this.lblAdmissionTime.TabIndex = 52;
            this.lblAdmissionTime.Text = "Admission Time";
            this.lblAdmissionTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findExternalInjury
            // 
            this.findExternalInjury.BackColor = System.Drawing.Color.White;
            this.findExternalInjury.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findExternalInjury.Label = this.lblExternalInjury;
            this.findExternalInjury.Location = new System.Drawing.Point(110, 234);
            this.findExternalInjury.Name = "findExternalInjury";
            this.findExternalInjury.Size = new System.Drawing.Size(208, 23);
            this.findExternalInjury.TabIndex = 114;
            this.findExternalInjury.ToolTipText = "";
            // 
            // lblExternalInjury
            // 
            this.lblExternalInjury.AutoSize = true;
            this.lblExternalInjury.Location = new System.Drawing.Point(5, 238);
            this.lblExternalInjury.Name = "lblExternalInjury";
            this.lblExternalInjury.Size = new System.Drawing.Size(101, 13);
            this.lblExternalInjury.TabIndex = 76;
            this.lblExternalInjury.Text = "External Injury Code";
            this.lblExternalInjury.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findAdmittingDiagnosis
            // 
            this.findAdmittingDiagnosis.BackColor = System.Drawing.Color.White;
            this.findAdmittingDiagnosis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findAdmittingDiagnosis.Label = this.lblAdmittingDiagnosis;
            this.findAdmittingDiagnosis.Location = new System.Drawing.Point(110, 208);
            this.findAdmittingDiagnosis.Name = "findAdmittingDiagnosis";
            this.findAdmittingDiagnosis.NameColumnName = "";
            this.findAdmittingDiagnosis.Size = new System.Drawing.Size(208, 22);
            this.findAdmittingDiagnosis.TabIndex = 113;
            this.findAdmittingDiagnosis.ToolTipText = "";
            // 
            // lblAdmittingDiagnosis
            // 
            this.lblAdmittingDiagnosis.AutoSize = true;
            this.lblAdmittingDiagnosis.Location = new System.Drawing.Point(5, 212);
            this.lblAdmittingDiagnosis.Name = "lblAdmittingDiagnosis";
            this.lblAdmittingDiagnosis.Size = new System.Drawing.Size(99, 13);
            this.lblAdmittingDiagnosis.TabIndex = 68;
            this.lblAdmittingDiagnosis.Text = "Admitting Diagnosis";
            this.lblAdmittingDiagnosis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdmissionType
            // 
            this.lblAdmissionType.AutoSize = true;
            this.lblAdmissionType.Location = new System.Drawing.Point(4, 44);
            this.lblAdmissionType.Name = "lblAdmissionType";
            this.lblAdmissionType.Size = new System.Drawing.Size(81, 13);
            this.lblAdmissionType.TabIndex = 54;
            this.lblAdmissionType.Text = "Admission Type";
            this.lblAdmissionType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findAdmissionType
            // 
            this.findAdmissionType.BackColor = System.Drawing.Color.White;
            this.findAdmissionType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findAdmissionType.ColumnName = "SuperbillUBSuperbill.AdmissionTypeUid";
            this.findAdmissionType.ControlContextKey = "SuperbillUBSuperbill.AdmissionTypeUid";
            this.findAdmissionType.DisplayOrderColumn = null;
            this.findAdmissionType.FindTableName = "ListAdmissionType";
            this.findAdmissionType.Label = this.lblAdmissionType;
            this.findAdmissionType.Location = new System.Drawing.Point(110, 39);
            this.findAdmissionType.Name = "findAdmissionType";
            this.findAdmissionType.Size = new System.Drawing.Size(132, 22);
            this.findAdmissionType.TabIndex = 29;
            this.findAdmissionType.ToolTipText = "";
            // 
            // lblAdmissionSource
            // 
            this.lblAdmissionSource.AutoSize = true;
            this.lblAdmissionSource.Location = new System.Drawing.Point(5, 76);
            this.lblAdmissionSource.Name = "lblAdmissionSource";
            this.lblAdmissionSource.Size = new System.Drawing.Size(91, 13);
            this.lblAdmissionSource.TabIndex = 104;
            this.lblAdmissionSource.Text = "Admission Source";
            this.lblAdmissionSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findAdmissionSource
            // 
            this.findAdmissionSource.BackColor = System.Drawing.Color.White;
            this.findAdmissionSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findAdmissionSource.ColumnName = "SuperbillUBSuperbill.AdmissionSourceUid";
            this.findAdmissionSource.ControlContextKey = "SuperbillUBSuperbill.AdmissionSourceUid";
            this.findAdmissionSource.DisplayOrderColumn = null;
            this.findAdmissionSource.FindTableName = "ListAdmissionSource";
            this.findAdmissionSource.Label = this.lblAdmissionSource;
            this.findAdmissionSource.Location = new System.Drawing.Point(110, 71);
            this.findAdmissionSource.Name = "findAdmissionSource";
            this.findAdmissionSource.Size = new System.Drawing.Size(156, 22);
            this.findAdmissionSource.TabIndex = 30;
            this.findAdmissionSource.ToolTipText = "";
            // 
            // lblPatientStatusUB
            // 
            this.lblPatientStatusUB.AutoSize = true;
            this.lblPatientStatusUB.Location = new System.Drawing.Point(5, 126);
            this.lblPatientStatusUB.Name = "lblPatientStatusUB";
            this.lblPatientStatusUB.Size = new System.Drawing.Size(73, 13);
            this.lblPatientStatusUB.TabIndex = 108;
            this.lblPatientStatusUB.Text = "Patient Status";
            this.lblPatientStatusUB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPatientStatusUB
            // 
            this.findPatientStatusUB.BackColor = System.Drawing.Color.White;
            this.findPatientStatusUB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPatientStatusUB.ColumnName = "SuperbillUBSuperbill.PatientStatusUBUid";
            this.findPatientStatusUB.ControlContextKey = "SuperbillUBSuperbill.PatientStatusUBUid";
            this.findPatientStatusUB.DisplayOrderColumn = null;
            this.findPatientStatusUB.FindTableName = "ListPatientStatusUB";
            this.findPatientStatusUB.Label = this.lblPatientStatusUB;
            this.findPatientStatusUB.Location = new System.Drawing.Point(110, 126);
            this.findPatientStatusUB.Name = "findPatientStatusUB";
            this.findPatientStatusUB.Size = new System.Drawing.Size(156, 22);
            this.findPatientStatusUB.TabIndex = 32;
            this.findPatientStatusUB.ToolTipText = "";
            // 
            // lblCoverageDays
            // 
            this.lblCoverageDays.AutoSize = true;
            this.lblCoverageDays.Location = new System.Drawing.Point(5, 158);
            this.lblCoverageDays.Name = "lblCoverageDays";
            this.lblCoverageDays.Size = new System.Drawing.Size(80, 13);
            this.lblCoverageDays.TabIndex = 111;
            this.lblCoverageDays.Text = "Coverage Days";
            this.lblCoverageDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spnCoverageDays
            // 
            this.spnCoverageDays.ColumnName = "SuperbillUBSuperbill.CoverageDays";
            this.spnCoverageDays.ControlContextKey = "SuperbillUBSuperbill.CoverageDays";
            this.spnCoverageDays.IsZeroValidValue = false;
            this.spnCoverageDays.Label = this.lblCoverageDays;
            this.spnCoverageDays.Location = new System.Drawing.Point(105, 154);
            this.spnCoverageDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spnCoverageDays.Name = "spnCoverageDays";
            this.spnCoverageDays.Size = new System.Drawing.Size(42, 20);
            this.spnCoverageDays.TabIndex = 33;
            this.spnCoverageDays.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblNonCoveredDays
            // 
            this.lblNonCoveredDays.AutoSize = true;
            this.lblNonCoveredDays.Location = new System.Drawing.Point(199, 154);
            this.lblNonCoveredDays.Name = "lblNonCoveredDays";
            this.lblNonCoveredDays.Size = new System.Drawing.Size(70, 13);
            this.lblNonCoveredDays.TabIndex = 112;
            this.lblNonCoveredDays.Text = "Non Covered";
            this.lblNonCoveredDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spnNonCoveredDays
            // 
            this.spnNonCoveredDays.ColumnName = "SuperbillUBSuperbill.NonCoveredDays";
            this.spnNonCoveredDays.ControlContextKey = "SuperbillUBSuperbill.NonCoveredDays";
            this.spnNonCoveredDays.IsZeroValidValue = false;
            this.spnNonCoveredDays.Label = this.lblNonCoveredDays;
            this.spnNonCoveredDays.Location = new System.Drawing.Point(276, 154);
            this.spnNonCoveredDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spnNonCoveredDays.Name = "spnNonCoveredDays";
            this.spnNonCoveredDays.Size = new System.Drawing.Size(42, 20);
            this.spnNonCoveredDays.TabIndex = 34;
            this.spnNonCoveredDays.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblCoInsuranceDays
            // 
            this.lblCoInsuranceDays.AutoSize = true;
            this.lblCoInsuranceDays.Location = new System.Drawing.Point(5, 182);
            this.lblCoInsuranceDays.Name = "lblCoInsuranceDays";
            this.lblCoInsuranceDays.Size = new System.Drawing.Size(64, 13);
            this.lblCoInsuranceDays.TabIndex = 64;
            this.lblCoInsuranceDays.Text = "Co-Ins Days";
            this.lblCoInsuranceDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spnCoInsuranceDays
            // 
            this.spnCoInsuranceDays.ColumnName = "SuperbillUBSuperbill.CoInsuranceDays";
            this.spnCoInsuranceDays.ControlContextKey = "SuperbillUBSuperbill.CoInsuranceDays";
            this.spnCoInsuranceDays.IsZeroValidValue = false;
            this.spnCoInsuranceDays.Label = this.lblCoInsuranceDays;
            this.spnCoInsuranceDays.Location = new System.Drawing.Point(105, 182);
            this.spnCoInsuranceDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spnCoInsuranceDays.Name = "spnCoInsuranceDays";
            this.spnCoInsuranceDays.Size = new System.Drawing.Size(42, 20);
            this.spnCoInsuranceDays.TabIndex = 35;
            this.spnCoInsuranceDays.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblLifetimeReserveDays
            // 
            this.lblLifetimeReserveDays.AutoSize = true;
            this.lblLifetimeReserveDays.Location = new System.Drawing.Point(156, 182);
            this.lblLifetimeReserveDays.Name = "lblLifetimeReserveDays";
            this.lblLifetimeReserveDays.Size = new System.Drawing.Size(113, 13);
            this.lblLifetimeReserveDays.TabIndex = 64;
            this.lblLifetimeReserveDays.Text = "Lifetime Reserve Days";
            this.lblLifetimeReserveDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spnLifetimeReserveDays
            // 
            this.spnLifetimeReserveDays.ColumnName = "SuperbillUBSuperbill.LifetimeReserveDays";
            this.spnLifetimeReserveDays.ControlContextKey = "SuperbillUBSuperbill.LifetimeReserveDays";
            this.spnLifetimeReserveDays.IsZeroValidValue = false;
            this.spnLifetimeReserveDays.Label = this.lblLifetimeReserveDays;
            this.spnLifetimeReserveDays.Location = new System.Drawing.Point(276, 182);
            this.spnLifetimeReserveDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spnLifetimeReserveDays.Name = "spnLifetimeReserveDays";
            this.spnLifetimeReserveDays.Size = new System.Drawing.Size(42, 20);
            this.spnLifetimeReserveDays.TabIndex = 36;
            this.spnLifetimeReserveDays.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblCarePlanOversight
            // 
            this.lblCarePlanOversight.AutoSize = true;
            this.lblCarePlanOversight.Location = new System.Drawing.Point(5, 266);
            this.lblCarePlanOversight.Name = "lblCarePlanOversight";
            this.lblCarePlanOversight.Size = new System.Drawing.Size(101, 13);
            this.lblCarePlanOversight.TabIndex = 70;
            this.lblCarePlanOversight.Text = "Care Plan Oversight";
            this.lblCarePlanOversight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCarePlanOversight
            // 
            this.textBoxCarePlanOversight.ColumnName = "SuperbillUBSuperbill.CarePlanOversight";
            this.textBoxCarePlanOversight.ControlContextKey = "SuperbillUBSuperbill.CarePlanOversight";
            this.textBoxCarePlanOversight.Label = this.lblCarePlanOversight;
            this.textBoxCarePlanOversight.Location = new System.Drawing.Point(110, 266);
            this.textBoxCarePlanOversight.Mask = null;
            this.textBoxCarePlanOversight.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxCarePlanOversight.MaxLength = 25;
            this.textBoxCarePlanOversight.Name = "textBoxCarePlanOversight";
            this.textBoxCarePlanOversight.OnEnterValue = null;
            this.textBoxCarePlanOversight.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxCarePlanOversight.Size = new System.Drawing.Size(156, 22);
            this.textBoxCarePlanOversight.TabIndex = 37;
            // 
            // findAPGProcedure
            // 
            this.findAPGProcedure.BackColor = System.Drawing.Color.White;
            this.findAPGProcedure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findAPGProcedure.ColumnName = "SuperbillUBSuperbill.APGProcedureUid";
            this.findAPGProcedure.ControlContextKey = "SuperbillUBSuperbill.APGProcedureUid";
            this.findAPGProcedure.DisplayOrderColumn = null;
            this.findAPGProcedure.FindTableName = "ListProcedure";
            this.findAPGProcedure.Label = this.lblAPGProcedure;
            this.findAPGProcedure.Location = new System.Drawing.Point(110, 294);
            this.findAPGProcedure.Name = "findAPGProcedure";
            this.findAPGProcedure.Size = new System.Drawing.Size(156, 22);
            this.findAPGProcedure.TabIndex = 38;
            this.findAPGProcedure.ToolTipText = "";
            // 
            // lblAPGProcedure
            // 
            this.lblAPGProcedure.AutoSize = true;
            this.lblAPGProcedure.Location = new System.Drawing.Point(5, 294);
            this.lblAPGProcedure.Name = "lblAPGProcedure";
            this.lblAPGProcedure.Size = new System.Drawing.Size(81, 13);
            this.lblAPGProcedure.TabIndex = 74;
            this.lblAPGProcedure.Text = "APG Procedure";
            this.lblAPGProcedure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDRGProcedure
            // 
            this.lblDRGProcedure.AutoSize = true;
            this.lblDRGProcedure.Location = new System.Drawing.Point(5, 322);
            this.lblDRGProcedure.Name = "lblDRGProcedure";
            this.lblDRGProcedure.Size = new System.Drawing.Size(83, 13);
            this.lblDRGProcedure.TabIndex = 72;
            this.lblDRGProcedure.Text = "DRG Procedure";
            this.lblDRGProcedure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDRGProcedure
            // 
            this.findDRGProcedure.BackColor = System.Drawing.Color.White;
            this.findDRGProcedure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDRGProcedure.ColumnName = "SuperbillUBSuperbill.DRGProcedureUid";
            this.findDRGProcedure.ControlContextKey = "SuperbillUBSuperbill.DRGProcedureUid";
            this.findDRGProcedure.DisplayOrderColumn = null;
            this.findDRGProcedure.FindTableName = "ListProcedure";
            this.findDRGProcedure.Label = this.lblDRGProcedure;
            this.findDRGProcedure.Location = new System.Drawing.Point(110, 322);
            this.findDRGProcedure.Name = "findDRGProcedure";
            this.findDRGProcedure.Size = new System.Drawing.Size(156, 22);
            this.findDRGProcedure.TabIndex = 39;
            this.findDRGProcedure.ToolTipText = "";
            // 
            // lblTypeOfBill
            // 
            this.lblTypeOfBill.AutoSize = true;
            this.lblTypeOfBill.Location = new System.Drawing.Point(5, 351);
            this.lblTypeOfBill.Name = "lblTypeOfBill";
            this.lblTypeOfBill.Size = new System.Drawing.Size(61, 13);
            this.lblTypeOfBill.TabIndex = 64;
            this.lblTypeOfBill.Text = "Type Of Bill";
            this.lblTypeOfBill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxTypeOfBill
            // 
            this.textBoxTypeOfBill.ColumnName = "SuperbillUBSuperbill.TypeOfBill";
            this.textBoxTypeOfBill.ControlContextKey = "SuperbillUBSuperbill.TypeOfBill";
            this.textBoxTypeOfBill.Label = this.lblTypeOfBill;
            this.textBoxTypeOfBill.Location = new System.Drawing.Point(110, 351);
            this.textBoxTypeOfBill.Mask = null;
            this.textBoxTypeOfBill.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxTypeOfBill.MaxLength = 2;
            this.textBoxTypeOfBill.Name = "textBoxTypeOfBill";
            this.textBoxTypeOfBill.OnEnterValue = null;
            this.textBoxTypeOfBill.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxTypeOfBill.Size = new System.Drawing.Size(55, 22);
            this.textBoxTypeOfBill.TabIndex = 40;
            // 
            // lblSpecialProgramReason
            // 
            this.lblSpecialProgramReason.AutoSize = true;
            this.lblSpecialProgramReason.Location = new System.Drawing.Point(5, 382);
            this.lblSpecialProgramReason.Name = "lblSpecialProgramReason";
            this.lblSpecialProgramReason.Size = new System.Drawing.Size(124, 13);
            this.lblSpecialProgramReason.TabIndex = 49;
            this.lblSpecialProgramReason.Text = "Special Program Reason";
            this.lblSpecialProgramReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findSpecialProgramReason
            // 
            this.findSpecialProgramReason.BackColor = System.Drawing.Color.White;
            this.findSpecialProgramReason.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findSpecialProgramReason.ColumnName = "SuperbillUBSuperbill.SpecialProgramReasonUid";
            this.findSpecialProgramReason.ControlContextKey = "SuperbillUBSuperbill.SpecialProgramReasonUid";
            this.findSpecialProgramReason.DisplayOrderColumn = null;
            this.findSpecialProgramReason.FindTableName = "ListSpecialProgramReason";
            this.findSpecialProgramReason.Label = this.lblSpecialProgramReason;
            this.findSpecialProgramReason.Location = new System.Drawing.Point(179, 377);
            this.findSpecialProgramReason.Name = "findSpecialProgramReason";
            this.findSpecialProgramReason.Size = new System.Drawing.Size(152, 22);
            this.findSpecialProgramReason.TabIndex = 41;
            this.findSpecialProgramReason.ToolTipText = "";
            // 
            // lblServiceAuthorizationException
            // 
            this.lblServiceAuthorizationException.AutoSize = true;
            this.lblServiceAuthorizationException.Location = new System.Drawing.Point(5, 410);
            this.lblServiceAuthorizationException.Name = "lblServiceAuthorizationException";
            this.lblServiceAuthorizationException.Size = new System.Drawing.Size(157, 13);
            this.lblServiceAuthorizationException.TabIndex = 53;
            this.lblServiceAuthorizationException.Text = "Service Authorization Exception";
            this.lblServiceAuthorizationException.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findServiceAuthorizationException
            // 
            this.findServiceAuthorizationException.BackColor = System.Drawing.Color.White;
            this.findServiceAuthorizationException.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findServiceAuthorizationException.ColumnName = "SuperbillUBSuperbill.ServiceAuthorizationExceptionUid";
            this.findServiceAuthorizationException.ControlContextKey = "SuperbillUBSuperbill.ServiceAuthorizationExceptionUid";
            this.findServiceAuthorizationException.DisplayOrderColumn = null;
            this.findServiceAuthorizationException.FindTableName = "ListServiceAuthorizationException";
            this.findServiceAuthorizationException.Label = this.lblServiceAuthorizationException;
            this.findServiceAuthorizationException.Location = new System.Drawing.Point(179, 405);
            this.findServiceAuthorizationException.Name = "findServiceAuthorizationException";
            this.findServiceAuthorizationException.Size = new System.Drawing.Size(152, 22);
            this.findServiceAuthorizationException.TabIndex = 42;
            this.findServiceAuthorizationException.ToolTipText = "";
            // 
            // groupConditionCodes
            // 
            this.groupConditionCodes.Controls.Add(this.findConditionCode1);
            this.groupConditionCodes.Controls.Add(this.findConditionCode2);
            this.groupConditionCodes.Controls.Add(this.findConditionCode3);
            this.groupConditionCodes.Controls.Add(this.findConditionCode4);
            this.groupConditionCodes.Location = new System.Drawing.Point(246, 3);
            this.groupConditionCodes.Name = "groupConditionCodes";
            this.groupConditionCodes.Size = new System.Drawing.Size(198, 127);
            this.groupConditionCodes.TabIndex = 54;
            this.groupConditionCodes.TabStop = false;
            this.groupConditionCodes.Text = "Condition Codes";
            // 
            // findConditionCode1
            // 
            this.findConditionCode1.BackColor = System.Drawing.Color.White;
            this.findConditionCode1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findConditionCode1.ColumnName = "SuperbillUBSuperbill.ConditionCode1Uid";
            this.findConditionCode1.ControlContextKey = "SuperbillUBSuperbill.ConditionCode1Uid";
            this.findConditionCode1.DisplayOrderColumn = null;
            this.findConditionCode1.FindTableName = "ListConditionCode";
            this.findConditionCode1.Location = new System.Drawing.Point(6, 20);
            this.findConditionCode1.Name = "findConditionCode1";
            this.findConditionCode1.Size = new System.Drawing.Size(183, 22);
            this.findConditionCode1.TabIndex = 8;
            this.findConditionCode1.ToolTipText = "";
            // 
            // findConditionCode2
            // 
            this.findConditionCode2.BackColor = System.Drawing.Color.White;
            this.findConditionCode2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findConditionCode2.ColumnName = "SuperbillUBSuperbill.ConditionCode2Uid";
            this.findConditionCode2.ControlContextKey = "SuperbillUBSuperbill.ConditionCode2Uid";
            this.findConditionCode2.DisplayOrderColumn = null;
            this.findConditionCode2.FindTableName = "ListConditionCode";
            this.findConditionCode2.Location = new System.Drawing.Point(6, 46);
            this.findConditionCode2.Name = "findConditionCode2";
            this.findConditionCode2.Size = new System.Drawing.Size(183, 22);
            this.findConditionCode2.TabIndex = 9;
            this.findConditionCode2.ToolTipText = "";
            // 
            // findConditionCode3
            // 
            this.findConditionCode3.BackColor = System.Drawing.Color.White;
            this.findConditionCode3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findConditionCode3.ColumnName = "SuperbillUBSuperbill.ConditionCode3Uid";
            this.findConditionCode3.ControlContextKey = "SuperbillUBSuperbill.ConditionCode3Uid";
            this.findConditionCode3.DisplayOrderColumn = null;
            this.findConditionCode3.FindTableName = "ListConditionCode";
            this.findConditionCode3.Location = new System.Drawing.Point(6, 72);
            this.findConditionCode3.Name = "findConditionCode3";
            this.findConditionCode3.Size = new System.Drawing.Size(183, 22);
            this.findConditionCode3.TabIndex = 10;
            this.findConditionCode3.ToolTipText = "";
            // 
            // findConditionCode4
            // 
            this.findConditionCode4.BackColor = System.Drawing.Color.White;
            this.findConditionCode4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findConditionCode4.ColumnName = "SuperbillUBSuperbill.ConditionCode4Uid";
            this.findConditionCode4.ControlContextKey = "SuperbillUBSuperbill.ConditionCode4Uid";
            this.findConditionCode4.DisplayOrderColumn = null;
            this.findConditionCode4.FindTableName = "ListConditionCode";
            this.findConditionCode4.Location = new System.Drawing.Point(6, 99);
            this.findConditionCode4.Name = "findConditionCode4";
            this.findConditionCode4.Size = new System.Drawing.Size(183, 22);
            this.findConditionCode4.TabIndex = 11;
            this.findConditionCode4.ToolTipText = "";
            // 
            // groupOccurrenceCodes
            // 
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode1);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode1Date);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode2);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode2Date);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode3);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode3Date);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode4);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode4Date);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode5);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode5Date);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode6);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode6Date);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode7);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode7Date);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode8);
            this.groupOccurrenceCodes.Controls.Add(this.findOccurrenceCode8Date);
            this.groupOccurrenceCodes.Location = new System.Drawing.Point(481, 3);
            this.groupOccurrenceCodes.Name = "groupOccurrenceCodes";
            this.groupOccurrenceCodes.Size = new System.Drawing.Size(502, 127);
            this.groupOccurrenceCodes.TabIndex = 55;
            this.groupOccurrenceCodes.TabStop = false;
            this.groupOccurrenceCodes.Text = "Occurrence Codes";
            // 
            // findOccurrenceCode1
            // 
            this.findOccurrenceCode1.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode1.ColumnName = "SuperbillUBSuperbill.OccurrenceCode1Uid";
            this.findOccurrenceCode1.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode1Uid";
            this.findOccurrenceCode1.DisplayOrderColumn = null;
            this.findOccurrenceCode1.FindTableName = "ListOccurrenceCode";
            this.findOccurrenceCode1.Location = new System.Drawing.Point(10, 20);
            this.findOccurrenceCode1.Name = "findOccurrenceCode1";
            this.findOccurrenceCode1.Size = new System.Drawing.Size(116, 22);
            this.findOccurrenceCode1.TabIndex = 12;
            this.findOccurrenceCode1.ToolTipText = "";
            // 
            // findOccurrenceCode1Date
            // 
            this.findOccurrenceCode1Date.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode1Date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode1Date.ColumnName = "SuperbillUBSuperbill.OccurrenceCode1Date";
            this.findOccurrenceCode1Date.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode1Date";
            this.findOccurrenceCode1Date.Label = null;
            this.findOccurrenceCode1Date.Location = new System.Drawing.Point(136, 20);
            this.findOccurrenceCode1Date.Name = "findOccurrenceCode1Date";
            this.findOccurrenceCode1Date.SaveWhenModified = true;
            this.findOccurrenceCode1Date.Size = new System.Drawing.Size(112, 22);
            this.findOccurrenceCode1Date.TabIndex = 13;
            // 
            // findOccurrenceCode2
            // 
            this.findOccurrenceCode2.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode2.ColumnName = "SuperbillUBSuperbill.OccurrenceCode2Uid";
            this.findOccurrenceCode2.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode2Uid";
            this.findOccurrenceCode2.DisplayOrderColumn = null;
            this.findOccurrenceCode2.FindTableName = "ListOccurrenceCode";
            this.findOccurrenceCode2.Location = new System.Drawing.Point(10, 46);
            this.findOccurrenceCode2.Name = "findOccurrenceCode2";
            this.findOccurrenceCode2.Size = new System.Drawing.Size(116, 22);
            this.findOccurrenceCode2.TabIndex = 14;
            this.findOccurrenceCode2.ToolTipText = "";
            // 
            // findOccurrenceCode2Date
            // 
            this.findOccurrenceCode2Date.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode2Date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode2Date.ColumnName = "SuperbillUBSuperbill.OccurrenceCode2Date";
            this.findOccurrenceCode2Date.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode2Date";
            this.findOccurrenceCode2Date.Label = null;
            this.findOccurrenceCode2Date.Location = new System.Drawing.Point(136, 46);
            this.findOccurrenceCode2Date.Name = "findOccurrenceCode2Date";
            this.findOccurrenceCode2Date.SaveWhenModified = true;
            this.findOccurrenceCode2Date.Size = new System.Drawing.Size(112, 22);
            this.findOccurrenceCode2Date.TabIndex = 15;
            // 
            // findOccurrenceCode3
            // 
            this.findOccurrenceCode3.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode3.ColumnName = "SuperbillUBSuperbill.OccurrenceCode3Uid";
            this.findOccurrenceCode3.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode3Uid";
            this.findOccurrenceCode3.DisplayOrderColumn = null;
            this.findOccurrenceCode3.FindTableName = "ListOccurrenceCode";
            this.findOccurrenceCode3.Location = new System.Drawing.Point(10, 72);
            this.findOccurrenceCode3.Name = "findOccurrenceCode3";
            this.findOccurrenceCode3.Size = new System.Drawing.Size(116, 22);
            this.findOccurrenceCode3.TabIndex = 16;
            this.findOccurrenceCode3.ToolTipText = "";
            // 
            // findOccurrenceCode3Date
            // 
            this.findOccurrenceCode3Date.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode3Date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode3Date.ColumnName = "SuperbillUBSuperbill.OccurrenceCode3Date";
            this.findOccurrenceCode3Date.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode3Date";
            this.findOccurrenceCode3Date.Label = null;
            this.findOccurrenceCode3Date.Location = new System.Drawing.Point(136, 72);
            this.findOccurrenceCode3Date.Name = "findOccurrenceCode3Date";
            this.findOccurrenceCode3Date.SaveWhenModified = true;
            this.findOccurrenceCode3Date.Size = new System.Drawing.Size(112, 22);
            this.findOccurrenceCode3Date.TabIndex = 17;
            // 
            // findOccurrenceCode4
            // 
            this.findOccurrenceCode4.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode4.ColumnName = "SuperbillUBSuperbill.OccurrenceCode4Uid";
            this.findOccurrenceCode4.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode4Uid";
            this.findOccurrenceCode4.DisplayOrderColumn = null;
            this.findOccurrenceCode4.FindTableName = "ListOccurrenceCode";
            this.findOccurrenceCode4.Location = new System.Drawing.Point(10, 99);
            this.findOccurrenceCode4.Name = "findOccurrenceCode4";
            this.findOccurrenceCode4.Size = new System.Drawing.Size(116, 22);
            this.findOccurrenceCode4.TabIndex = 18;
            this.findOccurrenceCode4.ToolTipText = "";
            // 
            // findOccurrenceCode4Date
            // 
            this.findOccurrenceCode4Date.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode4Date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode4Date.ColumnName = "SuperbillUBSuperbill.OccurrenceCode4Date";
            this.findOccurrenceCode4Date.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode4Date";
            this.findOccurrenceCode4Date.Label = null;
            this.findOccurrenceCode4Date.Location = new System.Drawing.Point(136, 99);
            this.findOccurrenceCode4Date.Name = "findOccurrenceCode4Date";
            this.findOccurrenceCode4Date.SaveWhenModified = true;
            this.findOccurrenceCode4Date.Size = new System.Drawing.Size(112, 22);
            this.findOccurrenceCode4Date.TabIndex = 19;
            // 
            // findOccurrenceCode5
            // 
            this.findOccurrenceCode5.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode5.ColumnName = "SuperbillUBSuperbill.OccurrenceCode5Uid";
            this.findOccurrenceCode5.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode5Uid";
            this.findOccurrenceCode5.DisplayOrderColumn = null;
            this.findOccurrenceCode5.FindTableName = "ListOccurrenceCode";
            this.findOccurrenceCode5.Location = new System.Drawing.Point(256, 20);
            this.findOccurrenceCode5.Name = "findOccurrenceCode5";
            this.findOccurrenceCode5.Size = new System.Drawing.Size(116, 22);
            this.findOccurrenceCode5.TabIndex = 20;
            this.findOccurrenceCode5.ToolTipText = "";
            // 
            // findOccurrenceCode5Date
            // 
            this.findOccurrenceCode5Date.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode5Date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode5Date.ColumnName = "SuperbillUBSuperbill.OccurrenceCode5Date";
            this.findOccurrenceCode5Date.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode5Date";
            this.findOccurrenceCode5Date.Label = null;
            this.findOccurrenceCode5Date.Location = new System.Drawing.Point(383, 20);
            this.findOccurrenceCode5Date.Name = "findOccurrenceCode5Date";
            this.findOccurrenceCode5Date.SaveWhenModified = true;
            this.findOccurrenceCode5Date.Size = new System.Drawing.Size(112, 22);
            this.findOccurrenceCode5Date.TabIndex = 21;
            // 
            // findOccurrenceCode6
            // 
            this.findOccurrenceCode6.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode6.ColumnName = "SuperbillUBSuperbill.OccurrenceCode6Uid";
            this.findOccurrenceCode6.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode6Uid";
            this.findOccurrenceCode6.DisplayOrderColumn = null;
            this.findOccurrenceCode6.FindTableName = "ListOccurrenceCode";
            this.findOccurrenceCode6.Location = new System.Drawing.Point(256, 46);
            this.findOccurrenceCode6.Name = "findOccurrenceCode6";
            this.findOccurrenceCode6.Size = new System.Drawing.Size(116, 22);
            this.findOccurrenceCode6.TabIndex = 22;
            this.findOccurrenceCode6.ToolTipText = "";
            // 
            // findOccurrenceCode6Date
            // 
            this.findOccurrenceCode6Date.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode6Date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode6Date.ColumnName = "SuperbillUBSuperbill.OccurrenceCode6Date";
            this.findOccurrenceCode6Date.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode6Date";
            this.findOccurrenceCode6Date.Label = null;
            this.findOccurrenceCode6Date.Location = new System.Drawing.Point(383, 46);
            this.findOccurrenceCode6Date.Name = "findOccurrenceCode6Date";
            this.findOccurrenceCode6Date.SaveWhenModified = true;
            this.findOccurrenceCode6Date.Size = new System.Drawing.Size(112, 22);
            this.findOccurrenceCode6Date.TabIndex = 23;
            // 
            // findOccurrenceCode7
            // 
            this.findOccurrenceCode7.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode7.ColumnName = "SuperbillUBSuperbill.OccurrenceCode7Uid";
            this.findOccurrenceCode7.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode7Uid";
            this.findOccurrenceCode7.DisplayOrderColumn = null;
            this.findOccurrenceCode7.FindTableName = "ListOccurrenceCode";
            this.findOccurrenceCode7.Location = new System.Drawing.Point(256, 72);
            this.findOccurrenceCode7.Name = "findOccurrenceCode7";
            this.findOccurrenceCode7.Size = new System.Drawing.Size(116, 22);
            this.findOccurrenceCode7.TabIndex = 24;
            this.findOccurrenceCode7.ToolTipText = "";
            // 
            // findOccurrenceCode7Date
            // 
            this.findOccurrenceCode7Date.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode7Date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode7Date.ColumnName = "SuperbillUBSuperbill.OccurrenceCode7Date";
            this.findOccurrenceCode7Date.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode7Date";
            this.findOccurrenceCode7Date.Label = null;
            this.findOccurrenceCode7Date.Location = new System.Drawing.Point(383, 72);
            this.findOccurrenceCode7Date.Name = "findOccurrenceCode7Date";
            this.findOccurrenceCode7Date.SaveWhenModified = true;
            this.findOccurrenceCode7Date.Size = new System.Drawing.Size(112, 22);
            this.findOccurrenceCode7Date.TabIndex = 25;
            // 
            // findOccurrenceCode8
            // 
            this.findOccurrenceCode8.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode8.ColumnName = "SuperbillUBSuperbill.OccurrenceCode8Uid";
            this.findOccurrenceCode8.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode8Uid";
            this.findOccurrenceCode8.DisplayOrderColumn = null;
            this.findOccurrenceCode8.FindTableName = "ListOccurrenceCode";
            this.findOccurrenceCode8.Location = new System.Drawing.Point(256, 99);
            this.findOccurrenceCode8.Name = "findOccurrenceCode8";
            this.findOccurrenceCode8.Size = new System.Drawing.Size(116, 22);
            this.findOccurrenceCode8.TabIndex = 26;
            this.findOccurrenceCode8.ToolTipText = "";
            // 
            // findOccurrenceCode8Date
            // 
            this.findOccurrenceCode8Date.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCode8Date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCode8Date.ColumnName = "SuperbillUBSuperbill.OccurrenceCode8Date";
            this.findOccurrenceCode8Date.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCode8Date";
            this.findOccurrenceCode8Date.Label = null;
            this.findOccurrenceCode8Date.Location = new System.Drawing.Point(383, 99);
            this.findOccurrenceCode8Date.Name = "findOccurrenceCode8Date";
            this.findOccurrenceCode8Date.SaveWhenModified = true;
            this.findOccurrenceCode8Date.Size = new System.Drawing.Size(112, 22);
            this.findOccurrenceCode8Date.TabIndex = 27;
            // 
            // groupOccurrenceCodeSpans
            // 
            this.groupOccurrenceCodeSpans.Controls.Add(this.findOccurrenceCodeSpan1);
            this.groupOccurrenceCodeSpans.Controls.Add(this.findOccurrenceCodeSpan1FrDate);
            this.groupOccurrenceCodeSpans.Controls.Add(this.findOccurrenceCodeSpan2);
            this.groupOccurrenceCodeSpans.Controls.Add(this.findOccurrenceCodeSpan2FrDate);
            this.groupOccurrenceCodeSpans.Controls.Add(this.findOccurrenceCodeSpan1ToDate);
            this.groupOccurrenceCodeSpans.Controls.Add(this.findOccurrenceCodeSpan2ToDate);
            this.groupOccurrenceCodeSpans.Location = new System.Drawing.Point(354, 131);
            this.groupOccurrenceCodeSpans.Name = "groupOccurrenceCodeSpans";
            this.groupOccurrenceCodeSpans.Size = new System.Drawing.Size(401, 74);
            this.groupOccurrenceCodeSpans.TabIndex = 56;
            this.groupOccurrenceCodeSpans.TabStop = false;
            this.groupOccurrenceCodeSpans.Text = "Occurrence Code Spans";
            // 
            // findOccurrenceCodeSpan1
            // 
            this.findOccurrenceCodeSpan1.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCodeSpan1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCodeSpan1.ColumnName = "SuperbillUBSuperbill.OccurrenceCodeSpan1Uid";
            this.findOccurrenceCodeSpan1.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCodeSpan1Uid";
            this.findOccurrenceCodeSpan1.DisplayOrderColumn = null;
            this.findOccurrenceCodeSpan1.FindTableName = "ListOccurrenceCode";
            this.findOccurrenceCodeSpan1.Location = new System.Drawing.Point(6, 20);
            this.findOccurrenceCodeSpan1.Name = "findOccurrenceCodeSpan1";
            this.findOccurrenceCodeSpan1.Size = new System.Drawing.Size(116, 22);
            this.findOccurrenceCodeSpan1.TabIndex = 43;
            this.findOccurrenceCodeSpan1.ToolTipText = "";
            // 
            // findOccurrenceCodeSpan1FrDate
            // 
            this.findOccurrenceCodeSpan1FrDate.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCodeSpan1FrDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCodeSpan1FrDate.ColumnName = "SuperbillUBSuperbill.OccurrenceCodeSpan1FrDate";
            this.findOccurrenceCodeSpan1FrDate.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCodeSpan1FrDate";
            this.findOccurrenceCodeSpan1FrDate.Label = null;
            this.findOccurrenceCodeSpan1FrDate.Location = new System.Drawing.Point(145, 20);
            this.findOccurrenceCodeSpan1FrDate.Name = "findOccurrenceCodeSpan1FrDate";
            this.findOccurrenceCodeSpan1FrDate.SaveWhenModified = true;
            this.findOccurrenceCodeSpan1FrDate.Size = new System.Drawing.Size(116, 22);
            this.findOccurrenceCodeSpan1FrDate.TabIndex = 44;
            // 
            // findOccurrenceCodeSpan2
            // 
            this.findOccurrenceCodeSpan2.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCodeSpan2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCodeSpan2.ColumnName = "SuperbillUBSuperbill.OccurrenceCodeSpan2Uid";
            this.findOccurrenceCodeSpan2.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCodeSpan2Uid";
            this.findOccurrenceCodeSpan2.DisplayOrderColumn = null;
            this.findOccurrenceCodeSpan2.FindTableName = "ListOccurrenceCode";
            this.findOccurrenceCodeSpan2.Location = new System.Drawing.Point(6, 46);
            this.findOccurrenceCodeSpan2.Name = "findOccurrenceCodeSpan2";
            this.findOccurrenceCodeSpan2.Size = new System.Drawing.Size(116, 22);
            this.findOccurrenceCodeSpan2.TabIndex = 46;
            this.findOccurrenceCodeSpan2.ToolTipText = "";
            // 
            // findOccurrenceCodeSpan2FrDate
            // 
            this.findOccurrenceCodeSpan2FrDate.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCodeSpan2FrDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCodeSpan2FrDate.ColumnName = "SuperbillUBSuperbill.OccurrenceCodeSpan2FrDate";
            this.findOccurrenceCodeSpan2FrDate.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCodeSpan2FrDate";
            this.findOccurrenceCodeSpan2FrDate.Label = null;
            this.findOccurrenceCodeSpan2FrDate.Location = new System.Drawing.Point(145, 46);
            this.findOccurrenceCodeSpan2FrDate.Name = "findOccurrenceCodeSpan2FrDate";
            this.findOccurrenceCodeSpan2FrDate.SaveWhenModified = true;
            this.findOccurrenceCodeSpan2FrDate.Size = new System.Drawing.Size(116, 22);
            this.findOccurrenceCodeSpan2FrDate.TabIndex = 47;
            // 
            // findOccurrenceCodeSpan1ToDate
            // 
            this.findOccurrenceCodeSpan1ToDate.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCodeSpan1ToDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCodeSpan1ToDate.ColumnName = "SuperbillUBSuperbill.OccurrenceCodeSpan1ToDate";
            this.findOccurrenceCodeSpan1ToDate.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCodeSpan1ToDate";
            this.findOccurrenceCodeSpan1ToDate.Label = null;
            this.findOccurrenceCodeSpan1ToDate.Location = new System.Drawing.Point(267, 18);
            this.findOccurrenceCodeSpan1ToDate.Name = "findOccurrenceCodeSpan1ToDate";
            this.findOccurrenceCodeSpan1ToDate.SaveWhenModified = true;
            this.findOccurrenceCodeSpan1ToDate.Size = new System.Drawing.Size(117, 22);
            this.findOccurrenceCodeSpan1ToDate.TabIndex = 45;
            // 
            // findOccurrenceCodeSpan2ToDate
            // 
            this.findOccurrenceCodeSpan2ToDate.BackColor = System.Drawing.Color.White;
            this.findOccurrenceCodeSpan2ToDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOccurrenceCodeSpan2ToDate.ColumnName = "SuperbillUBSuperbill.OccurrenceCodeSpan2ToDate";
            this.findOccurrenceCodeSpan2ToDate.ControlContextKey = "SuperbillUBSuperbill.OccurrenceCodeSpan2ToDate";
            this.findOccurrenceCodeSpan2ToDate.Label = null;
            this.findOccurrenceCodeSpan2ToDate.Location = new System.Drawing.Point(267, 46);
            this.findOccurrenceCodeSpan2ToDate.Name = "findOccurrenceCodeSpan2ToDate";
            this.findOccurrenceCodeSpan2ToDate.SaveWhenModified = true;
            this.findOccurrenceCodeSpan2ToDate.Size = new System.Drawing.Size(116, 22);
            this.findOccurrenceCodeSpan2ToDate.TabIndex = 48;
            // 
            // grpTreatmentAuthorizations
            // 
            this.grpTreatmentAuthorizations.Controls.Add(this.textBoxTreatmentAuthorization3);
            this.grpTreatmentAuthorizations.Controls.Add(this.textBoxTreatmentAuthorization2);
            this.grpTreatmentAuthorizations.Controls.Add(this.textBoxTreatmentAuthorization1);
            this.grpTreatmentAuthorizations.Location = new System.Drawing.Point(357, 338);
            this.grpTreatmentAuthorizations.Name = "grpTreatmentAuthorizations";
            this.grpTreatmentAuthorizations.Size = new System.Drawing.Size(398, 95);
            this.grpTreatmentAuthorizations.TabIndex = 94;
            this.grpTreatmentAuthorizations.TabStop = false;
            this.grpTreatmentAuthorizations.Text = "Treatment Authorizations";
            // 
            // textBoxTreatmentAuthorization3
            // 
            this.textBoxTreatmentAuthorization3.ColumnName = "SuperbillUBSuperbill.TreatmentAuthorization3";
            this.textBoxTreatmentAuthorization3.ControlContextKey = "SuperbillUBSuperbill.TreatmentAuthorization3";
            this.textBoxTreatmentAuthorization3.Location = new System.Drawing.Point(63, 66);
            this.textBoxTreatmentAuthorization3.Mask = null;
            this.textBoxTreatmentAuthorization3.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxTreatmentAuthorization3.MaxLength = 30;
            this.textBoxTreatmentAuthorization3.Name = "textBoxTreatmentAuthorization3";
            this.textBoxTreatmentAuthorization3.OnEnterValue = null;
            this.textBoxTreatmentAuthorization3.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxTreatmentAuthorization3.Size = new System.Drawing.Size(304, 22);
            this.textBoxTreatmentAuthorization3.TabIndex = 59;
            // 
            // textBoxTreatmentAuthorization2
            // 
            this.textBoxTreatmentAuthorization2.ColumnName = "SuperbillUBSuperbill.TreatmentAuthorization2";
            this.textBoxTreatmentAuthorization2.ControlContextKey = "SuperbillUBSuperbill.TreatmentAuthorization2";
            this.textBoxTreatmentAuthorization2.Location = new System.Drawing.Point(63, 41);
            this.textBoxTreatmentAuthorization2.Mask = null;
            this.textBoxTreatmentAuthorization2.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxTreatmentAuthorization2.MaxLength = 30;
            this.textBoxTreatmentAuthorization2.Name = "textBoxTreatmentAuthorization2";
            this.textBoxTreatmentAuthorization2.OnEnterValue = null;
            this.textBoxTreatmentAuthorization2.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxTreatmentAuthorization2.Size = new System.Drawing.Size(304, 22);
            this.textBoxTreatmentAuthorization2.TabIndex = 58;
            // 
            // textBoxTreatmentAuthorization1
            // 
            this.textBoxTreatmentAuthorization1.ColumnName = "SuperbillUBSuperbill.TreatmentAuthorization1";
            this.textBoxTreatmentAuthorization1.ControlContextKey = "SuperbillUBSuperbill.TreatmentAuthorization1";
            this.textBoxTreatmentAuthorization1.Location = new System.Drawing.Point(63, 16);
            this.textBoxTreatmentAuthorization1.Mask = null;
            this.textBoxTreatmentAuthorization1.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxTreatmentAuthorization1.MaxLength = 30;
            this.textBoxTreatmentAuthorization1.Name = "textBoxTreatmentAuthorization1";
            this.textBoxTreatmentAuthorization1.OnEnterValue = null;
            this.textBoxTreatmentAuthorization1.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxTreatmentAuthorization1.Size = new System.Drawing.Size(304, 22);
            this.textBoxTreatmentAuthorization1.TabIndex = 57;
            // 
            // grpCoveredPeriods
            // 
            this.grpCoveredPeriods.Controls.Add(this.findCoveredPeriodToDate);
            this.grpCoveredPeriods.Controls.Add(this.lblCoveredPeriodToDate);
            this.grpCoveredPeriods.Controls.Add(this.lblCoveredPeriodFrDate);
            this.grpCoveredPeriods.Controls.Add(this.findCoveredPeriodFrDate);
            this.grpCoveredPeriods.Location = new System.Drawing.Point(354, 438);
            this.grpCoveredPeriods.Name = "grpCoveredPeriods";
            this.grpCoveredPeriods.Size = new System.Drawing.Size(401, 44);
            this.grpCoveredPeriods.TabIndex = 95;
            this.grpCoveredPeriods.TabStop = false;
            this.grpCoveredPeriods.Text = "Covered Period";
            // 
            // findCoveredPeriodToDate
            // 
            this.findCoveredPeriodToDate.BackColor = System.Drawing.Color.White;
            this.findCoveredPeriodToDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findCoveredPeriodToDate.ColumnName = "SuperbillUBSuperbill.CoveredPeriodToDate";
            this.findCoveredPeriodToDate.ControlContextKey = "SuperbillUBSuperbill.CoveredPeriodToDate";
            this.findCoveredPeriodToDate.Label = this.lblCoveredPeriodToDate;
            this.findCoveredPeriodToDate.Location = new System.Drawing.Point(275, 15);
            this.findCoveredPeriodToDate.Name = "findCoveredPeriodToDate";
            this.findCoveredPeriodToDate.SaveWhenModified = true;
            this.findCoveredPeriodToDate.Size = new System.Drawing.Size(116, 22);
            this.findCoveredPeriodToDate.TabIndex = 61;
            // 
            // lblCoveredPeriodToDate
            // 
            this.lblCoveredPeriodToDate.AutoSize = true;
            this.lblCoveredPeriodToDate.Location = new System.Drawing.Point(204, 19);
            this.lblCoveredPeriodToDate.Name = "lblCoveredPeriodToDate";
            this.lblCoveredPeriodToDate.Size = new System.Drawing.Size(53, 13);
            this.lblCoveredPeriodToDate.TabIndex = 61;
            this.lblCoveredPeriodToDate.Text = "Period To";
            this.lblCoveredPeriodToDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCoveredPeriodFrDate
            // 
            this.lblCoveredPeriodFrDate.AutoSize = true;
            this.lblCoveredPeriodFrDate.Location = new System.Drawing.Point(30, 19);
            this.lblCoveredPeriodFrDate.Name = "lblCoveredPeriodFrDate";
            this.lblCoveredPeriodFrDate.Size = new System.Drawing.Size(30, 13);
            this.lblCoveredPeriodFrDate.TabIndex = 90;
            this.lblCoveredPeriodFrDate.Text = "From";
            this.lblCoveredPeriodFrDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findCoveredPeriodFrDate
            // 
            this.findCoveredPeriodFrDate.BackColor = System.Drawing.Color.White;
            this.findCoveredPeriodFrDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findCoveredPeriodFrDate.ColumnName = "SuperbillUBSuperbill.CoveredPeriodFrDate";
            this.findCoveredPeriodFrDate.ControlContextKey = "SuperbillUBSuperbill.CoveredPeriodFrDate";
            this.findCoveredPeriodFrDate.Label = this.lblCoveredPeriodFrDate;
            this.findCoveredPeriodFrDate.Location = new System.Drawing.Point(67, 15);
            this.findCoveredPeriodFrDate.Name = "findCoveredPeriodFrDate";
            this.findCoveredPeriodFrDate.SaveWhenModified = true;
            this.findCoveredPeriodFrDate.Size = new System.Drawing.Size(118, 22);
            this.findCoveredPeriodFrDate.TabIndex = 60;
            // 
            // grpCareDates
            // 
            this.grpCareDates.Controls.Add(this.findRelinquishedDate);
            this.grpCareDates.Controls.Add(this.lblRelinquishedDate);
            this.grpCareDates.Controls.Add(this.lblAssumedDate);
            this.grpCareDates.Controls.Add(this.findAssumedDate);
            this.grpCareDates.Location = new System.Drawing.Point(357, 489);
            this.grpCareDates.Name = "grpCareDates";
            this.grpCareDates.Size = new System.Drawing.Size(398, 44);
            this.grpCareDates.TabIndex = 96;
            this.grpCareDates.TabStop = false;
            this.grpCareDates.Text = "Care Dates";
            // 
            // findRelinquishedDate
            // 
            this.findRelinquishedDate.BackColor = System.Drawing.Color.White;
            this.findRelinquishedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findRelinquishedDate.ColumnName = "SuperbillUBSuperbill.RelinquishedDate";
            this.findRelinquishedDate.ControlContextKey = "SuperbillUBSuperbill.RelinquishedDate";
            this.findRelinquishedDate.Label = this.lblRelinquishedDate;
            this.findRelinquishedDate.Location = new System.Drawing.Point(274, 12);
            this.findRelinquishedDate.Name = "findRelinquishedDate";
            this.findRelinquishedDate.SaveWhenModified = true;
            this.findRelinquishedDate.Size = new System.Drawing.Size(115, 22);
            this.findRelinquishedDate.TabIndex = 63;
            // 
            // lblRelinquishedDate
            // 
            this.lblRelinquishedDate.AutoSize = true;
            this.lblRelinquishedDate.Location = new System.Drawing.Point(199, 16);
            this.lblRelinquishedDate.Name = "lblRelinquishedDate";
            this.lblRelinquishedDate.Size = new System.Drawing.Size(68, 13);
            this.lblRelinquishedDate.TabIndex = 95;
            this.lblRelinquishedDate.Text = "Relinquished";
            this.lblRelinquishedDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAssumedDate
            // 
            this.lblAssumedDate.AutoSize = true;
            this.lblAssumedDate.Location = new System.Drawing.Point(13, 18);
            this.lblAssumedDate.Name = "lblAssumedDate";
            this.lblAssumedDate.Size = new System.Drawing.Size(50, 13);
            this.lblAssumedDate.TabIndex = 94;
            this.lblAssumedDate.Text = "Assumed";
            this.lblAssumedDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findAssumedDate
            // 
            this.findAssumedDate.BackColor = System.Drawing.Color.White;
            this.findAssumedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findAssumedDate.ColumnName = "SuperbillUBSuperbill.AssumedDate";
            this.findAssumedDate.ControlContextKey = "SuperbillUBSuperbill.AssumedDate";
            this.findAssumedDate.Label = this.lblAssumedDate;
            this.findAssumedDate.Location = new System.Drawing.Point(66, 13);
            this.findAssumedDate.Name = "findAssumedDate";
            this.findAssumedDate.SaveWhenModified = true;
            this.findAssumedDate.Size = new System.Drawing.Size(115, 22);
            this.findAssumedDate.TabIndex = 62;
            // 
            // grpProcedure
            // 
            this.grpProcedure.Controls.Add(this.lblOtherProcedure4);
            this.grpProcedure.Controls.Add(this.findOtherProcedure4);
            this.grpProcedure.Controls.Add(this.findOtherProcedure4Date);
            this.grpProcedure.Controls.Add(this.lblOtherProcedure3);
            this.grpProcedure.Controls.Add(this.findOtherProcedure3);
            this.grpProcedure.Controls.Add(this.findOtherProcedure3Date);
            this.grpProcedure.Controls.Add(this.lblOtherProcedure2);
            this.grpProcedure.Controls.Add(this.findOtherProcedure2);
            this.grpProcedure.Controls.Add(this.findOtherProcedure2Date);
            this.grpProcedure.Controls.Add(this.lblOtherProcedure1);
            this.grpProcedure.Controls.Add(this.findOtherProcedure1);
            this.grpProcedure.Controls.Add(this.findOtherProcedure1Date);
            this.grpProcedure.Location = new System.Drawing.Point(356, 209);
            this.grpProcedure.Name = "grpProcedure";
            this.grpProcedure.Size = new System.Drawing.Size(399, 123);
            this.grpProcedure.TabIndex = 104;
            this.grpProcedure.TabStop = false;
            this.grpProcedure.Text = "Procedures";
            // 
            // lblOtherProcedure4
            // 
            this.lblOtherProcedure4.AutoSize = true;
            this.lblOtherProcedure4.Location = new System.Drawing.Point(9, 90);
            this.lblOtherProcedure4.Name = "lblOtherProcedure4";
            this.lblOtherProcedure4.Size = new System.Drawing.Size(33, 13);
            this.lblOtherProcedure4.TabIndex = 101;
            this.lblOtherProcedure4.Text = "Other";
            this.lblOtherProcedure4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findOtherProcedure4
            // 
            this.findOtherProcedure4.BackColor = System.Drawing.Color.White;
            this.findOtherProcedure4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOtherProcedure4.ColumnName = "SuperbillUBSuperbill.OtherProcedure4Uid";
            this.findOtherProcedure4.ControlContextKey = "SuperbillUBSuperbill.OtherProcedure4Uid";
            this.findOtherProcedure4.DisplayOrderColumn = null;
            this.findOtherProcedure4.FindTableName = "ListProcedure";
            this.findOtherProcedure4.Label = this.lblOtherProcedure4;
            this.findOtherProcedure4.Location = new System.Drawing.Point(64, 88);
            this.findOtherProcedure4.Name = "findOtherProcedure4";
            this.findOtherProcedure4.Size = new System.Drawing.Size(194, 22);
            this.findOtherProcedure4.TabIndex = 55;
            this.findOtherProcedure4.ToolTipText = "";
            // 
            // findOtherProcedure4Date
            // 
            this.findOtherProcedure4Date.BackColor = System.Drawing.Color.White;
            this.findOtherProcedure4Date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOtherProcedure4Date.ColumnName = "SuperbillUBSuperbill.OtherProcedure4Date";
            this.findOtherProcedure4Date.ControlContextKey = "SuperbillUBSuperbill.OtherProcedure4Date";
            this.findOtherProcedure4Date.Label = null;
            this.findOtherProcedure4Date.Location = new System.Drawing.Point(263, 90);
            this.findOtherProcedure4Date.Name = "findOtherProcedure4Date";
            this.findOtherProcedure4Date.SaveWhenModified = true;
            this.findOtherProcedure4Date.Size = new System.Drawing.Size(117, 22);
            this.findOtherProcedure4Date.TabIndex = 56;
            // 
            // lblOtherProcedure3
            // 
            this.lblOtherProcedure3.AutoSize = true;
            this.lblOtherProcedure3.Location = new System.Drawing.Point(9, 62);
            this.lblOtherProcedure3.Name = "lblOtherProcedure3";
            this.lblOtherProcedure3.Size = new System.Drawing.Size(33, 13);
            this.lblOtherProcedure3.TabIndex = 92;
            this.lblOtherProcedure3.Text = "Other";
            this.lblOtherProcedure3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findOtherProcedure3
            // 
            this.findOtherProcedure3.BackColor = System.Drawing.Color.White;
            this.findOtherProcedure3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOtherProcedure3.ColumnName = "SuperbillUBSuperbill.OtherProcedure3Uid";
            this.findOtherProcedure3.ControlContextKey = "SuperbillUBSuperbill.OtherProcedure3Uid";
            this.findOtherProcedure3.DisplayOrderColumn = null;
            this.findOtherProcedure3.FindTableName = "ListProcedure";
            this.findOtherProcedure3.Label = this.lblOtherProcedure3;
            this.findOtherProcedure3.Location = new System.Drawing.Point(64, 64);
            this.findOtherProcedure3.Name = "findOtherProcedure3";
            this.findOtherProcedure3.Size = new System.Drawing.Size(194, 22);
            this.findOtherProcedure3.TabIndex = 53;
            this.findOtherProcedure3.ToolTipText = "";
            // 
            // findOtherProcedure3Date
            // 
            this.findOtherProcedure3Date.BackColor = System.Drawing.Color.White;
            this.findOtherProcedure3Date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOtherProcedure3Date.ColumnName = "SuperbillUBSuperbill.OtherProcedure3Date";
            this.findOtherProcedure3Date.ControlContextKey = "SuperbillUBSuperbill.OtherProcedure3Date";
            this.findOtherProcedure3Date.Label = null;
            this.findOtherProcedure3Date.Location = new System.Drawing.Point(263, 64);
            this.findOtherProcedure3Date.Name = "findOtherProcedure3Date";
            this.findOtherProcedure3Date.SaveWhenModified = true;
            this.findOtherProcedure3Date.Size = new System.Drawing.Size(117, 22);
            this.findOtherProcedure3Date.TabIndex = 54;
            // 
            // lblOtherProcedure2
            // 
            this.lblOtherProcedure2.AutoSize = true;
            this.lblOtherProcedure2.Location = new System.Drawing.Point(9, 39);
            this.lblOtherProcedure2.Name = "lblOtherProcedure2";
            this.lblOtherProcedure2.Size = new System.Drawing.Size(33, 13);
            this.lblOtherProcedure2.TabIndex = 89;
            this.lblOtherProcedure2.Text = "Other";
            this.lblOtherProcedure2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findOtherProcedure2
            // 
            this.findOtherProcedure2.BackColor = System.Drawing.Color.White;
            this.findOtherProcedure2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOtherProcedure2.ColumnName = "SuperbillUBSuperbill.OtherProcedure2Uid";
            this.findOtherProcedure2.ControlContextKey = "SuperbillUBSuperbill.OtherProcedure2Uid";
            this.findOtherProcedure2.DisplayOrderColumn = null;
            this.findOtherProcedure2.FindTableName = "ListProcedure";
            this.findOtherProcedure2.Label = this.lblOtherProcedure2;
            this.findOtherProcedure2.Location = new System.Drawing.Point(64, 40);
            this.findOtherProcedure2.Name = "findOtherProcedure2";
            this.findOtherProcedure2.Size = new System.Drawing.Size(194, 22);
            this.findOtherProcedure2.TabIndex = 51;
            this.findOtherProcedure2.ToolTipText = "";
            // 
            // findOtherProcedure2Date
            // 
            this.findOtherProcedure2Date.BackColor = System.Drawing.Color.White;
            this.findOtherProcedure2Date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOtherProcedure2Date.ColumnName = "SuperbillUBSuperbill.OtherProcedure2Date";
            this.findOtherProcedure2Date.ControlContextKey = "SuperbillUBSuperbill.OtherProcedure2Date";
            this.findOtherProcedure2Date.Label = null;
            this.findOtherProcedure2Date.Location = new System.Drawing.Point(263, 40);
            this.findOtherProcedure2Date.Name = "findOtherProcedure2Date";
            this.findOtherProcedure2Date.SaveWhenModified = true;
            this.findOtherProcedure2Date.Size = new System.Drawing.Size(117, 22);
            this.findOtherProcedure2Date.TabIndex = 52;
            // 
            // lblOtherProcedure1
            // 
            this.lblOtherProcedure1.AutoSize = true;
            this.lblOtherProcedure1.Location = new System.Drawing.Point(9, 19);
            this.lblOtherProcedure1.Name = "lblOtherProcedure1";
            this.lblOtherProcedure1.Size = new System.Drawing.Size(47, 13);
            this.lblOtherProcedure1.TabIndex = 80;
            this.lblOtherProcedure1.Text = "Principal";
            this.lblOtherProcedure1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findOtherProcedure1
            // 
            this.findOtherProcedure1.BackColor = System.Drawing.Color.White;
            this.findOtherProcedure1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOtherProcedure1.ColumnName = "SuperbillUBSuperbill.OtherProcedure1Uid";
            this.findOtherProcedure1.ControlContextKey = "SuperbillUBSuperbill.OtherProcedure1Uid";
            this.findOtherProcedure1.DisplayOrderColumn = null;
            this.findOtherProcedure1.FindTableName = "ListProcedure";
            this.findOtherProcedure1.Label = this.lblOtherProcedure1;
            this.findOtherProcedure1.Location = new System.Drawing.Point(64, 16);
            this.findOtherProcedure1.Name = "findOtherProcedure1";
            this.findOtherProcedure1.Size = new System.Drawing.Size(195, 22);
            this.findOtherProcedure1.TabIndex = 49;
            this.findOtherProcedure1.ToolTipText = "";
            // 
            // findOtherProcedure1Date
            // 
            this.findOtherProcedure1Date.BackColor = System.Drawing.Color.White;
            this.findOtherProcedure1Date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findOtherProcedure1Date.ColumnName = "SuperbillUBSuperbill.OtherProcedure1Date";
            this.findOtherProcedure1Date.ControlContextKey = "SuperbillUBSuperbill.OtherProcedure1Date";
            this.findOtherProcedure1Date.Label = null;
            this.findOtherProcedure1Date.Location = new System.Drawing.Point(263, 16);
            this.findOtherProcedure1Date.Name = "findOtherProcedure1Date";
            this.findOtherProcedure1Date.SaveWhenModified = true;
            this.findOtherProcedure1Date.Size = new System.Drawing.Size(117, 22);
            this.findOtherProcedure1Date.TabIndex = 50;
            // 
            // ControlSuperbillUB
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.Controls.Add(this.grpProcedure);
            this.Controls.Add(this.groupOccurrenceCodeSpans);
            this.Controls.Add(this.grpLLftUB);
            this.Controls.Add(this.groupValueCodes);
            this.Controls.Add(this.groupConditionCodes);
            this.Controls.Add(this.groupOccurrenceCodes);
            this.Controls.Add(this.grpTreatmentAuthorizations);
            this.Controls.Add(this.grpCoveredPeriods);
            this.Controls.Add(this.grpCareDates);
            this.Name = "ControlSuperbillUB";
            this.Size = new System.Drawing.Size(998, 596);
            this.groupValueCodes.ResumeLayout(false);
            this.groupValueCodes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findValueCode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValueCode1Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findValueCode2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValueCode2Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findValueCode3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValueCode3Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findValueCode4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValueCode4Amount)).EndInit();
            this.grpLLftUB.ResumeLayout(false);
            this.grpLLftUB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDischargeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAdmissionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExternalInjury)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAdmittingDiagnosis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAdmissionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAdmissionSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatientStatusUB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCoverageDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnNonCoveredDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCoInsuranceDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLifetimeReserveDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCarePlanOversight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAPGProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDRGProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTypeOfBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSpecialProgramReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findServiceAuthorizationException)).EndInit();
            this.groupConditionCodes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findConditionCode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findConditionCode2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findConditionCode3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findConditionCode4)).EndInit();
            this.groupOccurrenceCodes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCode8)).EndInit();
            this.groupOccurrenceCodeSpans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCodeSpan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOccurrenceCodeSpan2)).EndInit();
            this.grpTreatmentAuthorizations.ResumeLayout(false);
            this.grpTreatmentAuthorizations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTreatmentAuthorization3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTreatmentAuthorization2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTreatmentAuthorization1)).EndInit();
            this.grpCoveredPeriods.ResumeLayout(false);
            this.grpCoveredPeriods.PerformLayout();
            this.grpCareDates.ResumeLayout(false);
            this.grpCareDates.PerformLayout();
            this.grpProcedure.ResumeLayout(false);
            this.grpProcedure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findOtherProcedure4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOtherProcedure3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOtherProcedure2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findOtherProcedure1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Form specific data handling

        private bool validateData()
        {
            return true;
        }

        /// <summary>
        /// LoadData rewrites the time boxes and diagnosis finders from the row and clears modified,
        /// so anything typed there and not saved is replaced.
        /// </summary>
        public void RefreshData()
        {
            // get new list values
            superbill.Context.UnMarkAsLoaded(typeof(ViewProvider));
            // Unmarking these list types makes the next LoadData fetch them again, so newly added
            // lookup values appear.
            superbill.Context.UnMarkAsLoaded(typeof(ListAdmissionSource));
            superbill.Context.UnMarkAsLoaded(typeof(ListValueCode));
            superbill.Context.UnMarkAsLoaded(typeof(ListOccurrenceCode));
            superbill.Context.UnMarkAsLoaded(typeof(ListPatientStatusUB));
            superbill.Context.UnMarkAsLoaded(typeof(ListAdmissionType));
            // This must run after the UnMarkAsLoaded calls, so the lists are fetched again during
            // this load.
            LoadData();
        }

        #region Control Data Handling

        public override void LoadData()
        {
            // Must come first, because the base load can set modified for the bound fields. The
            // reset at the end then covers the whole load.
            base.LoadData();
            // The time boxes have no ColumnName, so base.LoadData does not fill them. They are
            // filled by hand after the bound fields.
            if (superbill.SuperbillUBSuperbill.IsDBNullValue("AdmissionTime"))
            {
                textBoxAdmissionTime.Text = "";
            }
            else
            {
                // ToShortTimeString follows the current culture, for example "2:30 PM". The key
                // filter and the parse in SaveData must accept that format.
                textBoxAdmissionTime.Text = superbill.SuperbillUBSuperbill.AdmissionTime.ToShortTimeString();
            }
            // Same rule as the admission time: a DBNull column shows an empty box, not "12:00 AM".
            if (superbill.SuperbillUBSuperbill.IsDBNullValue("DischargeTime"))
            {
                textBoxDischargeTime.Text = "";
            }
            else
            {
                textBoxDischargeTime.Text = superbill.SuperbillUBSuperbill.DischargeTime.ToShortTimeString();
            }

            // Passed the field, so the method reads whichever superbill InitDOControl set.
            loadAdmittingAndExternalDiagnosis(superbill);
            
            // This is cleared last, so filling the unbound boxes does not count as a user edit.
            this.modified = false;
        }

        /// <summary>
        /// Method to Indicate that the control class uses this PrmDataObject and will call its methods.
        /// Perform specific 
        /// </summary>
        /// <param name="dataObject">PrmDataObject contains the DO this is implementing.</param>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Runs before the superbill cast, so the base has registered the data object before
            // anything here uses it.
            base.InitDOControl(dataObject);
            // This must be set before LoadData or SaveData runs, because both dereference
            // superbill.
            superbill = (Superbill)dataObject.GO;

            //make sure there's always a SuperbillUB for the superbill
            if (superbill.Context.GetLocalObject<SuperbillUB>(superbill.SuperbillUid) == null)
            {
                // The lookup uses SuperbillUid. A second InitDOControl with the same superbill
                // finds the object already in the context and skips the factory.
                SuperbillUBFactory factory = new SuperbillUBFactory(superbill.Context);
                factory.CreateObject(superbill.SuperbillUid);
            }

            //watch for changes to SuperbillUBSuperbill. We need to watch when DefaultServiceSite changes because
            //we depend on that value when we populate the TypeOfBill
            AttachEntityObjectUpdateEventHandler(superbill, this.SuperbillUBSuperbill_Updated);
        }

        #endregion

        /// <summary>
        /// The order is admission time, discharge time, diagnoses, then base.SaveData. A bad time
        /// aborts everything after it. Example: "2:30 PM" is stored as 1/1/1800 14:30.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!this.validateData())
            {
                return false;
            }

            // Whitespace-only text counts as blank and clears the stored time to null.
            if (textBoxAdmissionTime.Text.Trim() == "")
            {
                if (superbill.SuperbillUBSuperbill != null)
                {
                    superbill.SuperbillUBSuperbill.SetProperty("AdmissionTime", null);
                }
            }
            else
            {
                DateTime dateTime;
                try
                {
                    // The fixed date only lets DateTime.Parse accept a bare time such as "2:30
                    // PM". The stored value always carries the date 1/1/1800, so only its time
                    // part means anything. Parsing uses the current culture.
                    dateTime = DateTime.Parse("1/1/1800 " + textBoxAdmissionTime.Text);
                }
                catch
                {
                    MessageBox.Show(this, "Please correct the Admission Time.", "Invalid Admission Time");
                    // Returning false here skips the discharge time, the diagnoses and
                    // base.SaveData. Nothing further is written for this save.
                    return false;
                }
                superbill.SuperbillUBSuperbill.AdmissionTime = dateTime;
            }

            // Same blank-means-null rule as the admission time. Here "   " also clears
            // DischargeTime.
            if (textBoxDischargeTime.Text.Trim() == "")
            {
                if (superbill.SuperbillUBSuperbill != null)
                {
                    superbill.SuperbillUBSuperbill.SetProperty("DischargeTime", null);
                }
            }
            else
            {
                DateTime dateTime;

                try
                {
                    // Uses the same fixed 1/1/1800 prefix as the admission time, so both stored
                    // values differ only in their time part.
                    dateTime = DateTime.Parse("1/1/1800 " + textBoxDischargeTime.Text);
                }
                catch
                {
                    MessageBox.Show(this, "Please correct the Discharge Time.", "Invalid Discharge Time");
                    // By this point the admission time has already been written to the row.
                    // Returning false does not undo it.
                    return false;
                }
                superbill.SuperbillUBSuperbill.DischargeTime = dateTime;
            }

            SetEI837defaults();

            // The diagnoses are copied onto the row before base.SaveData, so they go out in the
            // same save.
            saveAdmittingAndExternalDiagnosis(superbill);

            // The save result is the base result once both times have parsed; the earlier returns
            // are the only other way out.
            return base.SaveData(bBypassRequiredCheck);
        }

        private void SetEI837defaults()
        {
            if (cyviRix.Prm.BusinessObject.Account.GetCarrierUidWithElectronicClamFormatType(
                this.Context, this.superbill.AccountUid, this.superbill.ServiceDateStart,
                SystemGuid.ListClaimFormatType_ElectronicInstitutional837) == null)
            {
                return;
            }
        }
        
        /// <summary>
        /// This returns SelectedGuid unless Uid has a value and SelectedGuid is Guid.Empty; only
        /// then is Uid kept. For example, (null, Empty) gives Empty, and (X, Empty) gives X.
        /// </summary>
        public static Guid ConditionallySelectDefaultValue(Guid? Uid, Guid SelectedGuid)
        {
            //Only Assign the specified guid if not already selected
            if (Uid == null)
            {
                return SelectedGuid;
            }

            // Reached only when Uid has a value. A non-empty selection still wins, so (X, Y) gives
            // Y.
            if (SelectedGuid != Guid.Empty)
            {
                return SelectedGuid;
            }
            else
            {
                return Uid.Value;
            }
        }

        #region Diagnosis handling
        /// <summary>
        /// The box is cleared rather than left alone, so a row without a diagnosis never shows the
        /// previous superbill's selection.
        /// </summary>
        private void loadAdmittingAndExternalDiagnosis(Superbill superbill)
        {
            // The admitting diagnosis loads only when Code9 holds text. A null or empty Code9
            // clears the finder, even if Code10 is set.
            if (superbill.SuperbillUBSuperbill.AdmittingDiagnosisCode9 != null &&
                superbill.SuperbillUBSuperbill.AdmittingDiagnosisCode9 != string.Empty)
            {
                this.findAdmittingDiagnosis.LoadData(
                    superbill.SuperbillUBSuperbill.AdmittingDiagnosisCode9,
                    superbill.SuperbillUBSuperbill.AdmittingDiagnosisCode10,
                    superbill.SuperbillUBSuperbill.AdmittingDiagnosisCodeDescription);
            }
            else
            {
                this.findAdmittingDiagnosis.Clear();
            }

            // The external injury finder follows the same rule: only ExternalInjuryCode9 decides
            // whether it loads or clears.
            if (superbill.SuperbillUBSuperbill.ExternalInjuryCode9 != null &&
                superbill.SuperbillUBSuperbill.ExternalInjuryCode9 != string.Empty)
            {
                this.findExternalInjury.LoadData(
                    superbill.SuperbillUBSuperbill.ExternalInjuryCode9,
                    superbill.SuperbillUBSuperbill.ExternalInjuryCode10,
                    superbill.SuperbillUBSuperbill.ExternalInjuryCodeDescription);
            }
            else
            {
                this.findExternalInjury.Clear();
            }
        }
    
        /// <summary>
        /// This mirrors the load method. Example: with selections [A, B] in the admitting finder,
        /// A's Code9, Code10 and description are stored and B is dropped.
        /// </summary>
        private void saveAdmittingAndExternalDiagnosis(Superbill superbill)
        {
            IDiagnosis admittingDiagnosis = null;

            IList<IDiagnosis> admittingDiagnosisList = this.findAdmittingDiagnosis.SelectedDiagnoses;

            // Only the first selected diagnosis is kept. An empty selection sets Code9, Code10 and
            // the description to null.
            if (admittingDiagnosisList.Count > 0)
            {
                admittingDiagnosis = admittingDiagnosisList[0];
            }

            superbill.SuperbillUBSuperbill.AdmittingDiagnosisCode9 = 
                admittingDiagnosis == null ? null : admittingDiagnosis.Code9;
            
            superbill.SuperbillUBSuperbill.AdmittingDiagnosisCode10 = 
                admittingDiagnosis == null ? null : admittingDiagnosis.Code10;

            superbill.SuperbillUBSuperbill.AdmittingDiagnosisCodeDescription = 
                admittingDiagnosis == null ? null : admittingDiagnosis.CodeDescription;


            // The external injury code follows the same first-selection rule. An empty list writes
            // null to its three columns.
            IDiagnosis externalInjuryDiagnosis = null;

            IList<IDiagnosis> externalInjuryDiagnosisList = this.findExternalInjury.SelectedDiagnoses;

            if (externalInjuryDiagnosisList.Count > 0)
            {
                externalInjuryDiagnosis = externalInjuryDiagnosisList[0];
            }

            superbill.SuperbillUBSuperbill.ExternalInjuryCode9 = 
                externalInjuryDiagnosis == null ? null : externalInjuryDiagnosis.Code9;

            superbill.SuperbillUBSuperbill.ExternalInjuryCode10 = 
                externalInjuryDiagnosis == null ? null : externalInjuryDiagnosis.Code10;

            superbill.SuperbillUBSuperbill.ExternalInjuryCodeDescription = 
                externalInjuryDiagnosis == null ? null : externalInjuryDiagnosis.CodeDescription;
        }

        /// <summary>
        /// Handles column changes on SuperbillUBSuperbill. Any column other than the two below does
        /// nothing.
        /// </summary>
        private void SuperbillUBSuperbill_Updated(object sender, DataColumnChangeEventArgs e)
        {
            switch(e.Column.ColumnName)
            {
                case "TypeOfBill":
                {
                    // This keeps the box in step when TypeOfBill is changed from outside this
                    // control.
                    textBoxTypeOfBill.Text = superbill.SuperbillUBSuperbill.TypeOfBill;
                    break;
                }
                // Example: when the service site's TypeOfBill is "13", the box and the column both
                // become "13". When ServiceSiteUid is Guid.Empty, both become "".
                case "DefaultServiceSiteUid":
                {
                    // If there is no service site, or the site has no TypeOfBill, the box and
                    // column get an empty string, not null.
                    textBoxTypeOfBill.Text = superbill.ServiceSiteUid != Guid.Empty &&
                        superbill.ServiceSite.TypeOfBill != null ? superbill.ServiceSite.TypeOfBill : string.Empty;
                    // Writing the column raises this handler again under "TypeOfBill". That case
                    // only copies the same text back into the box, so it ends there.
                    superbill.SuperbillUBSuperbill.TypeOfBill = textBoxTypeOfBill.Text;
                    break;
                }
            }
        }

        #endregion
        #region Event handling
        /// <summary>
        /// Allows digits, ':', '.', control keys, space, and A, M and P in either case. Example:
        /// '5' passes both range checks, while '-' is below '0' and 'x' is above '9', so both are
        /// rejected.
        /// </summary>
        private void prmTimeAsText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ':') return;
            if (e.KeyChar == '.') return;
            if (e.KeyChar == 'A') return;
            if (e.KeyChar == 'M') return;
            if (e.KeyChar == 'P') return;
            if (e.KeyChar == 'a') return;
            if (e.KeyChar == 'm') return;
            if (e.KeyChar == 'p') return;
            // Only printable characters below '0' are blocked. Backspace and other control
            // characters stay allowed, and so does space (' ' is not greater than ' '), which
            // "10:30 PM" needs.
            if (e.KeyChar < '0' && e.KeyChar > ' ') e.Handled = true;
            // This blocks letters and symbols above '9', except the A, M and P cases that returned
            // above.
            if (e.KeyChar > '9' && e.KeyChar > ' ') e.Handled = true;
            return;
        }

        /// <summary>
        /// Runs on leaving either time box. It normalizes the text, then test-parses it so a bad
        /// value is reported right away, not only at save.
        /// </summary>
        private void timeAsText_Leave(object sender, EventArgs e)
        {
            PrmTextBox tb = (PrmTextBox)sender;
            // The '.' to ':' swap turns "10.30" into "10:30" before the check. The rewritten text
            // stays in the box, so SaveData parses the normalized form.
            tb.Text = tb.Text.Replace(".", ":");
            // Upper-casing turns "2:30 pm" into "2:30 PM". This is the same format LoadData
            // writes, and the key filter lets both cases through.
            tb.Text = tb.Text.ToUpper();
            DateTime dateTime;
            try
            {
                // This is only a check; the parsed value is dropped. Blank text parses as midnight
                // here, so an empty box passes and SaveData then stores null.
                dateTime = DateTime.Parse("1/1/1753 " + tb.Text);
            }
            catch
            {
                // The bad text stays in the box. If the user saves anyway, SaveData parses it
                // again, shows its own message and returns false.
                MessageBox.Show(this, "The entered is not a valid time.", "Invalid time");
                // Focus goes back to the box so the user fixes the time before moving on.
                tb.Focus();
                return;
            }

        }
        #endregion

    }

}
#endregion Form specific data handling
