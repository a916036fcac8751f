/*
 * Entity object for an add-in type list row that also implements IListGeneric.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is the Entity Object business logic for ListAddInType.
	/// </summary>
    public class ListAddInType : ListAddInTypeBase, IListGeneric
	{
		#region constructors
        protected internal ListAddInType(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{}
		#endregion constructors

        #region IListGeneric Members

        /// <summary>
        /// Satisfies IListGeneric by returning AddInTypeUid, so generic list code can identify this
        /// row by a single Guid.
        /// </summary>
        public Guid Uid
        {
            get { return AddInTypeUid; }
        }

        #endregion
    }
}
