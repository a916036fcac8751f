/*
 * Holds progress and error state for a transmission and provides a one-second polling loop for a
 * worker thread, ended by RequestStop or bCancel. The error flags latch, so once set they cannot
 * be cleared through their properties.
 */
using System;
using System.Threading;

namespace EDI837Xmitter
{
    public class XmissionCorepointStatus
    {
        protected string _pStatusMessage = "";
        private bool _bCancel;
        private int _pStatusPercentageComplete;
        /// <summary>
        /// Declared volatile so a stop requested from another thread is seen by the loop in DoWork.
        /// </summary>
        private volatile bool _shouldStop;
        private bool _bError;
        private bool _fatalError;

        public XmissionCorepointStatus()
        {
        }

        public string pStatusMessage
        {
            get { return _pStatusMessage; }
            set { _pStatusMessage = value; }
        }

        public bool bCancel
        {
            get
            {
                return _bCancel;
            }
            set
            {
                _bCancel = value;
            }
        }

        public int pStatusPercentageComplete
        {
            get
            {
                return _pStatusPercentageComplete;
            }
            set
            {
                _pStatusPercentageComplete = value;
            }
        }

        public bool bError
        {
            get { return _bError; }
            // Latches: a false value is ignored, so once true it stays true.
            set { if (value == true) _bError = value; }

        }

        public bool bFatal
        {
            get { return _fatalError; }
            set
            {
                // A fatal error also sets bError; a false value is ignored here as well.
                if (value == true)
                {
                    _fatalError = value;
                    _bError = value;
                }
            }

        }



        // This method will be called when the thread is started.
        public void DoWork()
        {
            // The stop and cancel requests are checked about once a second, so stopping can take
            // up to a second.
            while (!_shouldStop)
            {
                // The message is rewritten on every pass with 0%; pStatusPercentageComplete is not
                // read here.
                pStatusMessage = string.Format("finish {0}% of work.", 0);

                if (_bCancel)
                {
                    break;
                }
                Thread.Sleep(TimeSpan.FromSeconds(1));
            }
        }
        public void RequestStop()
        {
            _shouldStop = true;
        }
    }
}
