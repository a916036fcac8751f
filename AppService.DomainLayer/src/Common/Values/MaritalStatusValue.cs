/*
 * Marital status list entry carrying id, name and external id. The constructor assigns them, and
 * they have private setters.
 */
namespace AppService.DomainLayer.Common.Values
{
    public class MaritalStatusValue
    {
        public MaritalStatusValue(System.Guid id, string name, string externalId)
        {
            Id = id;
            Name = name;
            ExternalId = externalId;
        }

        public System.Guid Id { get; private set; }
        public string Name { get; private set; }
        public string ExternalId { get; private set; }
    }
}
