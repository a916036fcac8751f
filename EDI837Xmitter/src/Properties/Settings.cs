namespace EDI837Xmitter.Properties
{
    /// <summary>Application settings of the transmitter (the web-service addresses come from the transmission configuration).</summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
    }
}
