using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.ClaimFormat
{
    /// <summary>
    /// One grouping level of a claim format value type (a RelClaimFormatValueTypeMisc row): which kind of
    /// value it groups by (provider, service site, ...) and whether a "(default)" row is allowed.
    /// </summary>
    public class ControlClaimFormatValueTypeMisc : PrmDOUserControl
    {
        private readonly FindTextControl findMisc = new FindTextControl();
        private readonly PrmCheckBox checkDefault = new PrmCheckBox();
        private bool showDefaultCheckbox = true;

        /// <summary>Raised with the find control or the default check box as sender when either changes.</summary>
        public event EventHandler DataChanged;

        public ControlClaimFormatValueTypeMisc()
        {
            findMisc.FindTableName = "ListMisc";
            findMisc.ColumnName = "MiscUid";
            findMisc.Name = "findMisc";
            findMisc.SetBounds(0, 0, 180, 25);
            findMisc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            findMisc.SelectionChanged += (s, e) => OnDataChanged(findMisc);
            checkDefault.Text = "Allow default";
            checkDefault.ColumnName = "AllowDefault";
            checkDefault.SetBounds(186, 2, 100, 22);
            checkDefault.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkDefault.CheckedChanged += (s, e) => OnDataChanged(checkDefault);
            Controls.Add(findMisc);
            Controls.Add(checkDefault);
        }

        public FindTextControl FindControl
        {
            get { return findMisc; }
        }

        public Label Label
        {
            get { return findMisc.Label; }
            set { findMisc.Label = value; }
        }

        public bool Required
        {
            get { return findMisc.Required; }
            set { findMisc.Required = value; }
        }

        public bool ShowDefaultCheckbox
        {
            get { return showDefaultCheckbox; }
            set
            {
                showDefaultCheckbox = value;
                checkDefault.Visible = value;
            }
        }

        /// <summary>The kind picked (the misc entry's value, else its name); null when none is picked.</summary>
        public string MiscType
        {
            get
            {
                ListMisc misc = findMisc.SelectedItems.Count == 1 ? findMisc.SelectedEntityObject as ListMisc : null;
                if (misc == null)
                {
                    return null;
                }
                return string.IsNullOrEmpty(misc.Val) ? misc.Name : misc.Val;
            }
        }

        protected virtual void OnDataChanged(object sender)
        {
            if (DataChanged != null)
            {
                DataChanged(sender, EventArgs.Empty);
            }
        }
    }
}
