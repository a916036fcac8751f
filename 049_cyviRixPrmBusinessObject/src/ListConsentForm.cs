using Neo.Core;
using System.IO;
using System.Text;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Consent form stored as text.
  /// </summary>
  public class ListConsentForm : ListConsentFormBase
  {
    protected internal ListConsentForm(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }

    public MemoryStream FormStream
    {
      get
      {
        // Null and empty forms both give null, not an empty stream.
        if (string.IsNullOrEmpty(Form))
        {
          return null;
        }
        else
        {
          // ASCII encoding turns any non-ASCII character into '?'.
          MemoryStream memStream = new MemoryStream(Encoding.ASCII.GetBytes(Form));
          return memStream;
        }
      }
    }
  }
}
