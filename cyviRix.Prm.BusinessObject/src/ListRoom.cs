using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListRoom
	/// <summary>
	///      This list holds type of rooms
	///      
	///   Table: ListRoom
	///   Primary Keys: RoomUid 
	/// </summary>
    public class ListRoom : ListRoomBase
    {
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.ListRoomFactory"/>
        /// to instantiate a new ListRoom object.
		/// </summary>
        protected internal ListRoom(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
    #endregion
}
