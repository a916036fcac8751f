namespace cyviRix.FrameworkBO.Util
{
    public static partial class CorepointUtil
    {
        /// <summary>
        /// The kind of Corepoint mailbox a clearinghouse or the eRx network is reached through.
        /// </summary>
        public enum CorepointMailboxType
        {
            Unknown,
            Legacy,
            RelayHealth,
            Emedix,
            PracticeInisghtEligibilityCheck,
            PracticeInisghtClaims
        }
    }
}
