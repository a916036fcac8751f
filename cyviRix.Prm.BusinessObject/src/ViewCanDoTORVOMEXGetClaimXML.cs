/*
 * Wraps a data row through its base class and adds a Selected flag kept in a field on the object,
 * not in the row.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewCanDoTORVOMEXGetClaimXML.
	/// </summary>
    public class ViewCanDoTORVOMEXGetClaimXML : ViewCanDoTORVOMEXGetClaimXMLBase
	{
		protected internal ViewCanDoTORVOMEXGetClaimXML( DataRow aRow, ObjectContext aContext ) :
			base( aRow, aContext ) {}

        /// <summary>
        /// Starts false for every new instance.
        /// </summary>
        private bool _selected;

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

	}
}
