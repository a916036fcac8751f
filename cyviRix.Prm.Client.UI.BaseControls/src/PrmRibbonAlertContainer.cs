/*
 * Strip that lines alerts up in one inner panel and, when they don't fit, pages through them on a
 * two-second timer. AddAlert docks each alert right, sizes the panel to the sum of the alert
 * widths and calls SetSize. SetSize either right-aligns the panel or starts the timer with the
 * panel at the left edge. Each tick shifts the panel one container width to the left and wraps
 * back to the start.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmRibbonAlertContainer : PrmUserControl
    {
        private IContainer components;
        public Panel panelAlerts;
        private Timer timer;

        public PrmRibbonAlertContainer()
        {
            InitializeComponent();
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.SetSize();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.BackColor = UIStandard.RibbonUnselectectBackColor;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // There is nothing to page when everything fits or there is only one alert, so the
            // panel is pinned to the start.
            if (this.Width > this.panelAlerts.Width || this.panelAlerts.Controls.Count < 2)
            {
                this.panelAlerts.Left = 0;
                return;
            }
            int left = Math.Abs(this.panelAlerts.Left);

            // For example, with a container of 343 and a panel of 800, the offsets go 0, -343,
            // -686, and then 686 + 343 > 800 wraps back to 0.
            if (left + this.Width > this.panelAlerts.Width)
            {
                this.panelAlerts.Left = 0;
                return;
            }
            this.panelAlerts.Left -= this.Width;
        }
        protected void SetSize()
        {
            if (this.panelAlerts.Controls.Count > 0)
            {
                this.timer.Enabled = this.Width - this.panelAlerts.Width < 0;
                if (this.timer.Enabled)
                {
                    this.panelAlerts.Left = 0;
                    return;
                }
                else
                {
                    // The panel fits here, so this offset is zero or positive and the alerts sit
                    // against the right edge.
                    this.panelAlerts.Left = this.Width - this.panelAlerts.Width;
                }
            }
        }
        public void AddAlert(PrmRibbonAlert alert)
        {
            alert.BackColor = UIStandard.RibbonUnselectectBackColor;
            alert.Dock = DockStyle.Right;
            this.panelAlerts.Controls.Add(alert);
            int width = 0;
            // The width is summed over every alert, so each call also accounts for alerts added
            // earlier.
            for (int i = 0; i < panelAlerts.Controls.Count; ++i)
            {
                width += panelAlerts.Controls[i].Width;
            }
            panelAlerts.Width = width;
            this.SetSize();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelAlerts = new Panel();
            this.timer = new Timer(this.components);
            this.SuspendLayout();
            // 
            // panelAlerts
            // 
            this.panelAlerts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panelAlerts.Location = new Point(0, 0);
            this.panelAlerts.Name = "panelAlerts";
            this.panelAlerts.Size = new Size(175, 30);
            this.panelAlerts.TabIndex = 0;
            // 
            // timer
            // 
            this.timer.Interval = 2000;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // PrmRibbonAlertContainer
            // 
            this.AutoScaleDimensions = new SizeF(120F, 120F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.panelAlerts);
            this.Name = "PrmRibbonAlertContainer";
            this.Size = new Size(343, 30);
            this.ResumeLayout(false);
        }
    }
}
