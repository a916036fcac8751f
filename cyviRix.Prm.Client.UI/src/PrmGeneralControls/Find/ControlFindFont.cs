/*
 * Font search panel with no search fields of its own. Its name and external id text are always
 * blank, and results are shown in a single-sheet XML spread.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Summary description for ControlFindFont.
    /// </summary>
    public class ControlFindFont : ControlFindBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Passes no FindDBAccess to the base, so this instance has no data access object of its
        /// own.
        /// </summary>
        public ControlFindFont()
        {
            InitializeComponent();
        }
        public ControlFindFont(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter always returns an empty string, and the setter discards any value assigned to
        /// it.
        /// </summary>
        public override string NameText
        {
            get { return ""; }
            set { }
        }

        /// <summary>
        /// Blank in the same way as NameText, so the base never sees an external id to search on.
        /// </summary>
        public override string ExternalIdText
        {
            get { return ""; }
            set { }
        }

        /// <summary>
        /// Tells callers which spread type to build for showing the results.
        /// </summary>
        public override Type SpreadType
        {
            get
            {
                return typeof(PrmSpreadSingleSheetXml);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControlFindFont
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ControlFindFont";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
