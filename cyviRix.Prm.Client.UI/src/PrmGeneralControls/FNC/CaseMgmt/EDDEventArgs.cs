/*
 * Event data that carries one settable string, GA, to event handlers.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt
{
    public class EDDEventArgs : EventArgs
    {
        /// <summary>
        /// Stays null until assigned, since the constructor sets nothing.
        /// </summary>
        public string GA { get; set; }

        public EDDEventArgs()
        {

        }
    }
}
