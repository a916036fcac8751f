/*
 * Business object for an education form association list row; this part adds only a constructor.
 */
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListEduFormAssociation : ListEduFormAssociationBase

  {
    #region Constructors

    protected internal ListEduFormAssociation ( DataRow aRow, ObjectContext aContext ) : base ( aRow, aContext ) { }

    #endregion

  }
}
