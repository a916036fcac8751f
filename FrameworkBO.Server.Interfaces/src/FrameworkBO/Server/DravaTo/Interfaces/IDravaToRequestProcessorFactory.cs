namespace FrameworkBO.Server.DravaTo.Interfaces
{
    public interface IDravaToRequestProcessorFactory
    {
        /// <summary>
        /// The processor that sends the named request to the portal, with the request's processor row.
        /// </summary>
        (IDravaToRequestProcessor processor, IcProcessorDto icProcessorDto) GetInstance(string messageName);
    }
}
