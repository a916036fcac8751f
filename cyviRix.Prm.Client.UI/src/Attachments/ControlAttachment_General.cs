/*
 * A user control that lets the user open an attachment in its external default viewer through a
 * ShellAttachment and flags itself as modified when the shell reports a change. LoadAttachment
 * keeps the attachment, the button click hands it to the shell, and SaveAttachment copies the
 * content back into the caller's attachment when the bytes differ. The image-related viewer
 * members return None, false or null, or do nothing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote;
using Leadtools.WinForms;

namespace cyviRix.Prm.Client.UI.Attachments
{
	[DesignTimeVisible(false)]
	public class ControlAttachment_General : PrmUserControlBase, IAttachmentViewer
	{
		/// <summary>
		/// Set by LoadAttachment. SaveAttachment returns false while it is null, and the button
		/// click hands it to the shell.
		/// </summary>
		protected Attachment attachment;
		protected bool readOnly = false;
		/// <summary>
		/// Created on the first button click and reused on later clicks. It is disposed together
		/// with this control.
		/// </summary>
		protected ShellAttachment shell;

		public ControlAttachment_General()
		{
			InitializeComponent();
		}

		#region IAttachmentViewer Members

		/// <summary>
		/// Only the attachment reference is kept. The attachmentContent argument is not read,
		/// because the shell works from the attachment object.
		/// </summary>
		public void LoadAttachment(Attachment attachment, byte[] attachmentContent)
		{
			this.attachment = attachment;
		}

		/// <summary>
		/// Returns true whenever an attachment was loaded, whether or not the content changed.
		/// </summary>
		public bool SaveAttachment(Attachment attachment)
		{
			if (this.attachment == null) return false;

			// only save if something has been changed
			if (!StructuralComparisons.StructuralEqualityComparer.Equals(attachment.RawAttachment.AttachmentContent, this.attachment.RawAttachment.AttachmentContent))
			{
				// StructuralEqualityComparer compares the arrays element by element, so equal
				// content held in two distinct arrays counts as unchanged and is not copied.
				attachment.RawAttachment.AttachmentContent = this.attachment.RawAttachment.AttachmentContent;
			}
			return true;
		}

        public string HasRequiredData()
        {
            return null;
        }

		public void CreateToolStrips(IPrmForm parentForm, ToolStripMenuItem menuViewToolStrip)
		{
		}

		public void SetViewMode(AttachmentBase.ViewModes viewMode)
		{
		}

		[Category(" Dralano")]
		[DefaultValue(false)]
		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; }
		}

		public bool MessageReadOnly
		{
			// Always true, independent of the ReadOnly property.
			get { return true; }
		}

		public void SetInteractiveMode(RasterViewerInteractiveMode interactiveMode)
		{
		}

		public void FlipImage(bool horizontal, bool allPages)
		{
		}

		public void RotateImage(bool right, bool allPages)
		{
		}

		public bool HasMultiPages
		{
			get { return false; }
		}

		public AttachmentViewerSupportedOptions SupportedOptions
		{
			get { return AttachmentViewerSupportedOptions.None; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ViewerZoomTrackBarProperties ZoomTrackBarProperties
		{
			get { return null; }
			set { }
		}
		#endregion

		#region Events

		/// <summary>
		/// When the shell is reused, the handler is removed first so that repeated clicks never
		/// subscribe twice. It is added back only after OpenAttachment returns.
		/// </summary>
		private void buttonOpenAttachment_Click(object sender, EventArgs e)
		{
			try
			{
				using (new PrmCursor(this))
				{
					if (shell == null)
					{
						shell = new ShellAttachment();
					}
					else
					{
						shell.AttachmentChanged -= shell_AttachmentChanged;
					}
					shell.Attachment = attachment;
					shell.WatchForChanges = true;
					shell.ReadOnly = readOnly;
					shell.Owner = this;
					shell.OpenAttachment();
					shell.AttachmentChanged += shell_AttachmentChanged;
				}
			}
			catch (Exception ex)
			{
				// Errors are shown to the user here instead of escaping the click handler.
				Client.UI.BaseControls.ExceptionUI.DisplayException(ex);
			}
		}

		private void shell_AttachmentChanged(object sender, EventArgs e)
		{
			this.Modified = true;
		}

		#endregion

		#region Cleanup

		/// <summary>
		/// The handler is removed before the shell is disposed, and the IsDisposed check skips a
		/// shell that is already disposed. GC.Collect runs after the base dispose on every call.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (shell != null)
				{
					shell.AttachmentChanged -= shell_AttachmentChanged;
					if (!shell.IsDisposed)
					{
						shell.Dispose();
					}
				}
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
			GC.Collect();
		}

		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		private Client.UI.BaseControls.PrmButton buttonOpenAttachment;
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonOpenAttachment = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.SuspendLayout();
			// 
			// buttonOpenAttachment
			// 
			this.buttonOpenAttachment.AutoSize = true;
			this.buttonOpenAttachment.Location = new System.Drawing.Point(3, 3);
			this.buttonOpenAttachment.Name = "buttonOpenAttachment";
			this.buttonOpenAttachment.Size = new System.Drawing.Size(175, 26);
			this.buttonOpenAttachment.TabIndex = 22;
			this.buttonOpenAttachment.Text = "&Open in default viewer...";
			this.buttonOpenAttachment.ToolTipText = "press to open attached document";
			this.buttonOpenAttachment.Click += new System.EventHandler(this.buttonOpenAttachment_Click);
			// 
			// ControlAttachment_General
			// 
			this.Controls.Add(this.buttonOpenAttachment);
			this.Name = "ControlAttachment_General";
			this.Size = new System.Drawing.Size(191, 36);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
