/*
 * Modal dialog that shows, for one email tracking id, the raw tracking request content in the top
 * pane and all raw response contents in the bottom pane. The id is fixed at construction and the
 * endpoint is resolved in the constructor. The single read happens in OnLoad through
 * RefreshTrackingAndResponseDetail.
 */
using System;
using System.Windows.Forms;

using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.Email
{
    internal class EmailStatusTrackingAndResponseDetail : Form
    {
        private readonly IEmailClientEndpoint emailClientEndpoint;

        private Guid _emailTrackingUid;

        private BaseControls.PrmTextBox _txtTrackingRaw;
        private BaseControls.PrmTextBox _txtResponseRaw;
        private PrmSplitContainer _spltMain;

        internal EmailStatusTrackingAndResponseDetail(Guid emailTrackingUid)
        {
            _emailTrackingUid = emailTrackingUid;

            initialize();

            if (!DesignMode)
            {
                emailClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IEmailClientEndpoint>();
            }
        }

        /// <summary>
        /// Sizes the dialog to half the primary screen's working area in each dimension and centres
        /// it before showing it; the using block disposes it after it closes.
        /// </summary>
        public static void ShowEmailStatusTrackingAndResponseDetail(Guid emailTrackingUid)
        {
            using (var form = new EmailStatusTrackingAndResponseDetail(emailTrackingUid))
            {
                form.Height = Screen.PrimaryScreen.WorkingArea.Height / 2;
                form.Width = Screen.PrimaryScreen.WorkingArea.Width / 2;
                form.CenterToScreen();

                form.ShowDialog();
            }
        }

        private void initialize()
        {
            this._spltMain = new PrmSplitContainer
            {
                Dock = DockStyle.Fill,
                Orientation = Orientation.Horizontal,
            };
            this.Controls.Add(_spltMain);

            this._txtTrackingRaw = new BaseControls.PrmTextBox
            {
                Dock = DockStyle.Fill,
                Multiline = true,
                Text = string.Empty,
            };
            this._spltMain.Panel1.Controls.Add(_txtTrackingRaw);

            this._txtResponseRaw = new BaseControls.PrmTextBox
            {
                Dock = DockStyle.Fill,
                Multiline = true,
                Text = string.Empty,
            };
            this._spltMain.Panel2.Controls.Add(_txtResponseRaw);

            Text = "Email Status Tracking And Response Detail";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Splits the two text boxes evenly at half the form height.
            _spltMain.SplitterDistance = (int)(this.Height * 0.5);
            RefreshTrackingAndResponseDetail();
        }

        /// <summary>
        /// Response contents are joined with a blank line between entries and none before the
        /// first, so responses A and B give A, two newlines, then B; no responses leave the box
        /// empty.
        /// </summary>
        private void RefreshTrackingAndResponseDetail()
        {
            var details = emailClientEndpoint.ReadEmailTrackingAndResponseDetail(_emailTrackingUid);

            _txtTrackingRaw.Text = details.TrackingRequestContent;
            var responseContent = new System.Text.StringBuilder();
            foreach (var resp in details.ResponseResponseContent)
            {
                if (responseContent.Length > 0)
                {
                    responseContent.Append(Environment.NewLine + Environment.NewLine);
                }
                responseContent.Append(resp);
            }
            _txtResponseRaw.Text = responseContent.ToString();
        }
    }
}
