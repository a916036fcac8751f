/*
 * Shows whether the outbound processing job is paused and lets the user toggle it. On load and
 * after each click, the paused flag is read through the GetIsDravaToPaused command, cached in
 * _isPaused, and used to set the button text and choose which of the two overlapping status labels
 * is visible. A click sends the inverse of the cached flag to SetDravaToPaused, then reads the
 * state back instead of assuming the toggle took effect.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.JobEngine
{
    public class ControlDravaToJob : PrmDOUserControl
    {
        PrmButton buttonPauseJob;
        Label labelPaused;
        Label labelActive;
        /// <summary>
        /// Holds the last value read from the database, which the click handler inverts, so
        /// UpdateControls must have run at least once before a click.
        /// </summary>
        bool _isPaused;

        public ControlDravaToJob()
        {
            InitializeComponent();
        }

		void InitializeComponent()
        {
			buttonPauseJob = new PrmButton();
			labelPaused = new Label();
			labelActive = new Label();
			SuspendLayout();
			// 
			// buttonPauseJob
			// 
			buttonPauseJob.AutoSize = true;
			buttonPauseJob.Location = new System.Drawing.Point(3, 26);
			buttonPauseJob.Name = "buttonPauseJob";
			buttonPauseJob.Size = new System.Drawing.Size(124, 23);
			buttonPauseJob.TabIndex = 4;
			buttonPauseJob.Text = "Pause Outboud Job";
			buttonPauseJob.UseVisualStyleBackColor = true;
			buttonPauseJob.Click += new EventHandler(buttonPauseJob_Click);
			// 
			// labelPaused
			// 
			labelPaused.AutoSize = true;
			labelPaused.Location = new System.Drawing.Point(3, 0);
			labelPaused.Name = "labelPaused";
			labelPaused.Size = new System.Drawing.Size(221, 13);
			labelPaused.TabIndex = 5;
			labelPaused.Text = "*** OUTBOUND JOB IS CURRENTLY PAUSED ***";
			labelPaused.ForeColor = System.Drawing.Color.Red;
			// 
			// labelActive
			// 
			labelActive.AutoSize = true;
			labelActive.Location = new System.Drawing.Point(3, 0);
			labelActive.Name = "labelActive";
			labelActive.Size = new System.Drawing.Size(109, 13);
			labelActive.TabIndex = 6;
			labelActive.Text = "Job is currently active";
			labelActive.ForeColor = System.Drawing.Color.Green;
			// 
			// ControlDravaToJob
			// 
			Controls.Add(labelActive);
			Controls.Add(labelPaused);
			Controls.Add(buttonPauseJob);
			Name = "ControlDravaToJob";
			Size = new System.Drawing.Size(255, 52);
			ResumeLayout(false);
			PerformLayout();
        }

		protected override void OnLoad(EventArgs e)
		{
            UpdateControls();

			base.OnLoad(e);
		}

        void UpdateControls()
        {
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                _isPaused = (bool)objectContext.ExecuteScalar("GetIsDravaToPaused", null!)!;
                if (_isPaused)
                {
                    buttonPauseJob.Text = "Resume Processing Job";
                    labelPaused.Visible = true;
                    labelActive.Visible = false;
                }
                else
                {
                    buttonPauseJob.Text = "Pause Processing Job";
                    labelPaused.Visible = false;
                    labelActive.Visible = true;
                }
            }
        }

        void buttonPauseJob_Click(object? sender, EventArgs e)
        {
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var dbParam = new List<IDataParameter> { new Neo.Database.DbDataParameter("pause", !_isPaused) };
                objectContext.ExecuteScalar("SetDravaToPaused", dbParam);
            }

            UpdateControls();
        }

    }
}
