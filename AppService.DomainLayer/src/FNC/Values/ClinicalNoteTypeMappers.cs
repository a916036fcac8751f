/*
 * Converts a ListClinicalNoteType into a ClinicalNoteTypeValue, and that value into a
 * ClinicalNoteTypeDto. Each direction returns null for null input.
 */
using AppService.Core.Models.FNC;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

using ClinicalNoteTypeDtoV = AppService.Core.Models.FNC.ClinicalNoteTypeDto;

namespace AppService.DomainLayer.FNC.Values;

public class ClinicalNoteTypeMappers : ITypeMapper<ListClinicalNoteType, ClinicalNoteTypeValue>,
  ITypeMapper<ClinicalNoteTypeValue, ClinicalNoteTypeDtoV>
{
  public ClinicalNoteTypeValue Map(ListClinicalNoteType source)
  {
    if (source == null)
      return null;

    // The display order is always 0 here. For example, a list entry named "Progress" becomes a
    // value with DisplayOrder 0, and its DTO also shows 0 unless the value was built elsewhere.
    return new ClinicalNoteTypeValue(source.ClinicalNoteTypeUid,
      source.Name,
      source.ExternalID, 0);
  }

  public ClinicalNoteTypeDtoV Map(ClinicalNoteTypeValue source)
  {
    if (source == null)
      return null;

    // All four members are copied one to one, so nothing is lost in this direction.
    return new ClinicalNoteTypeDtoV
             {
               Id           = source.Id,
               DisplayOrder = source.DisplayOrder,
               ExternalId   = source.ExternalId,
               Name         = source.Name,
             };
  }
}
