/*
 * Shows one message as a set of tabs: fixed notes, tasks and recipient-history pages, a thread
 * page when the message has a parent, and extra pages from the message type's implementation
 * factory. Controls implementing IMessageUpdate inside those extra pages trigger a reload of the
 * notes page. AddHeaderControls and RemoveHeaderControls work as a pair: the first inserts a
 * header tab at index 0 and records a height, and the second puts that height back.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
	/// Summary description for ControlMessageUpdate.
	/// </summary>
	/// 
	public class ControlMessageUpdate : PrmDOUserControl
	{
		/// <summary>
		/// Vertical offset, in pixels, of the created/completed-by control at the top of the header
		/// tab.
		/// </summary>
		private const int CONTROL_PAD = 4;
		private PrmTabPage _tabPageTasks;
		private ControlMessageNotes _controlMessageNotes;
		private PrmTabControl _tabControl;
		private PrmTabPage _tabPageNotes;
		private ControlMessageTasks _controlMessageTasks;
		#region Designer Code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion
		private cyviRix.Prm.BusinessObject.Message _message;
		/// <summary>
		/// Non-null only between AddHeaderControls and RemoveHeaderControls.
		/// </summary>
		private PrmTabPage _tpHeader;

		protected cyviRix.Prm.WebBrowser.PrmWebBrowser browserMessageRecipientHistory;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTabPage pageMessageRecipientHistory;
		/// <summary>
		/// Height of the message control saved before it is docked to fill the header tab.
		/// </summary>
		private int _controlMessageHeight;

		public ControlMessageUpdate(cyviRix.Prm.BusinessObject.Message m)
		{
			this._message = m;
			InitializeComponent();

			// These pages are added after the thread page, so the thread page, when present, sits
			// right after the three designer pages.
			IList al = m.MessageType.ImplementationFactory.GetMesageUpdatePages(_message);

			SuspendLayout();
			_tabControl.SuspendLayout();

			if (!this._message.IsDBNullValue("ParentMessageUid"))
			{
				bool messageOrder = true;

				// Only task messages of the CPO billing subtype get a thread control built with
				// false; every other child message uses true.
				if (this._message.MessageSubTypeUid == SystemGuid.CPOBillingMessageSubType &&
					this._message.MessageTypeUid == SystemGuid.TaskMessageType)
				{
					messageOrder = false;
				}

				PrmTabPage tabPage = new PrmTabPage();
				tabPage.Text = "Message Thread";
				ControlMessageThread controlMessageThread = new ControlMessageThread(messageOrder);
				controlMessageThread.Dock = DockStyle.Fill;
				tabPage.Controls.Add( controlMessageThread );
				this._tabControl.TabPages.Add(tabPage);
			}


			foreach(PrmTabPage ctl in al)
			{
				AddUpdateNotesEventHandler(ctl);
				_tabControl.TabPages.Add(ctl);
			}

			_tabControl.ResumeLayout(false);

			ResumeLayout(false);

			// The first factory page is selected if there is one. Otherwise a child message opens
			// on its thread page, which is last, and any other message opens on index 0. For
			// example, a child message with no factory pages has four tabs and selects index 3.
			if( al.Count > 0 )
			{
				_tabControl.SelectedIndex = _tabControl.TabPages.IndexOf((PrmTabPage) al[0]);
			}
			else
			{
				if(!this._message.IsDBNullValue("ParentMessageUid"))
				{
					_tabControl.SelectedIndex = _tabControl.TabPages.Count - 1;
				}
				else
				{
					_tabControl.SelectedIndex = 0;
				}
				
			}

		}
		/// <summary>
		/// Walks the control tree depth first. A control implementing IMessageUpdate is subscribed,
		/// and its own children are not searched.
		/// </summary>
		private void AddUpdateNotesEventHandler(Control p)
		{
			if(p.Controls.Count>0)
			{
				foreach(Control c in p.Controls)
				{
					if(c is IMessageUpdate)
						((IMessageUpdate)c).UpdateNotes += new EventHandler(ControlMessageUpdate_UpdateNotes);
					else
						AddUpdateNotesEventHandler(c);
				}
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose (disposing);
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this._tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this._tabPageNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._controlMessageNotes = new ControlMessageNotes();
            this._tabPageTasks = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._controlMessageTasks = new ControlMessageTasks();
            this.pageMessageRecipientHistory = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.browserMessageRecipientHistory = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).BeginInit();
            this._tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageNotes)).BeginInit();
            this._tabPageNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageTasks)).BeginInit();
            this._tabPageTasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageMessageRecipientHistory)).BeginInit();
            this.pageMessageRecipientHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabControl
            // 
            this._tabControl.AllowDragReorder = false;
            this._tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControl.IDE2005HeaderBorder = true;
            this._tabControl.Location = new System.Drawing.Point(0, 0);
            this._tabControl.Name = "_tabControl";
            this._tabControl.OfficeDockSides = false;
            this._tabControl.SelectedIndex = 0;
            this._tabControl.ShowClose = false;
            this._tabControl.ShowDropSelect = false;
            this._tabControl.Size = new System.Drawing.Size(628, 212);
            this._tabControl.TabIndex = 0;
            this._tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this._tabPageNotes,
            this._tabPageTasks,
            this.pageMessageRecipientHistory});
            this._tabControl.TextTips = true;
            // 
            // _tabPageNotes
            // 
            this._tabPageNotes.Controls.Add(this._controlMessageNotes);
            this._tabPageNotes.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageNotes.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageNotes.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageNotes.Location = new System.Drawing.Point(1, 24);
            this._tabPageNotes.Name = "_tabPageNotes";
            this._tabPageNotes.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageNotes.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageNotes.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageNotes.Size = new System.Drawing.Size(626, 187);
            this._tabPageNotes.TabIndex = 0;
            this._tabPageNotes.Text = "Message Notes";
            this._tabPageNotes.Title = "Message Notes";
            this._tabPageNotes.ToolTip = "Page";
            this._tabPageNotes.UseVisualStyleBackColor = false;
            // 
            // _controlMessageNotes
            // 
            this._controlMessageNotes.BackColor = System.Drawing.SystemColors.Control;
            this._controlMessageNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this._controlMessageNotes.Location = new System.Drawing.Point(0, 0);
            this._controlMessageNotes.Name = "_controlMessageNotes";
            this._controlMessageNotes.Size = new System.Drawing.Size(626, 187);
            this._controlMessageNotes.TabIndex = 0;
            // 
            // _tabPageTasks
            // 
            this._tabPageTasks.Controls.Add(this._controlMessageTasks);
            this._tabPageTasks.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageTasks.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageTasks.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageTasks.Location = new System.Drawing.Point(1, 24);
            this._tabPageTasks.Name = "_tabPageTasks";
            this._tabPageTasks.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageTasks.Selected = false;
            this._tabPageTasks.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageTasks.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageTasks.Size = new System.Drawing.Size(626, 187);
            this._tabPageTasks.TabIndex = 1;
            this._tabPageTasks.Text = "Tasks";
            this._tabPageTasks.Title = "Tasks";
            this._tabPageTasks.ToolTip = "Page";
            this._tabPageTasks.UseVisualStyleBackColor = false;
            // 
            // _controlMessageTasks
            // 
            this._controlMessageTasks.BackColor = System.Drawing.SystemColors.Control;
            this._controlMessageTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this._controlMessageTasks.Location = new System.Drawing.Point(0, 0);
            this._controlMessageTasks.Name = "_controlMessageTasks";
            this._controlMessageTasks.Size = new System.Drawing.Size(626, 187);
            this._controlMessageTasks.TabIndex = 0;
            // 
            // pageMessageRecipientHistory
            // 
            this.pageMessageRecipientHistory.Controls.Add(this.browserMessageRecipientHistory);
            this.pageMessageRecipientHistory.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageMessageRecipientHistory.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageMessageRecipientHistory.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageMessageRecipientHistory.Location = new System.Drawing.Point(1, 24);
            this.pageMessageRecipientHistory.Name = "pageMessageRecipientHistory";
            this.pageMessageRecipientHistory.SelectBackColor = System.Drawing.Color.Empty;
            this.pageMessageRecipientHistory.Selected = false;
            this.pageMessageRecipientHistory.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageMessageRecipientHistory.SelectTextColor = System.Drawing.Color.Empty;
            this.pageMessageRecipientHistory.Size = new System.Drawing.Size(626, 187);
            this.pageMessageRecipientHistory.TabIndex = 1;
            this.pageMessageRecipientHistory.Text = "Recipient History";
            this.pageMessageRecipientHistory.Title = "Recipient History";
            this.pageMessageRecipientHistory.ToolTip = "Page";
            this.pageMessageRecipientHistory.UseVisualStyleBackColor = false;
            // 
            // browserMessageRecipientHistory
            // 
            this.browserMessageRecipientHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserMessageRecipientHistory.Location = new System.Drawing.Point(0, 0);
            this.browserMessageRecipientHistory.Name = "browserMessageRecipientHistory";
            this.browserMessageRecipientHistory.Size = new System.Drawing.Size(626, 187);
            this.browserMessageRecipientHistory.TabIndex = 7;
            // 
            // ControlMessageUpdate
            // 
            this.Controls.Add(this._tabControl);
            this.Name = "ControlMessageUpdate";
            this.Size = new System.Drawing.Size(628, 212);
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).EndInit();
            this._tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageNotes)).EndInit();
            this._tabPageNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageTasks)).EndInit();
            this._tabPageTasks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageMessageRecipientHistory)).EndInit();
            this.pageMessageRecipientHistory.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		public int SelectedIndex
		{
			get
			{
				return _tabControl.SelectedIndex;
			}
			set
			{
				_tabControl.SelectedIndex = value;
			}
		}

		public void AddHeaderControls( ControlCreatedCompleteBy controlCreatedCompleteBy, ControlMessage controlMessage )
		{
            _tabControl.SelectedIndex = 0;

            _tpHeader = new PrmTabPage();
            _tpHeader.Text = "Header";

            controlCreatedCompleteBy.Location = new System.Drawing.Point( 0, CONTROL_PAD );
            controlMessage.Location = new System.Drawing.Point( 0, controlCreatedCompleteBy.Location.Y + controlCreatedCompleteBy.Size.Height);

            _controlMessageHeight = controlMessage.Size.Height;

            this.SuspendLayout();
            _tabControl.SuspendLayout();

            _tpHeader.SuspendLayout();

            _tpHeader.Focus(); // this line also avoids DesignMode exception

            _tpHeader.Controls.Add( controlCreatedCompleteBy );
            _tpHeader.Controls.Add( controlMessage );

            controlCreatedCompleteBy.Dock = DockStyle.Top;
            controlMessage.Dock = DockStyle.Fill;

            _tabControl.Focus(); // this line also avoids DesignMode exception
            // Inserting at 0 makes the header the first tab and moves every other page's index up
            // by one.
            _tabControl.TabPages.Insert(0, _tpHeader);

            _tpHeader.ResumeLayout(false);

            _tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

            // Moving the selection away and back makes the new header tab at index 0 the selected
            // page, even though index 0 was already selected before the insert.
            _tabControl.SelectedIndex = 1;
			_tabControl.SelectedIndex = 0;

            _tabControl.Update();
		}

		public void RemoveHeaderControls( ControlCreatedCompleteBy controlCreatedCompleteBy, ControlMessage controlMessage )
		{
            // Returns early when no header tab is present, so a call without AddHeaderControls, or
            // a second call, does nothing.
            if ( _tpHeader == null ) return;

			this.SuspendLayout();
            _tabControl.SuspendLayout();

			_tpHeader.SuspendLayout();

			_tabControl.Focus(); // this line also avoids DesignMode exception
			_tabControl.TabPages.Remove( _tpHeader );

			_tpHeader.Focus(); // this line also avoids DesignMode exception

			_tpHeader.Controls.Remove( controlCreatedCompleteBy );
            _tpHeader.Controls.Remove( controlMessage );

            _tpHeader.ResumeLayout(false);

			_tabControl.ResumeLayout(false);
			this.ResumeLayout(false);


			_tabControl.SelectedIndex = 0;
            // Restores only the height saved in AddHeaderControls; the width stays as it is.
            controlMessage.Size = new System.Drawing.Size( controlMessage.Size.Width, _controlMessageHeight);
			_tpHeader = null;
		}

		/// <summary>
		/// Raised by IMessageUpdate controls found in the factory pages.
		/// </summary>
		private void ControlMessageUpdate_UpdateNotes(object sender, EventArgs e)
		{
			_controlMessageNotes.LoadData();
		}

		public override void LoadData() {
			base.LoadData();

			// The browser gets the data object's context before it navigates.
			this.browserMessageRecipientHistory.ObjectContext = DataObject.Context;
			this.browserMessageRecipientHistory.NavigateToUrl("http://local/Messaging/MessageRecipientHistory.htm", null, true);
		}

		public cyviRix.Prm.BusinessObject.Message Message
		{
			get { return _message; }
		}

		public bool ReadOnly
		{
			set
			{
				// Forwards the setting only to the tasks control.
				if( _controlMessageTasks != null )
				{
					_controlMessageTasks.ReadOnly = value;
				}
			}
		}
	}
}
