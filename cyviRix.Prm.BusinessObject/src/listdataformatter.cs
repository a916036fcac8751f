/*
 * Business object for a data formatter list row; the constructor just hands the row and context to
 * the base.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	public partial class ListDataFormatter : ListDataFormatterBase
	{
    protected internal ListDataFormatter( DataRow aRow, ObjectContext aContext) 
    : base( aRow, aContext) 
		{		
		}
	}
}
