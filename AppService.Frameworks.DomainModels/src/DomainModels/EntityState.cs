/*
 * Two entity states; New is 0, so default(EntityState) is New.
 */
namespace AppService.Frameworks.DomainModels.DomainModels
{
    public enum EntityState
    {
        New = 0,
        Existing = 1
    
    }
}
