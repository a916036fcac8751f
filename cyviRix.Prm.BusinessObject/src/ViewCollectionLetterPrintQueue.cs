/*
 * Row object over ViewCollectionLetterPrintQueueBase that adds a Selected flag held in a field.
 * The flag can be reached directly or by name through GetProperty and SetProperty, and every other
 * property name is passed to the base class.
 */
using System.Data;
using System.Data.SqlClient;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewCollectionLetterPrintQueue.
    /// </summary>
    public class ViewCollectionLetterPrintQueue : ViewCollectionLetterPrintQueueBase
    {
        // Constructor
        protected internal ViewCollectionLetterPrintQueue( DataRow aRow, ObjectContext aContext ) : 
            base( aRow, aContext ) {}

        //Selected
        private bool selected = false;
        public override object GetProperty(string propName)
        {
            // An exact, case-sensitive match on the name.
            if (propName == "Selected")
            {
                return this.Selected;
            }
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object propValue)
        {
            if (propName == "Selected")
            {
                // Casts rather than converts, so only a boxed bool works; a string "true" or null
                // throws.
                this.Selected = (bool)propValue;
            }
            else
            {
                base.SetProperty(propName, propValue);
            }
        }

        public bool Selected
        {
            get
            {
                return this.selected;
            }
            set
            {
                this.selected = value;
            }
        }
    }
}
