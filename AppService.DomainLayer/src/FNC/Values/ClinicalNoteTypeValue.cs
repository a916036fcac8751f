/*
 * Immutable clinical note type, holding an id, a name, an external id and a display order, all set
 * once by the constructor.
 */
namespace AppService.DomainLayer.FNC.Values;

public class ClinicalNoteTypeValue
{
  public ClinicalNoteTypeValue(Guid id, string name, string externalId, int displayOrder)
  {
    Id           = id;
    Name         = name;
    ExternalId   = externalId;
    DisplayOrder = displayOrder;
  }

  public Guid Id { get; }
  public string Name { get; }
  public string ExternalId { get; }
  public int DisplayOrder { get; }
}
