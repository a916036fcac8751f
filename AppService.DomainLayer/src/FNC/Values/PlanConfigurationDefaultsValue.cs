/*
 * Holds a plan configuration default: its id, plan group, name, an optional selection XML, and an
 * optional provider and clinic center. The setters are private, so only the constructor assigns
 * values.
 */
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.FNC.Values;

public class PlanConfigurationDefaultsValue
{
  public PlanConfigurationDefaultsValue(Guid id, Guid planGroupId, string name, string selectionXml, Guid? providerId, Guid? clinicCenterId)

  {
    Id = id;
    PlanGroupId = planGroupId;
    Name = name;
    SelectionXml = selectionXml;
    ProviderId = providerId;
    ClinicCenterId = clinicCenterId;
  }

  public Guid Id { get; private set; }

  public Guid PlanGroupId { get; private set; }

  public string Name { get; private set; }

  /// <summary>
  /// Declared nullable even though the constructor parameter is a plain string.
  /// </summary>
  public string? SelectionXml { get; private set; }

  public Guid? ProviderId { get; private set; }

  public Guid? ClinicCenterId { get; private set; }
}
