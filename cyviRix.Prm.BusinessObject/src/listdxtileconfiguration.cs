/*
 * Business object for a Dx tile configuration list row; the constructor just passes the row and
 * context on.
 */
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListDxTileConfiguration : ListDxTileConfigurationBase
  {
    protected internal ListDxTileConfiguration ( DataRow aRow, ObjectContext aContext ) 
      : base ( aRow, aContext ) 
    {		
    }  
  }
}
