namespace AppService.Core.Models.Attachments
{
    public enum DisclosureMethods
    {
        ElectronicPortal
    }

    public enum IsPortals
    {
        Facility
    }
}
