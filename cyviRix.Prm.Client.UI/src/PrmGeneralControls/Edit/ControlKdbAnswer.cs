/*
 * Edit control for an answer that, on top of the base control's editing, keeps one question-answer
 * row linking the answer to a LOINC code and a SNOMED concept. LoadData reads a question key from
 * the form's control context, finds that row and fills the two lookup fields. When only a bare
 * concept ID was stored, it remembers the text it showed. SaveData then deletes, creates or
 * updates the row from the fields before handing over to the base save. SaveData relies on the
 * question key that LoadData stored, so without a nonempty key in the context only the base load
 * and save run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlKdbAnswer : ControlKdbBaseNew
    {
        #region Constructor
        public ControlKdbAnswer()
        {
            InitializeComponent();

            groupItemRelation = "Answer";

            clinicCenterRelation = "ClinicCenterAnswerRelAnswerGroupAnswer";
            providerRelation     = "ProviderAnswerRelAnswerGroupAnswer";
            clinicCenterHideSP   = "InsertAnswer";

            groupColumnName          = "AnswerGroupUid";
            securityId               = "patienthistory";
        }
        #endregion
        #region Private Variable
        /// <summary>
        /// Stays Guid.Empty unless LoadData found a nonempty QuestionUid in the form context;
        /// SaveData skips all row handling while it is empty.
        /// </summary>
        private Guid questionUid;
        /// <summary>
        /// Text shown for a concept ID stored without a description key, so SaveData can tell an
        /// untouched field from an edited one.
        /// </summary>
        private string loadedSnomedConceptText;
        #endregion
        #region Protected Properties
        protected override string BaseHideName
        {
            get { return "Answer"; }
        }
        #endregion
        #region LoadData
        public override void LoadData()
        {
            // Without the everyone-filters permission, the answer group of an existing record is
            // locked; new records stay editable.
            if ( !PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission( securityId ).EveryoneFilters && !ParentDOForm.IsNew )
            {
                this.findAnswerGroup.ReadOnly = true;
            }
            PrmForm prmForm = FindForm() as PrmForm;
            // The cast assumes any QuestionUid entry in the context holds a Guid.
            if (prmForm != null && prmForm.ControlContext.Contains("QuestionUid") && (Guid)prmForm.ControlContext["QuestionUid"] != Guid.Empty)
            {
                questionUid = (Guid)prmForm.ControlContext["QuestionUid"];
                RelAnswerGroupAnswer answerObj = DataObject.EO as RelAnswerGroupAnswer;
                if (answerObj != null)
                {
                    RelQuestionAnswerSnomedFactory factory = new RelQuestionAnswerSnomedFactory(DataObject.Context);
                    RelQuestionAnswerSnomed snomedObj = factory.FindFirst("QuestionUid = {0} AND AnswerUid = {1}", questionUid, answerObj.AnswerUid);
                    if (snomedObj != null)
                    {
                        findLOINC.LoadData(snomedObj.LOINCUid);
                        // The description key identifies an exact entry and so is preferred. The
                        // fallback looks up the stored concept ID and only sets display text,
                        // leaving no selected item in the field.
                        if (snomedObj.AnswerSnomedDescriptionUid != Guid.Empty)
                        {
                            findSnomedConceptId.LoadData(snomedObj.AnswerSnomedDescriptionUid);
                        }
                        else if (!snomedObj.IsDBNullValue("AnswerSnomedConceptID"))
                        {
                            MasterSnomedDescriptionFactory snomedDescFactory = new MasterSnomedDescriptionFactory(DataObject.Context);
                            MasterSnomedDescription snomedDescObj = snomedDescFactory.FindFirst("conceptId", snomedObj.AnswerSnomedConceptID);
                            if (snomedDescObj != null)
                            {
                                findSnomedConceptId.Text = MasterSnomedDescription.ConceptIdLongDescription(snomedDescObj);
                                loadedSnomedConceptText = findSnomedConceptId.Text;
                            }
                        }
                    }
                }
            }
            // The base load runs last, after the LOINC and SNOMED fields are filled.
            base.LoadData();
        }
        #endregion
        #region SaveData
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (questionUid != Guid.Empty)
            {
                RelAnswerGroupAnswer answerObj = DataObject.EO as RelAnswerGroupAnswer;
                if (answerObj != null)
                {
                    RelQuestionAnswerSnomedFactory factory = new RelQuestionAnswerSnomedFactory(DataObject.Context);
                    RelQuestionAnswerSnomed snomedObj = factory.FindFirst("QuestionUid = {0} AND AnswerUid = {1}", questionUid, answerObj.AnswerUid);
                    // True only when there is no new selection, the field still shows exactly the
                    // loaded text and the row still has a concept ID. If the user leaves the field
                    // alone this is true; if they clear or change the text it is false.
                    bool keepConceptId = snomedObj != null && findSnomedConceptId.SelectedGuid == Guid.Empty && !string.IsNullOrEmpty(loadedSnomedConceptText) && findSnomedConceptId.Text == loadedSnomedConceptText && !snomedObj.IsDBNullValue("AnswerSnomedConceptID");
                    bool snomedExists = (findLOINC.SelectedGuid != Guid.Empty || findSnomedConceptId.SelectedGuid != Guid.Empty || keepConceptId);
                    // With neither a selection nor a kept concept ID, an existing row is deleted.
                    // For example, a cleared SNOMED field plus an empty LOINC field removes the
                    // row.
                    if (snomedObj != null && !snomedExists)
                    {
                        snomedObj.Delete();
                    }
                    if (snomedExists)
                    {
                        if (snomedObj == null)
                        {
                            snomedObj = factory.CreateObject();
                        }
                        snomedObj.AnswerUid = answerObj.AnswerUid;
                        snomedObj.QuestionUid = questionUid;
                        if (findSnomedConceptId.SelectedGuid != Guid.Empty)
                        {
                            // Only the first selected item is used. Its trimmed external ID
                            // becomes the concept ID and its key becomes the description key.
                            snomedObj.AnswerSnomedConceptID = findSnomedConceptId.SelectedItems.Item(0).ExternalId.Trim();
                            snomedObj.AnswerSnomedDescriptionUid = findSnomedConceptId.SelectedItems.Item(0).GuidKey; //Some SNOMED descriptions are not unique ONLY when combined with concept ID e.g. "Chief complaint section (observable entity)"
                        }
                        else if (!keepConceptId)
                        {
                            // The SNOMED value was removed while LOINC stays, so both SNOMED
                            // columns are cleared.
                            snomedObj.AnswerSnomedDescriptionUid = Guid.Empty;
                            snomedObj.AnswerSnomedConceptID = null;
                        }
                        // Written even when empty, so clearing LOINC while SNOMED remains stores
                        // Guid.Empty.
                        snomedObj.LOINCUid = findLOINC.SelectedGuid;
                    }
                }
            }
            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion
    }
}
