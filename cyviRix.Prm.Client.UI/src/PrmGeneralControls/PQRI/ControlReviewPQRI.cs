/*
 * Shows a PQRI selection control above two tabs, one with patient results and one with current
 * drugs over medication history, and feeds them all from one visit note. Init must run after the
 * control is placed on its form, because the medication history is bound to that form's data
 * object only when one is found. Configuration load and save pass through to both splitters and to
 * the two child controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using Crownwood.DotNetMagic.Controls;
using FarPoint.Win.Spread;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.PQRI
{
    public partial class ControlReviewPQRI : PrmDOUserControl, IControlConfiguration
    {
        #region ControlData

        /// <summary>
        /// Set only by Init when the hosting form is a PrmDOForm; otherwise it stays null.
        /// </summary>
        PrmDOForm _prmDOForm = null;
        IVisitNote _visitNote = null;

        #endregion


        public ControlReviewPQRI()
        {
            InitializeComponent();
        }

        public void PreformPQRIRules()
        {
            controlSelectPQRI.PreformPQRIRules();
        }

        public void Init(IVisitNote visitNote, PQRIEngine pqriEngine)
        {
            _visitNote = visitNote;
            controlSelectPQRI.PQRIEngine = pqriEngine;
            // FindForm returns null until the control has a parent form, so calling Init earlier
            // skips the data-object binding but still loads both medication lists.
            if (FindForm() != null && FindForm() is PrmDOForm)
            {
                _prmDOForm = FindForm() as PrmDOForm;
                controlMedicationHxList.InitDOControl(_prmDOForm.DataObject, false);
            }
            controlMedicationHxList.LoadControl(_visitNote);
            controlCurrentDrugList.Init(_visitNote);
            
            // A null note or an empty patient uid leaves the results view's PatientUid unchanged.
            if(_visitNote != null && _visitNote.PatientUid != Guid.Empty)
                controlResultTrackingPatient.PatientUid = _visitNote.PatientUid;
                

        }

        #region Configuration

        /// <summary>
        /// Gets or sets to hide the menu tool bars; when true the menu bars are not show (default false).
        /// </summary>
        [DefaultValue(false)]
        [Description("Gets or sets to hide the menu tool bars; when true the menu bars are not show (default false).")]
        public bool HideMenuToolBars 
        {
            get { return controlResultTrackingPatient.HideMenuToolBars; }
            set { controlResultTrackingPatient.HideMenuToolBars = value; }
        }

        public void LoadConfiguration(string name)
        {
            // Splitter keys use this control's Name rather than the name argument, e.g.
            // "ControlReviewPQRI_splitContainerHorz" with the default Name.
            splitContainerHorz.LoadConfiguration(Name + "_" + splitContainerHorz.Name);
            prmSplitMedication.LoadConfiguration(Name + "_" + prmSplitMedication.Name);
            controlSelectPQRI.LoadConfiguration(name);
            controlResultTrackingPatient.LoadConfiguration(name);
        }

        public void SaveConfiguration(string name)
        {
            // Uses the same keys as LoadConfiguration, so saved splitter positions are read back
            // under the same Name.
            splitContainerHorz.SaveConfiguration(Name + "_" + splitContainerHorz.Name);
            prmSplitMedication.SaveConfiguration(Name + "_" + prmSplitMedication.Name);
            controlSelectPQRI.SaveConfiguration(name);
            controlResultTrackingPatient.SaveConfiguration(name);
        }

        #endregion

    }

}
