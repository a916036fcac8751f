/*
 * Concrete message type entity; it passes its row and context to the base class, which holds all
 * columns and relations.
 */
using Neo.Framework;
using System;
using System.Runtime.CompilerServices;

namespace cyviRix.Prm.BusinessObject
{
	[Serializable]
    public partial class ListMessageType : ListMessageTypeBase
    {
		#region Constructors
			
        public ListMessageType(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) :
			base(aRow, aContext)
		{
		}
			

        #endregion
    }
}
