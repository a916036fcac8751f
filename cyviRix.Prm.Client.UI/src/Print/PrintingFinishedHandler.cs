using System;

namespace cyviRix.Prm.Client.UI.Print
{
  /// <summary>
  /// This delegate is used when a web browser has finished printing a page. 
  /// </summary>
  public delegate void PrintingFinishedHandler(object sender, EventArgs e);
}
