namespace Dralerex.ServiceContracts
{
    public enum SurescriptsAccount
    {
        /// <summary>
        /// Dralano follows implicitly as 2. The default value 0 matches no account.
        /// </summary>
        Dralerex = 1,
        Dralano
    }
}
