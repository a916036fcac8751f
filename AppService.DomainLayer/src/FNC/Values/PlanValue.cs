/*
 * Holds one plan row for a visit: its ids, an optional visit diagnosis link and its status, the
 * configuration it came from, data and text XML, display order, an optional recall link, an
 * exclusion flag and a session identifier. The setters are private, so after construction the
 * values change only inside this class, and no such code exists here.
 */
using AppService.Core.Models.FNC;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.DomainModels;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.FNC.Values;

public class PlanValue
{
  /// <summary>
  /// Each argument is stored as given, with no checks, so null strings and empty Guids pass
  /// straight into the properties.
  /// </summary>
  public PlanValue(Guid id, Guid? visitDiagnosisUid, string visitDiagnosisStatus,
    Guid visitId, Guid planConfigurationId, string dataXml, string textXml, int displayOrder, Guid? recallUid,
    bool isExcluded, string sessionIdentifier)
  {
    Id = id;
    VisitDiagnosisUid = visitDiagnosisUid;
    VisitDiagnosisStatus = visitDiagnosisStatus;
    VisitId = visitId;
    PlanConfigurationId = planConfigurationId;
    DataXml = dataXml;
    TextXml = textXml;
    DisplayOrder = displayOrder;
    RecallUid = recallUid;
    IsExcluded = isExcluded;
    SessionIdentifier = sessionIdentifier;
  }


  public Guid Id { get; private set; }

  /// <summary>
  /// Null when the plan is not linked to a visit diagnosis. VisitDiagnosisStatus is stored
  /// separately and is not tied to this value.
  /// </summary>
  public Guid? VisitDiagnosisUid { get; private set; }

  public string VisitDiagnosisStatus { get; private set; }

  public Guid VisitId { get; private set; }

  public Guid PlanConfigurationId { get; private set; }

  public string DataXml { get; private set; }

  public string TextXml { get; private set; }

  public int DisplayOrder { get; private set; }

  /// <summary>
  /// Null when no recall is linked. Compare RecallValue, whose own Id may also be null.
  /// </summary>
  public Guid? RecallUid { get; private set; }

  public bool IsExcluded { get; private set; }

  public string SessionIdentifier { get; private set; }
}
