/*
 * Find control for UI controls that narrows its results by UI control type. The designer code
 * points the embedded find at ListUIControlType with column and context key UIControlTypeUid.
 * AppendFindQualifierContext turns the context entry under that key into a search condition.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find 
{
	/// <summary> 
	/// Summary description for ControlFindUIControl.
	/// </summary>
	public class ControlFindUIControl : ControlFindGenericSelect 
	{
        private System.ComponentModel.IContainer components = null;

		public ControlFindUIControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        public ControlFindUIControl(FindDBAccess findDBAccess)
            : base( findDBAccess )
        {
            InitializeComponent();
        }

        public static void AppendFindQualifierContext( bool fromControlFindBase,
            ControlContext controlContext, DynamicQualifier qualifier,
            System.Collections.ArrayList udfParameters)
        {
            // A condition is added only when the key exists. The entry must be a
            // ControlContextValue, whose Value is unwrapped before it is passed; any other type
            // makes the cast throw. The fromControlFindBase flag and udfParameters are not read.
            if (controlContext.Contains("UIControlTypeUid"))
                qualifier.AppendCondition("UIControlTypeUid",
                    ((ControlContextValue)controlContext["UIControlTypeUid"]).Value);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit dispose, and the base is then
            // always disposed.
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
            ((System.ComponentModel.ISupportInitialize)(this.find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFind
            // 
            this.labelFind.Location = new System.Drawing.Point(8, 60);
            this.labelFind.Size = new System.Drawing.Size(81, 13);
            this.labelFind.Text = "UI Control Type";
            // 
            // find
            // 
            this.find.ColumnName = "UIControlTypeUid";
            this.find.ControlContextKey = "UIControlTypeUid";
            this.find.FindTableName = "ListUIControlType";

            // 
            // ControlFindUIControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ControlFindUIControl";
            ((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

    }
}
