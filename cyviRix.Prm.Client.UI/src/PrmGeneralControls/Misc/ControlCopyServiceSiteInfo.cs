/*
 * A user control that copies a chosen service site's address into one of two address slots on a
 * person. The constructor stores the person. The user then picks a site in the find control, and
 * any change to that selection enables the parent form's accept button. SaveData looks up the
 * selected site and writes its address into the slot chosen by the radio buttons. It changes the
 * person object in place and does not persist anything itself.
 */
using System;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

using cyviRix.Prm.Client.Data;

using cyviRix.Prm.Client.UI.BaseControls;



namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
	public class ControlCopyServiceSiteInfo : PrmDOUserControl
	{
        /// <summary>
        /// Set once by the constructor; SaveData copies into or deletes this object's Address1 or
        /// Address2.
        /// </summary>
        private Person _person;
        private System.ComponentModel.IContainer components;
        
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCopyFrom;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findCopyFromServiceSite;

        public ControlCopyServiceSiteInfo(Person p)
        {
            InitializeComponent();

            _person = p;
        }
	
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A selection is required; false is returned before any address is touched.
            if (this._findCopyFromServiceSite.SelectedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("You must select a person to copy from!");
                return false;
            }

            // Built on the find control's own object context, so the site is looked up in the
            // context the selection came from.
            ListServiceSiteFactory f = new ListServiceSiteFactory(this._findCopyFromServiceSite.ObjectContext);
            // SelectedGuid identifies the chosen row, and the site's Address is the only part of
            // it that is used.
            ListServiceSite site = f.FindObject(this._findCopyFromServiceSite.SelectedGuid);

            // Address2 is the designer's default choice.
            if (_radioButtonAddress1.Checked)
            {
                if (site.Address.IsComplete)
                {
                    _person.Address1.CopyFrom(site.Address);

                    // Compared by string form after the copy, so a second slot holding the same
                    // text as the site is deleted and the person keeps only one copy.
                    if (_person.Address2.ToString().Equals(site.Address.ToString()))
                    {
                        _person.Address2.Delete();
                    }
                }
                else
                {
                    // An incomplete site address is not copied; the chosen slot is emptied
                    // instead.
                    _person.Address1.Delete();
                }
            }
            else if (_radioButtonAddress2.Checked)
            {
                if (site.Address.IsComplete)
                {
                    _person.Address2.CopyFrom(site.Address);

                    // This mirrors the Address1 branch: if Address1 now reads the same as the
                    // copied text, it is deleted.
                    if (_person.Address1.ToString().Equals(site.Address.ToString()))
                    {
                        _person.Address1.Delete();
                    }
                }
                else
                {
                    _person.Address2.Delete();
                }
            }

            // True is also returned when neither radio button is checked, and then no address
            // changes.
            return true;
        }
        /// <summary>
        /// Any change to the site selection enables the parent form's accept button.
        /// </summary>
        private void _findCopyFromPerson_ModifiedChanged(object sender, System.EventArgs e)
        {
            ((PrmButton)this.ParentForm.AcceptButton).Enabled = true;
        }

        /// <summary>
        /// The designer container is disposed only on explicit disposal; base.Dispose always runs
        /// afterwards.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this._labelCopyFrom = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findCopyFromServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._radioButtonAddress1 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioButtonAddress2 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this._findCopyFromServiceSite)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _labelCopyFrom
            // 
            this._labelCopyFrom.Location = new System.Drawing.Point(3, 3);
            this._labelCopyFrom.Name = "_labelCopyFrom";
            this._labelCopyFrom.Size = new System.Drawing.Size(70, 20);
            this._labelCopyFrom.TabIndex = 0;
            this._labelCopyFrom.Text = "Copy From";
            this._labelCopyFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findCopyFromServiceSite
            // 
            this._findCopyFromServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this._findCopyFromServiceSite.FindTableName = "ListServiceSite";
            this._findCopyFromServiceSite.Label = this._labelCopyFrom;
            this._findCopyFromServiceSite.Location = new System.Drawing.Point(72, 3);
            this._findCopyFromServiceSite.Name = "_findCopyFromServiceSite";
            this._findCopyFromServiceSite.Required = true;
            this._findCopyFromServiceSite.Size = new System.Drawing.Size(326, 20);
            this._findCopyFromServiceSite.TabIndex = 1;
            this._findCopyFromServiceSite.ToolTipText = "";
            this._findCopyFromServiceSite.ModifiedChanged += new System.EventHandler(this._findCopyFromPerson_ModifiedChanged);
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this._radioButtonAddress2);
            this.prmGroupBox1.Controls.Add(this._radioButtonAddress1);
            this.prmGroupBox1.Location = new System.Drawing.Point(72, 29);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(147, 65);
            this.prmGroupBox1.TabIndex = 3;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Select Address to Replace";
            // 
            // _radioButtonAddress1
            // 
            this._radioButtonAddress1.AutoSize = true;
            this._radioButtonAddress1.AutoUseParentDataObject = false;
            this._radioButtonAddress1.Location = new System.Drawing.Point(6, 19);
            this._radioButtonAddress1.Name = "_radioButtonAddress1";
            this._radioButtonAddress1.Size = new System.Drawing.Size(75, 18);
            this._radioButtonAddress1.TabIndex = 4;
            this._radioButtonAddress1.Text = "Address1";
            this._radioButtonAddress1.UseVisualStyleBackColor = true;
            // 
            // _radioButtonAddress2
            // 
            this._radioButtonAddress2.AutoSize = true;
            this._radioButtonAddress2.AutoUseParentDataObject = false;
            this._radioButtonAddress2.Checked = true;
            this._radioButtonAddress2.Location = new System.Drawing.Point(6, 41);
            this._radioButtonAddress2.Name = "_radioButtonAddress2";
            this._radioButtonAddress2.Size = new System.Drawing.Size(75, 18);
            this._radioButtonAddress2.TabIndex = 5;
            this._radioButtonAddress2.TabStop = true;
            this._radioButtonAddress2.Text = "Address2";
            this._radioButtonAddress2.UseVisualStyleBackColor = true;
            // 
            // ControlCopyServiceSiteInfo
            // 
            this.Controls.Add(this.prmGroupBox1);
            this.Controls.Add(this._findCopyFromServiceSite);
            this.Controls.Add(this._labelCopyFrom);
            this.Name = "ControlCopyServiceSiteInfo";
            this.Size = new System.Drawing.Size(399, 98);
            ((System.ComponentModel.ISupportInitialize)(this._findCopyFromServiceSite)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion

        /// <summary>
        /// These are public fields, so outside code can read or preset which slot SaveData
        /// replaces.
        /// </summary>
        public PrmRadioButton _radioButtonAddress2;
        public PrmRadioButton _radioButtonAddress1;
        private PrmGroupBox prmGroupBox1;
    }
}
