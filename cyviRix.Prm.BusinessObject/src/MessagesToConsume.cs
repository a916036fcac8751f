/*
 * Business object for a messages-to-consume row; it only passes the data row and object context to
 * its base.
 */
using System.Data;
using System.Windows.Forms;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class MessagesToConsume : MessagesToConsumeBase
  {
    #region Constructors

    protected internal MessagesToConsume(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }

    #endregion

    #region public methods

    #endregion
  }
}
