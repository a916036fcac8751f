/*
 * Event data carrying one PrmCellTreeValue, stored by the constructor and returned by Value.
 */
using System;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class TreeCellEventArgs : EventArgs
    {
        /// <summary>
        /// Protected, so derived event classes may also reassign it.
        /// </summary>
        protected PrmCellTreeValue value;
        public TreeCellEventArgs(PrmCellTreeValue value)

        {
            this.value = value;
        }
        public PrmCellTreeValue Value
        {
            get { return this.value; }
        }
    }
}
