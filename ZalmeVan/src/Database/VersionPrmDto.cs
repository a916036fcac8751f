/*
 * Receives PrmVersion and PrmSeq from the VersionPRM row whose Status is 0.
 */
namespace ZalmeVan.Database
{
    public class VersionPrmDto
    {
        public string PrmVersion { get; set; }
        public int PrmSeq { get; set; }
    }
}
