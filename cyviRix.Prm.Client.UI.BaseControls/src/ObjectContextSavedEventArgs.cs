/*
 * Event data that stores the ObjectContext given to the constructor and exposes it to handlers
 * through a read-only property.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class ObjectContextSavedEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor, with no null check, so a null context passes through to
        /// handlers unchanged.
        /// </summary>
        protected ObjectContext objectContext;
        public ObjectContextSavedEventArgs(ObjectContext objectContext)
        {
            this.objectContext = objectContext;
        }
        public ObjectContext ObjectContext
        {
            get
            {
                return objectContext;
            }
        }
    }
}
