/*
 * Checks whether a credit type may serve as the auto-writeoff credit type. A selection is valid
 * when it is empty, or when it names a credit type whose TransactionTypeUid is the adjustment
 * transaction type. The overload with an out parameter also returns the credit type's name, which
 * InvalidAutowriteoffCreditTypeException can put in its message.
 */
using System;

using Neo.Core;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public class ListCreditType : ListCreditTypeBase, IGenericList
  {
    [Flags]
    public enum TransactionTypes
    {
      /// <summary>
      /// All is 0 and carries no bit. The other members are single bits that can be combined; for
      /// example, Payment | Charge is 33.
      /// </summary>
      All = 0,
      Payment = 1,
      Adjustment = 1 << 1, //2
      CollectableAdjustment = 1 << 2, //4
      Remark = 1 << 3,  //8
      Transfer = 1 << 4, //16
      Charge = 1 << 5, //32
      CarrierTransfer = 1 << 6, //64
    }

    public sealed class InvalidAutowriteoffCreditTypeException : ApplicationException
    {
      /// <summary>
      /// An empty name leaves the parenthesised part out of the message.
      /// </summary>
      public InvalidAutowriteoffCreditTypeException(string creditTypeName)
        : base("The Auto-Writeoff Credit Type " + (creditTypeName != String.Empty ? "(" + creditTypeName + ") " : "") + "must be a Contractual Adjustment")
      {
      }
    }

    public static bool IsValidAutowriteoffCreditType(Neo.Core.ObjectContext objectContext, Guid creditTypeUid)
    {
      string unusedCreditTypeName = string.Empty;
      return IsValidAutowriteoffCreditType(objectContext, creditTypeUid, out unusedCreditTypeName);
    }
    public static bool IsValidAutowriteoffCreditType(Neo.Core.ObjectContext objectContext, Guid creditTypeUid, out string creditTypeName)
    {
      creditTypeName = string.Empty;

      if (creditTypeUid == Guid.Empty)
      {
        return true; //No writeoff credit type selected is valid.
      }

      //Verify the Credit Type is an Adjustment
      ListCreditTypeFactory listCreditTypeFactory = new ListCreditTypeFactory(objectContext);
      ListCreditType creditType = listCreditTypeFactory.FindObject(creditTypeUid);
      // An unknown uid returns false and leaves the name empty.
      if (creditType != null)
      {
        creditTypeName = creditType.Name;
        if (creditType.TransactionTypeUid == SystemGuid.TransactionType_Adjustment)
        {
          return true;
        }
      }
      return false;
    }

    protected internal ListCreditType(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }
  }
}
