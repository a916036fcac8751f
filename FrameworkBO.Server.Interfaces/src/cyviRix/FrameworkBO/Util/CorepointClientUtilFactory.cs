namespace cyviRix.FrameworkBO.Util
{
    public static class CorepointClientUtilFactory
    {
        /// <summary>
        /// The interface-engine connection for a caller (client, user, database server, machine); the
        /// connection carries no per-caller settings, so the given one is used as it is.
        /// </summary>
        public static CorepointDirectClientUtil GetCorepointClientUtil(CorepointDirectClientUtil corepointClientUtil, string clientId,
            string username, string databaseServer, string machineName)
        {
            return corepointClientUtil;
        }
    }
}
