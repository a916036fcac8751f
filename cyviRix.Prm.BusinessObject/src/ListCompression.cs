/*
 * GetCompression loads a compression row by uid and creates an ICompression instance from the type
 * name stored in its AQN. It returns null when no row matches.
 */
using System;

using Neo.Core;

using Framework.Activation;

using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public class ListCompression : ListCompressionBase
  {
    protected internal ListCompression(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }
    public static ICompression GetCompression(ObjectContext objectContext, Guid compressionUid)
    {
      var result = objectContext.GetObjectFromTable<ListCompression>(compressionUid);
      if (result != null)
      {
        return TypeResolver.CreateInstance<ICompression>(result.AQN);
      }
      return null;
    }
  }
}
