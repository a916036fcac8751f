/*
 * UI configuration list entity that implements IListGeneric by exposing its own configuration key
 * as Uid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	 public class ListUIConfiguration : ListUIConfigurationBase , IListGeneric 
	{
        protected internal ListUIConfiguration(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #region IListGeneric Members

        /// <summary>
        /// Lets generic list code read this row's key as Uid without knowing its column name.
        /// </summary>
        public Guid Uid
        {
            get { return UIConfigurationUid; }
        }

        #endregion
    }
}
