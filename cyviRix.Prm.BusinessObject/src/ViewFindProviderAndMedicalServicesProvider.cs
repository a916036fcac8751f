/*
 * Wraps a row and context for the base class and declares no members of its own.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindProviderAndMedicalServicesProvider : ViewFindProviderAndMedicalServicesProviderBase
  {
    protected internal ViewFindProviderAndMedicalServicesProvider(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
