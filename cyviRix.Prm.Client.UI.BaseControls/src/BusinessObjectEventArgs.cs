/*
 * Event arguments that carry a business object, stored in the base entity-object slot and cast
 * back to its type when read.
 */
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.BaseControls {
    public class BusinessObjectEventArgs<TBusinessObject>:EntityObjectEventArgs{
        public BusinessObjectEventArgs(TBusinessObject eo)
            : base((Neo.Core.IEntityObject)eo){

        }

        public TBusinessObject BusinessObject{ get{ return (TBusinessObject)EntityObject; } }
    }
}
