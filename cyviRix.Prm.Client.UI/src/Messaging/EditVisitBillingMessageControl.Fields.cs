/*
 * Holds the state shared by the other parts of this billing message editor: a notes-update event,
 * the message being edited, a child object context, the superbill sliders, two procedure-keyed
 * position maps, and permission and change flags.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public partial class EditVisitBillingMessageControl
    {
        public event EventHandler UpdateNotes;

        private Message _message;
        private ObjectContext childContext;
        private List<PrmSlider<ControlSuperbillInformation>> superbillSliders = new List<PrmSlider<ControlSuperbillInformation>>();
        /// <summary>
        /// Both maps key a procedure uid to a list of integer positions. They are created here, so
        /// they are never null before use.
        /// </summary>
        private Dictionary<Guid, List<int>> procDictionary = new Dictionary<Guid, List<int>>();
        private Dictionary<Guid, List<int>> sbDictionary = new Dictionary<Guid, List<int>>();
        private string userName;
        private bool isReadOnly;
        /// <summary>
        /// This is the only flag that starts as true. Every other bool field starts as false.
        /// </summary>
        private bool userCanApprove = true;
        private bool userHasDxSecurity;
        private bool userHasSPSecurity;
        private bool userHasSPUnitSecurity;
        private bool userHasSPModifierSecurity;
        private bool buttonApproveClicked;
        private bool DxChanged;
        private bool SPChanged;
        private bool SPUnitChanged;
        private bool SPModifierChanged;
    }
}
