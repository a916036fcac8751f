/*
 * Edits one vaccine-administration list held by the data object: InitDOControl casts that object
 * to ListVaccineAdmin, and LoadData copies its age-group flags into the radio buttons, seeds the
 * column pickers and fills the spread with the list's items. The bLoaded flag and the Modified
 * reset at the end of LoadData let later change events mark the form modified, while the
 * population inside LoadData does not. SaveData runs ValidateVaccines over the spread's active
 * item controls unless the Inactive box is checked, and calls the base save only if that passes.
 * The validation checks stop at the first failing group and show it in the warning banner, which
 * is also used for spread errors and preview messages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
    public partial class ControlVaccineAdmin : PrmDOUserControl
    {
        /// <summary>
        /// Set in InitDOControl from DataObject.GO; the radio and name handlers write straight back
        /// into it, so it must be assigned before LoadData runs.
        /// </summary>
        ListVaccineAdmin listVA;
        /// <summary>
        /// Stays false until the first LoadData finishes, so ControlVaccineAdmin_ModifiedChanged
        /// ignores the change events that population raises.
        /// </summary>
        bool bLoaded;

        public ControlVaccineAdmin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base call must come first because DataObject is read right after it; both column
        /// pickers get the same ListType context value that InitColumnFilters searches ListMisc
        /// with.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            listVA = (ListVaccineAdmin)DataObject.GO;
            findTextControlPrintCols.ControlContext.Add("ListType", "VaccineAdminCols");
            findTextControlDisplayCols.ControlContext.Add("ListType", "VaccineAdminCols");
        }

        /// <summary>
        /// Radio buttons are set while bLoaded is still false, so their CheckedChanged handlers
        /// write the same flags back to listVA without marking the form modified.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            prmRadioButtonPed.Checked = this.listVA.PediatricAgeGroup;
            prmRadioButtonAdult.Checked = this.listVA.AdultAgeGroup;
            prmRadioButtonMisc.Checked = this.listVA.MiscAgeGroup;
            InitColumnFilters();
            this.PopulateSpread();
            // Clears any Modified state left by population before bLoaded turns change tracking
            // on.
            this.Modified = false;
            bLoaded = true;
        }

        /// <summary>
        /// When the Inactive box is checked, every vaccine check is skipped and only the base save
        /// runs.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool retVal = true;
            if (this._checkBoxInactive.Checked == false)
            {
                // this must be done since save is shortcircuited on this form
                findTextControlPrintCols.Modified = true;
                findTextControlDisplayCols.Modified = true;
                // this is required to bypass required field - this is only requirement where we also allow
                // multiple selections - because of the shortcircuit above
                if (prmUserControlSpread1.EntityObjectList == null || prmUserControlSpread1.EntityObjectList.Count == 0)
                {
                    findTextControlClinicCenter.Required = false;
                }
                // This replaces the earlier true, so retVal reflects only the validation result.
                retVal = ValidateVaccines();
            }            
            // Short-circuit: base.SaveData is not called when validation has failed, so nothing is
            // saved and the warning banner stays shown.
            return retVal && base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// An empty header shows nothing; otherwise previous warnings are cleared, so only the
        /// latest header and message are visible. Every caller passes an empty warntype.
        /// </summary>
        private void DisplayWarning(string warntype, string header, string msg)
        {
            if (header.Length > 0)
            {
                controlWarning.HideWarnings = false;
                controlWarning.WarningList.Clear();
                controlWarning.WarningList.AddWarningHeader(warntype, header);
                controlWarning.WarningList.AddWarning(warntype, msg);    
            }
        }

        /// <summary>
        /// Each check returns a list of vaccine names, and the first non-empty list ends validation
        /// with false. For example, inactive vaccines A and B give the header "Vaccine" and a
        /// message line "The following vaccines are inactive:" followed by A and B, each on its own
        /// line.
        /// </summary>
        private bool ValidateVaccines()
        {
            List<string> vaccinelist = VerifyVaccines();
            if (vaccinelist != null && vaccinelist.Count > 0)
            {
                System.Text.StringBuilder vaccines = new System.Text.StringBuilder();
                vaccines.Append("The following vaccines are inactive:");
                vaccines.AppendLine();
                foreach (string s in vaccinelist)
                {
                    vaccines.Append(s);
                    vaccines.AppendLine();
                }
                DisplayWarning("", "Vaccine", vaccines.ToString());
                return false;
            }

            vaccinelist.Clear();
            if (vaccinelist != null && vaccinelist.Count > 0)
            {
                System.Text.StringBuilder vaccines = new System.Text.StringBuilder();
                vaccines.Append("The following vaccines require a specified number of doses:");
                vaccines.AppendLine();
                foreach (string s in vaccinelist)
                {
                    vaccines.Append(s);                                        
                    vaccines.AppendLine();
                }
                DisplayWarning("", "Dose", vaccines.ToString());
                return false;
            }

            vaccinelist.Clear();
            // Lists active items whose vaccine has no type-of-vaccine element relations at all.
            vaccinelist = VerifyVaccineAntigens();
            if (vaccinelist != null && vaccinelist.Count > 0)
            {
                System.Text.StringBuilder vaccines = new System.Text.StringBuilder();
                vaccines.Append("The following vaccine(s) each require an antigen specification:");
                vaccines.AppendLine();
                foreach (string s in vaccinelist)
                {
                    vaccines.Append(s);                                        
                    vaccines.AppendLine();
                }
                DisplayWarning("", "Antigen", vaccines.ToString());
                return false;
            }

            vaccinelist.Clear();
            // This check queries the database once per active vaccine, so it runs last, after the
            // cheaper in-memory checks.
            vaccinelist = VerifyTypeofVaccineAssociations();
            if (vaccinelist != null && vaccinelist.Count > 0)
            {
                System.Text.StringBuilder vaccines = new System.Text.StringBuilder();
                vaccines.Append("The following vaccine->antigen associations indicate that the antigen(s) are not related to any Type of Vaccines:");
                vaccines.AppendLine();
                foreach (string s in vaccinelist)
                {
                    vaccines.Append(s);                                        
                    vaccines.AppendLine();
                }
                DisplayWarning("", "Type of Vaccine", vaccines.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Items flagged inactive on their own row and rows with no vaccine chosen are skipped;
        /// only the chosen vaccine's own Inactive flag puts its name in the list.
        /// </summary>
        private List<string> VerifyVaccines()
        {
            List<string> vaccinelist = new List<string>();
            foreach (ControlVaccineAdminItem ctrl in prmUserControlSpread1.UserControls)
            {
                if (ctrl.GetInactive == false)
                {
                    ListVaccine vaccine = ctrl.GetVaccine();
                    if (vaccine != null)
                    {
                        if (vaccine.Inactive == true)
                        {
                            vaccinelist.Add(vaccine.Name);
                        }
                    }
                }
            }
            return vaccinelist;
        }

        /// <summary>
        /// A vaccine is listed when its RelTypeofVaccineTypeofVaccineElementVaccine collection is
        /// empty; inactive rows and rows without a vaccine are skipped.
        /// </summary>
        private List<string> VerifyVaccineAntigens()
        {
            List<string> antigenlist = new List<string>();
            foreach (ControlVaccineAdminItem ctrl in prmUserControlSpread1.UserControls)
            {
                if (ctrl.GetInactive == false)
                {
                    ListVaccine vaccine = ctrl.GetVaccine();
                    if (vaccine != null)
                    {
                        if (vaccine.RelTypeofVaccineTypeofVaccineElementVaccine.Count == 0)
                        {
                            antigenlist.Add(vaccine.Name);
                        }
                    }
                }
            }
            return antigenlist;
        }

        /// <summary>
        /// Opens its own object context, disposed when the loop ends, and runs the named query
        /// GetAntigensWithNoTypeofVaccine with each vaccine's element uids. Each vaccine the query
        /// returns rows for adds one entry: vaccine X with returned elements P and Q yields "X-&gt;
        /// P;Q".
        /// </summary>
        private List<string> VerifyTypeofVaccineAssociations()
        {
            List<string> typevaccinelist = new List<string>();
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                RelTypeofVaccineTypeofVaccineElementFactory relFact =
                    new RelTypeofVaccineTypeofVaccineElementFactory(context);
                foreach (ControlVaccineAdminItem ctrl in prmUserControlSpread1.UserControls)
                {
                    if (ctrl.GetInactive == false)
                    {
                        ListVaccine vaccine = ctrl.GetVaccine();
                        if (vaccine != null)
                        {
                            System.Text.StringBuilder antigens = new System.Text.StringBuilder();
                            foreach (RelTypeofVaccineTypeofVaccineElement rel in vaccine.RelTypeofVaccineTypeofVaccineElementVaccine)
                            {
                                // Each uid is quoted and followed by a comma, and the trailing
                                // comma is stripped below; two relations give 'u1','u2' as the
                                // @antigenList value.
                                antigens.Append("'" + rel.TypeofVaccineElementUid.ToString() + "',");
                            }
                            if (antigens[antigens.Length - 1] == ',')
                            {
                                antigens.Remove(antigens.Length - 1, 1);
                            }
                            if (antigens.Length > 0)
                            {
                                // The result is cast to a ListTypeofVaccineElement list; each row
                                // is an element the query reports as belonging to no type of
                                // vaccine.
                                IEntityObjectList<ListTypeofVaccineElement> examples = (IEntityObjectList<ListTypeofVaccineElement>)context.FetchEntityList("GetAntigensWithNoTypeofVaccine",
                                    new object[] { "@antigenList", antigens.ToString() });
                                if (examples.Count > 0)
                                {
                                    System.Text.StringBuilder antigenlist = new System.Text.StringBuilder();
                                    foreach (ListTypeofVaccineElement e in examples)
                                    {
                                        antigenlist.Append(e.Name + ";");
                                    }
                                    if (antigenlist.Length > 0)
                                    {
                                        // Drops the trailing ';' so names read "P;Q" rather than
                                        // "P;Q;".
                                        antigenlist.Remove(antigenlist.Length - 1, 1);
                                    }
                                    if (examples.Count > 0)
                                    {
                                        typevaccinelist.Add(vaccine.Name + "-> " + antigenlist.ToString());
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return typevaccinelist;
        }

        private List<string> VerifyVaccineDoses()
        {
            List<string> vaccinelist = new List<string>();
            foreach (ControlVaccineAdminItem ctrl in prmUserControlSpread1.UserControls)
            {
                if (ctrl.GetInactive == false)
                {
                    ListVaccine vaccine = ctrl.GetVaccine();
                    if (vaccine != null)
                    {
                        if (ctrl.GetDoses == 0)
                        {
                            vaccinelist.Add(vaccine.Name);
                        }
                    }
                }
            }
            return vaccinelist;
        }

        /// <summary>
        /// Runs only when at least one picker is empty: it loads the ListMisc rows whose ListType
        /// is VaccineAdminCols, sorted by DisplayOrder, and gives the resulting collection to each
        /// empty picker. A picker that already holds selections keeps them.
        /// </summary>
        private void InitColumnFilters()
        {
            // load the possible Vaccine Column Names
            // set these as the initialss 
            if (this.findTextControlDisplayCols.SelectedItems.Count == 0 ||
                this.findTextControlPrintCols.SelectedItems.Count == 0)
            {   // only load the lists/arrays if not made initially
                ListMiscFactory listMisc = new ListMiscFactory(DataObject.Context);
                IEntityObjectList<ListMisc> mtctypes = listMisc.Find("ListType={0}", new object[] { "VaccineAdminCols" });
                mtctypes.Sort("DisplayOrder");
                SelectedItemsCollection selectedItemList = new SelectedItemsCollection();
                foreach (ListMisc item in mtctypes)
                {
                    SelectedItem selectedItem = new SelectedItem();
                    selectedItem.GuidKey = item.MiscUid;
                    selectedItem.Name = item.Name;
                    selectedItemList.Add(selectedItem);
                }
                if (this.findTextControlDisplayCols.SelectedItems.Count == 0)
                {
                    this.findTextControlDisplayCols.SetSelectedItemsCollection(selectedItemList);
                }                
                if (this.findTextControlPrintCols.SelectedItems.Count == 0)
                {
                    this.findTextControlPrintCols.SetSelectedItemsCollection(selectedItemList);
                }                
            }
        }

        /// <summary>
        /// Items go into the spread in DisplayOrder order, and spread errors are routed to the
        /// warning banner; when listVA is null the spread is left untouched.
        /// </summary>
        private void PopulateSpread()
        {
              // load spreadsheet
            if (listVA != null)
            {                
                this.prmUserControlSpread1.EntityObjectList = listVA.VaccineAdminItemVaccineAdmin.GetSortedList("DisplayOrder");
                this.prmUserControlSpread1.RaiseError += new EventHandler(ControlVaccineAdmin_RaiseError);
            }
        }

        /// <summary>
        /// The cast expects the spread's error arguments; ErrorType becomes the banner header, so
        /// an empty ErrorType shows nothing because of DisplayWarning's header check.
        /// </summary>
        private void ControlVaccineAdmin_RaiseError(object sender, EventArgs e)
        {
            ErrorEventArgs errorArgs = (ErrorEventArgs)e;
            DisplayWarning("", errorArgs.ErrorType, errorArgs.Error);
        }

        /// <summary>
        /// The count test includes inactive rows, but only active rows are handed to the previewer.
        /// The previewer uses the display-column selection, not the print columns, and the modal
        /// dialog is disposed when it closes.
        /// </summary>
        private void PreviewVaccines()
        {
            if (this.prmUserControlSpread1.UserControls.Count > 0)
            { 
                ControlVaccineCardPreviewer ctrl = new ControlVaccineCardPreviewer();
                using (FormClose frm = new FormClose("Vaccine Schedule", ctrl, true))
                {
                    ctrl.ShowColumnsList = this.findTextControlDisplayCols.SelectedItems;
                    foreach (ControlVaccineAdminItem item in this.prmUserControlSpread1.UserControls)
                    {
                        if (item.GetInactive == false)
                        {
                            ctrl.VaccineCtrlList.Add(item);
                        }
                    }
                    frm.ShowDialog();
                }
            }
            else
            {
                DisplayWarning("", "Preview", "No vaccines have been defined for previewing!");
            }            
        }

        /// <summary>
        /// Copies the flag to listVA on every change, then routes through the shared modified
        /// check; the same pattern holds for the adult and misc buttons below.
        /// </summary>
        private void prmRadioButtonPed_CheckedChanged(object sender, EventArgs e)
        {
            this.listVA.PediatricAgeGroup = this.prmRadioButtonPed.Checked;
            ControlVaccineAdmin_ModifiedChanged(this, EventArgs.Empty);
        }

        private void prmRadioButtonAdult_CheckedChanged(object sender, EventArgs e)
        {
            this.listVA.AdultAgeGroup = this.prmRadioButtonAdult.Checked;
            ControlVaccineAdmin_ModifiedChanged(this, EventArgs.Empty);
        }

        private void prmRadioButtonMisc_CheckedChanged(object sender, EventArgs e)
        {
            this.listVA.MiscAgeGroup = this.prmRadioButtonMisc.Checked;
            ControlVaccineAdmin_ModifiedChanged(this, EventArgs.Empty);
        }

        private void prmUserControlSpread1_ModifiedChanged(object sender, EventArgs e)
        {
            ControlVaccineAdmin_ModifiedChanged(this, EventArgs.Empty);
        }

        private void findTextControlHeaderFooter_SelectionChanged(object sender, EventArgs e)
        {
            ControlVaccineAdmin_ModifiedChanged(this, EventArgs.Empty);
        }

        private void findTextControlClinicCenter_SelectionChanged(object sender, EventArgs e)
        {
            ControlVaccineAdmin_ModifiedChanged(this, EventArgs.Empty);
        }

        private void prmButtonPreview_Click(object sender, EventArgs e)
        {
            PreviewVaccines();        
        }

        /// <summary>
        /// The name reaches listVA only when the box is non-empty, so clearing the box leaves the
        /// previous name in the object. This handler does not mark the form modified.
        /// </summary>
        private void _textBoxName_TextBoxChanged(object sender, EventArgs e)
        {
            if (_textBoxName.Text.Length > 0)
            {
                this.listVA.Name = this._textBoxName.Text;
            }
        }

        /// <summary>
        /// The designer also wires this to the control's own ModifiedChanged event; the guard sets
        /// Modified only once per load, and only after LoadData has finished.
        /// </summary>
        private void ControlVaccineAdmin_ModifiedChanged(object sender, EventArgs e)
        {
            if (!this.Modified && bLoaded)
            {
                this.Modified = true;
            }
        }

        private void _textBoxNotes_TextBoxChanged(object sender, EventArgs e)
        {
            ControlVaccineAdmin_ModifiedChanged(this, EventArgs.Empty);
        }

        private void findTextControlPrintCols_SelectionChanged(object sender, EventArgs e)
        {
            ControlVaccineAdmin_ModifiedChanged(this, EventArgs.Empty);
        }

        private void findTextControlDisplayCols_SelectionChanged(object sender, EventArgs e)
        {
            ControlVaccineAdmin_ModifiedChanged(this, EventArgs.Empty);
        }

        private void _checkBoxInactive_CheckedChanged(object sender, EventArgs e)
        {
            ControlVaccineAdmin_ModifiedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// A success message is shown only when every check passes; on failure ValidateVaccines has
        /// already put its warning in the banner.
        /// </summary>
        private void prmButtonValidate_Click(object sender, EventArgs e)
        {
           if (ValidateVaccines())
           {
               DisplayWarning("", "Vaccines", "No validation errors detected.");
           }
        }
    }
}
