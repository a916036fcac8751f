/*
 * Carries a ViewMessages value and a flag to event handlers; the constructor stores both, and they
 * are read afterwards through getter-only properties.
 */
using System;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI
{
    public class SelectedMessageChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Being protected, these fields can still be changed by derived classes after
        /// construction.
        /// </summary>
        protected ViewMessages newMessage;
        protected bool isMessageChanged;

        /// <summary>
        /// Stores the arguments as given, with no null check, so NewMessage may be null.
        /// </summary>
        public SelectedMessageChangeEventArgs(ViewMessages NewMessage, bool IsMessageChanged)
        {            
            newMessage = NewMessage;
            isMessageChanged = IsMessageChanged;
        }               
        
        public ViewMessages NewMessage
        {
            get { return newMessage; }
        }

        public bool IsMessageChanged
        {
            get { return isMessageChanged; }
        }

    }
}
