/*
 * Wraps a clinical note type row and answers questions about the form layouts linked to it through
 * RelFormLayoutClinicalNoteType rows. Tabs and Sliders split the links whose layout is not
 * inactive by IsSlider. HasTab and HasTabAsync test for a layout with a given UI control uid,
 * while DataTags and DesignerTabs read only the non-slider links. The static
 * GetProviderClinicalNoteTypes reads the note type uids stored in a provider's user settings,
 * fetches those note types, and orders them by the display order stored in the settings, then by
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public class ListClinicalNoteType : ListClinicalNoteTypeBase, IListGeneric
  {
    protected internal ListClinicalNoteType(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext)
    {
    }

    public Guid Uid { get { return ClinicalNoteTypeUid; } }
    public IEntityObjectList<RelFormLayoutClinicalNoteType> Tabs
    {
      get
      {
        // Links whose FormLayout is inactive are left out; IsSlider false selects tabs.
        return RelFormLayoutClinicalNoteTypeClinicalNoteType.Find("IsSlider={0} AND FormLayout.Inactive={1}", false, false);
      }
    }
    public IEntityObjectList<RelFormLayoutClinicalNoteType> Sliders
    {
      get
      {
        return RelFormLayoutClinicalNoteTypeClinicalNoteType.Find("IsSlider={0} AND FormLayout.Inactive={1}", true, false);
      }
    }
    public bool HasTab(Guid uid)
    {
      // Neither HasTab nor HasTabAsync filters out sliders or inactive layouts.
      return (RelFormLayoutClinicalNoteTypeClinicalNoteType.FindFirst("FormLayout.UIControlUid={0}", uid) != null);
    }

    public async Task<bool> HasTabAsync(Guid uid)
    {
      // Queries the store directly with an explicit ClinicalNoteTypeUid condition and stops at the
      // first match.
      var specification = new FetchSpecification(typeof(RelFormLayoutClinicalNoteType))
      {
        Qualifier = Qualifier.Format("ClinicalNoteTypeUid={0} AND FormLayout.UIControlUid={1}", ClinicalNoteTypeUid, uid),
        FetchLimit = 1, //only need one result.
      };
      return (await Context.GetObjectAsync<RelFormLayoutClinicalNoteType>(specification) != null);
    }

    public string[] DataTags
    {
      get
      {
        // Selects non-slider links with a non-null DataTag; empty strings are skipped in the loop
        // below.
        var rels = RelFormLayoutClinicalNoteTypeClinicalNoteType.Find("DataTag != {0} AND IsSlider={1}", null, false);
        if (rels.Count == 0)
        {
          // Returns null, not an empty array, when no link matches. If links match but every tag
          // is empty, the result is an empty array instead.
          return null;
        }
        else
        {
          List<string> tags = new List<string>();
          foreach (RelFormLayoutClinicalNoteType rel in rels)
          {
            // Keeps first-seen order and drops duplicates; for example, tags A, B, A give [A, B].
            if (!string.IsNullOrEmpty(rel.DataTag) && !tags.Contains(rel.DataTag))
            {
              tags.Add(rel.DataTag);
            }
          }
          return tags.ToArray();
        }
      }
    }

    public IEntityObjectList<RelFormLayoutClinicalNoteType> DesignerTabs
    {
      get
      {
        // Returns only non-slider links whose layout uses the designer-input UI control, sorted by
        // DisplayOrder.
        return new FetchSpecification<RelFormLayoutClinicalNoteType>(Context)
        {
          Qualifier = Qualifier.Format("ClinicalNoteTypeUid={0} AND FormLayout.UIControlUid={1} AND IsSlider={2}",
            ClinicalNoteTypeUid, SystemGuid.UIControl_Note_DesignerInput, false),
          SortOrderings = new PropertyComparer[]
          {
            new PropertyComparer("DisplayOrder", SortDirection.Ascending),
          }
        }.GetObjects();
      }
    }

    public static IEnumerable<ClinicalNoteTypeAndDisplayOrder> GetProviderClinicalNoteTypes(Guid providerId, ObjectContext objectContext)
    {
      var userSpecification = new FetchSpecification(typeof(UserPRM))
      {
        Spans = new[] { "UserSetting" },
        Qualifier = Qualifier.Format("PersonUid={0}", providerId)
      };
      var userPrm = objectContext.GetObject<UserPRM>(userSpecification);
      // A missing link anywhere in the chain, including no matching user, yields null and an empty
      // result.
      IEnumerable<UidList.item> items = userPrm?.UserSetting?.ClinicalNoteTypes?.Items?.OfType<UidList.item>();
      if (items == null)
      {
        return new List<ClinicalNoteTypeAndDisplayOrder>();
      }
      // ToDictionary throws if the settings list the same uid twice.
      var cntIdOrderMap = items.ToDictionary(item => item.Uid, item => item.DisplayOrder);

      var dynamicQualifier = new DynamicQualifier();
      dynamicQualifier.AppendInCondition("ClinicalNoteTypeUid", items.Select(e => e.Uid).ToArray());
      var cntSpecification = new FetchSpecification(typeof(ListClinicalNoteType))
      {
        Qualifier = dynamicQualifier.Qualifer
      };
      var result = objectContext.GetObjects<ListClinicalNoteType>(cntSpecification);
      // Each fetched note type takes its display order from the settings. For example, orders 2
      // and 1 put the second-listed type first, and equal orders fall back to Name.
      var lcntAndDisplayOrder = result.Select((item) =>
        new ClinicalNoteTypeAndDisplayOrder
        {
          Lcnt = item,
          DisplayOrder = cntIdOrderMap[item.Uid]
        })
        .OrderBy(n => n.DisplayOrder)
        .ThenBy(n => n.Lcnt.Name)
        .ToList();

      return lcntAndDisplayOrder;
    }

    /// <summary>
    /// Pairs a note type with the display order taken from the provider's settings.
    /// </summary>
    public class ClinicalNoteTypeAndDisplayOrder
    {
      public int DisplayOrder { get; set; }
      public ListClinicalNoteType Lcnt { get; set; }
    }
  }
}
