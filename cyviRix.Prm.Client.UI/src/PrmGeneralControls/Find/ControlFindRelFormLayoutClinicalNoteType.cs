/*
 * Find control for clinical note types, searching ListClinicalNoteType, with a Tabs/Sliders choice
 * built on ControlFindGenericSelect. LoadData shows any IsSlider value from the control context in
 * the two radio buttons and locks them before the base load runs. The static
 * AppendFindQualifierContext turns the ClinicalNoteTypeUid and IsSlider context values into query
 * conditions.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindRelFormLayoutClinicalNoteType : ControlFindGenericSelect
    {
        public ControlFindRelFormLayoutClinicalNoteType()
        {
            InitializeComponent();
        }

        public ControlFindRelFormLayoutClinicalNoteType(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
            // Without an IsSlider entry, both radios stay editable and this method checks neither.
            if (this.ControlContext.Contains("IsSlider"))
            {
                ControlContextValue widgetID = (ControlContextValue)ControlContext["IsSlider"];
                // Any value other than 0, such as 1, selects Sliders. The cast needs the stored
                // value to be a boxed int.
                if ((int)widgetID.Value == 0)
                {
                    radioTabs.Checked = true;
                }
                else
                {
                    radioSliders.Checked = true;
                }

                radioTabs.Enabled = false;
                radioSliders.Enabled = false;
            }
            base.LoadData();
        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, cyviRix.Prm.Client.UtilityLibrary.ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // Each key is added only if present, so an empty context adds no conditions.
            if (!fromControlFindBase)
            {
                if (controlContext.Contains("ClinicalNoteTypeUid"))
                {
                    qualifier.AppendCondition("ClinicalNoteTypeUid", ((ControlContextValue)(controlContext["ClinicalNoteTypeUid"])).Value);
                }
                if (controlContext.Contains("IsSlider"))
                {
                    qualifier.AppendCondition("IsSlider", ((ControlContextValue)controlContext["IsSlider"]).Value); 
                }
            }
        }
    }
}
