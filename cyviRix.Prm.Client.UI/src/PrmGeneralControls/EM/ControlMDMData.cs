/*
 * Exposes the selection among five radio buttons, laid out by the designer code, as a single
 * integer Level from 0 to 4. The designer checks radioNone at start, so a new control reads as
 * level 0 until the user or the setter picks another button.
 */
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
    public partial class ControlMDMData : PrmDOUserControl
    {
        public ControlMDMData()
        {
            InitializeComponent();
        }

        #region Properties //////////////////////////////////////////////////////////////////////

        [Description("Get or set level. Values are 0 - 4. Default is 0.")]
        [DefaultValue(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Level
        {
            get
            {
                // Buttons are tested from Minimal to Extensive and the first checked one wins.
                // With none of these four checked, including when radioNone is, the result is 0.
                if (this.radioMinimal.Checked)
                    return 1;
                if (this.radioLimited.Checked)
                    return 2;
                if (this.radioModerate.Checked)
                    return 3;
                if (this.radioExtensive.Checked)
                    return 4;
                return 0;
            }
            set
            {
                // Any value outside 1 to 4, such as -1 or 7, takes the default branch and checks
                // radioNone, so reading Level back then gives 0, not the value set.
                switch (value)
                {
                    case 1: this.radioMinimal.Checked = true;
                        break;
                    case 2: this.radioLimited.Checked = true;
                        break;
                    case 3: this.radioModerate.Checked = true;
                        break;
                    case 4: this.radioExtensive.Checked = true;
                        break;
                    default: this.radioNone.Checked = true;
                        break;
                }
            }
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
    }
}
