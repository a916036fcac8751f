/*
 * Event arguments carrying one settable status message, declared together with the matching
 * handler delegate.
 */
using System;

namespace Leadtools.DicomDemos
{
   public delegate void StatusEventHandler(object sender, StatusEventArgs e);
   public class StatusEventArgs : EventArgs
   {
      public StatusEventArgs(string message)
      {
         this.Message = message;
      }

      public string Message
      {
         get;
         set;
      }
   } 
}
