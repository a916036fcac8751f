namespace AppService.Core.Models.Patients.Orders
{
    /// <summary>
    /// A node of a dynamic procedure note's group (RelDpnGroupDpnNode); a node whose list item names a find table
    /// offers the user's most used entries of that table (PrepopulateIds).
    /// </summary>
    public partial class RelDpnGroupDpnNodeDto
    {
        public System.Guid Id { get; set; }
        public System.Guid DpnNodeId { get; set; }
        public System.Guid? ParentId { get; set; }
        public string Name { get; set; }
        public int NodeLevel { get; set; }
        public bool IsRequired { get; set; }
        public bool IsMultiSelect { get; set; }
        public System.Guid FindTableId { get; set; }
        public System.Collections.Generic.List<System.Guid> PrepopulateIds { get; set; }
    }
}
