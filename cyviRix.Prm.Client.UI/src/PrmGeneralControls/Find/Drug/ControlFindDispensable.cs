/*
 * Searches for dispensable drugs in a WinForms find control built on a shared drug-find base.
 * OnLoad reads launch options from the ControlContext dictionary. Preset identifiers lock the
 * criteria fields, and a preset name ID also queues an automatic search. When the base builds a
 * query, AppendFindQualifier turns the context and the form's inputs into a fixed-order positional
 * parameter list through BuildViewFindDispensableParameters. It then clears the qualifier, so only
 * that list carries the criteria. The static AppendFindQualifierContext builds the same list from
 * a qualifier's XML for callers outside the control. The Restrict To radio buttons swap the preset
 * identifier key in the context, using values cached at load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Xml.Linq;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlFindDispensable : ControlFindDrugBase
    {
        /// <summary>
        /// Owns the designer-created components that take it, such as the group box.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Cached from the context in OnLoad so the radio buttons can put a key back after it has
        /// been removed. Each stays null when its key was absent at load.
        /// </summary>
        int? initialSearch_MNID, initialSearch_HICL;

        public ControlFindDispensable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The data access object goes to the base class, and its ObjectContext and result list are
        /// used below.
        /// </summary>
        public ControlFindDispensable(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        #region Designer Generated Code

        /// <summary>
        /// The Restrict To group box starts hidden with the name ID radio checked. OnLoad shows the
        /// box only when both SIG_MNID and SEARCH_HICL are in the context.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlFindDispensable));
            this.prmGroupBoxOverride = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmRadioButtonHICL = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonMNID = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.pictureBoxPDR = new cyviRix.Prm.Client.UI.BaseControls.PrmPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAlternative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.prmGroupBoxOverride.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPDR)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.Visible = false;
            // 
            // labelExternalId
            // 
            this.labelExternalId.Visible = false;
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(6, 110);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(302, 110);
            // 
            // checkBrand
            // 
            this.checkBrand.Location = new System.Drawing.Point(6, 83);
            // 
            // checkGeneric
            // 
            this.checkGeneric.Location = new System.Drawing.Point(302, 83);
            // 
            // textAlternative
            // 
            this.textAlternative.Size = new System.Drawing.Size(368, 20);
            // 
            // textName
            // 
            this.textName.Size = new System.Drawing.Size(368, 20);
            // 
            // prmGroupBoxOverride
            // 
            this.prmGroupBoxOverride.Controls.Add(this.prmRadioButtonHICL);
            this.prmGroupBoxOverride.Controls.Add(this.prmRadioButtonMNID);
            this.prmGroupBoxOverride.Location = new System.Drawing.Point(9, 140);
            this.prmGroupBoxOverride.Name = "prmGroupBoxOverride";
            this.prmGroupBoxOverride.Size = new System.Drawing.Size(491, 36);
            this.prmGroupBoxOverride.TabIndex = 21;
            this.prmGroupBoxOverride.TabStop = false;
            this.prmGroupBoxOverride.Text = "Restrict To";
            this.prmGroupBoxOverride.Visible = false;
            // 
            // prmRadioButtonHICL
            // 
            this.prmRadioButtonHICL.AutoSize = true;
            this.prmRadioButtonHICL.AutoUseParentDataObject = false;
            this.prmRadioButtonHICL.Location = new System.Drawing.Point(250, 11);
            this.prmRadioButtonHICL.Name = "prmRadioButtonHICL";
            this.prmRadioButtonHICL.Size = new System.Drawing.Size(218, 22);
            this.prmRadioButtonHICL.TabIndex = 1;
            this.prmRadioButtonHICL.Text = "Ingredient Content List (HICL)";
            this.prmRadioButtonHICL.UseVisualStyleBackColor = true;
            this.prmRadioButtonHICL.CheckedChanged += new System.EventHandler(this.SearchRestrictTo_CheckedChanged);
            // 
            // prmRadioButtonMNID
            // 
            this.prmRadioButtonMNID.AutoSize = true;
            this.prmRadioButtonMNID.AutoUseParentDataObject = false;
            this.prmRadioButtonMNID.Checked = true;
            this.prmRadioButtonMNID.Location = new System.Drawing.Point(77, 11);
            this.prmRadioButtonMNID.Name = "prmRadioButtonMNID";
            this.prmRadioButtonMNID.Size = new System.Drawing.Size(121, 22);
            this.prmRadioButtonMNID.TabIndex = 0;
            this.prmRadioButtonMNID.TabStop = true;
            this.prmRadioButtonMNID.Text = "Drug Name ID";
            this.prmRadioButtonMNID.UseVisualStyleBackColor = true;
            this.prmRadioButtonMNID.CheckedChanged += new System.EventHandler(this.SearchRestrictTo_CheckedChanged);
            // 
            // pictureBoxPDR
            // 
            this.pictureBoxPDR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(129)))), ((int)(((byte)(166)))));
            this.pictureBoxPDR.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPDR.Image")));
            this.pictureBoxPDR.Location = new System.Drawing.Point(460, 27);
            this.pictureBoxPDR.Name = "pictureBoxPDR";
            this.pictureBoxPDR.Size = new System.Drawing.Size(65, 20);
            this.pictureBoxPDR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPDR.TabIndex = 22;
            this.pictureBoxPDR.TabStop = false;
            this.pictureBoxPDR.ToolTipText = "Press to search PDR network.";
            this.pictureBoxPDR.Click += new System.EventHandler(this.pictureBoxPDR_Click);
            // 
            // ControlFindDispensable
            // 
            this.Controls.Add(this.pictureBoxPDR);
            this.Controls.Add(this.prmGroupBoxOverride);
            this.Name = "ControlFindDispensable";
            this.Size = new System.Drawing.Size(533, 182);
            this.Controls.SetChildIndex(this.prmGroupBoxOverride, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.prmLabel1, 0);
            this.Controls.SetChildIndex(this.prmLabel2, 0);
            this.Controls.SetChildIndex(this.textAlternative, 0);
            this.Controls.SetChildIndex(this.checkGeneric, 0);
            this.Controls.SetChildIndex(this.checkBrand, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.pictureBoxPDR, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAlternative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.prmGroupBoxOverride.ResumeLayout(false);
            this.prmGroupBoxOverride.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPDR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Sends the current name text to the PDR network search. Nothing happens when the name box
        /// is empty.
        /// </summary>
        private void pictureBoxPDR_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.textName.Text))
                new PDRNetwork().SearchPDRForMedication(this.textName.Text);
        }

        #endregion
        #region methods

        public override void OnSearch()
        {
            // Clears the loaded mark for the dispensable view type before the base search runs, so
            // the base search sees the type as not loaded.
            this.FindDBAccess.ObjectContext.UnMarkAsLoaded(typeof(cyviRix.Prm.BusinessObject.ViewFindDispensable));
            base.OnSearch();
        }

        #region overrides

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The direct int casts throw if the context holds any other type under these keys.
            if (this.ControlContext.Contains("SIG_MNID"))
                initialSearch_MNID = (int)this.ControlContext["SIG_MNID"];
            if (this.ControlContext.Contains("SEARCH_HICL"))
                initialSearch_HICL = (int)this.ControlContext["SEARCH_HICL"];
            // Either preset identifier locks all criteria inputs after clearing them. Only
            // SIG_MNID also starts a search below; FDB_HICL alone just locks the form.
            if (this.ControlContext.Contains("FDB_HICL") || this.ControlContext.Contains("SIG_MNID"))
            {
                this.OnClear();
                this.textExternalId.Enabled = false;
                this.textName.Enabled = false;
                this.checkUserDefined.Enabled = false;
                this.checkIncludeInactive.Enabled = false;
                this.checkBrand.Enabled = false;
                this.checkGeneric.Enabled = false;
                if (this.ControlContext.Contains("DrugName"))
                    this.textName.Text = (string)this.ControlContext["DrugName"];
            }
            // FDB_ONLY forces user-defined drugs off here, and BuildViewFindDispensableParameters
            // also sends 0 for them whatever the checkbox says.
            if (this.ControlContext.Contains("FDB_ONLY"))
            {
                this.checkUserDefined.Enabled = false;
                this.checkUserDefined.Checked = false;
            }
            if (this.ControlContext.Contains("SIG_MNID"))
            {
                // Posted to the message loop, so the search runs after loading finishes rather
                // than inside OnLoad.
                this.BeginInvoke(new MethodInvoker(OnSearch));
                if (this.ControlContext.Contains("SEARCH_HICL"))
                    this.prmGroupBoxOverride.Visible = true;
            }

            // The PDR icon is shown only while the PDR network is not marked inactive.
            this.pictureBoxPDR.Visible = !PDRNetwork.Inactive;
        }


        /// <summary>
        /// Reads the MEDID cell of the given spread row and loads drugs equivalent to it, replacing
        /// FindDBAccess.EntityObjectResultList. Among the identifiers, only medid is set; hicl,
        /// mnid, gcnseqno and classid go as null. The description pattern " %" is passed where the
        /// regular search sends its prepared name pattern. The inactive flag comes from the
        /// context's Inactive entry and defaults to 0.
        /// </summary>
        public override void LoadEquivalentDrugName(int row, int column, int includeBrandName, int includeGenericName, int includeObsolete)
        {
            int colIndex = ((PrmSpreadSingleSheet)this.Spread).GetColumnIndexByName("MEDID");
            int medId = Convert.ToInt32(((PrmSpreadSingleSheet)this.Spread).Cells[row, colIndex].Value);
            ViewFindDispensableFactory myFactory = new ViewFindDispensableFactory(
                this.DataObject.Context);

            this.FindDBAccess.EntityObjectResultList = (IList)myFactory.FindStoredProcedure("LoadViewFindDispensable",
                        "@viewName", "FindEquivalentDispensableDrug",
                        "@UserUid", PrmApplication.RuntimeContext.CurrentUserGuid,
                        "@medid", medId,
                        "@classid", null,
                        "@descsearch", " %",
                        "@maxRows", this.FindDBAccess.XmlFindAttributes.MaxRows,
                        "@hicl", null,
                        "@mnid", null,
                        "@gcnseqno", null,
                        "@includeUserDefined", this.checkUserDefined.Checked ? 1 : 0,
                        "@includeBrandName", includeBrandName,
                        "@includeGenericName", includeGenericName,
                        "@includeObsolete", includeObsolete,
                        "@includeInactive", this.ControlContext.Contains("Inactive") ? (int)this.ControlContext["Inactive"] : 0,
                        "@AbbreviateCopay", 1,
                        "@includeFormularyAlternatives", 0,
                        "@FormularyVendorUid", this.ControlContext.Contains("FormularyVendorUid") ? (object)this.ControlContext["FormularyVendorUid"] : null,
                        "@FormularyIdentifierUid", this.ControlContext.Contains("FormularyIdentifierUid") ? (object)this.ControlContext["FormularyIdentifierUid"] : null,
                        "@FormularyOrgUid", this.ControlContext.Contains("FormularyOrgUid") ? (object)this.ControlContext["FormularyOrgUid"] : null,
                        "@FormularyAlternativesOrgUid", this.ControlContext.Contains("FormularyAlternativesOrgUid") ? (object)this.ControlContext["FormularyAlternativesOrgUid"] : null,
                        "@FormularyCopayOrgUid", this.ControlContext.Contains("FormularyCopayOrgUid") ? (object)this.ControlContext["FormularyCopayOrgUid"] : null,
                        "@FormularyCoverageOrgUid", this.ControlContext.Contains("FormularyCoverageOrgUid") ? (object)this.ControlContext["FormularyCoverageOrgUid"] : null,
                        "@PatienteRxEligibilityUid", this.ControlContext.Contains("PatienteRxEligibilityUid") ? (object)this.ControlContext["PatienteRxEligibilityUid"] : null
                        );
        }
        #endregion

        #endregion

        /// <summary>
        /// Once the base has loaded data, the name box gets the context's DrugName only if the user
        /// has not typed in it and it is empty, so typed text is never overwritten.
        /// </summary>
        public override void LoadedData()
        {
            base.LoadedData();

            if (!this.textName.Modified && string.IsNullOrEmpty(this.textName.Text) && this.ControlContext.Contains("DrugName"))
                this.textName.Text = (string)this.ControlContext["DrugName"];
        }

        /// <summary>
        /// Fills udfParameters by position, so the order is the contract. Every branch adds exactly
        /// one entry, so each call leaves 23: view, user, medid slot, class, pattern, max rows,
        /// hicl, mnid, gcnseqno, five include flags, abbreviate copay, formulary alternatives, then
        /// seven formulary ids. This matches the parameter order of the named stored-procedure call
        /// in LoadEquivalentDrugName.
        /// </summary>
        public static void BuildViewFindDispensableParameters(ControlContext ControlContext, ArrayList udfParameters, string viewName, int maxRows, string searchText, bool includeBrand, bool includeGeneric, bool includeInactive, bool includeUserDefined)
        {
            udfParameters.Clear();

            udfParameters.Add(viewName);
            udfParameters.Add(PrmApplication.RuntimeContext.CurrentUserGuid);
            // The medid slot is always null for these searches.
            udfParameters.Add(null);
            // ClassName is sent only when there is no positive FDB_HICL. An FDB_HICL entry of 0 or
            // less still allows it.
            if (!ControlContext.Contains("FDB_HICL") || (int)ControlContext["FDB_HICL"] <= 0)
                if (ControlContext.Contains("ClassName"))
                    udfParameters.Add((int)ControlContext["ClassName"]);
                else
                    udfParameters.Add(null);
            else
                udfParameters.Add(null);

            // A class search ignores the text. For example, "amox" with no ClassName becomes the
            // prepared string plus "%", while empty text or a present ClassName becomes "%", which
            // matches any description.
            if (!string.IsNullOrEmpty(searchText) && !ControlContext.Contains("ClassName"))
                udfParameters.Add(PrepareFDBSearchString(searchText) + "%");
            else
                udfParameters.Add("%");

            udfParameters.Add(maxRows);
            // hicl, mnid, gcnseqno...
            if (ControlContext.Contains("FDB_HICL") && (int)ControlContext["FDB_HICL"] > 0)
                udfParameters.Add(ControlContext["FDB_HICL"]);
            else
                udfParameters.Add(null);

            // Like FDB_HICL above, SIG_MNID is sent only when it is greater than 0.
            if (ControlContext.Contains("SIG_MNID") && (int)ControlContext["SIG_MNID"] > 0)
                udfParameters.Add(ControlContext["SIG_MNID"]);
            else
                udfParameters.Add(null);
            // GCNSeqNo depends on key presence, not value: an FDB_HICL or SIG_MNID key of any
            // value, even 0, keeps it null.
            if (!ControlContext.Contains("FDB_HICL") && !ControlContext.Contains("SIG_MNID"))
                if (ControlContext.Contains("GCNSeqNo") && (int)ControlContext["GCNSeqNo"] > 0)
                    udfParameters.Add(ControlContext["GCNSeqNo"]);
                else
                    udfParameters.Add(null);
            else
                udfParameters.Add(null);

            // FDB_ONLY takes precedence, so it sends 0 even when a preset identifier would
            // otherwise force user-defined drugs to 1.
            if (ControlContext.Contains("FDB_ONLY"))
                udfParameters.Add(0);
            else if (ControlContext.Contains("FDB_HICL") || ControlContext.Contains("SIG_MNID"))
                udfParameters.Add(1);
            else
                udfParameters.Add(includeUserDefined ? 1 : 0);

            // With a preset identifier, brand and generic are forced on, and inactive and obsolete
            // are forced off below. Otherwise the obsolete flag repeats includeInactive.
            if (ControlContext.Contains("FDB_HICL") || ControlContext.Contains("SIG_MNID"))
                udfParameters.Add(1);
            else
                udfParameters.Add(includeBrand ? 1 : 0);

            if (ControlContext.Contains("FDB_HICL") || ControlContext.Contains("SIG_MNID"))
                udfParameters.Add(1);
            else
                udfParameters.Add(includeGeneric ? 1 : 0);

            if (ControlContext.Contains("FDB_HICL") || ControlContext.Contains("SIG_MNID"))
                udfParameters.Add(0);
            else
                udfParameters.Add(includeInactive ? 1 : 0);
            //includeObsolete
            if (ControlContext.Contains("FDB_HICL") || ControlContext.Contains("SIG_MNID"))
                udfParameters.Add(0);
            else
                udfParameters.Add(includeInactive ? 1 : 0);
            //AbbreviateCopay
            udfParameters.Add(1);
            //includeFormularyAlternatives
            udfParameters.Add(0);
            // vs, fi, or, fa, fc
            udfParameters.Add(ControlContext.Contains("FormularyVendorUid") && viewName != "FindMxUDispensableDrug" ? (object)ControlContext["FormularyVendorUid"] : null);
            // As with the vendor id above, each formulary entry is the context value when present.
            // For the FindMxUDispensableDrug view all seven are null whatever the context holds.
            udfParameters.Add(ControlContext.Contains("FormularyIdentifierUid") && viewName != "FindMxUDispensableDrug" ? (object)ControlContext["FormularyIdentifierUid"] : null);
            udfParameters.Add(ControlContext.Contains("FormularyOrgUid") && viewName != "FindMxUDispensableDrug" ? (object)ControlContext["FormularyOrgUid"] : null);
            udfParameters.Add(ControlContext.Contains("FormularyAlternativesOrgUid") && viewName != "FindMxUDispensableDrug" ? (object)ControlContext["FormularyAlternativesOrgUid"] : null);
            udfParameters.Add(ControlContext.Contains("FormularyCopayOrgUid") && viewName != "FindMxUDispensableDrug" ? (object)ControlContext["FormularyCopayOrgUid"] : null);
            udfParameters.Add(ControlContext.Contains("FormularyCoverageOrgUid") && viewName != "FindMxUDispensableDrug" ? (object)ControlContext["FormularyCoverageOrgUid"] : null);
            udfParameters.Add(ControlContext.Contains("PatienteRxEligibilityUid") && viewName != "FindMxUDispensableDrug" ? (object)ControlContext["PatienteRxEligibilityUid"] : null);
        }

        /// <summary>
        /// Build clears udfParameters first, so anything the base call added is dropped. An MxU
        /// search ignores the typed name and sends every include flag true.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            base.AppendFindQualifier(qualifier, udfParameters);

            if (this.FindDBAccess.MxUSearch)
                BuildViewFindDispensableParameters(
                    base.ControlContext,
                    udfParameters,
                    "FindMxUDispensableDrug",
                    base.XmlFindAttributes.MaxRows,
                    null,
                    true,
                    true,
                    true,
                    true);
            else
                BuildViewFindDispensableParameters(
                    base.ControlContext,
                    udfParameters,
                    "FindDispensableDrug",
                    base.XmlFindAttributes.MaxRows,
                    this.textName.Text,
                    this.checkBrand.Checked,
                    this.checkGeneric.Checked,
                    this.checkIncludeInactive.Checked,
                    this.checkUserDefined.Checked);
            // Cleared after the list is built, so only the positional parameters carry the
            // criteria.
            qualifier.Clear();
        }

        /// <summary>
        /// Does nothing when fromControlFindBase is true. Otherwise it builds the parameter list
        /// with at most 100 rows, brand, generic and user-defined on, and inactive off.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (!fromControlFindBase)
            {
                // A null qualifier means an MFU request. It returns without clearing the
                // qualifier, unlike the descriptor path below.
                if (qualifier.Qualifer == null)//MFU Request
                {
                    BuildViewFindDispensableParameters(
                       controlContext,
                       udfParameters,
                       "FindMFUDispensableDrug",
                       100,
                       null,
                       true,
                       true,
                       false,
                       true);

                    return;
                }

                string searchText = string.Empty;

                //  parse out descriptor
                XmlDocument doc = new XmlDocument();
                // LoadXml throws on malformed XML, which leaves udfParameters untouched.
                doc.LoadXml(qualifier.Qualifer.ToString());

                // Uses the first propq whose prop attribute is DescDisplay and the text of its
                // first sp child. If there is no match, searchText stays empty and the pattern
                // becomes "%".
                foreach (XmlNode n in doc.SelectNodes("//propq"))
                {
                    if (n.Attributes != null && n.Attributes["prop"] != null && n.Attributes["prop"].Value == "DescDisplay")
                    {
                        foreach (XmlNode sp in n.ChildNodes)
                        {
                            if (sp.Name == "sp")
                            {
                                searchText = sp.InnerText;
                                break;
                            }
                        }
                        break;
                    }
                }

                BuildViewFindDispensableParameters(
                   controlContext,
                   udfParameters,
                   "FindDispensableDrug",
                   100,
                   searchText,
                   true,
                   true,
                   false,
                   true);
                qualifier.Clear();
            }
        }

        /// <summary>
        /// Runs for both radios on every change, including the one being unchecked. It swaps the
        /// preset key, so the next search filters by ingredient list or by name ID, restoring the
        /// value cached at load. It also re-enables the name box but does not start a search.
        /// </summary>
        private void SearchRestrictTo_CheckedChanged(object sender, EventArgs e)
        {
            this.textName.Enabled = true;
            if (ControlContext.Contains("SIG_MNID") && this.prmRadioButtonHICL.Checked)
            {
                ControlContext.Add("FDB_HICL", initialSearch_HICL);
                ControlContext.Remove("SIG_MNID");
            }
            else if (ControlContext.Contains("FDB_HICL") && this.prmRadioButtonMNID.Checked)
            {
                ControlContext.Add("SIG_MNID", initialSearch_MNID);
                ControlContext.Remove("FDB_HICL");
            }
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxOverride;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonHICL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPictureBox pictureBoxPDR;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonMNID;
    }
}
