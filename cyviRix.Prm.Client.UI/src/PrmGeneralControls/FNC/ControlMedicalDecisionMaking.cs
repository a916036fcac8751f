/*
 * Declares the controls of a medical decision making user control, in three sections, each with
 * its own group box and panel. The Dx section has five numbered rows, each with a description
 * label, a points label and a numeric up-down. The data section has seven numbered rows, each with
 * a checkbox and a label. The risk section has four level checkboxes and many picture-box and
 * label pairs. The constructor hands building these controls to InitializeComponent, and Dispose
 * releases the component container before the base control.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    using cyviRix.Prm.Client.UI.BaseControls;
    using System.Windows.Forms;

    public partial class ControlMedicalDecisionMaking : PrmDOUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Group box for the Dx section; the five numbered Dx rows below, the Dx total label and
        /// the panelDX panel sit with it.
        /// </summary>
        private PrmGroupBox grpDX;
        private Label prmLabel3;
        private Label prmLabel2;
        private Label prmLabel1;
        private PrmGroupBox prmGroupBox1;
        private Label prmLabel4;
        private Label prmLabel5;
        /// <summary>
        /// Dx row fields share a numeric suffix from 1 to 5, so lblDocumentMdmDx1,
        /// lblDocumentMdmDxPoints1 and numDocumentMdmDx1 belong to the same row; keep the suffixes
        /// matched when adding or renaming a row.
        /// </summary>
        private PrmLabel lblDocumentMdmDx1;
        private PrmLabel lblDocumentMdmDxPoints1;
        private PrmGroupBox prmGroupBox2;
        private PrmLabel lblDocumentMdmDx2;
        private PrmLabel lblDocumentMdmDxPoints2;
        private Label prmLabel9;
        private Label prmLabel10;
        private PrmGroupBox prmGroupBox5;
        private PrmLabel lblDocumentMdmDx5;
        private PrmLabel lblDocumentMdmDxPoints5;
        private Label prmLabel20;
        private Label prmLabel21;
        private PrmGroupBox prmGroupBox4;
        private PrmLabel lblDocumentMdmDx4;
        private PrmLabel lblDocumentMdmDxPoints4;
        private Label prmLabel16;
        private Label prmLabel17;
        private PrmGroupBox prmGroupBox3;
        private PrmLabel lblDocumentMdmDx3;
        private PrmLabel lblDocumentMdmDxPoints3;
        private Label prmLabel12;
        private Label prmLabel13;
        /// <summary>
        /// Label for the Dx section total, beside the five per-row points labels.
        /// </summary>
        private Label lblDxTotal;
        private Label prmLabel7;
        /// <summary>
        /// Back and next buttons; a second pair, prmButton1 and prmButton2, is declared further
        /// down next to panelButton.
        /// </summary>
        private PrmButton btnBack;
        private PrmButton btnNext;
        /// <summary>
        /// Group box for the data section, which holds seven numbered rows, each in its own group
        /// box.
        /// </summary>
        private PrmGroupBox grpData;
        private Label prmLabel18;
        private Label prmLabel22;
        private Label prmLabel14;
        private PrmGroupBox prmGroupBox6;
        /// <summary>
        /// Data rows use plain Label for their text and PrmCheckBox for the choice; the same number
        /// ties a label to its checkbox, here row 1.
        /// </summary>
        private Label lblDocumentMdmData1;
        private Label prmLabel24;
        private Label prmLabel26;
        /// <summary>
        /// Checkbox for data row 1; rows 2 to 7 follow the same pattern, though their declarations
        /// are not in numeric order.
        /// </summary>
        private PrmCheckBox ckDocumentMdmData1;
        private PrmGroupBox prmGroupBox7;
        private Label prmLabel28;
        private PrmCheckBox ckDocumentMdmData2;
        private Label lblDocumentMdmData2;
        private Label prmLabel25;
        private Label prmLabel27;
        private Label prmLabel29;
        private PrmGroupBox prmGroupBox8;
        private Label prmLabel30;
        private Label prmLabel31;
        private PrmCheckBox ckDocumentMdmData3;
        private Label lblDocumentMdmData3;
        private Label prmLabel33;
        private Label prmLabel34;
        private PrmGroupBox prmGroupBox9;
        private PrmCheckBox ckDocumentMdmData4;
        private Label lblDocumentMdmData4;
        private Label prmLabel36;
        private Label prmLabel37;
        private PrmGroupBox prmGroupBox12;
        private PrmCheckBox ckDocumentMdmData7;
        private Label lblDocumentMdmData7;
        private Label prmLabel42;
        private Label prmLabel43;
        private PrmGroupBox prmGroupBox11;
        private PrmCheckBox ckDocumentMdmData6;
        private Label lblDocumentMdmData6;
        private Label prmLabel39;
        private Label prmLabel40;
        private PrmGroupBox prmGroupBox10;
        private PrmCheckBox ckDocumentMdmData5;
        private Label lblDocumentMdmData5;
        private Label prmLabel32;
        private Label prmLabel35;
        private Label prmLabel44;
        /// <summary>
        /// Label for the data section total, the counterpart of lblDxTotal in the Dx section.
        /// </summary>
        private Label lblDataTotal;
        private Label prmLabel46;
        /// <summary>
        /// Group box for the risk section, whose four levels are chosen with ckRiskMinimal,
        /// ckRiskLow, ckRiskModerate and ckRiskHigh.
        /// </summary>
        private PrmGroupBox grpRisk;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label3;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label prmLabel23;
        private Label prmLabel38;
        private Label prmLabel41;
        private Label prmLabel45;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private PrmGroupBox prmGroupBox13;
        private Label prmLabel51;
        private PrmGroupBox prmGroupBox16;
        private PrmGroupBox prmGroupBox15;
        private PrmGroupBox prmGroupBox14;
        private Label prmLabel47;
        private Label prmLabel48;
        /// <summary>
        /// Picture boxes in the risk section come paired with the label declared next to them; the
        /// pairs are grouped under the prmGroupBox fields that precede them.
        /// </summary>
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private PictureBox pictureBox5;
        private Label prmLabel50;
        private PictureBox pictureBox4;
        private Label prmLabel49;
        private PictureBox pictureBox8;
        private Label prmLabel54;
        private PictureBox pictureBox7;
        private Label prmLabel53;
        private PictureBox pictureBox6;
        private Label prmLabel52;
        private PictureBox pictureBox9;
        private Label prmLabel55;
        private PictureBox pictureBox11;
        private Label prmLabel57;
        private PictureBox pictureBox10;
        private Label prmLabel56;
        /// <summary>
        /// First of the four risk level checkboxes; each sits beside its own group boxes of picture
        /// and label pairs.
        /// </summary>
        private PrmCheckBox ckRiskMinimal;
        private Label prmLabel58;
        private PrmGroupBox prmGroupBox17;
        private Label prmLabel59;
        private PrmCheckBox ckRiskLow;
        private PrmGroupBox prmGroupBox18;
        private PictureBox pictureBox13;
        private Label prmLabel61;
        private PictureBox pictureBox14;
        private Label prmLabel62;
        private PictureBox pictureBox15;
        private Label prmLabel63;
        private PrmGroupBox prmGroupBox19;
        private PictureBox pictureBox18;
        private Label prmLabel66;
        private PictureBox pictureBox20;
        private Label prmLabel68;
        private PictureBox pictureBox21;
        private Label prmLabel69;
        private PrmGroupBox prmGroupBox20;
        private PictureBox pictureBox22;
        private Label prmLabel70;
        private PrmGroupBox prmGroupBox21;
        private Label prmLabel71;
        private PrmCheckBox ckRiskModerate;
        private PrmGroupBox prmGroupBox22;
        private PictureBox pictureBox23;
        private Label prmLabel72;
        private PictureBox pictureBox24;
        private Label prmLabel73;
        private PictureBox pictureBox25;
        private Label prmLabel74;
        private PictureBox pictureBox26;
        private Label prmLabel75;
        private PrmGroupBox prmGroupBox23;
        private PictureBox pictureBox31;
        private Label prmLabel80;
        private PictureBox pictureBox32;
        private Label prmLabel81;
        private PrmGroupBox prmGroupBox24;
        private PictureBox pictureBox33;
        private Label prmLabel82;
        private PrmGroupBox prmGroupBox25;
        private Label prmLabel83;
        private PrmCheckBox ckRiskHigh;
        private PrmGroupBox prmGroupBox26;
        private PrmGroupBox prmGroupBox27;
        private PictureBox pictureBox38;
        private Label prmLabel88;
        private PictureBox pictureBox40;
        private Label prmLabel90;
        private PictureBox pictureBox42;
        private Label prmLabel92;
        private PictureBox pictureBox43;
        private Label prmLabel93;
        private PrmGroupBox prmGroupBox28;
        private PictureBox pictureBox44;
        private Label prmLabel94;
        private PictureBox pictureBox46;
        private Label prmLabel96;
        private PictureBox pictureBox45;
        private Label prmLabel95;
        private PictureBox pictureBox16;
        private Label prmLabel64;
        private PictureBox pictureBox17;
        private Label prmLabel65;
        private PictureBox pictureBox19;
        private Label prmLabel67;
        private PictureBox pictureBox48;
        private Label prmLabel98;
        private PictureBox pictureBox47;
        private Label prmLabel97;
        private PictureBox pictureBox27;
        private Label prmLabel76;
        private PictureBox pictureBox28;
        private Label prmLabel77;
        private PictureBox pictureBox29;
        private Label prmLabel78;
        private PictureBox pictureBox49;
        private Label prmLabel99;
        private PictureBox pictureBox30;
        private Label prmLabel79;
        private PictureBox pictureBox50;
        private Label prmLabel100;
        private PictureBox pictureBox51;
        private Label prmLabel101;
        private PictureBox pictureBox34;
        private Label prmLabel84;
        private PictureBox pictureBox35;
        private Label prmLabel85;
        private PictureBox pictureBox36;
        private Label prmLabel86;
        private PictureBox pictureBox39;
        private Label prmLabel89;
        /// <summary>
        /// Numeric up-downs for Dx rows 1 to 5, declared in the order 4, 3, 2, 1, 5; match them to
        /// rows by suffix, not by position in this list.
        /// </summary>
        private PrmNumericUpDown numDocumentMdmDx4;
        private PrmNumericUpDown numDocumentMdmDx3;
        private PrmNumericUpDown numDocumentMdmDx2;
        private PrmNumericUpDown numDocumentMdmDx1;
        private PrmNumericUpDown numDocumentMdmDx5;
        /// <summary>
        /// Panels that separate the risk, button, Dx and data areas of the control.
        /// </summary>
        private PrmPanel panelRisk;
        private PrmPanel panelButton;
        private PrmButton prmButton1;
        private PrmButton prmButton2;
        private PrmPanel panelDX;
        private PrmPanel panelData;
        /// <summary>
        /// Two further labels whose names end in Max, declared with the last panels.
        /// </summary>
        private PrmLabel labelMax1;
        private PrmLabel labelMax2;

        /// <summary>
        /// Creates the control; every control field above is null until assigned.
        /// </summary>
        public ControlMedicalDecisionMaking()
        {
            // InitializeComponent runs first, so any constructor code added later that reads a
            // control field must come after this call, not before it.
            InitializeComponent();
        }

        /// <summary>
        /// Reference to a VisitComplexity business object; the constructor does not set it, so it
        /// stays null until something assigns it.
        /// </summary>
        private cyviRix.Prm.BusinessObject.VisitComplexity mobjVisitComplexity;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null, so it is checked before use; when disposing is false only
            // unmanaged cleanup is appropriate and the container is left alone.
            if (disposing && (components != null))
            {
                // Disposing the container disposes the components it holds, once, when this
                // control is disposed explicitly.
                components.Dispose();
            }
            // The base call runs whatever the value of disposing, so the base control always gets
            // to release its own resources.
            base.Dispose(disposing);
        }
    }
}
