/*
 * Tracks which forms are open for each patient and tells subscribers when a patient gains a form
 * or loses the last one. AddForm records a form under its patient guid, skipping duplicates by
 * FormIdentifier, and hooks the form's Closed event. Closing then flows through
 * PatientForm_Closed, RemoveForm and RemovePatientForm, which drop the form; once a patient's list
 * is empty, they also drop the patient and raise RemovePatientMenu. RemovePatient closes all of a
 * patient's forms from the bridge side, and the IsFormOpen overloads and GetFormRemarkTypes read
 * the same dictionary.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners.PatientFormsService;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    public class PatientFormsService : IPatientFormsService, IDisposable
    {
        public event EventHandler<PatientFormsChangedArg> PatientFormsChanged;

        /// <summary>
        /// The key is a patient guid and the value is that patient's open forms. Lookups cast every
        /// entry to PrmForm. RemoveForm deletes a patient's entry once its list becomes empty.
        /// </summary>
        protected ConcurrentDictionary<Guid, List<Form>> _patientOpenForms = new ConcurrentDictionary<Guid, List<Form>>();

        /// <summary>
        /// Returns true as soon as any listed type is open for the patient. An empty list gives
        /// false, and an unsupported type throws from the single-type overload.
        /// </summary>
        public bool IsFormOpen(Guid patientUid, List<PatientFormType> patientFormTypes)
        {
            var isFormOpen = false;

            foreach (var patientFormType in patientFormTypes)
            {
                if (this.IsFormOpen(patientUid, patientFormType))
                {
                    isFormOpen = true;
                    break;
                }
            }

            return isFormOpen;
        }

        public bool IsFormOpen(Guid patientUid, PatientFormType patientFormType)
        {
            var isFormOpen = false;
            var formTypeUid = Guid.Empty;

            // Each supported form type maps to a constant guid that is compared with
            // PrmForm.FormTypeIdentifier. Any other enum value throws ArgumentOutOfRangeException.
            switch (patientFormType)
            {
                case PatientFormType.Fnc:
                    formTypeUid = PatientFormsServiceConstants.FormTypeFnc;
                    break;
                case PatientFormType.PatientHistory:
                    formTypeUid = PatientFormsServiceConstants.FormTypePatientHistory;
                    break;
                case PatientFormType.NoteApproval:
                    formTypeUid = PatientFormsServiceConstants.FormTypeNoteApproval;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(patientFormType), patientFormType, null);
            }

            if (formTypeUid == Guid.Empty)
            {
                return false;
            }

            if (_patientOpenForms.TryGetValue(patientUid, out var patientForms))
            {
                if (patientForms.Any(existingForm => ((PrmForm)existingForm).FormTypeIdentifier == formTypeUid))
                {
                    isFormOpen = true;
                }
            }

            return isFormOpen;
        }

        /// <summary>
        /// Matches on FormIdentifier, the same identifier AddForm uses to reject duplicates, rather
        /// than on form type. An unknown patient gives false.
        /// </summary>
        public bool IsFormOpen(Guid patientUid, Guid formIdentifier)
        {
            var isFormOpen = false;

            if (_patientOpenForms.TryGetValue(patientUid, out var patientForms))
            {
                if (patientForms.Any(existingForm => ((PrmForm)existingForm).FormIdentifier == formIdentifier))
                {
                    isFormOpen = true;
                }
            }

            return isFormOpen;
        }

        /// <summary>
        /// Returns true once at least one handler is attached to PatientFormsChanged. It reflects
        /// subscription, not whether any forms have been added.
        /// </summary>
        public bool HasBeenInitialized()
        {
            return this.PatientFormsChanged != null;
        }

        /// <summary>
        /// Collects the distinct remark types of the patient's open forms in first-seen order,
        /// skipping Unknown. For example, forms with A, Unknown, A give [A]. Every open form must
        /// be a PrmDOForm here, or the cast throws.
        /// </summary>
        public List<RemarkTypes> GetFormRemarkTypes(Guid patientUid)
        {
            var remarkTypes = new List<RemarkTypes>();

            if (_patientOpenForms.TryGetValue(patientUid, out var patientForms))
            {
                foreach (var remarkType in patientForms.Select(openForm => ((PrmDOForm)openForm).RemarkType).Where(
                             remarkType =>
                                 remarkType != RemarkTypes.Unknown && !remarkTypes.Contains(remarkType)))
                {
                    remarkTypes.Add(remarkType);
                }
            }

            return remarkTypes;
        }

        /// <summary>
        /// Returns a list copied from the dictionary's keys, so later changes to the dictionary do
        /// not alter it.
        /// </summary>
        public List<Guid> GetPatientIds()
        {
            return _patientOpenForms.Select(patientEntry => patientEntry.Key).ToList();
        }

        public void AddForm(Guid patientUid, Form openedForm)
        {
            if (_patientOpenForms.TryGetValue(patientUid, out var patientForms))
            {
                // A form whose FormIdentifier is already listed for this patient is ignored. This
                // keeps the Closed handler from being attached twice and raises no event.
                if (patientForms.Any(existingForm => ((PrmForm)existingForm).FormIdentifier == ((PrmForm)openedForm).FormIdentifier))
                {
                    return;
                }

                patientForms.Add(openedForm);
            }
            else
            {
                _patientOpenForms[patientUid] = new List<Form> { openedForm };
            }
            openedForm.Closed += PatientForm_Closed;
            // AddPatientMenu is raised for every newly recorded form, not only for a patient's
            // first one.
            this.RaiseChangedEvent(PatientFormsServiceEnum.AddPatientMenu, patientUid);
        }

        public void PatientForm_Closed(object sender, EventArgs e)
        {
            if (sender is Form formToRemoved)
            {
                this.RemoveForm(formToRemoved);
            }
        }

        public void RemoveForm(Form form)
        {
            if (form is PrmForm formToRemove)
            {
                // RemovePatientForm returns a patient guid only when this removal emptied that
                // patient's list. Otherwise it returns Guid.Empty, and the patient's entry stays.
                var patientId = this.RemovePatientForm(formToRemove);
                if (patientId != Guid.Empty)
                {
                    if (_patientOpenForms.TryRemove(patientId, out var patientForms))
                    {
                        patientForms.Clear();
                        patientForms = null;
                        this.RaiseChangedEvent(PatientFormsServiceEnum.RemovePatientMenu, patientId);
                    }
                }
            }
        }

        private Guid RemovePatientForm(PrmForm formBeingClosed)
        {
            var patientId = Guid.Empty;
            if (_patientOpenForms == null)
            {
                return patientId;
            }

            // Searches every patient's list because only the form is given. The search stops at
            // the first form with the same FormIdentifier.
            foreach (var openPatientForms in _patientOpenForms)
            {
                if (openPatientForms.Value != null)
                {
                    for (var i = openPatientForms.Value.Count - 1; i >= 0; i--)
                    {
                        var openFormId = ((PrmForm)openPatientForms.Value[i]).FormIdentifier;
                        if (formBeingClosed.FormIdentifier == openFormId)
                        {
                            // Unhooking Closed before removal stops a later Closed event from
                            // running the removal again for this form.
                            openPatientForms.Value[i].Closed -= PatientForm_Closed;
                            openPatientForms.Value.RemoveAt(i);
                            if (!openPatientForms.Value.Any())
                            {
                                patientId = openPatientForms.Key;
                            }

                            return patientId;
                        }
                    }
                }
            }

            return patientId;
        }

        /// <summary>
        /// Used in the Bridge to Remove the patient from being accessed.
        /// </summary>
        public void RemovePatient(Guid patientUid)
        {
            if (patientUid == Guid.Empty)
            {
                return;
            }

            this.RemovePatientMenu(patientUid);
        }

        private void RemovePatientMenu(Guid patientUid)
        {
            if (patientUid == Guid.Empty)
            {
                return;
            }

            if (_patientOpenForms != null)
            {
                if (_patientOpenForms.TryGetValue(patientUid, out var formList))
                {
                    // The ids are copied first because each Close raises Closed, whose handler
                    // removes the form from formList while this loop is running.
                    var formIds = formList.Select((form => ((PrmForm)form).FormIdentifier)).ToList();

                    foreach (var formId in formIds)
                    {
                        var formToClose =
                            (PrmForm)formList.FirstOrDefault((Form form) => ((PrmForm)form).FormIdentifier == formId);

                        if (formToClose != null)
                        {
                            try
                            {
                                // When called from another thread, Close runs on the form's own UI
                                // thread through Invoke.
                                if (formToClose.InvokeRequired)
                                {
                                    formToClose.Invoke(new MethodInvoker(formToClose.Close));
                                }
                                else
                                {
                                    formToClose.Close();
                                }

                                // If the form is still listed after Close, for example because
                                // closing was cancelled and Closed never fired, it is removed
                                // directly.
                                if (this.IsFormOpen(patientUid, formToClose.FormIdentifier))
                                {
                                    this.RemoveForm(formToClose);
                                }
                            }
                            catch (Exception exception)
                            {
                            }
                        }
                    }
                }
            }
        }

        private void RaiseChangedEvent(PatientFormsServiceEnum action, Guid patientUid)
        {
            if (this.PatientFormsChanged != null)
            {
                var changeArg = new PatientFormsChangedArg
                {
                    Action = action,
                    PatientId = patientUid
                };

                // The event is raised with a null sender, so subscribers get the action and the
                // patient only through the argument.
                this.PatientFormsChanged(null, changeArg);
            }
        }

        /// <summary>
        /// Empties every patient list and the dictionary without raising PatientFormsChanged.
        /// </summary>
        public void ClearPatientList()
        {
            ClearList();
        }

        /// <summary>
        /// After Dispose the dictionary is null. The null checks in RemovePatientForm,
        /// RemovePatientMenu and ClearList then make those calls do nothing.
        /// </summary>
        public void Dispose()
        {
            this.ClearList(true);
        }

        private void ClearList(bool disposeList = false)
        {
            if (_patientOpenForms != null)
            {
                foreach (var patientForms in _patientOpenForms)
                {
                    patientForms.Value?.Clear();
                }

                _patientOpenForms.Clear();
                if (disposeList)
                {
                    _patientOpenForms = null;
                }
            }
        }
    }
}
