using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// One property of an order action template and the dynamic procedure note node mapped to
    /// it, as read from the template and the saved map.
    /// </summary>
    public class OrderActionMappingHelper
    {
        public string name;
        public string dpn;
        public string type;
        public bool required;
        public bool multiselect;
        public Guid relDpnGroupDpnNodeUid = Guid.Empty;
        public List<Guid> ListFindTable = new List<Guid>();
        public string ListFindTableName;
    }
}
