using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;


#pragma warning disable 1591 // ignore missing xml comments

namespace cyviRix.Prm.Client.UI.Kdb
    {
    public partial class ControlKdbList
        {
        private IContainer components = null;

        protected override void Dispose( bool disposing )
            {
            if( disposing && ( components != null ) )
                {
                components.Dispose();
                }

            base.Dispose( disposing );
            }

        protected PrmSelectListView list;
        protected PrmPanel panelButtons;
        protected PrmButton buttonNew;
        protected PrmButton buttonModify;
        protected PrmButton buttonDelete;

        #region Component Designer generated code

        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.list = new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListView();
            this.panelButtons = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel( this.components );
            this.buttonNew = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
            this.buttonModify = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
            this.buttonDelete = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // list
            //
            this.list.AllowDrop = true;
            this.list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.list.Location = new System.Drawing.Point( 0, 0 );
            this.list.Margin = new System.Windows.Forms.Padding( 5 );
            this.list.MultiSelect = false;
            this.list.Name = "list";
            this.list.ReadOnlyCheckBoxes = false;
            this.list.ShowCheckColumn = cyviRix.Prm.Client.UI.BaseControls.PrmSelectListView.CheckColumn.independent;
            this.list.Size = new System.Drawing.Size( 267, 316 );
            this.list.TabIndex = 4;
            this.list.Text = "Text";
            this.list.UseExpandButton = false;
            this.list.UseFNCFontSize = true;
            this.list.ItemDrag += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.PrmSelectListView.DragDropEffectsEventArgs>( this.list_ItemDrag );
            this.list.ActiveItemChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>( this.list_ActiveItemChanged );
            this.list.ItemModified += new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBoxItem.ItemModifiedEventHandler( this.list_ItemModified );
            this.list.DragDrop += new System.Windows.Forms.DragEventHandler( this.list_DragDrop );
            this.list.DragEnter += new System.Windows.Forms.DragEventHandler( this.list_DragEnter );
            this.list.DragOver += new System.Windows.Forms.DragEventHandler( this.list_DragOver );
            this.list.ItemsSorted += new System.EventHandler( this.List_ItemsSorted );
            //
            // panelButtons
            //
            this.panelButtons.Controls.Add( this.buttonNew );
            this.panelButtons.Controls.Add( this.buttonModify );
            this.panelButtons.Controls.Add( this.buttonDelete );
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point( 0, 316 );
            this.panelButtons.Margin = new System.Windows.Forms.Padding( 4 );
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size( 267, 36 );
            this.panelButtons.TabIndex = 6;
            //
            // buttonNew
            //
            this.buttonNew.AutoSize = true;
            this.buttonNew.Location = new System.Drawing.Point( 0, 4 );
            this.buttonNew.Margin = new System.Windows.Forms.Padding( 4 );
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size( 60, 28 );
            this.buttonNew.TabIndex = 2;
            this.buttonNew.Text = "New";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler( this.buttonNew_Click );
            //
            // buttonModify
            //
            this.buttonModify.AutoSize = true;
            this.buttonModify.Location = new System.Drawing.Point( 65, 4 );
            this.buttonModify.Margin = new System.Windows.Forms.Padding( 4 );
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size( 63, 28 );
            this.buttonModify.TabIndex = 1;
            this.buttonModify.Text = "Modify";
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new System.EventHandler( this.buttonModify_Click );
            //
            // buttonDelete
            //
            this.buttonDelete.AutoSize = true;
            this.buttonDelete.Location = new System.Drawing.Point( 131, 4 );
            this.buttonDelete.Margin = new System.Windows.Forms.Padding( 4 );
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size( 63, 28 );
            this.buttonDelete.TabIndex = 0;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler( this.buttonDelete_Click );
            //
            // ControlKdbList
            //
            this.Controls.Add( this.list );
            this.Controls.Add( this.panelButtons );
            this.Margin = new System.Windows.Forms.Padding( 4 );
            this.Name = "ControlKdbList";
            this.Size = new System.Drawing.Size( 267, 352 );
            this.panelButtons.ResumeLayout( false );
            this.panelButtons.PerformLayout();
            this.ResumeLayout( false );
            }

        #endregion Component Designer generated code
        }
    }
#pragma warning restore 1591 // ignore missing xml comments
