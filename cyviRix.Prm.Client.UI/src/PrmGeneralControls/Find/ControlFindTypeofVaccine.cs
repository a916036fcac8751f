/*
 * Extends the generic find panel with two multi-select lookup boxes, one for vaccine antigens and
 * one for procedure codes, each tied to a relation column and a context key. ModifyDialog loads a
 * vaccine type by Guid, or creates one if none matches, and shows it in an edit form. On OK it
 * passes the Guid from the configured column back through the ref parameter and GUID.
 * AppendFindQualifierContext turns context values under three keys into OR conditions on a query
 * qualifier, but only when the caller is not the base find control.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
    /// Summary description for ControlFindTypeofVaccine.
	/// </summary>
    public class ControlFindTypeofVaccine : ControlFindGeneric
	{
        /// <summary>
        /// Its context key TypeofVaccineElementUid is the same key that AppendFindQualifierContext
        /// maps to this box's relation column.
        /// </summary>
        private FindTextControl findTextControlTOV;
        private PrmLabel prmLabel1;
        /// <summary>
        /// Its context key ProcedureUid is read the same way by AppendFindQualifierContext.
        /// </summary>
        private FindTextControl findTextControlCPT;
        private PrmLabel prmLabelCPT;
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="findDBAccess"></param>
        public ControlFindTypeofVaccine(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on explicit disposal, not on the finalizer path.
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
		private void InitializeComponent() {
            this.findTextControlTOV = new FindTextControl();
            this.prmLabel1 = new PrmLabel();
            this.findTextControlCPT = new FindTextControl();
            this.prmLabelCPT = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlTOV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCPT)).BeginInit();
            this.SuspendLayout();
            // 
            // findTextControlTOV
            // 
            this.findTextControlTOV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlTOV.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlTOV.ColumnName = "RelTypeofVaccineTypeofVaccineElementTypeofVaccine.TypeofVaccineElementUid";
            this.findTextControlTOV.ControlContextKey = "TypeofVaccineElementUid";
            this.findTextControlTOV.FindTableName = "ListTypeofVaccineElement";
            this.findTextControlTOV.Location = new System.Drawing.Point(166, 135);
            this.findTextControlTOV.MultiSelect = true;
            this.findTextControlTOV.Name = "findTextControlTOV";
            this.findTextControlTOV.RelationTable = "";
            this.findTextControlTOV.Size = new System.Drawing.Size(261, 20);
            this.findTextControlTOV.TabIndex = 7;
            this.findTextControlTOV.ToolTipText = "";
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(9, 140);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(90, 13);
            this.prmLabel1.TabIndex = 8;
            this.prmLabel1.Text = "Vaccine Antigens";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlCPT
            // 
            this.findTextControlCPT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlCPT.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlCPT.ColumnName = "RelProcedureTypeofVaccineTypeofVaccine.ProcedureUid";
            this.findTextControlCPT.ControlContextKey = "ProcedureUid";
            this.findTextControlCPT.FindTableName = "ListProcedure";
            this.findTextControlCPT.Label = this.prmLabelCPT;
            this.findTextControlCPT.Location = new System.Drawing.Point(166, 111);
            this.findTextControlCPT.MultiSelect = true;
            this.findTextControlCPT.Name = "findTextControlCPT";
            this.findTextControlCPT.RelationTable = "";
            this.findTextControlCPT.Size = new System.Drawing.Size(261, 20);
            this.findTextControlCPT.TabIndex = 9;
            this.findTextControlCPT.ToolTipText = "Procedure Code";
            // 
            // prmLabelCPT
            // 
            this.prmLabelCPT.AutoSize = true;
            this.prmLabelCPT.Location = new System.Drawing.Point(10, 114);
            this.prmLabelCPT.Name = "prmLabelCPT";
            this.prmLabelCPT.Size = new System.Drawing.Size(56, 13);
            this.prmLabelCPT.TabIndex = 10;
            this.prmLabelCPT.Text = "CPT Code";
            this.prmLabelCPT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindTypeofVaccine
            //
            this.Controls.Add(this.prmLabelCPT);
            this.Controls.Add(this.findTextControlCPT);
            this.Controls.Add(this.findTextControlTOV);
            this.Controls.Add(this.prmLabel1);
            this.Name = "ControlFindTypeofVaccine";
            this.Size = new System.Drawing.Size(431, 171);
            this.Controls.SetChildIndex(this.prmLabel1, 0);
            this.Controls.SetChildIndex(this.findTextControlTOV, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.findTextControlCPT, 0);
            this.Controls.SetChildIndex(this.prmLabelCPT, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlTOV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCPT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// ModifyDialog
        /// </summary>
        /// <param name="guidParm"></param>
        /// <returns></returns>
        public override bool ModifyDialog(ref Guid guidParm)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListTypeofVaccineFactory objectFactory = new ListTypeofVaccineFactory(objectContext);
                ListTypeofVaccine dataObject;

                dataObject = objectFactory.FindObject(guidParm);
                // If guidParm matches no record, a new object is created, so the same dialog
                // handles both adding and editing.
                if (dataObject == null) // no data - new
                {
                    dataObject = objectFactory.CreateObject();
                }

                PrmDataObject prmDataObject = new PrmDataObject(dataObject);
                using (FormEdit formEdit = new FormEdit("Type of Vaccine", prmDataObject,
                    new ControlTypeofVaccine()))
                {
                    // Any result other than OK returns false and leaves guidParm unchanged.
                    if (formEdit.ShowDialog(Parent) == System.Windows.Forms.DialogResult.OK)
                    {
                        // If no guid column name is configured, the method still returns true but
                        // leaves guidParm unchanged.
                        if (XmlFindAttributes.GuidColumn != null && XmlFindAttributes.GuidColumn.Length> 0)
                        {
                            guidParm = GUID = prmDataObject.GetGuid(XmlFindAttributes.GuidColumn);
                        }

                        return true;
                    }
                }
            }
            return false;
        }

        public new static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // Calls coming from the base find control append nothing here.
            if (!fromControlFindBase)
            {
                if (controlContext.Contains("TypeofVaccineUid"))
                {
                    // Each value must be a Guid[], and all its entries are combined with OR. A
                    // value of any other type makes the cast throw.
                    qualifier.AppendMultipleOrCondition("TypeofVaccineUid",
                        (Guid[])((ControlContextValue)controlContext["TypeofVaccineUid"]).Value);
                }
                if (controlContext.Contains("TypeofVaccineElementUid"))
                {
                    qualifier.AppendMultipleOrCondition("RelTypeofVaccineTypeofVaccineElementTypeofVaccine.TypeofVaccineElementUid",
                        (Guid[])((ControlContextValue)controlContext["TypeofVaccineElementUid"]).Value);
                }
                if (controlContext.Contains("ProcedureUid"))
                {
                    qualifier.AppendMultipleOrCondition("RelProcedureTypeofVaccineTypeofVaccine.ProcedureUid",
                        (Guid[])((ControlContextValue)controlContext["ProcedureUid"]).Value);
                }
            }
        }
	}
}
