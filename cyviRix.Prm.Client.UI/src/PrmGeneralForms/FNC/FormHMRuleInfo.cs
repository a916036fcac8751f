/*
 * Shows one rule's settings for one patient in read-only boxes and lets the user edit or clear
 * that patient's override of the rule. The load handler looks up the override in the form's object
 * context and keeps it in _patientOverride. From the rule, with the override's recurrence, age and
 * inactive values swapped in, it fills the caption, the text boxes and three indicator images.
 * Edit, once its dialog is accepted, and Clear, once an override is found, work in a sibling
 * context. They save or delete the override, run the ApplyHMRules database command for this
 * patient and rule, drop the cached override table from the form's context, and call the load
 * handler again. That order matters, because the reload would otherwise read the stale cached
 * override.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Neo.Core;
using Neo.Database;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Framework.Util;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
    /// <summary>
    /// Read-only view of one rule for one patient. Where a patient override exists, its recurrence,
    /// age and inactive values are shown in place of the rule's own; every other field always comes
    /// from the rule.
    /// </summary>
    public class FormHMRuleInfo : PrmForm 
    {
        /// <summary>
        /// The rule and patient are stored before InitializeComponent runs. Every later handler
        /// reads them through these fields, and both are used without null checks.
        /// </summary>
        public FormHMRuleInfo(ListHMRule listHMRule, Patient patient)
        {
            _listHMRule = listHMRule;
            _patient = patient;

            // InitializeComponent wires the Load event to FormHMRuleInfo_Load and sets Text to the
            // designer caption, which getFormCaption captures on its first call.
            InitializeComponent();

            // load lookup images
            _imgCheckedBox = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.task.png", "cyviRix.Prm.Client.Data", true);
            // Both images are loaded before the form's Load event fires. The load handler needs
            // them for the three override indicators.
            _imgUncheckedBox = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.taskincomplete.png", "cyviRix.Prm.Client.Data", true);
        }

        /// <summary>
        /// constructor containing Visit UID.
        /// </summary>
        /// <param name="listHMRule">HM Rule object</param>
        /// <param name="patient">Patient under evaluation</param>
        /// <param name="VisitUid">Visit UID reference</param>
        public FormHMRuleInfo(ListHMRule listHMRule, Patient patient, Guid? VisitUid)
            : this(listHMRule, patient)
        {
            // Passed on when an override is saved. It stays null when the two-argument constructor
            // is used.
            _visitUid = VisitUid;
        }
        //
        // Return the concatenation of the form's initial text property and
        // the currently loaded patient's name (Last, First Middle)
        //
        private string getFormCaption()
        {
            // The designer caption is captured once. Later reloads reuse it, so the patient name
            // is never appended twice.
            if (_originalFormCaption == string.Empty)
            {
                // On the first call this is the caption set in InitializeComponent, "Clinical
                // Decision Support Information".
                _originalFormCaption = Text;
            }

            // _patientOverride is set in the load handler, so before the first load the caption
            // has no name.
            if (_patientOverride != null)
            {
                // The Edit handler also calls this for the edit dialog's caption. There the
                // patient name appears only if an override was found at the last load.
                return _originalFormCaption + " (" + _patient.Person.FullName + ")";
            }

            return _originalFormCaption;
        }
        private void FormHMRuleInfo_Load(object sender, EventArgs e)
        {
            // determine if this rule has patient override settings
            _patientOverride = GetOverrideRuleFromContext(_listHMRule.Context, _patient.PersonUid, _listHMRule.HMRuleUid);

            // The override must be looked up before the caption is built, because the caption
            // depends on it.
            Text = getFormCaption();

            // general
            txtRuleName.Text = _listHMRule.Name;
            // Notes come from the rule only.
            notesTextBox.Text = _listHMRule.Notes;
            // The rule's recurrence is the default. The override, when present, replaces all three
            // values together, with no field-by-field merge.
            short numFrom = _listHMRule.RecurFrom;
            short numTo = _listHMRule.RecurTo;
            ListTimeType lt = _listHMRule.RecurTimeType;

            // _patientOverride was set at the top of this method, so this reflects the current
            // cached state of the form's context.
            if (_patientOverride != null)
            {
                numFrom = _patientOverride.RecurFrom;
                numTo = _patientOverride.RecurTo;
                lt = _patientOverride.RecurTimeType;
            }

            // A RecurFrom of zero means non recurring, and RecurTo is not shown. For example, 1, 3
            // and a time type named Years give "1 - 3 Years".
            if (numFrom == 0)
            {
                txtRecurrence.Text = "Non Recurring";
            }
            else
            {
                // An override whose RecurFrom is zero also shows "Non Recurring", because the test
                // runs on the values already chosen.
                txtRecurrence.Text = string.Format("{0} - {1} {2}", numFrom.ToString(), numTo.ToString(), lt.Name);
            }

            // Advance warning has no patient override and always comes from the rule.
            if (_listHMRule.AdvanceWarning == 0)
            {
                txtAdvanceWarning.Text = "None";
            }
            else
            {
                // For example, an AdvanceWarning of 2 with a time type named Weeks gives "2
                // Weeks".
                txtAdvanceWarning.Text = string.Format("{0} {1}",
                    _listHMRule.AdvanceWarning.ToString(), _listHMRule.AdvanceWarningTimeType.Name);
            }

            // This keeps webLinkButton_Click from ever running with a null or empty URL.
            if (string.IsNullOrEmpty(_listHMRule.ReferenceURL))
            {
                // Both branches set Enabled because this method runs again after each edit or
                // clear, not only on first show.
                webLinkButton.Enabled = false;
            }
            else
            {
                webLinkButton.Enabled = true;
            }

            // procedures
            StringBuilder sb = new StringBuilder();
            // Sorted by the related procedure's Code, while the line shown is its IDDescription,
            // so the visible text need not look alphabetical.
            IEntityObjectList<RelHMRuleProcedure> relHMRuleProcedureList = _listHMRule.RelHMRuleProcedureHMRule.GetSortedList("Procedure.Code", SortDirection.Ascending);
            foreach (RelHMRuleProcedure rel in relHMRuleProcedureList)
            {
                // One procedure per line, ordered by procedure code. The last line also ends with
                // CRLF.
                sb.AppendFormat("{0}\r\n", rel.Procedure.IDDescription);
            }
            // With no procedures the box is empty rather than showing "None", unlike the criteria
            // lists below.
            txtProcedures.Text = sb.ToString();

            // inactive status
            bool isInactive = _listHMRule.Inactive;
            if (_patientOverride != null)
            {
                isInactive = _patientOverride.Inactive;
            }
            // The checkbox is disabled in the designer, so it only displays the value and cannot
            // change it.
            _chkInactive.Checked = isInactive;

            // criteria
            int numAgeFrom = _listHMRule.AgeFrom;
            // Age follows the same rule-then-override substitution as recurrence.
            int numAgeTo = _listHMRule.AgeTo;
            ListTimeType ltAge = _listHMRule.AgeTimeType;

            if (_patientOverride != null)
            {
                numAgeFrom = _patientOverride.AgeFrom;
                numAgeTo = _patientOverride.AgeTo;
                ltAge = _patientOverride.AgeTimeType;
            }

            // For example, 18, 65 and a time type named Years give "18 -65 Years". Age has no
            // special text for zero.
            txtAge.Text = string.Format("{0} -{1} {2}", 
                numAgeFrom.ToString(), 
                numAgeTo.ToString(),
                ltAge.Name);
   
            StringBuilder sbGender = new StringBuilder();
            // For example, related genders named Male and Female are sorted by name and give
            // "Female, Male".
            IEntityObjectList<RelHMRuleGender> relHMRuleGenderList = _listHMRule.RelHMRuleGenderHMRule.GetSortedList("Gender.Name", SortDirection.Ascending);
            foreach (RelHMRuleGender rel in relHMRuleGenderList)
            {
                // Genders are joined with commas. With no genders the box is left blank rather
                // than showing "None".
                if (sbGender.Length > 0)
                {
                    sbGender.AppendFormat(", {0}", rel.Gender.Name);
                }
                else
                {
                    sbGender.Append(rel.Gender.Name);
                }
            }
            txtGender.Text = sbGender.ToString();

            // The "None" text is chosen from the count of related rows before any sorting or
            // fetching.
            if (_listHMRule.RelHMRuleDiseaseHMRule.Count == 0)
            {
                txtMedicalHx.Text = "None";
            }
            else
            {
                StringBuilder sbDisease = new StringBuilder();
                IEntityObjectList<RelHMRuleDisease> relHMRuleDiseaseList = _listHMRule.RelHMRuleDiseaseHMRule.GetSortedList("Disease.Name", SortDirection.Ascending);
                foreach (RelHMRuleDisease relHMRuleDisease in relHMRuleDiseaseList)
                {
                    // The Disease reference is cast to ListDisease to reach its Name.
                    sbDisease.AppendFormat("{0}\r\n", ((ListDisease)relHMRuleDisease.Disease).Name);
                }
                txtMedicalHx.Text = sbDisease.ToString();
            }

            if (_listHMRule.RelHMRuleDrugNameHMRule.Count == 0)
            {
                txtDrugName.Text = "None";
            }
            else
            {
                // Only the relation rows hold MNIDs, so the display names need a query against the
                // drug name table.
                StringBuilder sbDN = new StringBuilder();
                // All MNIDs are ORed into one query so the names come back in a single fetch. An
                // MNID with no matching row simply does not appear.
                DynamicQualifier q = new DynamicQualifier();
                q.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                foreach (RelHMRuleDrugName relDrugName in _listHMRule.RelHMRuleDrugNameHMRule.GetReadOnlyList())
                {
                    // Each relation adds one equality test inside the OR group. For example, two
                    // relations give "mnid = a OR mnid = b".
                    q.AppendCondition("mnid", DynamicQualifier.ComparisonType.Equal, relDrugName.FDB_MNID);
                }
                q.EndGroupCondition();
                FDB_DrugNameFactory factory = new FDB_DrugNameFactory(_listHMRule.Context);
                FetchSpecification spec = new FetchSpecification(factory.EntityMap);
                spec.Qualifier = q.Qualifer;
                // The query runs through the rule's context. If no MNID matches a row, the box
                // ends up empty rather than "None", because "None" was decided by the relation
                // count.
                IEntityObjectList<FDB_DrugName> names = factory.Find(spec);
                // Sorting happens on the fetched list, since the fetch specification sets no
                // ordering.
                names.Sort("descdisplay", SortDirection.Ascending);
                foreach (FDB_DrugName fname in names)
                {
                    sbDN.AppendFormat("{0}\r\n", fname.descdisplay);
                }
                txtDrugName.Text = sbDN.ToString();
            }

            if (_listHMRule.RelHMRuleDrugClassHMRule.Count == 0)
            {
                txtDrugClass.Text = "None";
            }
            else
            {
                // This builder is separate from the drug name one, declared in its own block.
                StringBuilder sbDN = new StringBuilder();
                // Same single OR query as for drug names, keyed on ClassID.
                DynamicQualifier q = new DynamicQualifier();
                q.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                foreach (RelHMRuleDrugClass relDrugClass in _listHMRule.RelHMRuleDrugClassHMRule.GetReadOnlyList())
                {
                    // Each ClassID becomes one equality test, matched against the drug class view
                    // rather than a table of the rule.
                    q.AppendCondition("ClassID", DynamicQualifier.ComparisonType.Equal, relDrugClass.FDB_CLASSID);
                }
                q.EndGroupCondition();
                ViewFindDrugClassFactory factory = new ViewFindDrugClassFactory(_listHMRule.Context);
                FetchSpecification spec = new FetchSpecification(factory.EntityMap);
                spec.Qualifier = q.Qualifer;
                IEntityObjectList<ViewFindDrugClass> classes = factory.Find(spec);
                // As with drug names, the sort is applied after the fetch.
                classes.Sort("Name", SortDirection.Ascending);
                foreach (ViewFindDrugClass drugClass in classes)
                {
                    sbDN.AppendFormat("{0}\r\n", drugClass.Name);
                }
                txtDrugClass.Text = sbDN.ToString();
            }
            
            if (_listHMRule.RelHMRuleDrugAllergyHMRule.Count == 0)
            {
                drugAllergyTextBox.Text = "None";
            }
            else
            {
                // The builder still holds the procedure text, so it is emptied before reuse.
                sb.Length = 0;
                // Sorted by the related question's Name, and the Question reference is cast to
                // ListQuestion to read it.
                IEntityObjectList<RelHMRuleDrugAllergy> relHMRuleDrugAllergyList = _listHMRule.RelHMRuleDrugAllergyHMRule.GetSortedList("Question.Name", SortDirection.Ascending);
                foreach (RelHMRuleDrugAllergy relHMRuleDrugAllergy in relHMRuleDrugAllergyList)
                {
                    sb.AppendFormat("{0}\r\n", ((ListQuestion)relHMRuleDrugAllergy.Question).Name);
                }
                drugAllergyTextBox.Text = sb.ToString();
            }

            if (_listHMRule.HMRuleObservationTestHMRule.Count == 0)
            {
                observationTestTextBox.Text = "None";
            }
            else
            {
                sb.Length = 0;
                // The whole text comes from the rule's own formatting method, so this list is not
                // sorted or joined here.
                observationTestTextBox.Text = _listHMRule.FormatObservationCriteria();
            }
            
            // Clear is enabled only while an override exists for this patient and rule.
            _btnPatientOverrideClear.Enabled = (_patientOverride != null);

            // Each image shows whether that part of the override differs from the rule. With no
            // override, all three show unchecked.
            _pbRecurOverride.Image = isRulePatientOverriddenOnRecur(_listHMRule, _patientOverride) ? _imgCheckedBox : _imgUncheckedBox;
            // Age is compared as three fields together, so a change to any one of them checks this
            // box.
            _pbAgeOverride.Image      = isRulePatientOverriddenOnAge(_listHMRule, _patientOverride) ? _imgCheckedBox : _imgUncheckedBox;
            // This check can query the database through getMostRecentPatientRuleInactiveFlag, so
            // each load may cost a fetch.
            _pbInactiveOverrride.Image = isRulePatientOverriddenOnInactive(_listHMRule, _patientOverride) ? _imgCheckedBox : _imgUncheckedBox;
        }

        /// <summary>
        /// The edit is made in a sibling context, so nothing reaches the form's context unless it
        /// is saved. Cancelling the dialog discards it when the context is disposed.
        /// </summary>
        private void _btnPatientOverrideEdit_Click(object sender, EventArgs e)
        {
            // The override is looked up again here rather than taken from _patientOverride, so the
            // edited object belongs to the sibling context that will save it.
            using (ObjectContext objectContext = _listHMRule.Context.CreateSiblingContext())
            {
                // find out if this rule has patient override
                RelHMRulePatientOverride patientOverride = GetOverrideRuleFromContext(objectContext, _patient.PersonUid, _listHMRule.HMRuleUid);

                // if it doesn't have patient override, make a new one
                if (patientOverride == null)
                {
                    // A new override is seeded with the rule's age and recurrence values, so
                    // untouched fields do not count as overridden.
                    patientOverride = new RelHMRulePatientOverrideFactory(objectContext).CreateObject();
                    // PatientUid and HMRuleUid are the keys the lookups use, so later loads can
                    // find this override.
                    patientOverride.PatientUid = _patient.PersonUid;
                    patientOverride.HMRuleUid = _listHMRule.HMRuleUid;
                    patientOverride.AgeFrom = _listHMRule.AgeFrom;
                    patientOverride.AgeTo = _listHMRule.AgeTo;
                    patientOverride.RecurFrom = _listHMRule.RecurFrom;
                    patientOverride.RecurTo = _listHMRule.RecurTo;
                    patientOverride.AgeTimeTypeUid = _listHMRule.AgeTimeTypeUid;
                    // Inactive is not copied here. Its starting value is whatever the factory
                    // gives a new object.
                    patientOverride.RecurTimeTypeUid = _listHMRule.RecurTimeTypeUid;
                }

                // bring up change dialog
                using (FormEdit form = new FormEdit(getFormCaption(), new PrmDataObject(patientOverride), new ControlHMRulePatientOverride()))
                {
                    form.HelpName = "Clinical Decision Support Rule Information";
                    // Cancel returns before ApplyHMRules and the reload, so the form keeps what it
                    // showed.
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // An override that ends up equal to the rule is deleted rather than saved, so
                    // a stored override always differs from the rule in at least one part.
                    if (!isRulePatientOverridden(_listHMRule, patientOverride))
                    {
                        patientOverride.Delete();
                        // Saving the sibling context is what writes the deletion. Nothing in the
                        // form's context changes until the cache reset below.
                        patientOverride.Context.SaveChanges();
                    }
                    else
                    {
                        // The override is saved only when a patient rule entry exists to update.
                        // Otherwise the edit is dropped along with the sibling context.
                        if (updateListHMRule(_listHMRule, patientOverride, _visitUid))
                        {
                            // Only here is a changed override written. If updateListHMRule
                            // returned false, the edit is lost, yet the steps below still run.
                            patientOverride.Context.SaveChanges();
                        }
                    }
                }
            }

            // apply the rule
            ApplyHMRules();

            // reload the dialog

            // reset the cache so changes are recognized
            RemoveOverrideRuleTableFromFormContext();

            // The override table must be removed first. Otherwise the load could find the stale
            // override still cached in the form's context. The load ignores its sender and event
            // arguments, so nulls are passed.
            FormHMRuleInfo_Load(null, null);

            // Reload patient hm rule to update UI from Local Object.
            PatientHMRule myPatientHMRule = new PatientHMRuleFactory(_listHMRule.Context).FindFirst("HMRuleUid={0}", _listHMRule.HMRuleUid);  
            // When Reload reports failure, the local copy is removed so the form's context no
            // longer holds it.
            if (myPatientHMRule != null)
            {
              // Reload is only tried on an entry found in the rule's context.
              if (!myPatientHMRule.Reload())
                myPatientHMRule.Remove(false);
            }
        }

        /// <summary>
        /// Returns null when the patient has no override for the rule. Callers rely on that null.
        /// </summary>
        private RelHMRulePatientOverride GetOverrideRuleFromContext(ObjectContext objectContext, Guid personUid, Guid ruleUid)
        {
            // Whether the form's context or a sibling is searched depends on the caller. The load
            // uses the rule's context, while both buttons pass a fresh sibling.
            RelHMRulePatientOverride patientOverride =
                    new RelHMRulePatientOverrideFactory(objectContext).FindFirst("PatientUid = {0} AND HMRuleUid = {1}",
                        personUid, ruleUid);
            return patientOverride;
        }
        /// <summary>
        /// Clear is disabled when the last load found no override, but this handler still looks
        /// again in a fresh context before deleting.
        /// </summary>
        private void _btnPatientOverrideClear_Click(object sender, EventArgs e)
        {
            // When no override is stored, Clear does nothing: no re-apply and no reload.
            using (ObjectContext objectContext = _listHMRule.Context.CreateSiblingContext())
            {
                RelHMRulePatientOverride patientOverride = GetOverrideRuleFromContext(objectContext, _patient.PersonUid, _listHMRule.HMRuleUid);

                if (patientOverride == null)
                {
                    return;
                }

                // Delete followed by SaveChanges on the sibling context removes the stored
                // override.
                patientOverride.Delete();
                patientOverride.Context.SaveChanges();

                // apply the rule
                ApplyHMRules();

                // reload the dialog
                // reset the cache so changes are recognized
                RemoveOverrideRuleTableFromFormContext();

                // Unlike Edit, the reload runs while the sibling context is still open. It reads
                // only the form's context, so that does not affect what it shows.
                FormHMRuleInfo_Load(null, null);
            }
        }

        //
        // Removes the cached patient override rule from the context so that
        // it may reload the latest patient override data.  
        private void RemoveOverrideRuleTableFromFormContext()
        {
            // Dropping the whole table forces the next FindFirst in the load to look again, rather
            // than return the object cached before the change.
            _listHMRule.Context.RemoveTable(typeof(RelHMRulePatientOverride).Name, false);
        }

        //
        // Determines whether or not the provided PatientOverride is different
        // from the default list hmrule.
        // 
        private bool isRulePatientOverridden(ListHMRule hmRule, RelHMRulePatientOverride patientOverride)
        {
            // Inactive is checked last because its check may query the database, so that query
            // runs only when age and recurrence match.
            bool isOverridden = isRulePatientOverriddenOnAge(hmRule, patientOverride);
            // Each check returns at once when true. For example, a changed AgeTo returns true
            // without checking recurrence or inactive.
            if (isOverridden)
            {
                return isOverridden;
            }
            isOverridden = isRulePatientOverriddenOnRecur(hmRule, patientOverride);
            if (isOverridden)
            {
                return isOverridden;
            }
            isOverridden = isRulePatientOverriddenOnInactive(hmRule, patientOverride);
            return isOverridden;
        }

        //
        // Determines whether or not the provided PatientOverride is different
        // from the default list hmrule's age criteria.
        // 
        private bool isRulePatientOverriddenOnAge(ListHMRule hmRule, RelHMRulePatientOverride patientOverride)
        {
            // A null override is never overridden.
            return (patientOverride == null) ? false :
                (patientOverride.AgeFrom != hmRule.AgeFrom
                || patientOverride.AgeTo != hmRule.AgeTo
                || patientOverride.AgeTimeTypeUid != hmRule.AgeTimeTypeUid); 
        }


        //
        // Determines whether or not the provided PatientOverride is different
        // from the default list hmrule's recurrence criteria.
        // 
        private bool isRulePatientOverriddenOnRecur(ListHMRule hmRule, RelHMRulePatientOverride patientOverride)
        {
            // For example, a rule of 1 to 3 Years and an override of 1 to 2 Years differ in
            // RecurTo, so this returns true.
            return (patientOverride == null) ? false :
                (patientOverride.RecurFrom != hmRule.RecurFrom
                || patientOverride.RecurTo != hmRule.RecurTo
                || patientOverride.RecurTimeTypeUid != hmRule.RecurTimeTypeUid); 
        }

        //
        // Determines whether or not the provided PatientOverride is different
        // from the default list hmrule's inactive flags.
        // 
        private bool isRulePatientOverriddenOnInactive(ListHMRule hmRule, RelHMRulePatientOverride patientOverride)
        {
            if (patientOverride == null)
            {
                return false;
            }

            // The inactive flag counts as overridden if it differs from the patient's newest rule
            // entry, even when it matches the rule's default.
            bool isOverridden = patientOverride.Inactive != getMostRecentPatientRuleInactiveFlag() ? true : false;
            if (isOverridden)
            {
                return isOverridden;
            }

            // Reached only when the override matches the newest entry. It is then compared with
            // the rule's own default.
            isOverridden = patientOverride.Inactive != hmRule.Inactive ? true : false;
            return isOverridden;
        }

        /// <summary>
        /// Reads the Inactive flag of this patient's newest rule entry by LastModifiedDate. A copy
        /// already cached in the form's context is used first, and a detached cached copy counts as
        /// false. Only when none is cached is the database queried. With no entry at all the result
        /// is false.
        /// </summary>
        private bool getMostRecentPatientRuleInactiveFlag()
        {
            // False is the result both for a cached detached entry and for no entry at all.
            bool inactive = false;

            FetchSpecification fetchSpec = new FetchSpecification(typeof(PatientHMRule));
            fetchSpec.Qualifier = Qualifier.Format("HMRuleUid={0} AND PatientUid={1}", _listHMRule.HMRuleUid, _patient.PersonUid);
            fetchSpec.SortOrderings = new PropertyComparer[]{new PropertyComparer("LastModifiedDate", SortDirection.Descending)};
            // Only the newest entry matters, so one row is enough when the cached copy is
            // searched.
            fetchSpec.FetchLimit = 1;

            // Only objects already held in the form's context are searched here. A null result
            // sends the code to the database branch below.
            PatientHMRule patientRule = _listHMRule.Context.GetLocalObject<PatientHMRule>(fetchSpec);

            if (patientRule != null)
            {
                if (!patientRule.IsDetached)
                {
                    inactive = patientRule.Inactive;
                }
            }
            else
            {
                // A separate context is used and then disposed, so the rows fetched here never
                // enter the form's context.
                using (ObjectContext appContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    PatientHMRuleFactory patientHMRuleFactory = new PatientHMRuleFactory(appContext);

                    // This fetch has no limit or ordering, so every matching row is loaded and
                    // then sorted in memory.
                    IEntityObjectList<PatientHMRule> patientRules = patientHMRuleFactory.Find("HMRuleUid={0} AND PatientUid={1}", _listHMRule.HMRuleUid, _patient.PersonUid);
                    if (patientRules != null && patientRules.Count > 0)
                    {
                        patientRules.Sort("LastModifiedDate", SortDirection.Descending);
                        patientRule = patientRules[0];
                        // The entry with the latest LastModifiedDate supplies the flag.
                        inactive = patientRule.Inactive;
                    }
                }
            }

            return inactive;
        }

        // updates the specified hmRule using the cached patientHMRule object.
        private bool updateListHMRule(ListHMRule hmRule, RelHMRulePatientOverride patientOverride, Guid? visitUid) 
        {
            // Picks the newest patient rule entry by LastModifiedDate. A false result tells the
            // caller there was nothing to update and nothing to save.
            FetchSpecification fetchSpec = new FetchSpecification(typeof(PatientHMRule));
            fetchSpec.Qualifier = Qualifier.Format("HMRuleUid={0} AND PatientUid={1}", hmRule.HMRuleUid, this._patient.PersonUid);
            fetchSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("LastModifiedDate", SortDirection.Descending) };
            fetchSpec.FetchLimit = 1;

            // GetObject is used here, not the GetLocalObject used in
            // getMostRecentPatientRuleInactiveFlag. The entry belongs to the rule's context, while
            // the override belongs to the caller's sibling context.
            PatientHMRule patientRule = hmRule.Context.GetObject<PatientHMRule>(fetchSpec);

            if (patientRule != null)
            {
                // The visit UID may be null when the two-argument constructor built the form.
                patientRule.UpdatePatentHMRuleEntry(patientOverride, visitUid);
                return true;
            }
            else
            {
                return false;
            }
        }

        //
        // Applies the HM rules for only the currently viewed patient.
        // 
        private void ApplyHMRules()
        {
            // Re-applies only this rule to only this patient. The scalar result is not used.
            DbObjectContextCommand command = new DbObjectContextCommand("ApplyHMRulesToPatients");
            command.AddParameter("@PatientUid", _patient.PersonUid);
            command.AddParameter("@HMRuleUid", _listHMRule.HMRuleUid);
            // This flag is passed as true on every call from this form.
            command.AddParameter("@InactivateNonRelevantPatientRules", true);

            // The command runs through the rule's context, so its database changes are not
            // reflected in objects already cached until they are reloaded.
            _listHMRule.Context.ExecuteScalar(command);

            // No sort order is given, so any one matching cached entry is refreshed.
            FetchSpecification spec = new FetchSpecification(typeof(PatientHMRule));
            spec.Qualifier = Qualifier.Format("HMRuleUid={0} AND PatientUid={1}", _listHMRule.HMRuleUid, this._patient.PersonUid);
            spec.FetchLimit = 1;
            // The lookup uses the patient's context and only cached objects. If none is cached,
            // nothing is reloaded.
            PatientHMRule patientHMRule = (PatientHMRule)_patient.Context.GetLocalObject(spec);


            // An entry that cannot be reloaded is removed, and both relationship caches are
            // invalidated so the patient's and the rule's lists fetch again.
            if (patientHMRule != null && !patientHMRule.Reload())
            {
                patientHMRule.Remove(false);
                // Both sides of the patient-rule relationship are invalidated, so neither the
                // patient's list nor the rule's list keeps the removed entry.
                _patient.PatientHMRulePatient.InvalidateCache();
                _listHMRule.PatientHMRuleHMRule.InvalidateCache();
            }
        }

        //
        // Opens the rule's reference web page.
        // 
        private void webLinkButton_Click(object sender, EventArgs e)
        {
            // The URL is handed to the shell as a file name and opens in its default handler.
            // ErrorDialog makes a failed start show the Windows error dialog. Disposing the
            // Process object does not close the program it started.
            using (System.Diagnostics.Process process = new System.Diagnostics.Process())
            {
                process.StartInfo.ErrorDialog = true;
                // The handler trusts the load to have disabled the button when the URL is empty,
                // and does not test the URL itself.
                process.StartInfo.FileName = _listHMRule.ReferenceURL;
                process.Start();
            }
        }
        #region Fields

        // dialog caption cache
        private string _originalFormCaption = string.Empty;
        /// <summary>
        /// Set once in the constructor. Its Context serves as the form's object context for all
        /// lookups, queries and cache resets.
        /// </summary>
        private ListHMRule _listHMRule;
        /// <summary>
        /// Set once in the constructor. PersonUid is used as the patient key in every override and
        /// patient rule query.
        /// </summary>
        private Patient _patient;
        /// <summary>
        /// Null when this patient has no override for the rule. It is refreshed on every load.
        /// </summary>
        private RelHMRulePatientOverride _patientOverride;

        // component image/class declarations
        private PrmGroupBox grpGeneral;
        private PrmLabel lblRuleName;
        private PrmLabel lblRecurrence;
        private PrmLabel lblAdvanceWarning;
        private PrmLabel lblProcedures;
        private PrmTextBox txtRuleName;
        private PrmTextBox txtRecurrence;
        private PrmTextBox txtAdvanceWarning;
        private PrmTextBox txtProcedures;
        private PrmGroupBox grpCriteria;
        private PrmLabel lblAge;
        private PrmLabel lblGender;
        private PrmLabel lblMedicalHx;
        private PrmTextBox txtAge;
        private PrmTextBox txtGender;
        private PrmTextBox txtMedicalHx;
        private PrmButton btnClose;
        private PrmTextBox txtDrugClass;
        private PrmTextBox txtDrugName;
        private PrmLabel lblDrugClass;
        private PrmLabel lblDrugName;
        private PrmLabel _lblInactive;
        private PrmCheckBox _chkInactive;
        /// <summary>
        /// Holds the designer components created with this container, and Dispose disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PictureBox _pbRecurOverride;
        private PrmGroupBox _grpPatientOverride;
        private PrmButton _btnPatientOverrideClear;
        private PrmButton _btnPatientOverrideEdit;
        private PictureBox _pbInactiveOverrride;
        private PictureBox _pbAgeOverride;
        /// <summary>
        /// Shown in an indicator box when that part of the override differs from the rule.
        /// </summary>
        private System.Drawing.Image _imgCheckedBox;
        /// <summary>
        /// Only read when an override is saved through updateListHMRule.
        /// </summary>
        private Guid? _visitUid;
        private PrmTextBox observationTestTextBox;
        private PrmLabel observationLabel;
        private PrmTextBox drugAllergyTextBox;
        private PrmLabel drugAllergyLabel;
        private PrmButton webLinkButton;
        private PrmTextBox notesTextBox;
        private PrmLabel notesLabel;
        /// <summary>
        /// Shown in an indicator box when there is no override or that part matches the rule.
        /// </summary>
        private System.Drawing.Image _imgUncheckedBox;


        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose with a created container releases the designer components.
            // The base class then disposes the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpGeneral = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.webLinkButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._pbInactiveOverrride = new System.Windows.Forms.PictureBox();
            this._pbRecurOverride = new System.Windows.Forms.PictureBox();
            this._lblInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._chkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.lblRuleName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblRecurrence = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblAdvanceWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblProcedures = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtRuleName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtRecurrence = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtAdvanceWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtProcedures = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.grpCriteria = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.observationTestTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.observationLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.drugAllergyTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.drugAllergyLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._pbAgeOverride = new System.Windows.Forms.PictureBox();
            this.lblDrugClass = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblDrugName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtDrugClass = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtDrugName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblAge = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblGender = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblMedicalHx = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtAge = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtGender = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtMedicalHx = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.btnClose = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._grpPatientOverride = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._btnPatientOverrideClear = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._btnPatientOverrideEdit = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.notesLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.notesTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.grpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pbInactiveOverrride)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbRecurOverride)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRuleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecurrence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvanceWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcedures)).BeginInit();
            this.grpCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.observationTestTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drugAllergyTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbAgeOverride)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrugClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrugName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedicalHx)).BeginInit();
            this._grpPatientOverride.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.AccessibleRole = System.Windows.Forms.AccessibleRole.IpAddress;
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this._grpPatientOverride);
            this.toolStripContainer.ContentPanel.Controls.Add(this.grpCriteria);
            this.toolStripContainer.ContentPanel.Controls.Add(this.grpGeneral);
            this.toolStripContainer.ContentPanel.Controls.Add(this.btnClose);
            this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(659, 817);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(659, 875);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // grpGeneral
            // 
            this.grpGeneral.Controls.Add(this.notesTextBox);
            this.grpGeneral.Controls.Add(this.notesLabel);
            this.grpGeneral.Controls.Add(this.webLinkButton);
            this.grpGeneral.Controls.Add(this._pbInactiveOverrride);
            this.grpGeneral.Controls.Add(this._pbRecurOverride);
            this.grpGeneral.Controls.Add(this._lblInactive);
            this.grpGeneral.Controls.Add(this._chkInactive);
            this.grpGeneral.Controls.Add(this.lblRuleName);
            this.grpGeneral.Controls.Add(this.lblRecurrence);
            this.grpGeneral.Controls.Add(this.lblAdvanceWarning);
            this.grpGeneral.Controls.Add(this.lblProcedures);
            this.grpGeneral.Controls.Add(this.txtRuleName);
            this.grpGeneral.Controls.Add(this.txtRecurrence);
            this.grpGeneral.Controls.Add(this.txtAdvanceWarning);
            this.grpGeneral.Controls.Add(this.txtProcedures);
            this.grpGeneral.Location = new System.Drawing.Point(15, 24);
            this.grpGeneral.Margin = new System.Windows.Forms.Padding(4);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Padding = new System.Windows.Forms.Padding(4);
            this.grpGeneral.Size = new System.Drawing.Size(612, 267);
            this.grpGeneral.TabIndex = 0;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "General";
            // 
            // webLinkButton
            // 
            this.webLinkButton.Enabled = false;
            this.webLinkButton.Location = new System.Drawing.Point(408, 180);
            this.webLinkButton.Name = "webLinkButton";
            this.webLinkButton.Size = new System.Drawing.Size(146, 28);
            this.webLinkButton.TabIndex = 15;
            this.webLinkButton.Text = "More Information...";
            this.webLinkButton.UseVisualStyleBackColor = true;
            this.webLinkButton.Click += new System.EventHandler(this.webLinkButton_Click);
            // 
            // _pbInactiveOverrride
            // 
            this._pbInactiveOverrride.Location = new System.Drawing.Point(581, 180);
            this._pbInactiveOverrride.Margin = new System.Windows.Forms.Padding(4);
            this._pbInactiveOverrride.Name = "_pbInactiveOverrride";
            this._pbInactiveOverrride.Size = new System.Drawing.Size(21, 24);
            this._pbInactiveOverrride.TabIndex = 14;
            this._pbInactiveOverrride.TabStop = false;
            // 
            // _pbRecurOverride
            // 
            this._pbRecurOverride.Location = new System.Drawing.Point(581, 61);
            this._pbRecurOverride.Margin = new System.Windows.Forms.Padding(4);
            this._pbRecurOverride.Name = "_pbRecurOverride";
            this._pbRecurOverride.Size = new System.Drawing.Size(21, 24);
            this._pbRecurOverride.TabIndex = 13;
            this._pbRecurOverride.TabStop = false;
            // 
            // _lblInactive
            // 
            this._lblInactive.Location = new System.Drawing.Point(20, 180);
            this._lblInactive.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._lblInactive.Name = "_lblInactive";
            this._lblInactive.Size = new System.Drawing.Size(125, 25);
            this._lblInactive.TabIndex = 10;
            this._lblInactive.Text = "Inactive";
            this._lblInactive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _chkInactive
            // 
            this._chkInactive.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this._chkInactive.Enabled = false;
            this._chkInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkInactive.Location = new System.Drawing.Point(150, 182);
            this._chkInactive.Margin = new System.Windows.Forms.Padding(4);
            this._chkInactive.Name = "_chkInactive";
            this._chkInactive.Size = new System.Drawing.Size(31, 28);
            this._chkInactive.TabIndex = 9;
            this._chkInactive.UseVisualStyleBackColor = true;
            // 
            // lblRuleName
            // 
            this.lblRuleName.Location = new System.Drawing.Point(20, 30);
            this.lblRuleName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRuleName.Name = "lblRuleName";
            this.lblRuleName.Size = new System.Drawing.Size(125, 25);
            this.lblRuleName.TabIndex = 0;
            this.lblRuleName.Text = "Rule Name";
            this.lblRuleName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRecurrence
            // 
            this.lblRecurrence.Location = new System.Drawing.Point(20, 60);
            this.lblRecurrence.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRecurrence.Name = "lblRecurrence";
            this.lblRecurrence.Size = new System.Drawing.Size(125, 25);
            this.lblRecurrence.TabIndex = 1;
            this.lblRecurrence.Text = "Recurrence";
            this.lblRecurrence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdvanceWarning
            // 
            this.lblAdvanceWarning.Location = new System.Drawing.Point(20, 90);
            this.lblAdvanceWarning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAdvanceWarning.Name = "lblAdvanceWarning";
            this.lblAdvanceWarning.Size = new System.Drawing.Size(130, 25);
            this.lblAdvanceWarning.TabIndex = 2;
            this.lblAdvanceWarning.Text = "Advance Warning";
            this.lblAdvanceWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProcedures
            // 
            this.lblProcedures.Location = new System.Drawing.Point(20, 120);
            this.lblProcedures.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProcedures.Name = "lblProcedures";
            this.lblProcedures.Size = new System.Drawing.Size(125, 25);
            this.lblProcedures.TabIndex = 3;
            this.lblProcedures.Text = "Procedures";
            this.lblProcedures.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRuleName
            // 
            this.txtRuleName.ColumnName = null;
            this.txtRuleName.ControlContextKey = null;
            this.txtRuleName.Location = new System.Drawing.Point(150, 30);
            this.txtRuleName.Margin = new System.Windows.Forms.Padding(4);
            this.txtRuleName.Mask = null;
            this.txtRuleName.Name = "txtRuleName";
            this.txtRuleName.OnEnterValue = null;
            this.txtRuleName.ReadOnly = true;
            this.txtRuleName.Size = new System.Drawing.Size(425, 25);
            this.txtRuleName.TabIndex = 4;
            // 
            // txtRecurrence
            // 
            this.txtRecurrence.ColumnName = null;
            this.txtRecurrence.ControlContextKey = null;
            this.txtRecurrence.Location = new System.Drawing.Point(150, 60);
            this.txtRecurrence.Margin = new System.Windows.Forms.Padding(4);
            this.txtRecurrence.Mask = null;
            this.txtRecurrence.Name = "txtRecurrence";
            this.txtRecurrence.OnEnterValue = null;
            this.txtRecurrence.ReadOnly = true;
            this.txtRecurrence.Size = new System.Drawing.Size(425, 25);
            this.txtRecurrence.TabIndex = 5;
            // 
            // txtAdvanceWarning
            // 
            this.txtAdvanceWarning.ColumnName = null;
            this.txtAdvanceWarning.ControlContextKey = null;
            this.txtAdvanceWarning.Location = new System.Drawing.Point(150, 90);
            this.txtAdvanceWarning.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdvanceWarning.Mask = null;
            this.txtAdvanceWarning.Name = "txtAdvanceWarning";
            this.txtAdvanceWarning.OnEnterValue = null;
            this.txtAdvanceWarning.ReadOnly = true;
            this.txtAdvanceWarning.Size = new System.Drawing.Size(425, 25);
            this.txtAdvanceWarning.TabIndex = 6;
            // 
            // txtProcedures
            // 
            this.txtProcedures.ColumnName = null;
            this.txtProcedures.ControlContextKey = null;
            this.txtProcedures.Location = new System.Drawing.Point(150, 120);
            this.txtProcedures.Margin = new System.Windows.Forms.Padding(4);
            this.txtProcedures.Mask = null;
            this.txtProcedures.Multiline = true;
            this.txtProcedures.Name = "txtProcedures";
            this.txtProcedures.OnEnterValue = null;
            this.txtProcedures.ReadOnly = true;
            this.txtProcedures.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtProcedures.Size = new System.Drawing.Size(425, 55);
            this.txtProcedures.TabIndex = 7;
            // 
            // grpCriteria
            // 
            this.grpCriteria.Controls.Add(this.observationTestTextBox);
            this.grpCriteria.Controls.Add(this.observationLabel);
            this.grpCriteria.Controls.Add(this.drugAllergyTextBox);
            this.grpCriteria.Controls.Add(this.drugAllergyLabel);
            this.grpCriteria.Controls.Add(this._pbAgeOverride);
            this.grpCriteria.Controls.Add(this.lblDrugClass);
            this.grpCriteria.Controls.Add(this.lblDrugName);
            this.grpCriteria.Controls.Add(this.txtDrugClass);
            this.grpCriteria.Controls.Add(this.txtDrugName);
            this.grpCriteria.Controls.Add(this.lblAge);
            this.grpCriteria.Controls.Add(this.lblGender);
            this.grpCriteria.Controls.Add(this.lblMedicalHx);
            this.grpCriteria.Controls.Add(this.txtAge);
            this.grpCriteria.Controls.Add(this.txtGender);
            this.grpCriteria.Controls.Add(this.txtMedicalHx);
            this.grpCriteria.Location = new System.Drawing.Point(15, 299);
            this.grpCriteria.Margin = new System.Windows.Forms.Padding(4);
            this.grpCriteria.Name = "grpCriteria";
            this.grpCriteria.Padding = new System.Windows.Forms.Padding(4);
            this.grpCriteria.Size = new System.Drawing.Size(612, 398);
            this.grpCriteria.TabIndex = 1;
            this.grpCriteria.TabStop = false;
            this.grpCriteria.Text = "Criteria";
            // 
            // observationTestTextBox
            // 
            this.observationTestTextBox.Location = new System.Drawing.Point(150, 333);
            this.observationTestTextBox.Multiline = true;
            this.observationTestTextBox.Name = "observationTestTextBox";
            this.observationTestTextBox.ReadOnly = true;
            this.observationTestTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.observationTestTextBox.Size = new System.Drawing.Size(425, 55);
            this.observationTestTextBox.TabIndex = 19;
            // 
            // observationLabel
            // 
            this.observationLabel.Location = new System.Drawing.Point(20, 333);
            this.observationLabel.Name = "observationLabel";
            this.observationLabel.Size = new System.Drawing.Size(100, 37);
            this.observationLabel.TabIndex = 18;
            this.observationLabel.Text = "Observation Criteria";
            this.observationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // drugAllergyTextBox
            // 
            this.drugAllergyTextBox.Location = new System.Drawing.Point(150, 272);
            this.drugAllergyTextBox.Multiline = true;
            this.drugAllergyTextBox.Name = "drugAllergyTextBox";
            this.drugAllergyTextBox.ReadOnly = true;
            this.drugAllergyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.drugAllergyTextBox.Size = new System.Drawing.Size(425, 55);
            this.drugAllergyTextBox.TabIndex = 17;
            // 
            // drugAllergyLabel
            // 
            this.drugAllergyLabel.AutoSize = true;
            this.drugAllergyLabel.Location = new System.Drawing.Point(20, 272);
            this.drugAllergyLabel.Name = "drugAllergyLabel";
            this.drugAllergyLabel.Size = new System.Drawing.Size(86, 17);
            this.drugAllergyLabel.TabIndex = 16;
            this.drugAllergyLabel.Text = "Drug Allergy";
            this.drugAllergyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _pbAgeOverride
            // 
            this._pbAgeOverride.Location = new System.Drawing.Point(581, 31);
            this._pbAgeOverride.Margin = new System.Windows.Forms.Padding(4);
            this._pbAgeOverride.Name = "_pbAgeOverride";
            this._pbAgeOverride.Size = new System.Drawing.Size(21, 24);
            this._pbAgeOverride.TabIndex = 15;
            this._pbAgeOverride.TabStop = false;
            // 
            // lblDrugClass
            // 
            this.lblDrugClass.Location = new System.Drawing.Point(20, 210);
            this.lblDrugClass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDrugClass.Name = "lblDrugClass";
            this.lblDrugClass.Size = new System.Drawing.Size(125, 25);
            this.lblDrugClass.TabIndex = 9;
            this.lblDrugClass.Text = "Drug Class";
            this.lblDrugClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDrugName
            // 
            this.lblDrugName.Location = new System.Drawing.Point(20, 150);
            this.lblDrugName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(125, 25);
            this.lblDrugName.TabIndex = 8;
            this.lblDrugName.Text = "Drug Name";
            this.lblDrugName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDrugClass
            // 
            this.txtDrugClass.ColumnName = null;
            this.txtDrugClass.ControlContextKey = null;
            this.txtDrugClass.Location = new System.Drawing.Point(150, 210);
            this.txtDrugClass.Margin = new System.Windows.Forms.Padding(4);
            this.txtDrugClass.Mask = null;
            this.txtDrugClass.Multiline = true;
            this.txtDrugClass.Name = "txtDrugClass";
            this.txtDrugClass.OnEnterValue = null;
            this.txtDrugClass.ReadOnly = true;
            this.txtDrugClass.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDrugClass.Size = new System.Drawing.Size(425, 55);
            this.txtDrugClass.TabIndex = 10;
            // 
            // txtDrugName
            // 
            this.txtDrugName.ColumnName = null;
            this.txtDrugName.ControlContextKey = null;
            this.txtDrugName.Location = new System.Drawing.Point(150, 150);
            this.txtDrugName.Margin = new System.Windows.Forms.Padding(4);
            this.txtDrugName.Mask = null;
            this.txtDrugName.Multiline = true;
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.OnEnterValue = null;
            this.txtDrugName.ReadOnly = true;
            this.txtDrugName.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDrugName.Size = new System.Drawing.Size(425, 55);
            this.txtDrugName.TabIndex = 11;
            // 
            // lblAge
            // 
            this.lblAge.Location = new System.Drawing.Point(20, 30);
            this.lblAge.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(125, 25);
            this.lblAge.TabIndex = 0;
            this.lblAge.Text = "Age";
            this.lblAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGender
            // 
            this.lblGender.Location = new System.Drawing.Point(20, 60);
            this.lblGender.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(125, 25);
            this.lblGender.TabIndex = 1;
            this.lblGender.Text = "Gender";
            this.lblGender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMedicalHx
            // 
            this.lblMedicalHx.Location = new System.Drawing.Point(20, 90);
            this.lblMedicalHx.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMedicalHx.Name = "lblMedicalHx";
            this.lblMedicalHx.Size = new System.Drawing.Size(125, 25);
            this.lblMedicalHx.TabIndex = 2;
            this.lblMedicalHx.Text = "Medical Hx";
            this.lblMedicalHx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAge
            // 
            this.txtAge.ColumnName = null;
            this.txtAge.ControlContextKey = null;
            this.txtAge.Location = new System.Drawing.Point(150, 30);
            this.txtAge.Margin = new System.Windows.Forms.Padding(4);
            this.txtAge.Mask = null;
            this.txtAge.Name = "txtAge";
            this.txtAge.OnEnterValue = null;
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(425, 25);
            this.txtAge.TabIndex = 12;
            // 
            // txtGender
            // 
            this.txtGender.ColumnName = null;
            this.txtGender.ControlContextKey = null;
            this.txtGender.Location = new System.Drawing.Point(150, 60);
            this.txtGender.Margin = new System.Windows.Forms.Padding(4);
            this.txtGender.Mask = null;
            this.txtGender.Name = "txtGender";
            this.txtGender.OnEnterValue = null;
            this.txtGender.ReadOnly = true;
            this.txtGender.Size = new System.Drawing.Size(425, 25);
            this.txtGender.TabIndex = 13;
            // 
            // txtMedicalHx
            // 
            this.txtMedicalHx.ColumnName = null;
            this.txtMedicalHx.ControlContextKey = null;
            this.txtMedicalHx.Location = new System.Drawing.Point(150, 90);
            this.txtMedicalHx.Margin = new System.Windows.Forms.Padding(4);
            this.txtMedicalHx.Mask = null;
            this.txtMedicalHx.Multiline = true;
            this.txtMedicalHx.Name = "txtMedicalHx";
            this.txtMedicalHx.OnEnterValue = null;
            this.txtMedicalHx.ReadOnly = true;
            this.txtMedicalHx.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMedicalHx.Size = new System.Drawing.Size(425, 55);
            this.txtMedicalHx.TabIndex = 14;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(552, 781);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            // 
            // _grpPatientOverride
            // 
            this._grpPatientOverride.Controls.Add(this._btnPatientOverrideClear);
            this._grpPatientOverride.Controls.Add(this._btnPatientOverrideEdit);
            this._grpPatientOverride.Location = new System.Drawing.Point(15, 705);
            this._grpPatientOverride.Margin = new System.Windows.Forms.Padding(4);
            this._grpPatientOverride.Name = "_grpPatientOverride";
            this._grpPatientOverride.Padding = new System.Windows.Forms.Padding(4);
            this._grpPatientOverride.Size = new System.Drawing.Size(612, 68);
            this._grpPatientOverride.TabIndex = 11;
            this._grpPatientOverride.TabStop = false;
            this._grpPatientOverride.Text = "Patient Override";
            // 
            // _btnPatientOverrideClear
            // 
            this._btnPatientOverrideClear.Location = new System.Drawing.Point(105, 24);
            this._btnPatientOverrideClear.Margin = new System.Windows.Forms.Padding(4);
            this._btnPatientOverrideClear.Name = "_btnPatientOverrideClear";
            this._btnPatientOverrideClear.Size = new System.Drawing.Size(74, 28);
            this._btnPatientOverrideClear.TabIndex = 6;
            this._btnPatientOverrideClear.Text = "Clear";
            this._btnPatientOverrideClear.UseVisualStyleBackColor = true;
            this._btnPatientOverrideClear.Click += new System.EventHandler(this._btnPatientOverrideClear_Click);
            // 
            // _btnPatientOverrideEdit
            // 
            this._btnPatientOverrideEdit.Location = new System.Drawing.Point(24, 24);
            this._btnPatientOverrideEdit.Margin = new System.Windows.Forms.Padding(4);
            this._btnPatientOverrideEdit.Name = "_btnPatientOverrideEdit";
            this._btnPatientOverrideEdit.Size = new System.Drawing.Size(74, 28);
            this._btnPatientOverrideEdit.TabIndex = 5;
            this._btnPatientOverrideEdit.Text = "Edit";
            this._btnPatientOverrideEdit.UseVisualStyleBackColor = true;
            this._btnPatientOverrideEdit.Click += new System.EventHandler(this._btnPatientOverrideEdit_Click);
            // 
            // notesLabel
            // 
            this.notesLabel.AutoSize = true;
            this.notesLabel.Location = new System.Drawing.Point(20, 214);
            this.notesLabel.Name = "notesLabel";
            this.notesLabel.Size = new System.Drawing.Size(45, 17);
            this.notesLabel.TabIndex = 16;
            this.notesLabel.Text = "Notes";
            this.notesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // notesTextBox
            // 
            this.notesTextBox.ColumnName = "Notes";
            this.notesTextBox.ControlContextKey = "Notes";
            this.notesTextBox.Location = new System.Drawing.Point(150, 214);
            this.notesTextBox.Multiline = true;
            this.notesTextBox.Name = "notesTextBox";
            this.notesTextBox.ReadOnly = true;
            this.notesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.notesTextBox.Size = new System.Drawing.Size(425, 46);
            this.notesTextBox.TabIndex = 17;
            // 
            // FormHMRuleInfo
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(659, 875);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(646, 614);
            this.Name = "FormHMRuleInfo";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Clinical Decision Support Information";
            this.Load += new System.EventHandler(this.FormHMRuleInfo_Load);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pbInactiveOverrride)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbRecurOverride)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRuleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecurrence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvanceWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcedures)).EndInit();
            this.grpCriteria.ResumeLayout(false);
            this.grpCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.observationTestTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drugAllergyTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbAgeOverride)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrugClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrugName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedicalHx)).EndInit();
            this._grpPatientOverride.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notesTextBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
