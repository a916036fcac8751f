/*
 * Receives the name and the XML main address that GetSiteInformation reads from PracticeSettings.
 */
namespace ZalmeVan.Database
{
    public class PracticeSettingDto
    {
        public string Name { get; set; }
        public string MainAddress { get; set; }
    }
}
