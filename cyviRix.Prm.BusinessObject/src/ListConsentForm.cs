/*
 * FormStream returns the Form text as a new UTF-8 MemoryStream, or null when Form is null or
 * empty.
 */
using Neo.Core;
using System.IO;
using System.Text;

namespace cyviRix.Prm.BusinessObject
{
  public class ListConsentForm : ListConsentFormBase
  {
    protected internal ListConsentForm(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }

    public MemoryStream FormStream
    {
      get
      {
        if (string.IsNullOrEmpty(Form))
        {
          return null;
        }
        else
        {
          // UTF-8 encoding keeps non-ASCII characters intact.
          MemoryStream memStream = new MemoryStream(Encoding.UTF8.GetBytes(Form));
          // Each read creates a new stream, which the caller then owns and disposes.
          return memStream;
        }
      }
    }
  }
}
