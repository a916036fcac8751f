namespace Dralerex.ServiceContracts
{
    /// <summary>
    /// Values are explicit and out of declaration order (WinService 4, Queue 5). Reordering lines
    /// is harmless, but changing a number is not.
    /// </summary>
    public enum ComponentType
    {
        Unknown = 0,
        Database = 1,
        WinService = 4,//if you change this, update Service folders! 
        WcfService = 7,//if you change this, update HttpService folders! 
        Queue = 5,
        Website = 6,
        Console = 8,
        InboundCommunicationSite = 9, //This is the external facing part of the site, side that interfaces inbound with the codebase
        InboundCoreSite = 10, // this is the draleRex code that is pulling from the intakeSite. 
        OutboundCommunicationSite = 11,
    }
}
