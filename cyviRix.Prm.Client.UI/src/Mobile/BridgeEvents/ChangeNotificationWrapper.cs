namespace cyviRix.Prm.Client.UI.Mobile.BridgeEvents
{
    /// <summary>The page's "change" event: which database object it changed.</summary>
    public class ChangeNotificationWrapper
    {
        public DbObjectInfo DbObject { get; set; }

        public class DbObjectInfo
        {
            public string TableName { get; set; }
        }
    }
}
