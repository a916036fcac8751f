/*
 * When a row is created, it is linked to the value-type-type tagged "ClaimFormatValue". Clean
 * cleans each related ClaimFormatValue before cleaning itself, and HasProviderFilter looks for a
 * related misc row whose Val is "provider".
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ListClaimFormatValueType : ListClaimFormatValueTypeBase
  {
    protected internal ListClaimFormatValueType(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }

    [LifecycleCreate]
    void OnCreate()
    {
      // Acts only when IsCreated is true.
      if (IsCreated)
      {
        var factory = new ListClaimFormatValueTypeTypeFactory(Context);
        // A row tagged "ClaimFormatValue" must exist, because its uid is read on the next line
        // without a null check.
        var type = factory.FindFirst("Tag = {0}", "ClaimFormatValue");
        ClaimFormatValueTypeTypeUid = type.ClaimFormatValueTypeTypeUid;
      }
    }
    public override void Clean(bool removeForeignKeyReferences = true)
    {
      IEntityObjectList<ClaimFormatValue> values = ClaimFormatValueClaimFormatValueType.GetSortedList("Value", SortDirection.Ascending);
      foreach (ClaimFormatValue value in values)
      {
        value.Clean(removeForeignKeyReferences);
      }
      base.Clean(removeForeignKeyReferences);
    }
    public bool HasProviderFilter
    {
      get
      {
        var rel = RelClaimFormatValueTypeMiscClaimFormatValueType.FindFirst("Misc.Val = {0}", "provider");
        return rel != null;
      }
    }
  }
}
