/*
 * Declares a web-browser-based control that holds only a designer component container. The
 * constructor runs InitializeComponent, defined in the generated partial file, which creates that
 * container, and Dispose releases it before base disposal.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.WebBrowser;

namespace cyviRix.Prm.Client.UI.Collections
{
    public partial class FindCollectionGlobalSettings : PrmWebBrowser
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor for use in designer.
        /// </summary>
        public FindCollectionGlobalSettings()
        {
            // This is the only place the container gets assigned, so Dispose finds it non-null
            // only after this call has run.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal (disposing true), not on a
            // finalizer pass.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case so the base browser control releases its own resources.
            base.Dispose(disposing);
        }
        #endregion
    }
}
