/*
 * Shows a patient's care plan as a web page, either inside a visit note tab or in a standalone
 * window. InitParams points the embedded browser at the "Patient Care Plan" route and passes it
 * the visit context plus an options object built from the visit note. CanLeavePage and ClosingFNC
 * ask the page through Routing whether it may be left, and any exception counts as consent. The
 * two static entry points check access first. They then build a fresh object context, a new visit
 * dated now and a visit note, and show the control modally or on its own form thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls;

namespace cyviRix.Prm.Client.UI.FNC
{

    public class ControlPatientCarePlanWeb : ControlNowBase<Mobile.RoutingClasses.MobilePatientCarePlan>
        ,Interfaces.IFNCPageCanLeave
        ,Interfaces.IFNCClosing
    {
        private readonly List<string> carePlanTableNames = new List<string>();

        #region Contructors

        public ControlPatientCarePlanWeb()
        {
        }

        #endregion

        public override void InitParams(Interfaces.IVisitNote visitNote, Framework.NeoWrapper.ObjectContextCache readOnlyContext, Interfaces.IFNCParent fncParent)
        {
            base.InitParams(visitNote, readOnlyContext, fncParent);

            controlWebBrowser.MobileRoutingName = "Patient Care Plan";

            // The route receives two parameters in this order: the visit context, then the options
            // object.
            controlWebBrowser.MobileRoutingParameters = new object[]
            {
                this.mobileVisitContext,
                new Mobile.RoutingClasses.MobilePatientCarePlan.OptionsDto
                {
                    IsReadonly = visitNote.ReadOnly,
                    PatientId = visitNote.PatientUid,
                    ProviderId = visitNote.ProviderKdbUid,
                    VisitDate = visitNote.VisitDate.ToShortDateString(),
                    CurrentUserId = PrmApplication.RuntimeContext.CurrentUserGuid,
                    // The source FNC can be null if opened from Patient Education
                    VisitId = fncParent == null ? Guid.Empty : visitNote.VisitUid
                }
            };

            controlWebBrowser.mobilePageOptions = new Mobile.MobilePageOptions
            {
                SameWindow = true
            };
        }

        /// <summary>
        /// Delegates to the web page. If the call throws, for example before the page can answer,
        /// true is returned so a failure never blocks navigation.
        /// </summary>
        public virtual bool CanLeavePage()
        {
            var canLeavePage = true;

            try
            {
                canLeavePage = Routing.CanLeavePatientCarePlan();
            }
            catch
            {
                canLeavePage = true;
            }

            return canLeavePage;
        }

        /// <summary>
        /// When the page refuses to close, the parent is switched back to this tab so the user sees
        /// the page that objected. An exception allows the close.
        /// </summary>
        public virtual bool ClosingFNC()
        {
            var result = true;

            try
            {
                result = Routing.ClosingFNC();

                if (!result)
                {
                    fncParent.SwitchTab(fncTabPage);
                }
            }
            catch
            {
                result = true;
            }

            return result;
        }

        protected override string NOWName
        {
            get { return "Patient Care Plan"; }
        }

        protected override string ProcessedTableName
        {
            // An empty name means this page has no processed table.
            get { return string.Empty; }
        }

        /// <summary>
        /// Opens modally. The using blocks dispose the form, then the control, then the context
        /// once the dialog returns.
        /// </summary>
        public static void ShowPatientCarePlanWebDialog(IWin32Window owner, Guid patientUid)
        {
            if (!IsUserAllowedToShow(owner))
            {
                return;
            }

            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            using (var control = new ControlPatientCarePlanWeb())
            {
                // A newly created visit dated now gives the options a visit date when no real
                // visit exists.
                var visit = new VisitFactory(context).CreateObject();
                visit.VisitDate = (NeoDate)DateTime.Now;

                var visitNoteBase = new PrmGeneralControls.FNC.VisitNoteBase(patientUid, context, false);
                var visitNote = new PrmGeneralControls.FNC.VisitNote(visitNoteBase, visit);

                // Passing a null parent makes the options carry Guid.Empty as VisitId.
                control.InitParams(visitNote, null, null);

                using (var form = new BaseControls.FormClose("Patient Care Plan", control, true))
                {
                    form.ShowDialog(owner);
                }
            }
        }

        public static void ShowPatientCarePlanWeb(IWin32Window owner, Guid patientUid)
        {
            if (!IsUserAllowedToShow(owner))
            {
                return;
            }

            // The context cannot sit in a using block here because the form outlives this lambda.
            // Its disposal is instead tied to the control.
            BaseControls.PrmForm.StartThreadedForm<BaseControls.FormClose>(() =>
            {
                ObjectContext context = null;
                ControlPatientCarePlanWeb control = null;
                BaseControls.FormClose form = null;
                try
                {
                    // scopedContext is what the Disposed handler captures. context is kept
                    // separately so the catch block can also reach it.
                    var scopedContext = context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();

                    control = new ControlPatientCarePlanWeb();

                    var visit = new VisitFactory(scopedContext).CreateObject();
                    visit.VisitDate = (NeoDate)DateTime.Now;

                    var visitNoteBase = new PrmGeneralControls.FNC.VisitNoteBase(patientUid, scopedContext, false);
                    var visitNote = new PrmGeneralControls.FNC.VisitNote(visitNoteBase, visit);

                    control.InitParams(visitNote, null, null);

                    // Disposes the context when the control is disposed, which happens when the
                    // threaded form closes. The IsDisposed check avoids a second dispose.
                    control.Disposed += (sender, args) =>
                     {
                         if (!scopedContext.IsDisposed)
                         {
                             scopedContext.Dispose();
                         }
                     };

                    form = new BaseControls.FormClose("Patient Care Plan", control, true);
                    return form;
                }
                catch
                {
                    // Releases whatever was built before the failure, in reverse order, and then
                    // rethrows so the caller still sees the error.
                    form?.Dispose();
                    control?.Dispose();
                    if (context != null && !context.IsDisposed)
                    {
                        context.Dispose();
                    }

                    throw;
                }
            }, "Patient Care Plan");
        }

        private static bool IsUserAllowedToShow(IWin32Window owner)
        {
            // If owner is not a Form, the cast yields null before the access check runs.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(owner as Form, "ClinicalInformation;FNC"))
            {
                return false;
            }
            return true;
        }
    }
}
