/*
 * Adds FDBIDType, a string, and FDB_HIC_SEQN, an int, to DrugAllergyItem.
 */
namespace AppService.Core.Models.Common.Send
{
    public partial class DrugAllergyItem
    {
        public string FDBIDType { get; set; }
        public int FDB_HIC_SEQN { get; set; }
    }
}
