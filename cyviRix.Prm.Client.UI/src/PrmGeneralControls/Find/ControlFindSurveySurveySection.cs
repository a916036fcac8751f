/*
 * Configures a two-list find control in which the group list shows surveys and the item list shows
 * survey sections linked to the chosen survey. OnLoad fills in the base class's entity maps,
 * stored procedure names, edit form types, column names and list captions before the base load
 * runs. It then uses values from the parent form's control context to preselect a survey, load its
 * sections and select one of them. The overrides turn off ordering of the survey list, add no
 * filter to the survey query, and move the survey selection before a new survey is created.
 */
using System;
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using Neo.Framework;

using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindSurveySurveySection : ControlFindSurveyBaseListBox
    {
        public ControlFindSurveySurveySection() : base()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // All of these settings are assigned before base.OnLoad, so they are already in place
            // when the base load runs.
            this.groupEntityMap = (EntityMap)ObjectContext.EntityMapFactory.GetMap(typeof(cyviRix.Prm.BusinessObject.ListSurvey).Name);
            this.itemEntityMap = (EntityMap)ObjectContext.EntityMapFactory.GetMap(typeof(cyviRix.Prm.BusinessObject.RelSurveySurveySection).Name);
            this.newGroupFindTableName = null;
            this.newItemFindTablaName = "ListSurveySection";
            this.groupEditFormType = typeof(UI.PrmGeneralControls.Edit.ControlSurvey);
            this.itemEditFormType = typeof(UI.PrmGeneralControls.Edit.ControlSurveySection);
            this.groupType = typeof(cyviRix.Prm.BusinessObject.ViewSurvey);
            this.itemType = typeof(cyviRix.Prm.BusinessObject.ViewSurveySection);
            this.groupStoredProcedure = "LoadSurvey";
            this.itemStoredProcedure = "LoadRelSurveySurveySection";
            this.securityId = "surveyedit";
            this.itemGroupColumnName = "SurveyUid";
            this.itemItemColumnName = "SurveySectionUid";
            this.groupPrequelTableName = null;
            this.itemPrequelTableName = "ListSurveySection";
            this.listGroup.Text = "Questionnaire";
            this.listItem.Text = "Questionnaire Section";

            // Only section links can be sorted; the survey list stays in its loaded order.
            this.groupHasSort = false;
            this.itemHasSort = true;

            base.OnLoad (e);

            BaseControls.PrmDOForm parentDOForm = this.ParentDOForm;

            if (parentDOForm != null)
            {
                // Each context value is used only when present, and its Value must be a boxed
                // Guid, or the cast throws.
                if (parentDOForm.ControlContext["RelSurveySurveySectionUid"] != null)
                {
                    Guid relSurveySurveySectionUid = 
                        (Guid)((UtilityLibrary.ControlContextValue)parentDOForm.ControlContext["RelSurveySurveySectionUid"]).Value;

                    this.listGroup.SetSelected(relSurveySurveySectionUid, true);
                    // Items are loaded for the selected group before the section is selected, so
                    // the section can be found in the item list.
                    this.LoadItems();
                }
                
                if (parentDOForm.ControlContext["SurveySectionUid"] != null)
                {
                    this.listItem.SetSelected((Guid)
                        ((UtilityLibrary.ControlContextValue)parentDOForm.ControlContext["SurveySectionUid"]).Value,
                        true);
                }
            }


        }

        protected override void SetSecurity(bool disableAll)
        {
            base.SetSecurity(disableAll);
            // This runs after the base settings, so survey ordering stays off whatever disableAll
            // is.
            this.listGroup.AllowOrdering = false;
        }


        /// <summary>
        /// Empty on purpose in effect: no conditions are added, so the survey list is not narrowed
        /// by a qualifier.
        /// </summary>
        protected override void GroupAppendQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier)
        {
        }

        protected override void buttonGroupNew_Click(object sender, EventArgs e)
        {
            // With five surveys, index 4 is selected before the base handler runs; with one survey
            // or none, the selection is left unchanged.
            if (this.listGroup.Items.Count > 1)
            {
                this.listGroup.SetSelected(this.listGroup.Items.Count-1, true);
            }

            base.buttonGroupNew_Click(sender, e);

        }

    }
}
