/*
 * Holds the state shared by the visit note control's partial parts: the visit note and its ids,
 * the helpers that act on it, the menus, tab control and side panels, and two flags the toolbar
 * handlers set. The handlers read visitNote throughout, while fncUtilities is created once, when
 * the control is attached to its form, and then builds the note's menus.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
using cyviRix.FrameworkBO.Interfaces.FollowUp;

namespace cyviRix.Prm.Client.UI.FNC {
    /// <summary>
    /// The note's state: the visit note and its ids, the shared menus and tabs, and the side panels
    /// (sliders) found while they are created.
    /// </summary>
    public partial class ControlNoteBase {
        protected VisitNote visitNote;
        /// <summary>
        /// Handed to every tab control in CreateFncControl along with the note and this parent.
        /// </summary>
        protected ObjectContextCache readOnlyContext;
        protected Guid visitUid;
        protected Guid appointmentUid;
        protected Guid clinicalNoteTypeUid;
        protected ListClinicalNoteType clinicalNoteType;
        protected IPrmChartAccessUtilities chartAccessUtils;
        protected IFollowUpUtil _followUpUtil;
        /// <summary>
        /// The save-and-validate-codes handler runs this only after the save succeeds.
        /// </summary>
        protected ProcessReimbursementRules processReimbursementRules;

        protected FNCUtilities fncUtilities;
        protected PrmMenuRibbon menuRibbon;
        protected PrmTabControl tabControl;
        protected List<PrmSlider<IFNCSliderBase>> controlSliders = new List<PrmSlider<IFNCSliderBase>>();

        protected PrmSlider<IFNCSliderBase> sliderEduForms;
        protected PrmSlider<IFNCSliderBase> sliderScheduledOBLabs;
        protected PrmSlider<IFNCSliderBase> sliderRxSummary;
        protected PrmSlider<IFNCSliderBase> sliderFollowUp;
        protected PrmSlider<IFNCSliderBase> sliderVim;

        protected ControlVoiceRecording controlVoiceRecording;
        protected ControlNumericKeypad controlNumericKeypad;
        protected FormSliderCalendar controlCalendar;
        protected ControlScheduledLabs controlScheduledLabs;
        protected ControlScheduledEduForms ctrlScheduledEduForms;
        protected ControlVisitSuperbillProvider controlVisitSuperbillProvider;
        protected ControlHMRule controlHMRule;
        protected ControlSelectGraphicNote controlSelectGraphicNote;

        /// <summary>Set when the note's codes changed, so they are validated again on save.</summary>
        protected bool renewCodeValidation;
        /// <summary>
        /// True only while save and prescribe runs; the handler clears it in a finally block, so an
        /// early return or a failed save cannot leave it set.
        /// </summary>
        protected bool waitOnSaveAndPrescribe;

        /// <summary>
        /// Exposes the field without a setter, so outside code can read the note but not replace
        /// it.
        /// </summary>
        public VisitNote VisitNote {
            get { return this.visitNote; }
        }
    }
}
