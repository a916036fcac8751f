using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlCreateProviderOption : PrmDOUserControl
    {
        /// <summary>
        /// CreateMethod is None until LoadData or a radio button sets it.
        /// </summary>
        public enum CreationMethod
        {
            None,
            Standard_Method,
            DirectoryServices_Method
        }

        private ControlDirectoryAddressImportProvider dirAddrImportCtrl; //local variable to point to directoryAddr lookup version of control
        private ObjectContext objContext; //Master ObjectContext variable for dialog

        #region constructor
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ControlCreateProviderOption()
        {
            InitializeComponent();
            // This control owns the context, and its Dispose releases it.
            this.objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
        }
        #endregion constructor

        #region overrides
        /// <summary>
        /// Marking the control modified lets the default manual choice be confirmed straight away.
        /// It matches the radio button the designer checks.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            Modified = true;
            CreateMethod = CreationMethod.Standard_Method;
        }

        /// <summary>
        /// With the directory choice, the lookup dialog runs modally first. The base save runs
        /// whatever that dialog's outcome is.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {

            if (CreateMethod == CreationMethod.DirectoryServices_Method)
            {
                LaunchDirectoryAddressLookup();
            }

            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion overrides

        #region properties

        /// <summary>
        /// get User preference eg. to create provider manually or via directory services
        /// </summary>
        public CreationMethod CreateMethod { get; set; }
        #endregion properties

        #region private methods
        private void LaunchDirectoryAddressLookup()
        {
            dirAddrImportCtrl = new ControlDirectoryAddressImportProvider();
            // The using block disposes the dialog once it closes.
            using (FormEdit f = new FormEdit("Import Provider Via Directory Address Lookup", Guid.Empty, dirAddrImportCtrl, true))
            {
                f.SetCaption("Import Provider Via Directory Address Lookup", null);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// This acts only when the button becomes checked. It marks the control modified so the
        /// manual choice can be confirmed.
        /// </summary>
        private void prmRadioButtonCreateProvider_CheckedChanged(object sender, EventArgs e)
        {
            if (prmRadioButtonCreateProvider.Checked)
            {
                CreateMethod = CreationMethod.Standard_Method;                
                Modified = true;
            }
        }

        private void prmRadioButtonImportProviderViaDirSvcs_CheckedChanged(object sender, EventArgs e)
        {
            if (prmRadioButtonImportProviderViaDirSvcs.Checked)
            {
                CreateMethod = CreationMethod.DirectoryServices_Method;
                Modified = false; //set the modified state back to false to not enable Save button yet...user still needs to complete searching directory first
            }
        }
        #endregion
    }
}
