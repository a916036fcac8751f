using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The claim clearinghouse editor: the list row's own fields and, below them, how claims reach
    /// the clearinghouse (the transmission plug-in settings, which save through this editor).
    /// </summary>
    public class ControlClaimClearingHouse : ControlGenericList
    {
        private readonly ControlTransmissionPlugInSettings controlTransmissionPlugInSettings;

        public ControlClaimClearingHouse()
        {
            controlTransmissionPlugInSettings = new ControlTransmissionPlugInSettings(this, true)
            {
                Name = "controlTransmissionPlugInSettings",
                Location = new Point(8, 160),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                TabIndex = 6
            };
            Controls.Add(controlTransmissionPlugInSettings);
            Size = new Size(Width, 160 + controlTransmissionPlugInSettings.Height + 8);
            Width = System.Math.Max(Width, controlTransmissionPlugInSettings.Right + 8);
        }
    }
}
