/*
 * Runs a manual check of the remarks display from a form with one button. The click loads every
 * remark and gathers the owner, type and category ids of the active ones. It then looks up the
 * person who owns the first gathered remark and opens the demographic remarks display for that
 * person.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Remarks
{
	public class testRemarks : PrmForm
    {
        /// <summary>
        /// Its Click is wired to btnTest_Click in InitializeComponent.
        /// </summary>
        private PrmButton btnTest;
        /// <summary>
        /// Created in InitializeComponent, owns btnTest, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public testRemarks()
        {
            InitializeComponent();
        }
        #endregion

        #region Overridable Methods

		/// <summary>
		/// Clean up any resources being used.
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

		#endregion

        #region Private Methods

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.btnTest = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.SuspendLayout();
            // 
            // btnTest
            // 
            this.btnTest.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTest.Location = new System.Drawing.Point(536, 96);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 22);
            this.btnTest.TabIndex = 0;
            this.btnTest.Text = "Test Remarks";
            this.btnTest.ToolTipText = "";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // testRemarks
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(616, 126);
            this.Controls.Add(this.btnTest);
            this.Name = "testRemarks";
            this.ResumeLayout(false);

		}

        private void btnTest_Click(object sender, EventArgs e)
        {
            // Fixed at 1, so the first branch below is the one taken.
            int PatientOrMember = 1;
            // Each factory here gets its own new default object context from the application
            // context.
            cyviRix.Prm.BusinessObject.RemarkFactory remarkFactory = new cyviRix.Prm.BusinessObject.RemarkFactory(PrmApplication.ApplicationContext.CreateDefaultObjectContext());
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Remark> remarks = remarkFactory.FindAllObjects();

            // The arrays are sized to the full remark count, inactive remarks included. Only the
            // first i slots get filled. For example, 5 remarks with 2 inactive fill indices 0 to 2
            // and leave 3 and 4 as Guid.Empty.
            Guid[] ownerUid = new Guid[remarks.Count];
            Guid[] remarkTypeUid = new Guid[remarks.Count];
            Guid[] remarkCategoryUid = new Guid[remarks.Count];
            int i = 0;
            foreach (cyviRix.Prm.BusinessObject.Remark remark in remarks)
            {
                if (!remark.Inactive)
                {
                    ownerUid[i] = remark.OwnerUid;
                    remarkTypeUid[i] = remark.RemarkTypeUid;
                    remarkCategoryUid[i] = remark.RemarkCategoryUid;
                    i++;
                }
            }

            // Length is the total remark count, not i. So this only tests whether any remark was
            // loaded.
            if (ownerUid.Length != 0)
            {
                cyviRix.Prm.BusinessObject.PersonFactory personFactory = new cyviRix.Prm.BusinessObject.PersonFactory(PrmApplication.ApplicationContext.CreateDefaultObjectContext());
                // Index 0 holds the owner of the first active remark in list order.
                cyviRix.Prm.BusinessObject.Person person = personFactory.FindObject(ownerUid[0]);

                if (PatientOrMember == 1)
                {
                    // Passes this form as the owner, together with the person's PersonUid and the
                    // Demographic remark type.
                    BaseControls.ControlRemarks.DisplayRemarks(this, person.PersonUid, Interfaces.RemarkTypes.Demographic);
                }
                else
                {
                    BaseControls.ControlRemarks.DisplayRemarks(this, person.PersonUid, Interfaces.RemarkTypes.Demographic);
                }
            }
        }

        #endregion
    }
}
