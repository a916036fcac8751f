using AppService.Core.Models.FNC;
using AppService.Frameworks.DomainModels.DomainModels;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.FNC.Values;

/// <summary>
/// Holds a recall: creation time, due date, patient, provider and recall type, plus an optional id
/// and originating visit. Values are fixed by the constructor because the setters are private.
/// </summary>
public class RecallValue
{
  public RecallValue(Guid? id, DateTime createDateTime, DateTime dateDue, Guid? originVisitUid, Guid patientId, Guid providerId, Guid recallTypeId)
  {
    Id = id;
    CreateDateTime = createDateTime;
    DateDue = dateDue;
    OriginVisitUid = originVisitUid;
    PatientId = patientId;
    ProviderId = providerId;
    RecallTypeId = recallTypeId;
  }

  /// <summary>
  /// The only nullable id besides OriginVisitUid. Patient, provider and type ids are required
  /// Guids.
  /// </summary>
  public Guid? Id { get; private set; }
  public DateTime CreateDateTime { get; private set; }
  public DateTime DateDue { get; private set; }
  public Guid? OriginVisitUid { get; private set; }
  public Guid PatientId { get; private set; }
  public Guid ProviderId { get; private set; }
  public Guid RecallTypeId { get; private set; }
}
