/*
 * Identifies one service site by facility ID and name, with its Guid held as text.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO
{
    public class ServiceSiteNode
    {
        public string FacilityID { get; set; }
        public string FacilityName { get; set; }
        public string Guid { get; set; }
    }
}
