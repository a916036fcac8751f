/*
 * Row object over ViewERAErrorsBase; its sole member is the constructor passing the row and
 * context to the base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewERAErrors.
    /// </summary>
    public class ViewERAErrors : ViewERAErrorsBase
    {
        protected internal ViewERAErrors(DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext) { }
    }
}
