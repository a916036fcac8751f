namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlProvider
    {
        /// <summary>
        /// Restores the user's column widths of the provider editor's grids (ID numbers, KDB
        /// security and clinical delegate security), saved under the given name plus a suffix per grid.
        /// </summary>
        public void LoadConfiguration(string name)
        {
            _neoSpreadIDNum.Spread.LoadConfiguration(name + "_ControlProviderIDNumbers");
            spreadKdbSecurityList.Spread.LoadConfiguration(name + "_ControlProviderKdbSecurity");
            spreadClinicalDelegateSecurityList.Spread.LoadConfiguration(name + "_ControlProviderClinicalDelegateSecurity");
        }

        /// <summary>
        /// Saves the user's column widths of the same grids under the same names.
        /// </summary>
        public void SaveConfiguration(string name)
        {
            _neoSpreadIDNum.Spread.SaveConfiguration(name + "_ControlProviderIDNumbers");
            spreadKdbSecurityList.Spread.SaveConfiguration(name + "_ControlProviderKdbSecurity");
            spreadClinicalDelegateSecurityList.Spread.SaveConfiguration(name + "_ControlProviderClinicalDelegateSecurity");
        }
    }
}
