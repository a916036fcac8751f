/*
 * Event data that carries a status message and a percent-complete value; both are fixed at
 * construction, exposed read-only and stored without range checks.
 */
using System;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	public class StatusEventArg : EventArgs
	{
		private string _message;
		private int _percentComplete;


		public StatusEventArg(string message, int percentComplete)
		{            
            _message = message;
            _percentComplete = percentComplete;
		}

        public string Message
        {
            get {return _message;}
        }

        public int PercentComplete
        {
            get {return _percentComplete;}
        }
	}
}
