/*
 * Shows the "HCC Disease" page in the embedded browser control and passes it routing parameters:
 * the mobile visit context plus an options object. The options come from the visit note when
 * InitParams gets one, and otherwise from the patient id and broken-glass flag given to the
 * constructor. Without a note the page is always read-only and gets no visit id.
 */
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using System;


namespace cyviRix.Prm.Client.UI.FNC.Controls
{
    public class ControlHCCDiseaseWeb : ControlNowBase<MobileHCCDisease>, IFNCControl
    {
        private Guid _patientId;
        private bool _brokenGlass;
        public ControlHCCDiseaseWeb()
        {
        }

        /// <summary>
        /// The patient id is used only when InitParams receives no visit note. The broken-glass
        /// flag is passed to the page in both cases.
        /// </summary>
        public ControlHCCDiseaseWeb(Guid patientId, bool brokenGlass)
        {
            _patientId = patientId;
            _brokenGlass = brokenGlass;
        }

        /// <summary>
        /// Calls the base first, then replaces the routing name and parameters, so these values are
        /// the ones the browser control ends up with.
        /// </summary>
        public override void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            base.InitParams(visitNote, readOnlyContext, fncParent);
            this.controlWebBrowser.MobileRoutingName = "HCC Disease";
            if (visitNote == null)
            {
                this.controlWebBrowser.MobileRoutingParameters = new object[]
                {
                    mobileVisitContext,
                    new MobileHCCDisease.OptionsDto {IsReadonly = true, PatientId = _patientId, BrokenGlass = _brokenGlass},
                };
            }
            else
            {
                // A note that is read-only or already completed makes the page read-only. The
                // patient and visit ids come from the note, and the constructor's patient id is
                // ignored.
                this.controlWebBrowser.MobileRoutingParameters = new object[]
                {
                    mobileVisitContext,
                    new MobileHCCDisease.OptionsDto {IsReadonly = visitNote.ReadOnly || visitNote.IsCompleted, PatientId = visitNote.PatientUid, VisitId = visitNote.VisitUid, BrokenGlass = _brokenGlass},
                };
            }
            this.controlWebBrowser.mobilePageOptions = new MobilePageOptions { SameWindow = true };
        }

        protected override string NOWName { get { return "HCC Disease"; } }
        protected override string ProcessedTableName { get { return string.Empty; } }

        #region IFNCControl Members

        /// <summary>
        /// Explicit interface member that returns the base control's Name.
        /// </summary>
        string IFNCControl.Name
        {
            get { return base.Name; }
        }

        #endregion
    }
}
