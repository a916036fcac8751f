/*
 * Wraps a data row in an object context; its only member is a constructor that forwards both to
 * the base.
 */
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
    public class UnlinkedDocument : UnlinkedDocumentBase
    {
        protected internal UnlinkedDocument(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
