namespace cyviRix.FrameworkBO.Interfaces.FacilityPortal
{
    public interface IFacilityPortalServiceSiteService
    {
    }
}
