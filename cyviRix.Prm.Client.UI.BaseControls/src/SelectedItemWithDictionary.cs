using System.Collections.Generic;
using Neo.Core;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A selected item that also keeps the column values of the entity object it was made from.
    /// </summary>
    public class SelectedItemWithDictionary : SelectedItem
    {
        public SelectedItemWithDictionary()
        {
        }

        public SelectedItemWithDictionary(IEntityObject eo)
        {
            if (eo != null) SetDictionary(eo);
        }

        public Dictionary<string, object> EntityObjectDictionary { get; } = new Dictionary<string, object>();

        public void SetDictionary(IEntityObject eo)
        {
            EntityObjectDictionary.Clear();
            foreach (string column in eo.EntityMap.Columns)
                EntityObjectDictionary[column] = eo.GetProperty(column);
        }
    }
}
