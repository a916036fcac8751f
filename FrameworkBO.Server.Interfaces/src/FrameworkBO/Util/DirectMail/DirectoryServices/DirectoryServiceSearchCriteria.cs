/*
 * Search criteria type for directory services; it declares no members.
 */
namespace FrameworkBO.Util.DirectMail.DirectoryServices
{
    public class DirectoryServiceSearchCriteria
    {
    }
}
