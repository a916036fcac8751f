/*
 * Adds properties to partial types in AppService.Core. ClaimStatusCheckDetails gets a superbill
 * id, and ProcessClaimStatusRequest carries it as ClaimStatusPayerCheckDetails. ControlRPNList
 * gets WinForms layout and event properties, and FormRPN gets two visibility flags. The other
 * partial declarations here add no members.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppService.Core
{
    public partial class ClaimStatusCheckDetails
    {
        public Guid SuperbillExternalId { get; set; }
    }

    public partial class ControlRPNList
    {
        /// <summary>
        /// Dock, Location, Size and TabIndex use System.Windows.Forms and System.Drawing types, so
        /// this file needs both assemblies.
        /// </summary>
        public DockStyle Dock { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public object Object { get; set; }
        /// <summary>
        /// Stored as a plain delegate property, so assigning it replaces any handler held before.
        /// </summary>
        public EventHandler SelectionChanged { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
    }

    public partial class Enter
    {
    }

    public partial class FormRPN
    {
        public bool PrintRxVisible { get; set; }
        public bool SendButtonVisible { get; set; }
    }

    public partial class FormattingTemplates
    {
    }

    public partial class InitialRPNCategory
    {
    }

    public partial class InterfaceEngineRegistry
    {
    }

    public partial class KeyDown
    {
    }

    public partial class KeyPress
    {
    }

    public partial class Leave
    {
    }

    public partial class ProcessClaimStatusRequest
    {
        public ClaimStatusCheckDetails ClaimStatusPayerCheckDetails { get; set; }
    }

    public partial class Text
    {
    }
}
