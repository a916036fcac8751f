namespace FrameworkBO.Server.DravaTo.Interfaces
{
    /// <summary>
    /// A request processor of the portal (its ListIcPollingProcessor row): the message it sends and the portal's
    /// web API directory that takes it.
    /// </summary>
    public class IcProcessorDto
    {
        public string MessageName { get; set; }
        public string WebApiDirectory { get; set; }
    }
}
