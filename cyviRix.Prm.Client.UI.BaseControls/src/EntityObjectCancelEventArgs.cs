/*
 * Carries an entity object to event handlers together with a writable Cancel flag, which starts
 * out false.
 */
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class EntityObjectCancelEventArgs : EntityObjectEventArgs
    {
        /// <summary>
        /// Backing field for Cancel; it stays false unless a handler sets it.
        /// </summary>
        private bool cancel;
        public EntityObjectCancelEventArgs(IEntityObject eo)
            : base(eo)
        {
        }
        public bool Cancel
        {
            get
            {
                return this.cancel;
            }
            set
            {
                this.cancel = value;
            }
        }
         
    }
}
