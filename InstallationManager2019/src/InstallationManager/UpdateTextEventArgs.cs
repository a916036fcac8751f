using System;

namespace InstallationManager
{
    /// <summary>
    /// Holds the relevant information passed
    /// with the CusttraceListener.WriteLineEvent event
    /// </summary>
    public class UpdateTextEventArgs : EventArgs
    {

         /// <summary>
         /// vClear asks the receiver to empty its output before appending vMessage.
         /// </summary>
         public UpdateTextEventArgs(string vMessage, bool vClear)
        {
            Message = vMessage;
            ClearOutput = vClear;
        }

        public string Message;
        public bool ClearOutput;
    }
}
