/*
 * Business object for a document linking folder type list row; this part only has a constructor
 * passing the row and context to the base.
 */
using System.Collections.Generic;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Business object for List: DocumentLinkingFolderType
  /// </summary>
  public partial class ListDocumentLinkingFolderType : ListDocumentLinkingFolderTypeBase
  {
    protected internal ListDocumentLinkingFolderType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
    }
  }
}
