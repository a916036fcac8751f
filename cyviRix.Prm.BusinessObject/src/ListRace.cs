using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListRace
    /// <summary>
    ///      Race
    ///      
    ///   Table: ListRace
    ///   Primary Keys: RaceUid 
    /// </summary>
    public class ListRace : ListRaceBase
    {

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.Chart.ListRaceFactory"/>
        /// to instantiate a new ListRace object.
        /// </summary>
        public ListRace(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
    #endregion
}
