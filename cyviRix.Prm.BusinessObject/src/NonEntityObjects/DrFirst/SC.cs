namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst
{
    /// <summary>
    /// Schema constants of the Link API messages.
    /// </summary>
    public static class SC
    {
        public const string NamespaceCore = "http://www.drfirst.com/schema/link/v2.0";
    }
}
