namespace cyviRix.FrameworkBO.Services.Notifications
{
    /// <summary>The callback of a notification nobody waits on (a test message): its events are not handled.</summary>
    public class NullNotificationEventCallbackHandler
    {
        /// <summary>The assembly-qualified name a callback definition names its handler by.</summary>
        public string GetAqn()
        {
            return GetType().AssemblyQualifiedName;
        }
    }
}
