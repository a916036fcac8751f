namespace Framework.WCFExtensions
{
    /// <summary>
    /// The message handling of the app server's WCF channels: DoCompression tells whether their
    /// messages are compressed. The channels here send them as they are.
    /// </summary>
    public static class CustomMessageHandler
    {
        public static bool DoCompression { get; set; }
    }
}
