namespace Dralerex.ServiceContracts.ClusterAPI.Enums
{
    /// <summary>
    /// Page to redirect the user to on start of the Updox application
    /// </summary>
    public enum UpdoxDestinationPage
    {
        /// <summary>
        /// Address Book
        /// </summary>
        AddressBook,

        /// <summary>
        /// Admin Tab
        /// </summary>
        AdminTab
    }
}
