/*
 * Collects pregnancy dating inputs (LMP, initial exam, ultrasounds, quickening and fundal height)
 * and works out an EDD from each one. Each radio group copies the EDD of its checked source into
 * the read-only Initial EDD or Final EDD box. Every change handler writes its control's value into
 * the matching Control node of the shared xmlDoc, then serializes the whole document back into
 * caseModuleData.ModuleData. UpdateGA turns the EDD of the chosen basis into a gestational age at
 * the visit date and raises GAChangeEvent. The host calls InitDOControl, then Init, then
 * LoadModuleData; Refresh pulls an LMP from menstrual history, and SaveModuleData rebuilds the XML
 * from the controls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;

using System.Windows.Forms;

using System.Xml;

using cyviRix.Prm.Client;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UtilityLibrary;

using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Audit;
using cyviRix.Framework.NeoWrapper;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt
{
    /// <summary>
    /// The case-type module that works out the EDD from each source. It keeps the values of every
    /// input in the case module XML as the user edits. It reports the gestational age at the visit
    /// through GAChangeEvent.
    /// </summary>
    public class ControlCaseModuleEDD : PrmDOUserControl, ICaseTypeModule
    {
         #region Constants

        /// <summary>
        /// Same 40-week term as WEEKSBASIS, counted in days (40 × 7).
        /// </summary>
        private const double GESTDAYS = 280d;
        /// <summary>
        /// Divisor and multiplier for every weeks-and-days conversion. ComputeGA2 uses it with uint
        /// values, ComputeGA with int values, and the Calculate methods multiply the decimal weeks
        /// spinners by it.
        /// </summary>
        private const int DAYSINWEEK = 7;

        /// <summary>
        /// Shown in the Initial and Final EDD boxes when the chosen source has no EDD. It is also
        /// the GA that UpdateGA and ComputeGA report when no basis yields an age.
        /// </summary>
        private const string UNDET = "Undetermined";
        /// <summary>
        /// Returned by ComputeGA when the EDD lies more than 280 days after the visit date, because
        /// the age on the visit date would then be negative.
        /// </summary>
        private const string INVALID = "Invalid";
        private const int WEEKSBASIS = 40;  //Pregnancy computed by counting from the first day of the client's LMP.
        //A normal pregnancy extends 40 weeks or 280 days (LMP + 280 days = EDD).
        private const int FORTYWEEKSDAYS = 280;

        /// <summary>
        /// The weeks left to term from quickening; QUICKDAYS must stay equal to this × 7 (22 × 7 =
        /// 154).
        /// </summary>
        private const double QUICKWEEKS = 22d;
        /// <summary>
        /// CalculateQUICKEDD adds this day count straight to the quickening date.
        /// </summary>
        private const double QUICKDAYS = 154d;
        /// <summary>
        /// The weeks left to term from fundal height at the umbilicus; FUNDALDAYS must stay equal
        /// to this × 7 (20 × 7 = 140).
        /// </summary>
        private const double FUNDALWEEKS = 20d;
        /// <summary>
        /// CalculateFUNDALEDD adds this day count straight to the fundal-height date.
        /// </summary>
        private const double FUNDALDAYS = 140d;

        #endregion // Constants
        /// <summary>
        /// Source buttons of the 18-20 week update. They sit in prmGroupBoxEDDUpdate together with
        /// prmRadioButton18TO20LMP, and whichever is checked feeds its EDD into prmTextBoxFinalEDD.
        /// </summary>
        private PrmRadioButton prmRadioButtonUS3;
        private PrmRadioButton prmRadioButtonUS2;
        private PrmRadioButton prmRadioButtonFUNDAL;
        private PrmRadioButton prmRadioButtonUS1;
        private PrmRadioButton prmRadioButtonQUICK;
        /// <summary>
        /// Per-source EDD boxes for the 18-20 week group. The Calculate methods write them, and
        /// their handlers store the text and pass it on to the Final EDD when their button is
        /// checked.
        /// </summary>
        private FindDateBox findDateBoxQUICKEDD;
        private FindDateBox findDateBoxUS2EDD;
        private FindDateBox findDateBoxUS1EDD;
        private FindDateBox findDateBoxUS3EDD;
        /// <summary>
        /// Each source's gestational age is a weeks spinner (0–50) and a days spinner (0–6), with
        /// the ranges set in InitializeComponent. The pair 0 and 0 is read as no age entered, and
        /// the matching EDD is then cleared.
        /// </summary>
        private PrmNumericUpDown prmNumericUpDownUS3Days;
        private PrmNumericUpDown prmNumericUpDownUS3Weeks;
        private PrmNumericUpDown prmNumericUpDownUS2Days;
        private PrmNumericUpDown prmNumericUpDownUS2Weeks;
        private PrmNumericUpDown prmNumericUpDownUS1Days;
        private PrmNumericUpDown prmNumericUpDownUS1Weeks;
        private FindDateBox findDateBoxFUNDALEDD;

 
        #region Attributes

        /// <summary>
        /// Holds the LMP, initial exam and initial ultrasound inputs, their EDDs, the three Initial
        /// EDD radio buttons and the Initial EDD result with its set-by user.
        /// </summary>
        private PrmGroupBox prmGroupBoxInitialEDD;
        private PrmGroupBox prmGroupBoxEDDUpdate;
        /// <summary>
        /// The LMP input. It is the only date that LoadDefaults may fill from menstrual history,
        /// and SaveModuleData reads it to add a history entry once the visit is completed.
        /// </summary>
        private FindDateBox findDateBoxLMP;
        private PrmLabel prmLabelLMP;
        private FindDateBox findDateBoxInitialExam;
        private PrmLabel prmLabelInitialExam;
        private FindDateBox findDateBoxUltraSound;
        private PrmLabel prmLabelUltraSound;

        private PrmLabel prmLabel1;
        private PrmLabel prmLabel2;
        /// <summary>
        /// Gestational age at the initial exam. Together with the exam date, CalculateIEEDD turns
        /// it into the exam-based EDD.
        /// </summary>
        private PrmNumericUpDown prmNumericUpDownIEWeeks;
        private PrmNumericUpDown prmNumericUpDownIEDays;
        private PrmNumericUpDown prmNumericUpDownUSWeeks;
        private PrmNumericUpDown prmNumericUpDownUSDays;
        /// <summary>
        /// The LMP-based EDD is the only per-source EDD that can feed both the Initial EDD and the
        /// Final EDD.
        /// </summary>
        private FindDateBox findDateBoxLMPEDD;
        private FindDateBox findDateBoxIEEDD;
        private FindDateBox findDateBoxUSEDD;

        private PrmLabel prmLabel4;
        private PrmLabel prmLabel5;
        private PrmLabel prmLabel6;
        private PrmLabel prmLabel7;
        private PrmLabel prmLabel8;
        private PrmLabel prmLabel9;
        private PrmLabel prmLabel10;
        /// <summary>
        /// Source dates of the 18-20 week group. Each handler checks its date with CheckDate and
        /// then runs its Calculate method.
        /// </summary>
        private FindDateBox findDateBoxQUICK;
        private PrmLabel prmLabelFundalHt;
        private FindDateBox findDateBoxFUNDAL;
        private FindDateBox findDateBoxUS1;
        private FindDateBox findDateBoxUS2;
        private FindDateBox findDateBoxUS3;
        /// <summary>
        /// User lookups on ViewFindUser. Their handlers store both the displayed login and the
        /// chosen user's Guid.
        /// </summary>
        private FindTextControl findTextControlFinalInitials;
        private PrmLabel prmLabelInitialEDD;
        private PrmLabel prmLabelFinalEDD;
        private PrmLabel prmLabel20;
        private PrmLabel prmLabel21;
        private PrmLabel prmLabel22;
        private PrmLabel prmLabel23;
        private PrmLabel prmLabel24;
        private PrmLabel prmLabelUS3;
        private PrmLabel prmLabelUS2;
        private PrmLabel prmLabelUS1;
        private PrmLabel prmLabelQuick;
        private PrmLabel prmLabel27;
        private PrmLabel prmLabel28;
        private PrmLabel prmLabel29;


        /// <summary>
        /// Designer container. Dispose disposes it, and with it the components registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The Initial EDD radio group. The constructor checks prmRadioButtonLMP, so LMP is the
        /// basis until stored data restores another choice.
        /// </summary>
        private PrmRadioButton prmRadioButtonLMP;
        private PrmRadioButton prmRadioButtonIE;
        private PrmRadioButton prmRadioButtonUS;

        /// <summary>
        /// Kept only to read its Visit in Init. Dispose sets it back to null.
        /// </summary>
        private IVisitNote visitNote = null;
        /// <summary>
        /// Null until Init runs. CheckDate, UpdateGA, GetLastLMPDate, LoadControls and
        /// SaveModuleData all read it.
        /// </summary>
        private Visit visit = null;
        /// <summary>
        /// Its Name becomes the Name attribute of the CaseTypeModule root element in the XML built
        /// by LoadControls and SaveModuleData.
        /// </summary>
        private ListCaseTypeModule eddCaseTypeModule = null;
        /// <summary>
        /// Holds the stored XML string. Each handler that changes xmlDoc writes xmlDoc.OuterXml
        /// back into ModuleData, so the string keeps up with the document after every edit.
        /// </summary>
        private PatientCaseModuleData caseModuleData = null;
        /// <summary>
        /// Stays null until LoadControls finds non-empty module data. Until then every handler
        /// skips its XML write and only updates the screen.
        /// </summary>
        private XmlDocument xmlDoc = null;

        private StringBuilder strModuleData;

        /// <summary>
        /// These must match the text of findTextControlGABasis exactly, because UpdateGA compares
        /// them in a case-sensitive switch. Any other text, including an empty one, leaves the GA
        /// undetermined.
        /// </summary>
        private const string LMP_BASIS = "LMP";
        private const string IE_BASIS = "Initial Exam";
        private const string IUS_BASIS = "Initial Ultrasound";
        private const string US1_BASIS = "Ultrasound #1";
        private const string US2_BASIS = "Ultrasound #2";
        private const string US3_BASIS = "Ultrasound #3";
        private const string FH_BASIS = "Fundal Height";
        private const string QUICK_BASIS = "Quickening";

        /// <summary>
        /// The last history LMP that LoadDefaults put into the LMP box. It starts empty, so the
        /// first non-empty history date is applied to an empty box.
        /// </summary>
        private string lastLMPVal = "";
        /// <summary>
        /// Who set the Initial EDD. findTextControlInitialEDDInitials_SelectionChanged stores the
        /// login together with the user's Guid.
        /// </summary>
        private FindTextControl findTextControlInitialEDDInitials;
        private PrmLabel prmLabelInitialEDDInitialedBy;

        private PrmLabel prmLabel3;
        private PrmLabel prmLabel11;
        private PrmLabel prmLabel12;

        /// <summary>
        /// Message text and caption of the warning box CheckDate shows before it refuses a date.
        /// </summary>
        private const string DATE_FUTURE_MSG = "The date entered occurs in the future. Accurate calculations cannot be made.";
        private const string DATE_PROMPT_CAPTION = "Date Error";

        /// <summary>
        /// The visit date as M/D/YYYY text. Init builds it and CheckDate passes it along with the
        /// warning text.
        /// </summary>
        private string strVisitDate = "";

        #region Attributes Structure

        /// <summary>
        /// Raised only through OnCaseModuleEvent, which passes on the sender and arguments it is
        /// given.
        /// </summary>
        public event EventHandler CaseModuleEvent;
        /// <summary>
        /// Raised on each UpdateGA call with an EDDEventArgs that carries the GA string.
        /// </summary>
        public event EventHandler GAChangeEvent;  // Event for Gestational Age Changes

        private const string GAEDDDATE = "GAEDDDate";   // Xml tag used to store Gestational Age (GA) value
        /// <summary>
        /// Lookup of past physical exams. Init adds the case uid to its control context, and its
        /// handler stores the text and the Guid.
        /// </summary>
        private FindTextControl findTextControlInitialPE;
        private const string GALABEL = "GA";
        private FindTextControl findTextControlGABasis;
        /// <summary>
        /// Hidden GA display. UpdateGA sets its text only when the XML has a node for it.
        /// </summary>
        private PrmTextBox prmTextBoxGAEDDDate;
        private PrmLabel prmLabelGA;
        private PrmSpellCheckNote prmNoteEDD;
        private PrmLabel prmLabel13;

        private PrmLabel prmLabel14;
        /// <summary>
        /// The Initial EDD and Final EDD boxes are read-only. UpdateInitialEDD and UpdateFinalEDD
        /// set their text.
        /// </summary>
        private PrmTextBox prmTextBoxInitialEDD; 
        private PrmTextBox prmTextBoxFinalEDD;
        /// <summary>
        /// Hidden and disabled. After UpdateGA it holds the date the GA was last worked out,
        /// provided its XML node exists.
        /// </summary>
        private PrmTextBox prmTextGADateOfCalc;

        /// <summary>
        /// False while stored data is being loaded. CalculateIEEDD, CalculateUSEDD and the
        /// ultrasound 1–3 methods do nothing until it is true.
        /// </summary>
        private bool bLoaded = false;

        private const int NOTECTRL_MAX_TEXT = 2048;

        #endregion // Attributes Structure

        #endregion // Attributes
        /// <summary>
        /// Belongs to prmGroupBoxEDDUpdate rather than the Initial EDD group, so it can be checked
        /// at the same time as prmRadioButtonLMP.
        /// </summary>
        private PrmRadioButton prmRadioButton18TO20LMP;
        /// <summary>
        /// Set in InitDOControl from the data object. Init, GetLastLMPDate and SaveModuleData use
        /// it to fetch, query and create history records.
        /// </summary>
        private Neo.Core.ObjectContext objContext;

        #region Constructors

        /// <summary>
        /// Builds the controls, sets the default radio choices and hides the GA fields. No case
        /// data is read until Init and LoadModuleData run.
        /// </summary>
        public ControlCaseModuleEDD()
        {
            // Creates every control and wires all handlers. The defaults below need these controls
            // to exist first.
            InitializeComponent();
          
            // Default to LMP calc basis and Quickening EDD

            prmRadioButtonLMP.Checked = true;

            // Checking these fires their CheckedChanged handlers while xmlDoc is still null. Only
            // the Initial and Final EDD boxes are set, to "Undetermined", and nothing is written
            // to module data.
            prmRadioButtonQUICK.Checked = true;

            strModuleData = new StringBuilder();

            //calculated fields are readOnly
            prmTextBoxInitialEDD.ReadOnly = true;
            prmTextBoxFinalEDD.ReadOnly = true;
            // The GA box, its label and the calculation date are hidden, so the GA leaves this
            // control through GAChangeEvent and the XML rather than through the screen.
            prmTextBoxGAEDDDate.Visible = false;
            prmTextBoxGAEDDDate.Text = "";
            prmLabelGA.Visible = false;
            prmTextGADateOfCalc.Visible = false;
            prmTextGADateOfCalc.Enabled = false;
            // Starts with no basis chosen, so UpdateGA reports the GA as undetermined until a
            // basis is picked or loaded.
            findTextControlGABasis.Text = "";

            // Replaces the note length set by the designer, so this value wins.
            prmNoteEDD.NoteMaxLength = NOTECTRL_MAX_TEXT;
        }

        

        #endregion // Constructors

        #region Dispose Method

        /// <summary>
        /// Standard dispose pattern: managed parts are released only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // The visit note belongs to the caller; only the reference is dropped here.
                visitNote = null;
            }
            // Runs on both the disposing and the finalizer path, so the base control always
            // releases its own resources.
            base.Dispose(disposing);
        }

        #endregion // Dispose Method
        #region DOControl Methods

        /// <summary>
        /// Receives the data object whose context serves all history lookups in this control.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // The base class takes the data object first; only its context is kept here.
            base.InitDOControl(dataObjectParm);
            // Init and the menstrual-history lookups use this context, so this method must run
            // before Init.
            this.objContext = dataObjectParm.GO.Context;
        }

        /// <summary>
        /// LoadDefaults runs before UpdateGA so that an LMP pulled from history is already counted
        /// in the GA.
        /// </summary>
        public override void Refresh()
        {
            // Called when tab becomes active

            base.Refresh();
            LoadDefaults();
            UpdateGA();
        }

        #endregion // DOControl Methods


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmGroupBoxInitialEDD = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelInitialEDDInitialedBy = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlInitialEDDInitials = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmRadioButtonUS = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonIE = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonLMP = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmLabel10 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel9 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel8 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateBoxUSEDD = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findDateBoxIEEDD = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findDateBoxLMPEDD = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmLabelInitialEDD = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownUSDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmNumericUpDownUSWeeks = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmNumericUpDownIEDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmNumericUpDownIEWeeks = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelUltraSound = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateBoxUltraSound = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmLabelInitialExam = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateBoxInitialExam = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmLabelLMP = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateBoxLMP = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmTextBoxInitialEDD = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel7 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel6 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxEDDUpdate = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmRadioButton18TO20LMP = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmTextBoxFinalEDD = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel11 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownUS3Days = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmNumericUpDownUS3Weeks = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmLabel29 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownUS2Days = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmNumericUpDownUS2Weeks = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmLabel28 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownUS1Days = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmNumericUpDownUS1Weeks = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmLabel27 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel24 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel23 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel22 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel21 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlFinalInitials = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelFinalEDD = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateBoxUS3EDD = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findDateBoxUS2EDD = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findDateBoxUS1EDD = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findDateBoxFUNDALEDD = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findDateBoxQUICKEDD = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmRadioButtonUS3 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonUS2 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonFUNDAL = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonUS1 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonQUICK = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmLabelUS3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelUS2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelUS1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateBoxUS3 = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findDateBoxUS2 = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findDateBoxUS1 = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findDateBoxFUNDAL = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmLabelFundalHt = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateBoxQUICK = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmLabelQuick = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel20 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel13 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel12 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlInitialPE = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlGABasis = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmTextBoxGAEDDDate = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelGA = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNoteEDD = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
            this.prmLabel14 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextGADateOfCalc = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmGroupBoxInitialEDD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlInitialEDDInitials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUSDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUSWeeks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownIEDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownIEWeeks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxInitialEDD)).BeginInit();
            this.prmGroupBoxEDDUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFinalEDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUS3Days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUS3Weeks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUS2Days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUS2Weeks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUS1Days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUS1Weeks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFinalInitials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlInitialPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlGABasis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxGAEDDDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNoteEDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextGADateOfCalc)).BeginInit();
            this.SuspendLayout();
            // 
            // prmGroupBoxInitialEDD
            // 
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmLabel3);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmLabelInitialEDDInitialedBy);
            this.prmGroupBoxInitialEDD.Controls.Add(this.findTextControlInitialEDDInitials);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmRadioButtonUS);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmRadioButtonIE);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmRadioButtonLMP);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmLabel10);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmLabel9);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmLabel8);
            this.prmGroupBoxInitialEDD.Controls.Add(this.findDateBoxUSEDD);
            this.prmGroupBoxInitialEDD.Controls.Add(this.findDateBoxIEEDD);
            this.prmGroupBoxInitialEDD.Controls.Add(this.findDateBoxLMPEDD);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmLabelInitialEDD);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmNumericUpDownUSDays);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmNumericUpDownUSWeeks);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmNumericUpDownIEDays);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmNumericUpDownIEWeeks);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmLabel2);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmLabel1);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmLabelUltraSound);
            this.prmGroupBoxInitialEDD.Controls.Add(this.findDateBoxUltraSound);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmLabelInitialExam);
            this.prmGroupBoxInitialEDD.Controls.Add(this.findDateBoxInitialExam);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmLabelLMP);
            this.prmGroupBoxInitialEDD.Controls.Add(this.findDateBoxLMP);
            this.prmGroupBoxInitialEDD.Controls.Add(this.prmTextBoxInitialEDD);
            this.prmGroupBoxInitialEDD.Location = new System.Drawing.Point(8, 8);
            this.prmGroupBoxInitialEDD.Name = "prmGroupBoxInitialEDD";
            this.prmGroupBoxInitialEDD.Size = new System.Drawing.Size(690, 176);
            this.prmGroupBoxInitialEDD.TabIndex = 0;
            this.prmGroupBoxInitialEDD.TabStop = false;
            this.prmGroupBoxInitialEDD.Text = "Initial Estimated Date of Delivery (EDD)";
            // 
            // prmLabel3
            // 
            this.prmLabel3.Location = new System.Drawing.Point(249, 18);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(90, 30);
            this.prmLabel3.TabIndex = 29;
            this.prmLabel3.Text = "Gestational Age Weeks    Days";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelInitialEDDInitialedBy
            // 
            this.prmLabelInitialEDDInitialedBy.Location = new System.Drawing.Point(345, 128);
            this.prmLabelInitialEDDInitialedBy.Name = "prmLabelInitialEDDInitialedBy";
            this.prmLabelInitialEDDInitialedBy.Size = new System.Drawing.Size(157, 20);
            this.prmLabelInitialEDDInitialedBy.TabIndex = 28;
            this.prmLabelInitialEDDInitialedBy.Text = "Initial EDD Set By";
            this.prmLabelInitialEDDInitialedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlInitialEDDInitials
            // 
            this.findTextControlInitialEDDInitials.Actions = null;
            this.findTextControlInitialEDDInitials.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlInitialEDDInitials.FindTableName = "ViewFindUser";
            this.findTextControlInitialEDDInitials.Label = this.prmLabelInitialEDDInitialedBy;
            this.findTextControlInitialEDDInitials.Location = new System.Drawing.Point(516, 128);
            this.findTextControlInitialEDDInitials.Name = "findTextControlInitialEDDInitials";
            this.findTextControlInitialEDDInitials.NameColumnName = "ViewFindUser.Login";
            this.findTextControlInitialEDDInitials.Size = new System.Drawing.Size(136, 20);
            this.findTextControlInitialEDDInitials.TabIndex = 14;
            this.findTextControlInitialEDDInitials.Tag = "True";
            this.findTextControlInitialEDDInitials.ToolTipText = "";
            this.findTextControlInitialEDDInitials.SelectionChanged += new System.EventHandler(this.findTextControlInitialEDDInitials_SelectionChanged);
            // 
            // prmRadioButtonUS
            // 
            this.prmRadioButtonUS.Actions = null;
            this.prmRadioButtonUS.AutoUseParentDataObject = false;
            this.prmRadioButtonUS.ColumnName = null;
            this.prmRadioButtonUS.ColumnValue = null;
            this.prmRadioButtonUS.ControlContextKey = null;
            this.prmRadioButtonUS.Location = new System.Drawing.Point(8, 144);
            this.prmRadioButtonUS.Name = "prmRadioButtonUS";
            this.prmRadioButtonUS.Size = new System.Drawing.Size(152, 24);
            this.prmRadioButtonUS.TabIndex = 12;
            this.prmRadioButtonUS.TabStop = true;
            this.prmRadioButtonUS.Tag = "True";
            this.prmRadioButtonUS.Text = "Base EDD on Ultrasound";
            this.prmRadioButtonUS.CheckedChanged += new System.EventHandler(this.prmRadioButtonUS_CheckedChanged);
            // 
            // prmRadioButtonIE
            // 
            this.prmRadioButtonIE.Actions = null;
            this.prmRadioButtonIE.AutoUseParentDataObject = false;
            this.prmRadioButtonIE.ColumnName = null;
            this.prmRadioButtonIE.ColumnValue = null;
            this.prmRadioButtonIE.ControlContextKey = null;
            this.prmRadioButtonIE.Location = new System.Drawing.Point(8, 120);
            this.prmRadioButtonIE.Name = "prmRadioButtonIE";
            this.prmRadioButtonIE.Size = new System.Drawing.Size(144, 24);
            this.prmRadioButtonIE.TabIndex = 11;
            this.prmRadioButtonIE.TabStop = true;
            this.prmRadioButtonIE.Tag = "True";
            this.prmRadioButtonIE.Text = "Base EDD on Initial Exam";
            this.prmRadioButtonIE.CheckedChanged += new System.EventHandler(this.prmRadioButtonIE_CheckedChanged);
            // 
            // prmRadioButtonLMP
            // 
            this.prmRadioButtonLMP.Actions = null;
            this.prmRadioButtonLMP.AutoUseParentDataObject = false;
            this.prmRadioButtonLMP.ColumnName = null;
            this.prmRadioButtonLMP.ColumnValue = null;
            this.prmRadioButtonLMP.ControlContextKey = null;
            this.prmRadioButtonLMP.Location = new System.Drawing.Point(8, 96);
            this.prmRadioButtonLMP.Name = "prmRadioButtonLMP";
            this.prmRadioButtonLMP.Size = new System.Drawing.Size(112, 24);
            this.prmRadioButtonLMP.TabIndex = 10;
            this.prmRadioButtonLMP.TabStop = true;
            this.prmRadioButtonLMP.Tag = "True";
            this.prmRadioButtonLMP.Text = "Base EDD on LMP";
            this.prmRadioButtonLMP.CheckedChanged += new System.EventHandler(this.prmRadioButtonLMP_CheckedChanged);
            // 
            // prmLabel10
            // 
            this.prmLabel10.Location = new System.Drawing.Point(345, 72);
            this.prmLabel10.Name = "prmLabel10";
            this.prmLabel10.Size = new System.Drawing.Size(169, 20);
            this.prmLabel10.TabIndex = 21;
            this.prmLabel10.Text = "EDD Based on Initial Ultrasound";
            this.prmLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel9
            // 
            this.prmLabel9.Location = new System.Drawing.Point(345, 50);
            this.prmLabel9.Name = "prmLabel9";
            this.prmLabel9.Size = new System.Drawing.Size(152, 20);
            this.prmLabel9.TabIndex = 20;
            this.prmLabel9.Text = "EDD Based on Initial Exam";
            this.prmLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel8
            // 
            this.prmLabel8.Location = new System.Drawing.Point(345, 26);
            this.prmLabel8.Name = "prmLabel8";
            this.prmLabel8.Size = new System.Drawing.Size(165, 20);
            this.prmLabel8.TabIndex = 2;
            this.prmLabel8.Text = "EDD Based on LMP";
            this.prmLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateBoxUSEDD
            // 
            this.findDateBoxUSEDD.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxUSEDD.Location = new System.Drawing.Point(516, 70);
            this.findDateBoxUSEDD.Name = "findDateBoxUSEDD";
            this.findDateBoxUSEDD.Size = new System.Drawing.Size(136, 22);
            this.findDateBoxUSEDD.TabIndex = 9;
            this.findDateBoxUSEDD.Tag = "True";
            this.findDateBoxUSEDD.SelectionChanged += new System.EventHandler(this.findDateBoxUSEDD_SelectionChanged);
            // 
            // findDateBoxIEEDD
            // 
            this.findDateBoxIEEDD.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxIEEDD.Location = new System.Drawing.Point(516, 46);
            this.findDateBoxIEEDD.Name = "findDateBoxIEEDD";
            this.findDateBoxIEEDD.Size = new System.Drawing.Size(136, 22);
            this.findDateBoxIEEDD.TabIndex = 5;
            this.findDateBoxIEEDD.Tag = "True";
            this.findDateBoxIEEDD.SelectionChanged += new System.EventHandler(this.findDateBoxIEEDD_SelectionChanged);
            // 
            // findDateBoxLMPEDD
            // 
            this.findDateBoxLMPEDD.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxLMPEDD.Location = new System.Drawing.Point(516, 22);
            this.findDateBoxLMPEDD.Name = "findDateBoxLMPEDD";
            this.findDateBoxLMPEDD.Size = new System.Drawing.Size(136, 22);
            this.findDateBoxLMPEDD.TabIndex = 1;
            this.findDateBoxLMPEDD.Tag = "True";
            this.findDateBoxLMPEDD.SelectionChanged += new System.EventHandler(this.findDateBoxLMPEDD_SelectionChanged);
            // 
            // prmLabelInitialEDD
            // 
            this.prmLabelInitialEDD.Location = new System.Drawing.Point(345, 100);
            this.prmLabelInitialEDD.Name = "prmLabelInitialEDD";
            this.prmLabelInitialEDD.Size = new System.Drawing.Size(93, 20);
            this.prmLabelInitialEDD.TabIndex = 14;
            this.prmLabelInitialEDD.Text = "Initial EDD";
            this.prmLabelInitialEDD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownUSDays
            // 
            this.prmNumericUpDownUSDays.ColumnName = null;
            this.prmNumericUpDownUSDays.ControlContextKey = null;
            this.prmNumericUpDownUSDays.IsZeroValidValue = false;
            this.prmNumericUpDownUSDays.Location = new System.Drawing.Point(297, 74);
            this.prmNumericUpDownUSDays.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.prmNumericUpDownUSDays.Name = "prmNumericUpDownUSDays";
            this.prmNumericUpDownUSDays.Size = new System.Drawing.Size(39, 20);
            this.prmNumericUpDownUSDays.TabIndex = 8;
            this.prmNumericUpDownUSDays.Tag = "True";
            this.prmNumericUpDownUSDays.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.prmNumericUpDownUSDays.ValueChanged += new System.EventHandler(this.prmNumericUpDownUSDays_ValueChanged);
            // 
            // prmNumericUpDownUSWeeks
            // 
            this.prmNumericUpDownUSWeeks.ColumnName = null;
            this.prmNumericUpDownUSWeeks.ControlContextKey = null;
            this.prmNumericUpDownUSWeeks.IsZeroValidValue = false;
            this.prmNumericUpDownUSWeeks.Location = new System.Drawing.Point(252, 74);
            this.prmNumericUpDownUSWeeks.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.prmNumericUpDownUSWeeks.Name = "prmNumericUpDownUSWeeks";
            this.prmNumericUpDownUSWeeks.Size = new System.Drawing.Size(39, 20);
            this.prmNumericUpDownUSWeeks.TabIndex = 7;
            this.prmNumericUpDownUSWeeks.Tag = "True";
            this.prmNumericUpDownUSWeeks.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.prmNumericUpDownUSWeeks.ValueChanged += new System.EventHandler(this.prmNumericUpDownUSWeeks_ValueChanged);
            // 
            // prmNumericUpDownIEDays
            // 
            this.prmNumericUpDownIEDays.ColumnName = null;
            this.prmNumericUpDownIEDays.ControlContextKey = null;
            this.prmNumericUpDownIEDays.IsZeroValidValue = false;
            this.prmNumericUpDownIEDays.Location = new System.Drawing.Point(297, 50);
            this.prmNumericUpDownIEDays.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.prmNumericUpDownIEDays.Name = "prmNumericUpDownIEDays";
            this.prmNumericUpDownIEDays.Size = new System.Drawing.Size(39, 20);
            this.prmNumericUpDownIEDays.TabIndex = 4;
            this.prmNumericUpDownIEDays.Tag = "True";
            this.prmNumericUpDownIEDays.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.prmNumericUpDownIEDays.ValueChanged += new System.EventHandler(this.prmNumericUpDownIEDays_ValueChanged);
            // 
            // prmNumericUpDownIEWeeks
            // 
            this.prmNumericUpDownIEWeeks.ColumnName = null;
            this.prmNumericUpDownIEWeeks.ControlContextKey = null;
            this.prmNumericUpDownIEWeeks.IsZeroValidValue = false;
            this.prmNumericUpDownIEWeeks.Location = new System.Drawing.Point(252, 50);
            this.prmNumericUpDownIEWeeks.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.prmNumericUpDownIEWeeks.Name = "prmNumericUpDownIEWeeks";
            this.prmNumericUpDownIEWeeks.Size = new System.Drawing.Size(39, 20);
            this.prmNumericUpDownIEWeeks.TabIndex = 3;
            this.prmNumericUpDownIEWeeks.Tag = "True";
            this.prmNumericUpDownIEWeeks.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.prmNumericUpDownIEWeeks.ValueChanged += new System.EventHandler(this.prmNumericUpDownIEWeeks_ValueChanged);
            // 
            // prmLabel2
            // 
            this.prmLabel2.Location = new System.Drawing.Point(240, 72);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(16, 20);
            this.prmLabel2.TabIndex = 9;
            this.prmLabel2.Text = "=";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.Location = new System.Drawing.Point(240, 48);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(16, 20);
            this.prmLabel1.TabIndex = 8;
            this.prmLabel1.Text = "=";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelUltraSound
            // 
            this.prmLabelUltraSound.Location = new System.Drawing.Point(8, 72);
            this.prmLabelUltraSound.Name = "prmLabelUltraSound";
            this.prmLabelUltraSound.Size = new System.Drawing.Size(104, 20);
            this.prmLabelUltraSound.TabIndex = 5;
            this.prmLabelUltraSound.Text = "Initial Ultrasound";
            this.prmLabelUltraSound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateBoxUltraSound
            // 
            this.findDateBoxUltraSound.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxUltraSound.Label = this.prmLabelUltraSound;
            this.findDateBoxUltraSound.Location = new System.Drawing.Point(112, 72);
            this.findDateBoxUltraSound.Name = "findDateBoxUltraSound";
            this.findDateBoxUltraSound.Size = new System.Drawing.Size(120, 22);
            this.findDateBoxUltraSound.TabIndex = 6;
            this.findDateBoxUltraSound.Tag = "True";
            this.findDateBoxUltraSound.SelectionChanged += new System.EventHandler(this.findDateBoxUltraSound_SelectionChanged);
            // 
            // prmLabelInitialExam
            // 
            this.prmLabelInitialExam.Location = new System.Drawing.Point(8, 48);
            this.prmLabelInitialExam.Name = "prmLabelInitialExam";
            this.prmLabelInitialExam.Size = new System.Drawing.Size(88, 20);
            this.prmLabelInitialExam.TabIndex = 3;
            this.prmLabelInitialExam.Text = "Initial Exam";
            this.prmLabelInitialExam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateBoxInitialExam
            // 
            this.findDateBoxInitialExam.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxInitialExam.Label = this.prmLabelInitialExam;
            this.findDateBoxInitialExam.Location = new System.Drawing.Point(112, 48);
            this.findDateBoxInitialExam.Name = "findDateBoxInitialExam";
            this.findDateBoxInitialExam.Size = new System.Drawing.Size(120, 22);
            this.findDateBoxInitialExam.TabIndex = 2;
            this.findDateBoxInitialExam.Tag = "True";
            this.findDateBoxInitialExam.SelectionChanged += new System.EventHandler(this.findDateBoxInitialExam_SelectionChanged);
            // 
            // prmLabelLMP
            // 
            this.prmLabelLMP.Location = new System.Drawing.Point(8, 24);
            this.prmLabelLMP.Name = "prmLabelLMP";
            this.prmLabelLMP.Size = new System.Drawing.Size(88, 20);
            this.prmLabelLMP.TabIndex = 0;
            this.prmLabelLMP.Text = "LMP";
            this.prmLabelLMP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelLMP.ToolTipText = "LMP date can be updated from Patient History / Menstrual History.";
            // 
            // findDateBoxLMP
            // 
            this.findDateBoxLMP.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxLMP.Label = this.prmLabelLMP;
            this.findDateBoxLMP.Location = new System.Drawing.Point(112, 24);
            this.findDateBoxLMP.Name = "findDateBoxLMP";
            this.findDateBoxLMP.Size = new System.Drawing.Size(120, 22);
            this.findDateBoxLMP.TabIndex = 0;
            this.findDateBoxLMP.Tag = "True";
            this.findDateBoxLMP.ToolTipText = "Case LMP date can be different than Patient History - Menstrual History.  Patient" +
    " History will be updated with Case LMP date when visit is completed.";
            this.findDateBoxLMP.SelectionChanged += new System.EventHandler(this.findDateBoxLMP_SelectionChanged);
            // 
            // prmTextBoxInitialEDD
            // 
            this.prmTextBoxInitialEDD.Location = new System.Drawing.Point(516, 104);
            this.prmTextBoxInitialEDD.Name = "prmTextBoxInitialEDD";
            this.prmTextBoxInitialEDD.Size = new System.Drawing.Size(136, 20);
            this.prmTextBoxInitialEDD.TabIndex = 56;
            // 
            // prmLabel7
            // 
            this.prmLabel7.Location = new System.Drawing.Point(0, 0);
            this.prmLabel7.Name = "prmLabel7";
            this.prmLabel7.Size = new System.Drawing.Size(100, 20);
            this.prmLabel7.TabIndex = 0;
            this.prmLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel6
            // 
            this.prmLabel6.Location = new System.Drawing.Point(0, 0);
            this.prmLabel6.Name = "prmLabel6";
            this.prmLabel6.Size = new System.Drawing.Size(100, 20);
            this.prmLabel6.TabIndex = 0;
            this.prmLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel5
            // 
            this.prmLabel5.Location = new System.Drawing.Point(0, 0);
            this.prmLabel5.Name = "prmLabel5";
            this.prmLabel5.Size = new System.Drawing.Size(100, 20);
            this.prmLabel5.TabIndex = 0;
            this.prmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel4
            // 
            this.prmLabel4.Location = new System.Drawing.Point(0, 0);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(100, 20);
            this.prmLabel4.TabIndex = 0;
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxEDDUpdate
            // 
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmRadioButton18TO20LMP);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmTextBoxFinalEDD);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabel11);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmNumericUpDownUS3Days);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmNumericUpDownUS3Weeks);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabel29);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmNumericUpDownUS2Days);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmNumericUpDownUS2Weeks);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabel28);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmNumericUpDownUS1Days);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmNumericUpDownUS1Weeks);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabel27);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabel24);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabel23);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabel22);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabel21);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.findTextControlFinalInitials);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabelFinalEDD);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.findDateBoxUS3EDD);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.findDateBoxUS2EDD);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.findDateBoxUS1EDD);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.findDateBoxFUNDALEDD);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.findDateBoxQUICKEDD);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmRadioButtonUS3);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmRadioButtonUS2);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmRadioButtonFUNDAL);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmRadioButtonUS1);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmRadioButtonQUICK);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabelUS3);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabelUS2);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabelUS1);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.findDateBoxUS3);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.findDateBoxUS2);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.findDateBoxUS1);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.findDateBoxFUNDAL);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabelFundalHt);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.findDateBoxQUICK);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabelQuick);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabel20);
            this.prmGroupBoxEDDUpdate.Controls.Add(this.prmLabel13);
            this.prmGroupBoxEDDUpdate.Location = new System.Drawing.Point(8, 192);
            this.prmGroupBoxEDDUpdate.Name = "prmGroupBoxEDDUpdate";
            this.prmGroupBoxEDDUpdate.Size = new System.Drawing.Size(690, 224);
            this.prmGroupBoxEDDUpdate.TabIndex = 1;
            this.prmGroupBoxEDDUpdate.TabStop = false;
            this.prmGroupBoxEDDUpdate.Text = "18-20 Week Estimated Date of Delivery (EDD) Update";
            // 
            // prmRadioButton18TO20LMP
            // 
            this.prmRadioButton18TO20LMP.Actions = null;
            this.prmRadioButton18TO20LMP.AutoUseParentDataObject = false;
            this.prmRadioButton18TO20LMP.ColumnName = null;
            this.prmRadioButton18TO20LMP.ColumnValue = null;
            this.prmRadioButton18TO20LMP.ControlContextKey = null;
            this.prmRadioButton18TO20LMP.Location = new System.Drawing.Point(8, 144);
            this.prmRadioButton18TO20LMP.Name = "prmRadioButton18TO20LMP";
            this.prmRadioButton18TO20LMP.Size = new System.Drawing.Size(152, 24);
            this.prmRadioButton18TO20LMP.TabIndex = 57;
            this.prmRadioButton18TO20LMP.TabStop = true;
            this.prmRadioButton18TO20LMP.Text = "Base EDD on LMP";
            this.prmRadioButton18TO20LMP.CheckedChanged += new System.EventHandler(this.prmRadioButton18TO20LMP_CheckedChanged);
            // 
            // prmTextBoxFinalEDD
            // 
            this.prmTextBoxFinalEDD.Location = new System.Drawing.Point(516, 152);
            this.prmTextBoxFinalEDD.Name = "prmTextBoxFinalEDD";
            this.prmTextBoxFinalEDD.Size = new System.Drawing.Size(136, 20);
            this.prmTextBoxFinalEDD.TabIndex = 56;
            // 
            // prmLabel11
            // 
            this.prmLabel11.Location = new System.Drawing.Point(267, 35);
            this.prmLabel11.Name = "prmLabel11";
            this.prmLabel11.Size = new System.Drawing.Size(98, 35);
            this.prmLabel11.TabIndex = 54;
            this.prmLabel11.Text = "Gestational Age Weeks    Days";
            this.prmLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownUS3Days
            // 
            this.prmNumericUpDownUS3Days.ColumnName = null;
            this.prmNumericUpDownUS3Days.ControlContextKey = null;
            this.prmNumericUpDownUS3Days.IsZeroValidValue = false;
            this.prmNumericUpDownUS3Days.Location = new System.Drawing.Point(312, 121);
            this.prmNumericUpDownUS3Days.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.prmNumericUpDownUS3Days.Name = "prmNumericUpDownUS3Days";
            this.prmNumericUpDownUS3Days.Size = new System.Drawing.Size(36, 20);
            this.prmNumericUpDownUS3Days.TabIndex = 29;
            this.prmNumericUpDownUS3Days.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.prmNumericUpDownUS3Days.ValueChanged += new System.EventHandler(this.prmNumericUpDownUS3Days_ValueChanged);
            // 
            // prmNumericUpDownUS3Weeks
            // 
            this.prmNumericUpDownUS3Weeks.ColumnName = null;
            this.prmNumericUpDownUS3Weeks.ControlContextKey = null;
            this.prmNumericUpDownUS3Weeks.IsZeroValidValue = false;
            this.prmNumericUpDownUS3Weeks.Location = new System.Drawing.Point(270, 121);
            this.prmNumericUpDownUS3Weeks.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.prmNumericUpDownUS3Weeks.Name = "prmNumericUpDownUS3Weeks";
            this.prmNumericUpDownUS3Weeks.Size = new System.Drawing.Size(36, 20);
            this.prmNumericUpDownUS3Weeks.TabIndex = 28;
            this.prmNumericUpDownUS3Weeks.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.prmNumericUpDownUS3Weeks.ValueChanged += new System.EventHandler(this.prmNumericUpDownUS3Weeks_ValueChanged);
            // 
            // prmLabel29
            // 
            this.prmLabel29.Location = new System.Drawing.Point(256, 120);
            this.prmLabel29.Name = "prmLabel29";
            this.prmLabel29.Size = new System.Drawing.Size(16, 20);
            this.prmLabel29.TabIndex = 53;
            this.prmLabel29.Text = "=";
            this.prmLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownUS2Days
            // 
            this.prmNumericUpDownUS2Days.ColumnName = null;
            this.prmNumericUpDownUS2Days.ControlContextKey = null;
            this.prmNumericUpDownUS2Days.IsZeroValidValue = false;
            this.prmNumericUpDownUS2Days.Location = new System.Drawing.Point(312, 97);
            this.prmNumericUpDownUS2Days.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.prmNumericUpDownUS2Days.Name = "prmNumericUpDownUS2Days";
            this.prmNumericUpDownUS2Days.Size = new System.Drawing.Size(36, 20);
            this.prmNumericUpDownUS2Days.TabIndex = 25;
            this.prmNumericUpDownUS2Days.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.prmNumericUpDownUS2Days.ValueChanged += new System.EventHandler(this.prmNumericUpDownUS2Days_ValueChanged);
            // 
            // prmNumericUpDownUS2Weeks
            // 
            this.prmNumericUpDownUS2Weeks.ColumnName = null;
            this.prmNumericUpDownUS2Weeks.ControlContextKey = null;
            this.prmNumericUpDownUS2Weeks.IsZeroValidValue = false;
            this.prmNumericUpDownUS2Weeks.Location = new System.Drawing.Point(270, 97);
            this.prmNumericUpDownUS2Weeks.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.prmNumericUpDownUS2Weeks.Name = "prmNumericUpDownUS2Weeks";
            this.prmNumericUpDownUS2Weeks.Size = new System.Drawing.Size(36, 20);
            this.prmNumericUpDownUS2Weeks.TabIndex = 24;
            this.prmNumericUpDownUS2Weeks.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.prmNumericUpDownUS2Weeks.ValueChanged += new System.EventHandler(this.prmNumericUpDownUS2Weeks_ValueChanged);
            // 
            // prmLabel28
            // 
            this.prmLabel28.Location = new System.Drawing.Point(256, 96);
            this.prmLabel28.Name = "prmLabel28";
            this.prmLabel28.Size = new System.Drawing.Size(16, 20);
            this.prmLabel28.TabIndex = 50;
            this.prmLabel28.Text = "=";
            this.prmLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownUS1Days
            // 
            this.prmNumericUpDownUS1Days.ColumnName = null;
            this.prmNumericUpDownUS1Days.ControlContextKey = null;
            this.prmNumericUpDownUS1Days.IsZeroValidValue = false;
            this.prmNumericUpDownUS1Days.Location = new System.Drawing.Point(312, 71);
            this.prmNumericUpDownUS1Days.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.prmNumericUpDownUS1Days.Name = "prmNumericUpDownUS1Days";
            this.prmNumericUpDownUS1Days.Size = new System.Drawing.Size(36, 20);
            this.prmNumericUpDownUS1Days.TabIndex = 21;
            this.prmNumericUpDownUS1Days.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.prmNumericUpDownUS1Days.ValueChanged += new System.EventHandler(this.prmNumericUpDownUS1Days_ValueChanged);
            // 
            // prmNumericUpDownUS1Weeks
            // 
            this.prmNumericUpDownUS1Weeks.ColumnName = null;
            this.prmNumericUpDownUS1Weeks.ControlContextKey = null;
            this.prmNumericUpDownUS1Weeks.IsZeroValidValue = false;
            this.prmNumericUpDownUS1Weeks.Location = new System.Drawing.Point(270, 71);
            this.prmNumericUpDownUS1Weeks.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.prmNumericUpDownUS1Weeks.Name = "prmNumericUpDownUS1Weeks";
            this.prmNumericUpDownUS1Weeks.Size = new System.Drawing.Size(36, 20);
            this.prmNumericUpDownUS1Weeks.TabIndex = 20;
            this.prmNumericUpDownUS1Weeks.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.prmNumericUpDownUS1Weeks.ValueChanged += new System.EventHandler(this.prmNumericUpDownUS1Weeks_ValueChanged);
            // 
            // prmLabel27
            // 
            this.prmLabel27.Location = new System.Drawing.Point(256, 72);
            this.prmLabel27.Name = "prmLabel27";
            this.prmLabel27.Size = new System.Drawing.Size(16, 20);
            this.prmLabel27.TabIndex = 45;
            this.prmLabel27.Text = "=";
            this.prmLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel24
            // 
            this.prmLabel24.Location = new System.Drawing.Point(365, 120);
            this.prmLabel24.Name = "prmLabel24";
            this.prmLabel24.Size = new System.Drawing.Size(152, 20);
            this.prmLabel24.TabIndex = 44;
            this.prmLabel24.Text = "EDD Based on Ultrasound 3";
            this.prmLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel23
            // 
            this.prmLabel23.Location = new System.Drawing.Point(365, 96);
            this.prmLabel23.Name = "prmLabel23";
            this.prmLabel23.Size = new System.Drawing.Size(152, 20);
            this.prmLabel23.TabIndex = 43;
            this.prmLabel23.Text = "EDD Based on Ultrasound 2";
            this.prmLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel22
            // 
            this.prmLabel22.Location = new System.Drawing.Point(365, 72);
            this.prmLabel22.Name = "prmLabel22";
            this.prmLabel22.Size = new System.Drawing.Size(152, 20);
            this.prmLabel22.TabIndex = 42;
            this.prmLabel22.Text = "EDD Based on Ultrasound 1";
            this.prmLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel21
            // 
            this.prmLabel21.Location = new System.Drawing.Point(365, 48);
            this.prmLabel21.Name = "prmLabel21";
            this.prmLabel21.Size = new System.Drawing.Size(144, 20);
            this.prmLabel21.TabIndex = 41;
            this.prmLabel21.Text = "EDD Based on Fundal Ht";
            this.prmLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlFinalInitials
            // 
            this.findTextControlFinalInitials.Actions = null;
            this.findTextControlFinalInitials.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlFinalInitials.FindTableName = "ViewFindUser";
            this.findTextControlFinalInitials.Location = new System.Drawing.Point(516, 176);
            this.findTextControlFinalInitials.Name = "findTextControlFinalInitials";
            this.findTextControlFinalInitials.NameColumnName = "ViewFindUser.Login";
            this.findTextControlFinalInitials.Size = new System.Drawing.Size(136, 20);
            this.findTextControlFinalInitials.TabIndex = 37;
            this.findTextControlFinalInitials.ToolTipText = "";
            this.findTextControlFinalInitials.SelectionChanged += new System.EventHandler(this.findTextControlFinalInitials_SelectionChanged);
            // 
            // prmLabelFinalEDD
            // 
            this.prmLabelFinalEDD.Location = new System.Drawing.Point(365, 152);
            this.prmLabelFinalEDD.Name = "prmLabelFinalEDD";
            this.prmLabelFinalEDD.Size = new System.Drawing.Size(80, 20);
            this.prmLabelFinalEDD.TabIndex = 37;
            this.prmLabelFinalEDD.Text = "Final EDD";
            this.prmLabelFinalEDD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateBoxUS3EDD
            // 
            this.findDateBoxUS3EDD.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxUS3EDD.Location = new System.Drawing.Point(532, 120);
            this.findDateBoxUS3EDD.Name = "findDateBoxUS3EDD";
            this.findDateBoxUS3EDD.Size = new System.Drawing.Size(120, 22);
            this.findDateBoxUS3EDD.TabIndex = 30;
            this.findDateBoxUS3EDD.SelectionChanged += new System.EventHandler(this.findDateBoxUS3EDD_SelectionChanged);
            // 
            // findDateBoxUS2EDD
            // 
            this.findDateBoxUS2EDD.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxUS2EDD.Location = new System.Drawing.Point(532, 96);
            this.findDateBoxUS2EDD.Name = "findDateBoxUS2EDD";
            this.findDateBoxUS2EDD.Size = new System.Drawing.Size(120, 22);
            this.findDateBoxUS2EDD.TabIndex = 26;
            this.findDateBoxUS2EDD.SelectionChanged += new System.EventHandler(this.findDateBoxUS2EDD_SelectionChanged);
            // 
            // findDateBoxUS1EDD
            // 
            this.findDateBoxUS1EDD.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxUS1EDD.Location = new System.Drawing.Point(532, 72);
            this.findDateBoxUS1EDD.Name = "findDateBoxUS1EDD";
            this.findDateBoxUS1EDD.Size = new System.Drawing.Size(120, 22);
            this.findDateBoxUS1EDD.TabIndex = 22;
            this.findDateBoxUS1EDD.SelectionChanged += new System.EventHandler(this.findDateBoxUS1EDD_SelectionChanged);
            // 
            // findDateBoxFUNDALEDD
            // 
            this.findDateBoxFUNDALEDD.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxFUNDALEDD.Location = new System.Drawing.Point(532, 48);
            this.findDateBoxFUNDALEDD.Name = "findDateBoxFUNDALEDD";
            this.findDateBoxFUNDALEDD.Size = new System.Drawing.Size(120, 22);
            this.findDateBoxFUNDALEDD.TabIndex = 18;
            this.findDateBoxFUNDALEDD.SelectionChanged += new System.EventHandler(this.findDateBoxFUNDALEDD_SelectionChanged);
            // 
            // findDateBoxQUICKEDD
            // 
            this.findDateBoxQUICKEDD.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxQUICKEDD.Location = new System.Drawing.Point(532, 24);
            this.findDateBoxQUICKEDD.Name = "findDateBoxQUICKEDD";
            this.findDateBoxQUICKEDD.Size = new System.Drawing.Size(120, 22);
            this.findDateBoxQUICKEDD.TabIndex = 16;
            this.findDateBoxQUICKEDD.SelectionChanged += new System.EventHandler(this.findDateBoxQUICKEDD_SelectionChanged);
            // 
            // prmRadioButtonUS3
            // 
            this.prmRadioButtonUS3.Actions = null;
            this.prmRadioButtonUS3.AutoUseParentDataObject = false;
            this.prmRadioButtonUS3.ColumnName = null;
            this.prmRadioButtonUS3.ColumnValue = null;
            this.prmRadioButtonUS3.ControlContextKey = null;
            this.prmRadioButtonUS3.Location = new System.Drawing.Point(168, 192);
            this.prmRadioButtonUS3.Name = "prmRadioButtonUS3";
            this.prmRadioButtonUS3.Size = new System.Drawing.Size(160, 24);
            this.prmRadioButtonUS3.TabIndex = 35;
            this.prmRadioButtonUS3.TabStop = true;
            this.prmRadioButtonUS3.Text = "Base EDD on Ultrasound 3";
            this.prmRadioButtonUS3.CheckedChanged += new System.EventHandler(this.prmRadioButtonUS3_CheckedChanged);
            // 
            // prmRadioButtonUS2
            // 
            this.prmRadioButtonUS2.Actions = null;
            this.prmRadioButtonUS2.AutoUseParentDataObject = false;
            this.prmRadioButtonUS2.ColumnName = null;
            this.prmRadioButtonUS2.ColumnValue = null;
            this.prmRadioButtonUS2.ControlContextKey = null;
            this.prmRadioButtonUS2.Location = new System.Drawing.Point(168, 168);
            this.prmRadioButtonUS2.Name = "prmRadioButtonUS2";
            this.prmRadioButtonUS2.Size = new System.Drawing.Size(160, 24);
            this.prmRadioButtonUS2.TabIndex = 34;
            this.prmRadioButtonUS2.TabStop = true;
            this.prmRadioButtonUS2.Text = "Base EDD on Ultrasound 2";
            this.prmRadioButtonUS2.CheckedChanged += new System.EventHandler(this.prmRadioButtonUS2_CheckedChanged);
            // 
            // prmRadioButtonFUNDAL
            // 
            this.prmRadioButtonFUNDAL.Actions = null;
            this.prmRadioButtonFUNDAL.AutoUseParentDataObject = false;
            this.prmRadioButtonFUNDAL.ColumnName = null;
            this.prmRadioButtonFUNDAL.ColumnValue = null;
            this.prmRadioButtonFUNDAL.ControlContextKey = null;
            this.prmRadioButtonFUNDAL.Location = new System.Drawing.Point(8, 192);
            this.prmRadioButtonFUNDAL.Name = "prmRadioButtonFUNDAL";
            this.prmRadioButtonFUNDAL.Size = new System.Drawing.Size(152, 24);
            this.prmRadioButtonFUNDAL.TabIndex = 32;
            this.prmRadioButtonFUNDAL.TabStop = true;
            this.prmRadioButtonFUNDAL.Text = "Base EDD on Fundal Ht";
            this.prmRadioButtonFUNDAL.CheckedChanged += new System.EventHandler(this.prmRadioButtonFUNDAL_CheckedChanged);
            // 
            // prmRadioButtonUS1
            // 
            this.prmRadioButtonUS1.Actions = null;
            this.prmRadioButtonUS1.AutoUseParentDataObject = false;
            this.prmRadioButtonUS1.ColumnName = null;
            this.prmRadioButtonUS1.ColumnValue = null;
            this.prmRadioButtonUS1.ControlContextKey = null;
            this.prmRadioButtonUS1.Location = new System.Drawing.Point(168, 144);
            this.prmRadioButtonUS1.Name = "prmRadioButtonUS1";
            this.prmRadioButtonUS1.Size = new System.Drawing.Size(160, 24);
            this.prmRadioButtonUS1.TabIndex = 33;
            this.prmRadioButtonUS1.TabStop = true;
            this.prmRadioButtonUS1.Text = "Base EDD on Ultrasound 1";
            this.prmRadioButtonUS1.CheckedChanged += new System.EventHandler(this.prmRadioButtonUS1_CheckedChanged);
            // 
            // prmRadioButtonQUICK
            // 
            this.prmRadioButtonQUICK.Actions = null;
            this.prmRadioButtonQUICK.AutoUseParentDataObject = false;
            this.prmRadioButtonQUICK.ColumnName = null;
            this.prmRadioButtonQUICK.ColumnValue = null;
            this.prmRadioButtonQUICK.ControlContextKey = null;
            this.prmRadioButtonQUICK.Location = new System.Drawing.Point(8, 168);
            this.prmRadioButtonQUICK.Name = "prmRadioButtonQUICK";
            this.prmRadioButtonQUICK.Size = new System.Drawing.Size(152, 24);
            this.prmRadioButtonQUICK.TabIndex = 31;
            this.prmRadioButtonQUICK.TabStop = true;
            this.prmRadioButtonQUICK.Text = "Base EDD on Quickening";
            this.prmRadioButtonQUICK.CheckedChanged += new System.EventHandler(this.prmRadioButtonQUICK_CheckedChanged);
            // 
            // prmLabelUS3
            // 
            this.prmLabelUS3.Location = new System.Drawing.Point(8, 120);
            this.prmLabelUS3.Name = "prmLabelUS3";
            this.prmLabelUS3.Size = new System.Drawing.Size(120, 24);
            this.prmLabelUS3.TabIndex = 9;
            this.prmLabelUS3.Text = "Ultrasound 3";
            this.prmLabelUS3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelUS2
            // 
            this.prmLabelUS2.Location = new System.Drawing.Point(8, 96);
            this.prmLabelUS2.Name = "prmLabelUS2";
            this.prmLabelUS2.Size = new System.Drawing.Size(120, 24);
            this.prmLabelUS2.TabIndex = 8;
            this.prmLabelUS2.Text = "Ultrasound 2";
            this.prmLabelUS2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelUS1
            // 
            this.prmLabelUS1.Location = new System.Drawing.Point(8, 72);
            this.prmLabelUS1.Name = "prmLabelUS1";
            this.prmLabelUS1.Size = new System.Drawing.Size(120, 24);
            this.prmLabelUS1.TabIndex = 7;
            this.prmLabelUS1.Text = "Ultrasound 1";
            this.prmLabelUS1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateBoxUS3
            // 
            this.findDateBoxUS3.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxUS3.Label = this.prmLabelUS3;
            this.findDateBoxUS3.Location = new System.Drawing.Point(128, 120);
            this.findDateBoxUS3.Name = "findDateBoxUS3";
            this.findDateBoxUS3.Size = new System.Drawing.Size(120, 22);
            this.findDateBoxUS3.TabIndex = 27;
            this.findDateBoxUS3.SelectionChanged += new System.EventHandler(this.findDateBoxUS3_SelectionChanged);
            // 
            // findDateBoxUS2
            // 
            this.findDateBoxUS2.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxUS2.Label = this.prmLabelUS2;
            this.findDateBoxUS2.Location = new System.Drawing.Point(128, 96);
            this.findDateBoxUS2.Name = "findDateBoxUS2";
            this.findDateBoxUS2.Size = new System.Drawing.Size(120, 22);
            this.findDateBoxUS2.TabIndex = 23;
            this.findDateBoxUS2.SelectionChanged += new System.EventHandler(this.findDateBoxUS2_SelectionChanged);
            // 
            // findDateBoxUS1
            // 
            this.findDateBoxUS1.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxUS1.Label = this.prmLabelUS1;
            this.findDateBoxUS1.Location = new System.Drawing.Point(128, 72);
            this.findDateBoxUS1.Name = "findDateBoxUS1";
            this.findDateBoxUS1.Size = new System.Drawing.Size(120, 22);
            this.findDateBoxUS1.TabIndex = 19;
            this.findDateBoxUS1.SelectionChanged += new System.EventHandler(this.findDateBoxUS1_SelectionChanged);
            // 
            // findDateBoxFUNDAL
            // 
            this.findDateBoxFUNDAL.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxFUNDAL.Label = this.prmLabelFundalHt;
            this.findDateBoxFUNDAL.Location = new System.Drawing.Point(128, 48);
            this.findDateBoxFUNDAL.Name = "findDateBoxFUNDAL";
            this.findDateBoxFUNDAL.Size = new System.Drawing.Size(120, 22);
            this.findDateBoxFUNDAL.TabIndex = 17;
            this.findDateBoxFUNDAL.SelectionChanged += new System.EventHandler(this.findDateBoxFUNDAL_SelectionChanged);
            // 
            // prmLabelFundalHt
            // 
            this.prmLabelFundalHt.Location = new System.Drawing.Point(8, 48);
            this.prmLabelFundalHt.Name = "prmLabelFundalHt";
            this.prmLabelFundalHt.Size = new System.Drawing.Size(120, 24);
            this.prmLabelFundalHt.TabIndex = 2;
            this.prmLabelFundalHt.Text = "Fundal Ht @ Umbilical";
            this.prmLabelFundalHt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateBoxQUICK
            // 
            this.findDateBoxQUICK.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxQUICK.Label = this.prmLabelQuick;
            this.findDateBoxQUICK.Location = new System.Drawing.Point(128, 24);
            this.findDateBoxQUICK.Name = "findDateBoxQUICK";
            this.findDateBoxQUICK.Size = new System.Drawing.Size(120, 22);
            this.findDateBoxQUICK.TabIndex = 15;
            this.findDateBoxQUICK.SelectionChanged += new System.EventHandler(this.findDateBoxQUICK_SelectionChanged);
            // 
            // prmLabelQuick
            // 
            this.prmLabelQuick.Location = new System.Drawing.Point(8, 24);
            this.prmLabelQuick.Name = "prmLabelQuick";
            this.prmLabelQuick.Size = new System.Drawing.Size(72, 20);
            this.prmLabelQuick.TabIndex = 0;
            this.prmLabelQuick.Text = "Quickening";
            this.prmLabelQuick.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel20
            // 
            this.prmLabel20.Location = new System.Drawing.Point(365, 24);
            this.prmLabel20.Name = "prmLabel20";
            this.prmLabel20.Size = new System.Drawing.Size(144, 20);
            this.prmLabel20.TabIndex = 29;
            this.prmLabel20.Text = "EDD Based on Quickening";
            this.prmLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel13
            // 
            this.prmLabel13.Location = new System.Drawing.Point(365, 176);
            this.prmLabel13.Name = "prmLabel13";
            this.prmLabel13.Size = new System.Drawing.Size(152, 20);
            this.prmLabel13.TabIndex = 40;
            this.prmLabel13.Text = "Final EDD Set By";
            this.prmLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel12
            // 
            this.prmLabel12.Location = new System.Drawing.Point(8, 446);
            this.prmLabel12.Name = "prmLabel12";
            this.prmLabel12.Size = new System.Drawing.Size(192, 20);
            this.prmLabel12.TabIndex = 4;
            this.prmLabel12.Text = "Basis for Computing Gestational Age";
            this.prmLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlInitialPE
            // 
            this.findTextControlInitialPE.Actions = null;
            this.findTextControlInitialPE.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlInitialPE.FindTableName = "ViewFindInitialPEForPatientCase";
            this.findTextControlInitialPE.Location = new System.Drawing.Point(200, 422);
            this.findTextControlInitialPE.Name = "findTextControlInitialPE";
            this.findTextControlInitialPE.Size = new System.Drawing.Size(144, 20);
            this.findTextControlInitialPE.TabIndex = 3;
            this.findTextControlInitialPE.ToolTipText = "Select the date of a past physical exam";
            this.findTextControlInitialPE.SelectionChanged += new System.EventHandler(this.findTextControlInitialPE_SelectionChanged);
            // 
            // findTextControlGABasis
            // 
            this.findTextControlGABasis.Actions = null;
            this.findTextControlGABasis.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlGABasis.FindTableName = "PregCaseGABasis";
            this.findTextControlGABasis.Location = new System.Drawing.Point(200, 446);
            this.findTextControlGABasis.Name = "findTextControlGABasis";
            this.findTextControlGABasis.Size = new System.Drawing.Size(144, 20);
            this.findTextControlGABasis.TabIndex = 7;
            this.findTextControlGABasis.ToolTipText = "Select the basis to compute Gestational Age";
            this.findTextControlGABasis.SelectionChanged += new System.EventHandler(this.findTextControlGABasis_SelectionChanged);
            // 
            // prmTextBoxGAEDDDate
            // 
            this.prmTextBoxGAEDDDate.Label = this.prmLabelGA;
            this.prmTextBoxGAEDDDate.Location = new System.Drawing.Point(540, 422);
            this.prmTextBoxGAEDDDate.Name = "prmTextBoxGAEDDDate";
            this.prmTextBoxGAEDDDate.Size = new System.Drawing.Size(154, 20);
            this.prmTextBoxGAEDDDate.TabIndex = 8;
            this.prmTextBoxGAEDDDate.ToolTipText = "Gestational Age";
            this.prmTextBoxGAEDDDate.Visible = false;
            // 
            // prmLabelGA
            // 
            this.prmLabelGA.Location = new System.Drawing.Point(355, 422);
            this.prmLabelGA.Name = "prmLabelGA";
            this.prmLabelGA.Size = new System.Drawing.Size(171, 20);
            this.prmLabelGA.TabIndex = 9;
            this.prmLabelGA.Text = "GA (shows only in debug mode):";
            this.prmLabelGA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelGA.Visible = false;
            // 
            // prmNoteEDD
            // 
            this.prmNoteEDD.AcceptsReturn = true;
            this.prmNoteEDD.AllowHorizontalScroll = false;
            this.prmNoteEDD.AllowModifiedEvent = true;
            this.prmNoteEDD.ColumnName = null;
            this.prmNoteEDD.ControlContextKey = null;
            this.prmNoteEDD.FindTableName = "ListGeneralNote";
            this.prmNoteEDD.Label = "Note";
            this.prmNoteEDD.Location = new System.Drawing.Point(8, 478);
            this.prmNoteEDD.LoginName = null;
            this.prmNoteEDD.Modified = false;
            this.prmNoteEDD.Name = "prmNoteEDD";
            this.prmNoteEDD.NoteMaxLength = 32767;
            this.prmNoteEDD.NoteType = "EDD";
            this.prmNoteEDD.Rtf = "";
            this.prmNoteEDD.Size = new System.Drawing.Size(690, 104);
            this.prmNoteEDD.TabIndex = 11;
            this.prmNoteEDD.ModifiedChanged += new System.EventHandler(this.prmNoteEDD_ModifiedChanged);
            // 
            // prmLabel14
            // 
            this.prmLabel14.Location = new System.Drawing.Point(8, 422);
            this.prmLabel14.Name = "prmLabel14";
            this.prmLabel14.Size = new System.Drawing.Size(192, 20);
            this.prmLabel14.TabIndex = 12;
            this.prmLabel14.Text = "Initial Physical Exam Date";
            this.prmLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextGADateOfCalc
            // 
            this.prmTextGADateOfCalc.Location = new System.Drawing.Point(356, 446);
            this.prmTextGADateOfCalc.Name = "prmTextGADateOfCalc";
            this.prmTextGADateOfCalc.Size = new System.Drawing.Size(115, 20);
            this.prmTextGADateOfCalc.TabIndex = 13;
            this.prmTextGADateOfCalc.Visible = false;
            // 
            // ControlCaseModuleEDD
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.prmTextGADateOfCalc);
            this.Controls.Add(this.prmLabel14);
            this.Controls.Add(this.prmNoteEDD);
            this.Controls.Add(this.prmLabelGA);
            this.Controls.Add(this.prmTextBoxGAEDDDate);
            this.Controls.Add(this.findTextControlGABasis);
            this.Controls.Add(this.findTextControlInitialPE);
            this.Controls.Add(this.prmLabel12);
            this.Controls.Add(this.prmGroupBoxEDDUpdate);
            this.Controls.Add(this.prmGroupBoxInitialEDD);
            this.Name = "ControlCaseModuleEDD";
            this.Size = new System.Drawing.Size(718, 585);
            this.prmGroupBoxInitialEDD.ResumeLayout(false);
            this.prmGroupBoxInitialEDD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlInitialEDDInitials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUSDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUSWeeks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownIEDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownIEWeeks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxInitialEDD)).EndInit();
            this.prmGroupBoxEDDUpdate.ResumeLayout(false);
            this.prmGroupBoxEDDUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFinalEDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUS3Days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUS3Weeks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUS2Days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUS2Weeks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUS1Days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownUS1Weeks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFinalInitials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlInitialPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlGABasis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxGAEDDDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNoteEDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextGADateOfCalc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Calculations

        /// <summary>
        /// Adds a starting age in weeks and days to the span between two dates, and carries any
        /// extra days into weeks. Example: dates 10 days apart plus 20w 5d gives 1w 3d, then 8
        /// days, then "22w 1d". An age of 0w 0d comes back as lowercase "undetermined".
        /// </summary>
        private string ComputeGA2(DateTime date1, DateTime date2, uint wks, uint dys)
        {
            string strGA = "";
            // Positive when date1 is later than date2. TimeSpan.Days counts whole days only, so
            // any part day is dropped.
            TimeSpan ts = date1.Subtract(date2);    // total days between dates
            uint nWeeks = (uint)ts.Days / DAYSINWEEK;        // Gestation Age weeks

            uint nDays = (uint)ts.Days % DAYSINWEEK;         // Gestation Age days
            // The starting days are added to the leftover days of the span, so the sum can pass
            // six before the carry below.
            nDays += dys;
            nWeeks += wks + nDays / DAYSINWEEK;
            nDays = nDays % DAYSINWEEK;

            // Only a total of zero weeks and zero days is reported as undetermined; any other
            // total is formatted.
            if (nWeeks == 0 && nDays == 0)
            {
                strGA = "undetermined";
            }
            else
            {
                // Uses the short "Xw Yd" form, unlike the "X weeks Y days" form that ComputeGA
                // returns.
                strGA = nWeeks.ToString() + "w " + nDays.ToString() + "d";
            }
            return strGA;
        }

        /// <summary>
        /// Turns an EDD into the gestational age on the visit date. Both dates are cut to midnight
        /// first, so the time of day never changes the day count. The days left until the EDD are
        /// taken away from the 280-day term. Example: an EDD 100 days after the visit leaves 180
        /// days, shown as "25 weeks 5 days". A visit after the EDD makes the day count negative, so
        /// the result goes past 40 weeks, e.g. 3 days late gives "40 weeks 3 days".
        /// </summary>
        private string ComputeGA(DateTime dtEDD, DateTime dtVisit)
        {
            string strGA = UNDET;

            DateTime dt1 = new DateTime(dtEDD.Year, dtEDD.Month, dtEDD.Day, 0, 0, 0);
            DateTime dt2 = new DateTime(dtVisit.Year, dtVisit.Month, dtVisit.Day, 0, 0, 0);
            TimeSpan ts;
            int nWeeks = 0;
            int nDays = 0;
            int nPregWeeks = 0;
            int nPregDays = 0;
            int nPregTotalDays = 0;

            // Positive when the EDD is after the visit. With both dates at midnight, this is a
            // whole number of days.
            ts = dt1.Subtract(dt2);        // total days between dates

            // The split into weeks and days is undone in the next step, since nWeeks × 7 + nDays
            // always equals ts.Days, so the pregnancy age is just 280 minus ts.Days.
            nWeeks = ts.Days / 7;                     // GA Weeks
            nDays = ts.Days % 7;                      // GA Days

            // Calculate Pregnancy Age = Weeks Basis - GA
            nPregTotalDays = FORTYWEEKSDAYS - (nWeeks * DAYSINWEEK + nDays);

            // C# integer division and remainder round toward zero, so a negative total gives a
            // week part and a day part that are zero or negative. Example: -5 days gives 0 weeks
            // and -5 days.
            nPregWeeks = nPregTotalDays / DAYSINWEEK;  // pregnancy age weeks
            nPregDays = nPregTotalDays % DAYSINWEEK;   // pregnancy age days

            // This happens only when the EDD is more than 280 days after the visit. An EDD exactly
            // 280 days out gives "0 weeks 0 days", not INVALID.
            if (nPregWeeks < 0 || nPregDays < 0)
            {
                strGA = INVALID;
            }
            else
            {
                // Example: an EDD 14 days after the visit leaves 266 days, shown as "38 weeks 0
                // days".
                strGA = nPregWeeks.ToString() + " weeks " + nPregDays.ToString() + " days";
                
            }

           return strGA;
        }

        #endregion // Calculations

        #region Calculate EDD

        private void CalculateLMPEDD()
        {
            // There is no spinner input here: the LMP is day 0, so the EDD is LMP + 280 days.
            // Unlike the exam and ultrasound methods, this does not wait for bLoaded.
            DateTime dt = findDateBoxLMP.DateTimeValue.AddDays(GESTDAYS);
            // The text follows the current culture's short date format. That text is what the XML
            // stores and what the Initial or Final EDD boxes show.
            findDateBoxLMPEDD.Text = dt.ToShortDateString();
            // Called directly, so the new EDD is stored, copied to the Initial or Final EDD when
            // LMP is chosen there, and counted in the GA.
            findDateBoxLMPEDD_SelectionChanged(this, EventArgs.Empty);
        }

        private void CalculateIEEDD()
        {
            // This is false while LoadModuleData runs. The loaded EDD then stays as stored, even
            // when the spinner handlers are replayed during the load.
            if (bLoaded)
            {
                // Zero weeks and zero days means no GA was entered, so the EDD is cleared instead
                // of being set to exam date + 280.
                if (prmNumericUpDownIEDays.Value == 0 && prmNumericUpDownIEWeeks.Value == 0)
                {
                    findDateBoxIEEDD.Text = "";
                    // Calling the handler puts the empty EDD in the XML and shows "Undetermined"
                    // in the Initial EDD when the exam basis is checked.
                    findDateBoxIEEDD_SelectionChanged(this, EventArgs.Empty);
                    return;
                }


                // GA at the exam is taken away from the 280-day term to get the days left.
                // Example: 10w 3d is 73 days, so the EDD falls 207 days after the exam. Weeks can
                // be 0–50 and days 0–6, so the offset runs from 280 down to -76. An offset below
                // zero puts the EDD before the exam date.
                double totGestaionalAge = (double)(prmNumericUpDownIEDays.Value + prmNumericUpDownIEWeeks.Value * DAYSINWEEK);
                double days = GESTDAYS - totGestaionalAge;

                DateTime dt = findDateBoxInitialExam.DateTimeValue.AddDays(days);
                

                // The exam EDD is written as short date text. Its handler then stores it and
                // copies it into the Initial EDD when Base EDD on Initial Exam is checked.
                findDateBoxIEEDD.Text = dt.ToShortDateString();
                findDateBoxIEEDD_SelectionChanged(this, EventArgs.Empty);
            }
        }

        private void CalculateUSEDD()
        {
            // Same steps as CalculateIEEDD, using the initial ultrasound date and its spinners.
            // Example: 8w 0d is 56 days, so the EDD falls 224 days after the ultrasound.
            if (bLoaded)
            {
                if (prmNumericUpDownUSWeeks.Value == 0 && prmNumericUpDownUSDays.Value == 0)
                {
                    // No age entered, so the ultrasound EDD is cleared instead of being set to
                    // ultrasound date + 280.
                    findDateBoxUSEDD.Text = "";
                    findDateBoxUSEDD_SelectionChanged(this, EventArgs.Empty);
                    return;
                }

                double totGestaionalAge = (double)(prmNumericUpDownUSDays.Value + prmNumericUpDownUSWeeks.Value * DAYSINWEEK);
                double days = GESTDAYS - totGestaionalAge;

                DateTime dt = findDateBoxUltraSound.DateTimeValue.AddDays(days);
                findDateBoxUSEDD.Text = dt.ToShortDateString();
                // The handler stores the EDD and feeds the Initial EDD when Base EDD on Ultrasound
                // is checked.
                findDateBoxUSEDD_SelectionChanged(this, EventArgs.Empty);
            }
        }

        private void CalculateQUICKEDD()
        {
            // Adding 154 days treats the quickening date as 18 weeks (126 days) along.
            DateTime dt = findDateBoxQUICK.DateTimeValue.AddDays(QUICKDAYS);
            // An empty quickening box gives an empty EDD. UpdateFinalEDD then shows "Undetermined"
            // when Quickening is the checked source.
            findDateBoxQUICKEDD.Text = findDateBoxQUICK.Text == "" ? "" : dt.ToShortDateString();
            findDateBoxQUICKEDD_SelectionChanged(this, EventArgs.Empty);
        }

        private void CalculateFUNDALEDD()
        {
            // Adding 140 days treats the fundal-height date as 20 weeks along, halfway through the
            // 280-day term.
            DateTime dt = findDateBoxFUNDAL.DateTimeValue.AddDays(FUNDALDAYS);
            // Same empty-date rule as the quickening EDD: with no fundal-height date there is no
            // EDD.
            findDateBoxFUNDALEDD.Text = findDateBoxFUNDAL.Text == "" ? "" : dt.ToShortDateString();
            findDateBoxFUNDALEDD_SelectionChanged(this, EventArgs.Empty);
        }

        private void CalculateUS1EDD()
        {
            // Same as CalculateUSEDD for ultrasound 1, except that an empty scan date also gives
            // an empty EDD. Example: 12w 4d is 88 days, so the EDD is 192 days after the scan.
            if (bLoaded)
            {
                if (prmNumericUpDownUS1Days.Value == 0 && prmNumericUpDownUS1Weeks.Value == 0)
                {
                    findDateBoxUS1EDD.Text = "";
                    findDateBoxUS1EDD_SelectionChanged(this, EventArgs.Empty);
                    return;
                }

                double totGestaionalAge = (double)(prmNumericUpDownUS1Days.Value + prmNumericUpDownUS1Weeks.Value * DAYSINWEEK);
                double days = GESTDAYS - totGestaionalAge;

                DateTime dt = findDateBoxUS1.DateTimeValue.AddDays(days);
                findDateBoxUS1EDD.Text = findDateBoxUS1.Text == "" ? "" : dt.ToShortDateString();
                findDateBoxUS1EDD_SelectionChanged(this, EventArgs.Empty);
            }
        }

        private void CalculateUS2EDD()
        {
            // Ultrasound 2 version of CalculateUS1EDD. Example: 19w 2d is 135 days, so the EDD is
            // 145 days after the scan.
            if (bLoaded)
            {
                if (prmNumericUpDownUS2Days.Value == 0 && prmNumericUpDownUS2Weeks.Value == 0)
                {
                    findDateBoxUS2EDD.Text = "";
                    findDateBoxUS2EDD_SelectionChanged(this, EventArgs.Empty);
                    return;
                }

                double totGestaionalAge = (double)(prmNumericUpDownUS2Days.Value + prmNumericUpDownUS2Weeks.Value * DAYSINWEEK);
                double days = GESTDAYS - totGestaionalAge;

                DateTime dt = findDateBoxUS2.DateTimeValue.AddDays(days);
                findDateBoxUS2EDD.Text = findDateBoxUS2.Text == "" ? "" : dt.ToShortDateString();
                findDateBoxUS2EDD_SelectionChanged(this, EventArgs.Empty);
            }
        }

        private void CalculateUS3EDD()
        {
            // Ultrasound 3 version of CalculateUS1EDD. Example: 30w 0d is 210 days, so the EDD is
            // 70 days after the scan.
            if (bLoaded)
            {

                if (prmNumericUpDownUS3Days.Value == 0 && prmNumericUpDownUS3Weeks.Value == 0)
                {
                    findDateBoxUS3EDD.Text = "";
                    findDateBoxUS3EDD_SelectionChanged(this, EventArgs.Empty);
                    return;
                }

                double totGestaionalAge = (double)(prmNumericUpDownUS3Days.Value + prmNumericUpDownUS3Weeks.Value * DAYSINWEEK);
                double days = GESTDAYS - totGestaionalAge;

                DateTime dt = findDateBoxUS3.DateTimeValue.AddDays(days);
                findDateBoxUS3EDD.Text = findDateBoxUS3.Text == "" ? "" : dt.ToShortDateString();
                findDateBoxUS3EDD_SelectionChanged(this, EventArgs.Empty);
            }
        }
        #endregion // Calculate EDD

        #region CONTROL EVENTS

        /// <summary>
        /// CheckedChanged fires for the button being unchecked as well as for the one being
        /// checked. Both store their state, so the XML keeps exactly one true value in the group.
        /// Only the checked button copies its EDD into the Final EDD box.
        /// </summary>
        private void prmRadioButton18TO20LMP_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                // XPath over the whole document: the first Control element at any depth whose Name
                // attribute equals this control's Name. Every handler in this control uses the
                // same lookup.
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmRadioButton18TO20LMP.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = prmRadioButton18TO20LMP.Checked ? "true" : "false";
                    // The full document is serialized after each single change, so ModuleData
                    // never lags behind xmlDoc.
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

            if (prmRadioButton18TO20LMP.Checked)
            {
                UpdateFinalEDD(findDateBoxLMPEDD.Text);
            }
            // Runs for the button being unchecked too, so one switch of source runs UpdateGA and
            // raises GAChangeEvent twice.
            UpdateGA();
        }

        /// <summary>
        /// The Initial EDD radio group (LMP, initial exam, initial ultrasound) is separate from the
        /// 18-20 week group, so one button in each can be checked.
        /// </summary>
        private void prmRadioButtonLMP_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;

                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmRadioButtonLMP.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = prmRadioButtonLMP.Checked ? "true" : "false";
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }

            }

            if (prmRadioButtonLMP.Checked)
            {
                // Switching to LMP shows the LMP EDD at once, or "Undetermined" when that EDD is
                // empty.
                UpdateInitialEDD(findDateBoxLMPEDD.Text);
            }

            UpdateGA();
        }

        private void prmRadioButtonIE_CheckedChanged(object sender, EventArgs e)
        {

            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmRadioButtonIE.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = prmRadioButtonIE.Checked ? "true" : "false";
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

            if (prmRadioButtonIE.Checked)
            {
                // Copies the exam-based EDD. It is empty, and so shown as "Undetermined", until
                // one has been worked out or loaded.
                UpdateInitialEDD(findDateBoxIEEDD.Text);
            }

            UpdateGA();
        }

        private void prmRadioButtonUS_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmRadioButtonUS.Name + "']");

                if (node != null)
                {
                    node.Attributes["Value"].Value = prmRadioButtonUS.Checked ? "true" : "false";
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

            if (prmRadioButtonUS.Checked)
            {
                // Copies the initial-ultrasound EDD into the Initial EDD.
                UpdateInitialEDD(findDateBoxUSEDD.Text);
            }

            UpdateGA();
        }

        /// <summary>
        /// Same pattern as prmRadioButton18TO20LMP_CheckedChanged, with the fundal-height EDD as
        /// the Final EDD source.
        /// </summary>
        private void prmRadioButtonFUNDAL_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmRadioButtonFUNDAL.Name + "']");

                if (node != null)
                {
                    node.Attributes["Value"].Value = prmRadioButtonFUNDAL.Checked ? "true" : "false";
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

            if (prmRadioButtonFUNDAL.Checked)
            {
                UpdateFinalEDD(findDateBoxFUNDALEDD.Text);
            }

            UpdateGA();
        }

        /// <summary>
        /// Same pattern, with the quickening EDD as the Final EDD source.
        /// </summary>
        private void prmRadioButtonQUICK_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmRadioButtonQUICK.Name + "']");

                if (node != null)
                {
                    node.Attributes["Value"].Value = prmRadioButtonQUICK.Checked ? "true" : "false";
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

            if (prmRadioButtonQUICK.Checked)
            {
                UpdateFinalEDD(findDateBoxQUICKEDD.Text);
            }

            UpdateGA();
        }

        /// <summary>
        /// Same pattern, with the ultrasound 1 EDD as the Final EDD source.
        /// </summary>
        private void prmRadioButtonUS1_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmRadioButtonUS1.Name + "']");

                if (node != null)
                {
                    node.Attributes["Value"].Value = prmRadioButtonUS1.Checked ? "true" : "false";
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

            if (prmRadioButtonUS1.Checked)
            {
                UpdateFinalEDD(findDateBoxUS1EDD.Text);
            }

            UpdateGA();
        }

        /// <summary>
        /// Same pattern, with the ultrasound 2 EDD as the Final EDD source.
        /// </summary>
        private void prmRadioButtonUS2_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmRadioButtonUS2.Name + "']");

                if (node != null)
                {
                    node.Attributes["Value"].Value = prmRadioButtonUS2.Checked ? "true" : "false";
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

            if (prmRadioButtonUS2.Checked)
            {
                UpdateFinalEDD(findDateBoxUS2EDD.Text);
            }

            UpdateGA();
        }

        /// <summary>
        /// Same pattern, with the ultrasound 3 EDD as the Final EDD source.
        /// </summary>
        private void prmRadioButtonUS3_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmRadioButtonUS3.Name + "']");

                if (node != null)
                {
                    node.Attributes["Value"].Value = prmRadioButtonUS3.Checked ? "true" : "false";
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

            if (prmRadioButtonUS3.Checked)
            {
                UpdateFinalEDD(findDateBoxUS3EDD.Text);
            }

            UpdateGA();
        }

        private void findDateBoxLMP_SelectionChanged(object sender, EventArgs e)
        {
            // An empty LMP clears the LMP-based EDD through its handler. That in turn clears the
            // Initial or Final EDD box when LMP is the chosen basis.
            if (findDateBoxLMP.Text != "")
            {
                // CheckDate shows its warning before returning false, so the user sees the message
                // box before the box is cleared.
                if (!CheckDate(findDateBoxLMP.DateTimeValue))
                {
                    // A refused date is cleared here. The stored LMP value and the LMP-based EDD
                    // are not updated in this pass.
                    findDateBoxLMP.Text = "";
                }
                else
                {
                    // The EDD is worked out and stored before the LMP itself is stored, so the LMP
                    // EDD node changes first.
                    CalculateLMPEDD();
                    if (xmlDoc != null)
                    {
                        XmlNode node = null;
                        node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxLMP.Name + "']");
                        if (node != null)
                        {
                            // The text is stored as shown in the box, not as a parsed date.
                            node.Attributes["Value"].Value = findDateBoxLMP.Text;
                            caseModuleData.ModuleData = xmlDoc.OuterXml;
                        }
                    }
                }
            }
            else
            {
                findDateBoxLMPEDD.Text = "";
                findDateBoxLMPEDD_SelectionChanged(this, EventArgs.Empty);
            }
            // GA is refreshed on every path, including when the date was refused.
            UpdateGA();
        }

        private void findDateBoxInitialExam_SelectionChanged(object sender, EventArgs e)
        {
            // Only a non-empty exam date is checked. An empty box goes on to clear the exam EDD
            // and is stored as empty.
            if (findDateBoxInitialExam.Text != "" && !CheckDate(findDateBoxInitialExam.DateTimeValue))
            {
                findDateBoxInitialExam.Text = "";
            }
            else
            {
                // An empty exam date clears its EDD and is stored. Otherwise the EDD is worked
                // out again only after a GA has been entered; until then a new exam date is only
                // stored.
                if (findDateBoxInitialExam.Text == "")
                {
                    findDateBoxIEEDD.Text = "";
                    findDateBoxIEEDD_SelectionChanged(this, EventArgs.Empty);
                }
                else if (prmNumericUpDownIEDays.Value != 0 || prmNumericUpDownIEWeeks.Value != 0)
                {
                    // Without a non-zero age there is nothing to subtract from the term, so the
                    // exam EDD is left as it is.
                    CalculateIEEDD();
                }

                if (xmlDoc != null)
                {
                    XmlNode node = null;
                    node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxInitialExam.Name + "']");
                    if (node != null)
                    {
                        // An empty exam date is stored too, so clearing the box also clears the
                        // stored value.
                        node.Attributes["Value"].Value = findDateBoxInitialExam.Text;
                        caseModuleData.ModuleData = xmlDoc.OuterXml;
                    }
                }
            }

            UpdateGA();
        }

        private void findDateBoxUltraSound_SelectionChanged(object sender, EventArgs e)
        {
            // An empty ultrasound date clears its EDD. The empty text never reaches CheckDate.
            if (findDateBoxUltraSound.Text == "")
            {
                findDateBoxUSEDD.Text = "";
                findDateBoxUSEDD_SelectionChanged(this, EventArgs.Empty);
            }
            else if (!CheckDate(findDateBoxUltraSound.DateTimeValue))
            {
                // A refused date is cleared without being stored, and the ultrasound EDD is left
                // as it was.
                findDateBoxUltraSound.Text = "";
            }
            else
            {
                // Same rule as for the exam date: the EDD is worked out only once an age has been
                // entered.
                if (prmNumericUpDownUSWeeks.Value != 0 || prmNumericUpDownUSDays.Value != 0)
                {
                    CalculateUSEDD();
                }

                if (xmlDoc != null)
                {
                    XmlNode node = null;
                    node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxUltraSound.Name + "']");
                   
                    if (node != null)
                    {
                        // Only a date that passed CheckDate is stored here. The empty-date path
                        // clears the EDD but does not store the empty date.
                        node.Attributes["Value"].Value = findDateBoxUltraSound.Text;
                        caseModuleData.ModuleData = xmlDoc.OuterXml;
                    }
                }
            }

            UpdateGA();
        }

        /// <summary>
        /// The LMP-based EDD can feed both the Initial EDD and the Final EDD, depending on which
        /// radio buttons are checked.
        /// </summary>
        private void findDateBoxLMPEDD_SelectionChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxLMPEDD.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = findDateBoxLMPEDD.Text;
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

            // Both checks run, so with LMP chosen in both groups one change updates the Initial
            // and the Final EDD together.
            if (prmRadioButtonLMP.Checked)
            {
                UpdateInitialEDD(findDateBoxLMPEDD.Text);
            }

            if (prmRadioButton18TO20LMP.Checked)
            {
                UpdateFinalEDD(findDateBoxLMPEDD.Text);
            }

            UpdateGA();
        }

        private void findDateBoxIEEDD_SelectionChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxIEEDD.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = findDateBoxIEEDD.Text;
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

            // The exam EDD feeds only the Initial EDD.
            if (prmRadioButtonIE.Checked)
            {
                UpdateInitialEDD(findDateBoxIEEDD.Text);
            }

            UpdateGA();
        }

        private void findDateBoxUSEDD_SelectionChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxUSEDD.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = findDateBoxUSEDD.Text;
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

            // The initial-ultrasound EDD feeds only the Initial EDD.
            if (prmRadioButtonUS.Checked)
            {
                UpdateInitialEDD(findDateBoxUSEDD.Text);
            }

            UpdateGA();
        }

        private void findDateBoxQUICK_SelectionChanged(object sender, EventArgs e)
        {
            // A date that passes goes on to CalculateQUICKEDD. Its empty-text test then decides
            // between a date and an empty EDD.
            if (!CheckDate(findDateBoxQUICK.DateTimeValue))
            {
                findDateBoxQUICK.Text = "";
            }
            else
            {
                // The EDD is stored before the quickening date itself.
                CalculateQUICKEDD();
                if (xmlDoc != null)
                {
                    XmlNode node = null;
                    node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxQUICK.Name + "']");
                    if (node != null)
                    {
                        node.Attributes["Value"].Value = findDateBoxQUICK.Text;
                        caseModuleData.ModuleData = xmlDoc.OuterXml;
                    }
                }
            }
            UpdateGA();
        }

        private void findDateBoxFUNDAL_SelectionChanged(object sender, EventArgs e)
        {
            // Same flow as the quickening handler, for the fundal-height date.
            if (!CheckDate(findDateBoxFUNDAL.DateTimeValue))
            {
                findDateBoxFUNDAL.Text = "";
            }
            else
            {
                CalculateFUNDALEDD();
                if (xmlDoc != null)
                {
                    XmlNode node = null;
                    node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxFUNDAL.Name + "']");
                    if (node != null)
                    {
                        node.Attributes["Value"].Value = findDateBoxFUNDAL.Text;
                        caseModuleData.ModuleData = xmlDoc.OuterXml;
                    }
                }
            }

            UpdateGA();
        }

        private void findDateBoxUS1_SelectionChanged(object sender, EventArgs e)
        {
            // Same flow for ultrasound 1. CalculateUS1EDD does nothing while bLoaded is false, so
            // during loading only the date is stored.
            if (!CheckDate(findDateBoxUS1.DateTimeValue))
            {
                findDateBoxUS1.Text = "";
            }
            else
            {
                CalculateUS1EDD();
                if (xmlDoc != null)
                {
                    XmlNode node = null;
                    node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxUS1.Name + "']");
                    if (node != null)
                    {
                        node.Attributes["Value"].Value = findDateBoxUS1.Text;
                        caseModuleData.ModuleData = xmlDoc.OuterXml;
                    }
                }
            }
            UpdateGA();
        }

        private void findDateBoxUS2_SelectionChanged(object sender, EventArgs e)
        {
            // Same flow for ultrasound 2, with the same bLoaded rule.
            if (!CheckDate(findDateBoxUS2.DateTimeValue))
            {
                findDateBoxUS2.Text = "";
            }
            else
            {
                CalculateUS2EDD();
                if (xmlDoc != null)
                {
                    XmlNode node = null;
                    node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxUS2.Name + "']");
                    if (node != null)
                    {
                        node.Attributes["Value"].Value = findDateBoxUS2.Text;
                        caseModuleData.ModuleData = xmlDoc.OuterXml;
                    }
                }
            }
            UpdateGA();
        }

        private void findDateBoxUS3_SelectionChanged(object sender, EventArgs e)
        {
            // Same flow for ultrasound 3, with the same bLoaded rule.
            if (!CheckDate(findDateBoxUS3.DateTimeValue))
            {
                findDateBoxUS3.Text = "";
            }
            else
            {
                CalculateUS3EDD();
                if (xmlDoc != null)
                {
                    XmlNode node = null;
                    node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxUS3.Name + "']");
                    if (node != null)
                    {
                        node.Attributes["Value"].Value = findDateBoxUS3.Text;
                        caseModuleData.ModuleData = xmlDoc.OuterXml;
                    }
                }
            }
            UpdateGA();
        }

        private void findDateBoxQUICKEDD_SelectionChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxQUICKEDD.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = findDateBoxQUICKEDD.Text;
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            // The quickening EDD feeds only the Final EDD.
            if (prmRadioButtonQUICK.Checked)
            {
                UpdateFinalEDD(findDateBoxQUICKEDD.Text);
            }

            UpdateGA();
        }

        private void findDateBoxFUNDALEDD_SelectionChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxFUNDALEDD.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = findDateBoxFUNDALEDD.Text;
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            // The fundal-height EDD feeds only the Final EDD.
            if (prmRadioButtonFUNDAL.Checked)
            {
                UpdateFinalEDD(findDateBoxFUNDALEDD.Text);
            }

            UpdateGA();
        }

        private void findDateBoxUS1EDD_SelectionChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxUS1EDD.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = findDateBoxUS1EDD.Text;
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            if (prmRadioButtonUS1.Checked)
            {
                UpdateFinalEDD(findDateBoxUS1EDD.Text);
            }

            UpdateGA();
        }

        private void findDateBoxUS2EDD_SelectionChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxUS2EDD.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = findDateBoxUS2EDD.Text;
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            if (prmRadioButtonUS2.Checked)
            {
                UpdateFinalEDD(findDateBoxUS2EDD.Text);
            }

            UpdateGA();
        }

        private void findDateBoxUS3EDD_SelectionChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findDateBoxUS3EDD.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = findDateBoxUS3EDD.Text;
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            if (prmRadioButtonUS3.Checked)
            {
                UpdateFinalEDD(findDateBoxUS3EDD.Text);
            }

            UpdateGA();
        }

        /// <summary>
        /// Stores both the login shown and the chosen user's Guid. Each is written only if the node
        /// already has that attribute.
        /// </summary>
        private void findTextControlInitialEDDInitials_SelectionChanged(object sender, EventArgs e)
        {

            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findTextControlInitialEDDInitials.Name + "']");
                if (node != null)
                {
                    // Each attribute is written only if it exists, so a node without a Guid
                    // attribute keeps just the login.
                    if (node.Attributes["Value"] != null)
                    {
                        node.Attributes["Value"].Value = findTextControlInitialEDDInitials.Text;
                    }

                    if (node.Attributes["Guid"] != null)
                    {
                        // Guid.ToString gives the hyphenated 32-digit form.
                        node.Attributes["Guid"].Value = findTextControlInitialEDDInitials.SelectedGuid.ToString();
                    }

                    // Serialized even when the node had neither attribute.
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

        }

        /// <summary>
        /// Same as the Initial EDD set-by handler, for the user who set the Final EDD.
        /// </summary>
        private void findTextControlFinalInitials_SelectionChanged(object sender, EventArgs e)
        {

            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findTextControlFinalInitials.Name + "']");
                if (node != null)
                {
                    if (node.Attributes["Value"] != null)
                    {
                        node.Attributes["Value"].Value = findTextControlFinalInitials.Text;
                    }

                    if (node.Attributes["Guid"] != null)
                    {
                        node.Attributes["Guid"].Value = findTextControlFinalInitials.SelectedGuid.ToString();
                    }

                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
        }

        private void findTextControlInitialPE_SelectionChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findTextControlInitialPE.Name + "']");
                if (node != null)
                {
                    // Older stored data may have no Guid attribute on this node, so one is added
                    // the first time a past exam is picked.
                    node.Attributes["Value"].Value = findTextControlInitialPE.Text;
                    if (node.Attributes["Guid"] == null)
                    {
                        ((XmlElement)node).SetAttribute("Guid", findTextControlInitialPE.SelectedGuid.ToString());
                    }
                    else
                    {
                        node.Attributes["Guid"].Value = findTextControlInitialPE.SelectedGuid.ToString();
                    }
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
        }

        /// <summary>
        /// Choosing a basis only triggers UpdateGA, which stores the basis text and Guid itself.
        /// </summary>
        private void findTextControlGABasis_SelectionChanged(object sender, EventArgs e)
        {
            UpdateGA();
        }
        
        /// <summary>
        /// CalculateUSEDD runs before the value is stored, so the EDD and its XML node are updated
        /// first. UpdateGA runs last so it sees both.
        /// </summary>
        private void prmNumericUpDownUSWeeks_ValueChanged(object sender, EventArgs e)
        {
            CalculateUSEDD();
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmNumericUpDownUSWeeks.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = prmNumericUpDownUSWeeks.Value.ToString();
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            UpdateGA();
        }

        private void prmNumericUpDownUSDays_ValueChanged(object sender, EventArgs e)
        {
            CalculateUSEDD();
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmNumericUpDownUSDays.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = prmNumericUpDownUSDays.Value.ToString();
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

            UpdateGA();
        }

        /// <summary>
        /// Same order as the ultrasound spinners: work out the exam EDD again, store the spinner
        /// value, then refresh GA.
        /// </summary>
        private void prmNumericUpDownIEDays_ValueChanged(object sender, EventArgs e)
        {
            // While bLoaded is false this call does nothing, so replaying loaded spinner values
            // never changes the stored EDD.
            CalculateIEEDD();
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmNumericUpDownIEDays.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = prmNumericUpDownIEDays.Value.ToString();
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            UpdateGA();
        }

        private void prmNumericUpDownIEWeeks_ValueChanged(object sender, EventArgs e)
        {
            CalculateIEEDD();
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmNumericUpDownIEWeeks.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = prmNumericUpDownIEWeeks.Value.ToString();
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            UpdateGA();
        }

        /// <summary>
        /// The ultrasound 1–3 spinners follow the same order: recalculate, store, refresh.
        /// </summary>
        private void prmNumericUpDownUS1Weeks_ValueChanged(object sender, EventArgs e)
        {
            CalculateUS1EDD();
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmNumericUpDownUS1Weeks.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = prmNumericUpDownUS1Weeks.Value.ToString();
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            UpdateGA();
        }

        private void prmNumericUpDownUS2Weeks_ValueChanged(object sender, EventArgs e)
        {
            CalculateUS2EDD();
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmNumericUpDownUS2Weeks.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = prmNumericUpDownUS2Weeks.Value.ToString();
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            UpdateGA();
        }

        private void prmNumericUpDownUS3Weeks_ValueChanged(object sender, EventArgs e)
        {
            CalculateUS3EDD();
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmNumericUpDownUS3Weeks.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = prmNumericUpDownUS3Weeks.Value.ToString();
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            UpdateGA();
        }

        private void prmNumericUpDownUS1Days_ValueChanged(object sender, EventArgs e)
        {
            CalculateUS1EDD();
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmNumericUpDownUS1Days.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = prmNumericUpDownUS1Days.Value.ToString();
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            UpdateGA();
        }

        private void prmNumericUpDownUS2Days_ValueChanged(object sender, EventArgs e)
        {
            CalculateUS2EDD();
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmNumericUpDownUS2Days.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = prmNumericUpDownUS2Days.Value.ToString();
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            UpdateGA();
        }

        private void prmNumericUpDownUS3Days_ValueChanged(object sender, EventArgs e)
        {
            CalculateUS3EDD();
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmNumericUpDownUS3Days.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = prmNumericUpDownUS3Days.Value.ToString();
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
            UpdateGA();
        }

        #endregion // CONTROL EVENTS

        #region Methods

        /// <summary>
        /// An empty EDD is shown and stored as the word "Undetermined". Anything reading the
        /// Initial EDD box must allow for that word as well as a date.
        /// </summary>
        private void UpdateInitialEDD(string strEDD)
        {
            if (strEDD == "")
            {
                prmTextBoxInitialEDD.Text = UNDET;
            }
            else
            {
                prmTextBoxInitialEDD.Text = strEDD;
            }

            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmTextBoxInitialEDD.Name + "']");
                if (node != null)
                {
                    // Unlike the change handlers, this checks that the Value attribute exists
                    // before writing it.
                    if (node.Attributes["Value"] != null)
                    {
                        node.Attributes["Value"].Value = prmTextBoxInitialEDD.Text;
                        // Serialized only when the value was actually written.
                        caseModuleData.ModuleData = xmlDoc.OuterXml;
                    }
                }
            }
        }

        /// <summary>
        /// An empty EDD is stored as "Undetermined", the same as in UpdateInitialEDD.
        /// </summary>
        private void UpdateFinalEDD(string strEDD)
        {
            if (strEDD == "")
            {
                prmTextBoxFinalEDD.Text = UNDET;
            }
            else
            {
                prmTextBoxFinalEDD.Text = strEDD;
            }
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmTextBoxFinalEDD.Name + "']");
                if (node != null)
                {
                    // Same guard on the Value attribute as in UpdateInitialEDD.
                    if (node.Attributes["Value"] != null)
                    {
                        node.Attributes["Value"].Value = prmTextBoxFinalEDD.Text;
                        caseModuleData.ModuleData = xmlDoc.OuterXml;
                    }
                }
            }
        }

        private void LoadDefaults()
        {
            // Only fills an empty LMP box, so an LMP typed in for this case is never overwritten
            // from history.
            if (findDateBoxLMP.Text.Trim() == string.Empty)
            {
                // Queries menstrual history through objContext. An empty string means no usable
                // date was found.
                string lmp = GetLastLMPDate();
                // lastLMPVal stops the same history date from being pushed in again on every
                // Refresh. If the user clears the box, it stays empty until menstrual history
                // holds a different latest date.
                if (!string.IsNullOrEmpty(lmp) && lmp.Length > 0 && lmp != lastLMPVal)
                {
                    findDateBoxLMP.Text = lmp;
                    // Runs the LMP handler directly, so the date is checked, the LMP EDD is worked
                    // out and both are stored.
                    findDateBoxLMP_SelectionChanged(this, EventArgs.Empty);
                    // Recorded after the handler runs, even if CheckDate refused the date, so the
                    // same date is not applied again on the next Refresh.
                    lastLMPVal = lmp;
                }
            }
        }

        /// <summary>
        /// Fills the controls from the stored case XML. It then runs the change handlers again so
        /// the derived boxes and the XML agree. If loading fails it returns early and skips the
        /// closed-case lock at the end.
        /// </summary>
        private void LoadControls()
        {
            try
            {
                string dataString;

                // Writes the current controls out as an XML fragment, giving a node for each data
                // control on the form.
                DOControlUtility.SaveDataString(this.Controls, out dataString);

                // The module name is inserted as plain text inside the Name attribute of the
                // wrapper element.
                string strNewString = @"<CaseTypeModule Name=""" + eddCaseTypeModule.Name + @""">" + dataString + "</CaseTypeModule>";

                // The current controls are written out and passed along with the stored data, and
                // the result replaces the stored data. Every handler looks up its node by control
                // name and does nothing when the node is missing. A control without a node would
                // never have its value kept by those handlers.
                caseModuleData.ModuleData = ICaseTypeModuleUtility.DiscoverNewControls(caseModuleData.ModuleData, strNewString);

                // Empty module data leaves xmlDoc null, so the handlers keep skipping their XML
                // writes.
                if (caseModuleData.ModuleData.Length > 0)
                {
                    if (xmlDoc == null)
                    {
                        // Created once and reused on later loads; LoadXml replaces its whole
                        // content each time.
                        xmlDoc = new XmlDocument();
                    }
                    // xmlDoc has to hold the loaded data before the controls are filled, because
                    // any handler that runs while they are filled writes into xmlDoc.
                    xmlDoc.LoadXml(caseModuleData.ModuleData);
                    // Sets each control from its stored node in the merged data.
                    DOControlUtility.LoadDataString(this.Controls, caseModuleData.ModuleData,true);

                    // The initial, final and per-source EDD boxes are derived. Running these
                    // handlers again copies each loaded EDD into the Initial EDD or Final EDD box
                    // when its radio button is checked.
                    findDateBoxLMPEDD_SelectionChanged(this, EventArgs.Empty);
                    findDateBoxIEEDD_SelectionChanged(this, EventArgs.Empty);
                    findDateBoxUSEDD_SelectionChanged(this, EventArgs.Empty);
                    findDateBoxQUICKEDD_SelectionChanged(this, EventArgs.Empty);
                    findDateBoxFUNDALEDD_SelectionChanged(this, EventArgs.Empty);
                    findDateBoxUS1EDD_SelectionChanged(this, EventArgs.Empty);
                    findDateBoxUS2EDD_SelectionChanged(this, EventArgs.Empty);
                    findDateBoxUS3EDD_SelectionChanged(this, EventArgs.Empty);

                    // bLoaded is still false here, so these calls only write the spinner values
                    // back to the XML and refresh GA. They do not recalculate any EDD.
                    prmNumericUpDownUSWeeks_ValueChanged(this, EventArgs.Empty);
                    prmNumericUpDownUSDays_ValueChanged(this, EventArgs.Empty);
                    prmNumericUpDownIEWeeks_ValueChanged(this, EventArgs.Empty);
                    prmNumericUpDownIEDays_ValueChanged(this, EventArgs.Empty);
                    prmNumericUpDownUS1Weeks_ValueChanged(this, EventArgs.Empty);
                    prmNumericUpDownUS2Weeks_ValueChanged(this, EventArgs.Empty);
                    prmNumericUpDownUS3Weeks_ValueChanged(this, EventArgs.Empty);
                    prmNumericUpDownUS1Days_ValueChanged(this, EventArgs.Empty);
                    prmNumericUpDownUS2Days_ValueChanged(this, EventArgs.Empty);
                    prmNumericUpDownUS3Days_ValueChanged(this, EventArgs.Empty);
                }
            }
            catch (Exception)
            {
                // Returning here also skips the disabling below, so a closed case whose data fails
                // to load stays editable.
                return;
            }

            // A case with an end date is read-only. Every data control is disabled after the
            // values are loaded, so the loaded values still show.
            if (visit.PatientCase.IsDBNullValue("EndDate") == false)
            {
                // Inactivate the controls that have the Enabled capability
                bool enableState = false;
                SetEnableState(this.Controls, enableState);
            }
        }

        /// <summary>
        /// Labels and group boxes stay enabled so their text stays readable. Containers that are
        /// not data controls are searched for child controls but are not disabled themselves.
        /// </summary>
        private void SetEnableState(Control.ControlCollection controls, bool enabledState)
        {
            foreach (Control ctrl in controls)
            {
                // Only data controls are changed. Any other control is only searched for children.
                if (ctrl is IDOControl)
                {
                    try
                    {
                        if (ctrl is PrmLabel == false && ctrl is PrmGroupBox == false)
                        {
                            ctrl.Enabled = enabledState;
                        }

                        if (ctrl.HasChildren)
                        {
                            // A data control's own children are also visited.
                            SetEnableState(ctrl.Controls, enabledState);
                        }
                    }
                    catch (Exception err)
                    {
                        // The failing control's name is added so the error points to it. The
                        // original exception is kept as the inner exception.
                        throw new Exception("Error setting control's enabled state " + ctrl.Name + ".", err);
                    }
                }
                else
                {
                    SetEnableState(ctrl.Controls, enabledState);
                }
            }
        }

        /// <summary>
        /// Returns false and warns the user only when the date is later than both the visit date
        /// and today. A date after the visit that is not after today is accepted. The comparison
        /// with visit.VisitDate includes its time part.
        /// </summary>
        private bool CheckDate(DateTime dtVal)
        {
            // Negative when today is earlier than the date, which means the date lies in the
            // future.
            int nCheck = DateTime.Today.CompareTo(dtVal);

            // Example: with a visit yesterday, tomorrow's date is refused, while today's date at
            // midnight gives nCheck 0 and is accepted. With a visit next week, tomorrow is
            // accepted because it is not after the visit.
            if (((DateTime.Compare(dtVal, visit.VisitDate) > 0) && (nCheck < 0)))
            {
                MessageBox.Show(this, String.Format(DATE_FUTURE_MSG, strVisitDate), DATE_PROMPT_CAPTION, MessageBoxButtons.OK,
               MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Updates the GA and Gestational Age of Calculation
        /// </summary>
        private void UpdateGA()
        {
            // Any basis text that matches no case below, including an empty one, leaves the GA as
            // "Undetermined". GA is always measured at the visit date, not at today's date.
            string strGA = UNDET;
            // The basis text picks which per-source EDD is read. For example, "Ultrasound #2"
            // reads the ultrasound 2 EDD even when the Final EDD comes from another source. An
            // empty EDD for the chosen basis leaves the GA as "Undetermined".
            switch (findTextControlGABasis.Text)
            {
                case LMP_BASIS:
                    if (findDateBoxLMPEDD.Text != "")
                    {
                        
                        // DateTimeValue is read only after the empty-text check.
                        strGA = ComputeGA(findDateBoxLMPEDD.DateTimeValue, visit.VisitDate);
                        
                    }
                    break;
                case IE_BASIS:
                    if (findDateBoxIEEDD.Text != "")
                    {
                        strGA = ComputeGA(findDateBoxIEEDD.DateTimeValue, visit.VisitDate);
                    }
                    break;
                case IUS_BASIS:
                    if (findDateBoxUSEDD.Text != "")
                    {
                        strGA = ComputeGA(findDateBoxUSEDD.DateTimeValue, visit.VisitDate);
                                                   
                    }
                    break;
                case FH_BASIS:
                    if (findDateBoxFUNDALEDD.Text != "")
                    {
                       
                        strGA = ComputeGA(findDateBoxFUNDALEDD.DateTimeValue, visit.VisitDate);

                    }
                    break;
                case QUICK_BASIS:
                    if (findDateBoxQUICKEDD.Text != "")
                    {
                       
                        strGA = ComputeGA(findDateBoxQUICKEDD.DateTimeValue, visit.VisitDate);

                    }
                    break;
                case US1_BASIS:
                    if (findDateBoxUS1EDD.Text != "")
                    {
                        
                        strGA = ComputeGA(findDateBoxUS1EDD.DateTimeValue, visit.VisitDate);

                    }
                    break;
                case US2_BASIS:
                    if (findDateBoxUS2EDD.Text != "")
                    {
                      
                        strGA = ComputeGA(findDateBoxUS2EDD.DateTimeValue, visit.VisitDate);

                    }
                    break;
                case US3_BASIS:
                    if (findDateBoxUS3EDD.Text != "")
                    {
                        
                        strGA = ComputeGA(findDateBoxUS3EDD.DateTimeValue, visit.VisitDate);

                    }
                    break;
            }

            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmTextBoxGAEDDDate.Name + "']");
                if (node != null)
                {
                    node.Attributes["Value"].Value = strGA;
                    // The hidden GA box is set only when its node exists.
                    prmTextBoxGAEDDDate.Text = strGA;
                }
                
                prmTextGADateOfCalc.Text = strGA;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmTextGADateOfCalc.Name + "']");
                if (node != null)
                {
                    // The date stored for the calculation is today's date, not the visit date used
                    // to compute GA.
                    prmTextGADateOfCalc.Text = DateTime.Today.ToShortDateString();
                    node.Attributes["Value"].Value = DateTime.Today.ToShortDateString();
                }
                // Serialized whenever xmlDoc exists, whether or not either node was found.
                caseModuleData.ModuleData = xmlDoc.OuterXml;
            }

            if (xmlDoc != null)
            {
                XmlNode node = null;
                // The basis text and Guid are stored on each GA refresh, so the stored basis
                // matches the GA just worked out.
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + findTextControlGABasis.Name + "']");
                if (node != null)
                {
                    if (node.Attributes["Value"] != null)
                    {
                        node.Attributes["Value"].Value = findTextControlGABasis.Text;
                    }

                    if (node.Attributes["Guid"] != null)
                    {
                        node.Attributes["Guid"].Value = findTextControlGABasis.SelectedGuid.ToString();
                    }

                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }

            // This is raised on every call, including when the GA is "Undetermined" or "Invalid",
            // so listeners get the plain string each time.
            OnGAChangeEvent(strGA);
            
        }

        /// <summary>
        /// Returns the latest valid date among the patient's menstrual-history answers for this
        /// question, as a short date string. Returns "" when there are none. Answers that are not
        /// valid dates are skipped, not treated as errors.
        /// </summary>
        private string GetLastLMPDate()
        {         

            // Fixed identifiers used as the QuestionUid and HistoryGroupUid filters of the query
            // below.
            Guid PatientHistory_AnchorQuestion_Menstrual = new Guid("FFFFFFFF-0000-0000-0000-000000000001");
            Guid PatientHistory_HistoryGroup_Menstrual = new Guid("00000000-0000-0000-0000-000000000114");

            // A new factory on objContext for each call; nothing is cached between calls.
            PatientHistoryDetailFactory factory = new PatientHistoryDetailFactory(this.objContext);
            // The {0}, {1} and {2} placeholders take the patient uid, the group uid and the
            // question uid, in that order.
            IEntityObjectList<PatientHistoryDetail> phds = factory.Find("PatientHistory.PatientUid={0} AND PatientHistory.HistoryGroupUid={1} AND QuestionUid={2}",
                                                                                          this.visit.PatientUid, PatientHistory_HistoryGroup_Menstrual,
                                                                                          PatientHistory_AnchorQuestion_Menstrual);
            if ((phds != null) && (phds.Count > 0))
            {
                System.Collections.ArrayList sortedDates = new System.Collections.ArrayList();

                foreach (PatientHistoryDetail phd in phds)
                {
                    // Null, empty and non-date answers are skipped, so only answers that
                    // Uty.IsValidDate accepts reach DateTime.Parse.
                    if ((phd != null) && (phd.AnswerName != null) && (phd.AnswerName != "") && Uty.IsValidDate(phd.AnswerName))
                    {
                        DateTime Date = DateTime.Parse(phd.AnswerName);
                        sortedDates.Add(Date);
                    }
                }

                if (sortedDates.Count > 0)
                {
                    // DateTime values sort oldest to newest, so the last item is the most recent
                    // LMP.
                    sortedDates.Sort();
                    // Formatted with the current culture's short date pattern, the same form that
                    // LoadDefaults compares with lastLMPVal.
                    return ((DateTime)sortedDates[sortedDates.Count - 1]).ToShortDateString();
                }
            }

            return "";
        }

        private void RefreshGA()
        {
        }

        #endregion // Methods

        #region ICaseTypeModule Members

        #region Properties

        #endregion //Properties

        #region Methods

        /// <summary>
        /// Required by ICaseTypeModule; it does nothing here.
        /// </summary>
        public void Activate()
        {

        }

        /// <summary>
        /// bLoaded stays false while stored data is replayed, so CalculateIEEDD and the ultrasound
        /// methods keep the stored EDD text instead of working it out again from the spinners. It
        /// turns true only after loading, so later edits by the user do recalculate. Init must have
        /// set caseModuleData, or nothing loads.
        /// </summary>
        public void LoadModuleData()
        {
            if (caseModuleData != null)
            {
                // Cleared first, so a second load also keeps the stored EDDs.
                bLoaded = false;
                LoadControls();
                // Runs after the stored data is in place, so a stored LMP fills the box first and
                // history only fills a box left empty.
                LoadDefaults();
                // GA is worked out once more from the loaded and defaulted values before any edit
                // can recalculate.
                UpdateGA();
                // From here on, spinner and date edits work their EDDs out again.
                bLoaded = true;
            }
        }

        /// <summary>
        /// InitDOControl must already have run, because objContext is used here. The visit comes
        /// from the visit note and must be set before any handler that calls CheckDate or UpdateGA
        /// runs.
        /// </summary>
        public void Init(ListCaseTypeModule caseTypeModule, PatientCaseModuleData moduleData, IVisitNote objVisitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            eddCaseTypeModule = caseTypeModule;
            visitNote = objVisitNote;
            // The visit is taken from the note. CheckDate and UpdateGA read its VisitDate, and the
            // history lookups read its PatientUid.
            visit = visitNote.Visit;
            // M/D/YYYY built by hand with no zero padding, so it does not depend on the current
            // culture.
            strVisitDate = visit.VisitDate.Month.ToString() + "/" + visit.VisitDate.Day.ToString() + "/" + visit.VisitDate.Year.ToString();
            // Only with this set can LoadModuleData load data and SaveModuleData write the rebuilt
            // XML.
            caseModuleData = moduleData;

            // Fetch LMP for the specific patient, only
            this.objContext.FetchEntityList("LoadLMP", new object[] { "@p_PatientUid", visit.PatientUid });

            // Passes the case uid into the initial-exam lookup's context.
            findTextControlInitialPE.ControlContext.Add("PatientCaseUid", visit.PatientCaseUid );
        }
        /// <summary>
        /// Builds ModuleData again from the controls as a whole, so the form is the only source of
        /// truth. Any XML edits made only through xmlDoc are replaced.
        /// </summary>
        public void SaveModuleData()
        {
            string strData = "";
            // Serializes every data control afresh, including the hidden and derived boxes.
            cyviRix.Prm.Client.UI.BaseControls.DOControlUtility.SaveDataString(this.Controls, out strData);

            // Nothing is written when the controls produce no data or Init supplied no module
            // data.
            if (strData.Length > 0 && caseModuleData != null)
            {
                caseModuleData.ModuleData = @"<CaseTypeModule Name=""" + eddCaseTypeModule.Name + @""">" + strData + "</CaseTypeModule>";

                // The rebuilt XML is written to the audit log against the case's patient.
                cyviRix.Framework.Audit.Auditing.WriteAuditWithChanges("Case ModuleData Save Module Data  - Estimated Delivery Date", "user", visit.PatientCase.PatientUid,
                    caseModuleData.ModuleData);
            }

            // Create Menstrual History item 1st visit w/ LMP
            if (visit != null && visit.IsCompleted && !string.IsNullOrEmpty(findDateBoxLMP.Text))
            {
                // Set when menstrual history already holds an answer on the same day as the LMP
                // box.
                bool duplicateLMP = false;
                
                // See if we already have a matching menstrual history-LMP for this patient
                PatientHistoryDetailFactory factory = new PatientHistoryDetailFactory(this.objContext);
                // The same patient, group and question filter as GetLastLMPDate, given here
                // through SystemGuid values.
                IEntityObjectList<PatientHistoryDetail> phds = factory.Find("PatientHistory.PatientUid={0} AND PatientHistory.HistoryGroupUid={1} AND QuestionUid={2}",
                                                                             this.visit.PatientUid, SystemGuid.HistoryGroupMenstrualHistory, SystemGuid.PatientHistory_AnchorQuestion_Menstrual);
                if ((phds != null) && (phds.Count > 0))
                {
                    foreach (PatientHistoryDetail phd in phds)
                    {
                        // The dates are compared as DateTime values, not as strings, so the same
                        // day in a different text format still counts as a duplicate.
                        if ((phd != null) && (phd.AnswerName != null) && !string.IsNullOrEmpty(phd.AnswerName)
                            && Uty.IsValidDate(phd.AnswerName) && Uty.IsValidDate(findDateBoxLMP.Text) 
                            && DateTime.Compare(Convert.ToDateTime(phd.AnswerName), Convert.ToDateTime(findDateBoxLMP.Text)) == 0)
                        {
                            duplicateLMP = true;
                            // One matching answer is enough to skip creating a new entry.
                            break;
                        }
                    }
                }
                
                // if we don't already have this LMP in Menstrual History
                if (duplicateLMP == false)
                {
                    // Each lookup uses LoadRules.Preferred. If the group comes back null, the
                    // history's group name and display order are left unset.
                    ListHistoryGroup historyGroup = objContext.GetObjectFromTable<ListHistoryGroup>(SystemGuid.HistoryGroupMenstrualHistory, ObjectContext.LoadRules.Preferred);
                    // Question and answer records are looked up by fixed identifiers. The new
                    // detail copies their uids, name and display order.
                    ListQuestion listQuestion = objContext.GetObjectFromTable<ListQuestion>(new Guid("ffffffff-0000-0000-0000-000000000001"), ObjectContext.LoadRules.Preferred);
                    ListAnswer listAnswer = objContext.GetObjectFromTable<ListAnswer>(new Guid("00000000-0000-0000-0000-000000000171"), ObjectContext.LoadRules.Preferred);
                    
                    // A new history header dated on the visit date and tied to the visit's patient
                    // and visit.
                    PatientHistory history = new PatientHistoryFactory(objContext).CreateObject();
                    history.ActiveDate = visit.VisitDate;
                    history.HistoryGroupUid = SystemGuid.HistoryGroupMenstrualHistory;
                    if (historyGroup != null)
                    {
                        history.HistoryGroupName = historyGroup.EffectiveName;
                        history.HistoryGroupDisplayOrder = historyGroup.EffectiveDisplayOrder;
                    }
                    history.PatientUid = visit.PatientUid;
                    history.VisitUid = visit.VisitUid;
                    // Creation and modification times use local DateTime.Now.
                    history.OriginCreateTime = DateTime.Now;
                    // The group set above is always menstrual history, so the entry created here
                    // is always given the inactive state.
                    if (history.HistoryGroupUid == SystemGuid.HistoryGroupFamilyHistory)
                    {
                        history.ActiveStateUid = SystemGuid.HistoryStateActive;
                    }
                    else
                    {
                        history.ActiveStateUid = SystemGuid.HistoryStateInactive;
                    }

                    PatientHistoryDetail detail = new PatientHistoryDetailFactory(objContext).CreateObject();
                    // The detail is tied to the header through PatientHistoryUid.
                    detail.PatientHistoryUid = history.PatientHistoryUid;
                    detail.QuestionUid = listQuestion.QuestionUid;
                    detail.QuestionName = listQuestion.Name;
                    detail.QuestionDisplayOrder = listQuestion.EffectiveDisplayOrder;
                    detail.AnswerUid = listAnswer.AnswerUid;
                    // The answer is the trimmed LMP text, in the same short-date form the box
                    // holds.
                    detail.AnswerName = findDateBoxLMP.Text.Trim();
                    detail.Denies = false;
                    detail.RecordDateTime = DateTime.Now;
                    detail.LastModifiedDate = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// ICaseTypeModule member with no effect on this control.
        /// </summary>
        public void MinMax(bool bMaximized)
        {
        }

        #endregion // Methods

        #endregion  // ICaseTypeModule Members

        #region EVENT HANDLING
        /// <summary>
        /// EDDEventArgs.GA holds the display string from UpdateGA: a "weeks/days" string,
        /// "Undetermined" or "Invalid".
        /// </summary>
        private void OnGAChangeEvent(string GADate)
        {
            // With no subscribers, nothing is raised.
            if (GAChangeEvent != null)
            {
                EDDEventArgs e = new EDDEventArgs();
                e.GA = GADate;
                GAChangeEvent(this, e);
            }
        }

        private void OnCaseModuleEvent(object sender, EventArgs e)
        {
            if (CaseModuleEvent != null)
            {
                // Passes on the sender it was given, not this control.
                CaseModuleEvent(sender, e);
            }
        }

        #endregion // EVENT HANDLING

        /// <summary>
        /// Only the plain text of the note is written to the XML, not its RTF.
        /// </summary>
        private void prmNoteEDD_ModifiedChanged(object sender, EventArgs e)
        {
            if (xmlDoc != null)
            {
                XmlNode node = null;
                node = xmlDoc.SelectSingleNode("descendant::Control[@Name='" + prmNoteEDD.Name + "']");

                if (node != null)
                {
                    // Written on every ModifiedChanged event from the note control.
                    node.Attributes["Value"].Value = prmNoteEDD.Text;
                    caseModuleData.ModuleData = xmlDoc.OuterXml;
                }
            }
        }
    }
}
