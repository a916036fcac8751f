/*
 * Lists the HL7 element types (AR, Backfill, Charge, Provider) and a single request kind,
 * EntityCount.
 */
namespace AppService.Core.Models.Hl7Utility
{
    public enum ElementRequest
    {
        EntityCount
    }

    public enum ElementType
    {
        AR,
        Backfill,
        Charge,
        Provider
    }
}
