/*
 * Shows a borderless, semi-transparent overlay with a spinning indicator over a parent control
 * while a method runs on a worker thread. The constructor hooks the parent's move and resize
 * events, tints the spinner from the product's secondary color, fits the overlay to the parent and
 * shows itself at once. Start looks up the method by name and runs it on a new thread; when it
 * ends, Done is marshalled back to the UI thread to close the overlay. Dispose stops the spinner,
 * unhooks the parent's events and re-enables a parent control that OnLoad disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using DatabaseCommon;

namespace InstallationManager
{
	public class FormSpinningProgress : System.Windows.Forms.Form
	{
		protected Form parentForm;
		protected Control parentControl;
		protected Delegate del;
		protected object[] parms;
		protected MethodInfo methodInfo;
		protected object target;

		private System.ComponentModel.Container components = null;
		private cyviRix.Prm.Client.UI.BaseControls.MatrixCircularProgressControl matrixCircularProgressControl;
		private TextBox textBoxProgress;

		public FormSpinningProgress(IWin32Window parent)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			if (parent != null)
			{
				parentControl = parent as Control;
				parentControl.LocationChanged += new EventHandler(parentForm_LocationChanged);
				parentControl.SizeChanged += new EventHandler(ContentPanel_SizeChanged);
			}

			// The color string is split on commas into red, green and blue, and each part that
			// doesn't parse falls back to that channel of Color.Blue, so "0,abc,255" gives 0, 0,
			// 255; parsed values must lie in 0–255 for Color.FromArgb.
			string[] tokens = ApplicationSettings.GetProductString("SecondaryColor").Split(new char[] { ',' });

			if (!Int32.TryParse(tokens[0], out int r))
			{
				r = Color.Blue.R;
			}

			if (!Int32.TryParse(tokens[1], out int g))
			{
				g = Color.Blue.G;
			}

			if (!Int32.TryParse(tokens[2], out int b))
			{
				b = Color.Blue.B;
			}

			matrixCircularProgressControl.TickColor = Color.FromArgb(255, r, g, b);

			// Location is set before size because ContentPanel_SizeChanged measures the overlay
			// from this form's Location.
			if (parentControl != null)
			{
				parentForm_LocationChanged(null, System.EventArgs.Empty);
				ContentPanel_SizeChanged(null, System.EventArgs.Empty);
			}
			this.Show(parent);
		}

		[DefaultValue("Please wait...")]
		public String ProgressText
		{
			get { return this.textBoxProgress.Text; }
			set { this.textBoxProgress.Text = value; }
		}

		#region Event-Handling Methods
		protected override void OnLoad(EventArgs e)
		{
			if (parentForm != null)
			{
				parentForm_LocationChanged(null, System.EventArgs.Empty);
				ContentPanel_SizeChanged(null, System.EventArgs.Empty);
			}
			else if (parentControl != null)
			{
				parentControl.Enabled = false;
				parentForm_LocationChanged(null, System.EventArgs.Empty);
				ContentPanel_SizeChanged(null, System.EventArgs.Empty);
			}

			base.OnLoad(e);
			this.BringToFront();
			this.matrixCircularProgressControl.Start();
		}
		#endregion

		#region Parent Window LocationChanged
		/// <summary>
		/// Moves the overlay's top-left corner to the parent control's client origin in screen
		/// coordinates, so it stays over the parent when the parent moves.
		/// </summary>
		private void parentForm_LocationChanged(object sender, System.EventArgs e)
		{
			Point newPoint;

			if (parentForm != null)
			{
				Point point = new Point(parentForm.Left, parentForm.Top);
				newPoint = parentForm.PointToScreen(point);
			}
			else
			{
				Point point = new Point(0, 0);
				newPoint = parentControl.PointToScreen(point);
			}

			this.Location = newPoint;
		}
		#endregion

		#region Content Panel SizeChanged
		/// <summary>
		/// Stretches the overlay from its current Location to the parent's bottom-right client
		/// corner in screen coordinates, then centers a square spinner whose side is a quarter of
		/// the mean of width and height: a 400 by 300 overlay gives (700 / 2) * 0.25 = 87, placed
		/// at left 156 and top 106.
		/// </summary>
		private void ContentPanel_SizeChanged(object sender, System.EventArgs e)
		{
			Point point;

			if (parentForm != null)
			{
				point = new Point(parentForm.Left + parentForm.Width, parentForm.Top);
				point = parentForm.PointToScreen(point);
			}
			else
			{
				point = new Point(parentControl.Width, parentControl.Height);
				point = parentControl.PointToScreen(point);
			}

			this.Size = new Size(point.X - Location.X, point.Y - Location.Y);

			// calculate the circular progress indicator position ... 
			// ... [width / 4 and height / 4]
			double ratio = .25;

			int side = (int)(((Width + Height) / 2) * ratio);

			matrixCircularProgressControl.Size = new Size(side, side);
			matrixCircularProgressControl.Top = (Size.Height - matrixCircularProgressControl.Height) / 2;
			matrixCircularProgressControl.Left = (Size.Width - matrixCircularProgressControl.Width) / 2;
		}
		#endregion

		#region Spinner
		/// <summary>
		/// The method is found by name among the target type's public methods, and parms are passed
		/// to it as given on a new thread, so the method must not touch UI controls directly.
		/// </summary>
		public void Start(object target, String method, params object[] parms)
		{
			methodInfo = target.GetType().GetMethod(method);

			if (methodInfo == null)
			{
				throw new ApplicationException("The Method " + method + " could not be found from type " + target.GetType().Name);
			}

			this.target = target;
			this.parms = parms;

			Thread thread = new Thread(Action);
			thread.Start();
		}

		protected void Action()
		{
			try
			{
				// Exceptions from the invoked method are only logged, so control still reaches the
				// call that closes the overlay.
				methodInfo.Invoke(target, parms);
			}
			catch (Exception ex)
			{
				Output.WriteLine(ex.Message);
			}

			// BeginInvoke queues Done on the UI thread that owns the form, since the form must be
			// closed from that thread.
			this.BeginInvoke(new MethodInvoker(Done));
		}

		protected void Done()
		{
			try
			{
				Close();
				base.Dispose();
			}
			catch (Exception ex)
			{
				Output.WriteLine(ex.Message);
			}
			finally
			{
				if (!IsDisposed)
				{
					base.Dispose();
				}
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				matrixCircularProgressControl.Stop();

				if (parentForm != null)
				{
					parentForm.LocationChanged -= new EventHandler(parentForm_LocationChanged);
				}
				else if (parentControl != null)
				{
					parentControl.LocationChanged -= new EventHandler(parentForm_LocationChanged);
					parentControl.SizeChanged -= new EventHandler(ContentPanel_SizeChanged);
					parentControl.Enabled = true;
				}

				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBoxProgress = new System.Windows.Forms.TextBox();
			this.matrixCircularProgressControl = new cyviRix.Prm.Client.UI.BaseControls.MatrixCircularProgressControl();
			this.SuspendLayout();
			// 
			// textBoxProgress
			// 
			this.textBoxProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxProgress.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBoxProgress.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxProgress.Location = new System.Drawing.Point(2, 232);
			this.textBoxProgress.Name = "textBoxProgress";
			this.textBoxProgress.ReadOnly = true;
			this.textBoxProgress.Size = new System.Drawing.Size(279, 13);
			this.textBoxProgress.TabIndex = 1;
			this.textBoxProgress.Text = "Please wait ...";
			this.textBoxProgress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// matrixCircularProgressControl
			// 
			this.matrixCircularProgressControl.BackColor = System.Drawing.Color.Transparent;
			this.matrixCircularProgressControl.Interval = 20;
			this.matrixCircularProgressControl.IntervalRatio = 4;
			this.matrixCircularProgressControl.Location = new System.Drawing.Point(2, 2);
			this.matrixCircularProgressControl.MinimumSize = new System.Drawing.Size(28, 28);
			this.matrixCircularProgressControl.Name = "matrixCircularProgressControl";
			this.matrixCircularProgressControl.Rotation = cyviRix.Prm.Client.UI.BaseControls.MatrixCircularProgressControl.Direction.CLOCKWISE;
			this.matrixCircularProgressControl.Size = new System.Drawing.Size(279, 223);
			this.matrixCircularProgressControl.StartAngle = 270F;
			this.matrixCircularProgressControl.TabIndex = 0;
			this.matrixCircularProgressControl.TickColor = System.Drawing.Color.Lavender;
			// 
			// FormSpinningProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.ClientSize = new System.Drawing.Size(284, 264);
			this.ControlBox = false;
			this.Controls.Add(this.textBoxProgress);
			this.Controls.Add(this.matrixCircularProgressControl);
			this.Cursor = System.Windows.Forms.Cursors.No;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSpinningProgress";
			this.Opacity = 0.6;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "FormSpinningProgress";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
