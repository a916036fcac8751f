using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListRuleMeasure
	/// <summary>
	///      This table defines all possible rule measures for Notification Rules.
	///      
	///   Table: ListRuleMeasure
	///   Primary Keys: RuleMeasureUid 
	/// </summary>
    public class ListRuleMeasure : ListRuleMeasureBase
    {
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.Generated.ListRuleMeasureFactory"/>
        /// to instantiate a new ListRuleMeasure object.
		/// </summary>
        protected internal ListRuleMeasure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// True only for the three CDA document types listed; any other value, including one added
        /// later to the enumeration, gives false.
        /// </summary>
        public bool IsCdaDocumentType()
        {
           switch (this.Cat1_DocumentType)
            {
                case ListRuleMeasureBase.Cat1_DocumentTypes.CCDA:
                case ListRuleMeasureBase.Cat1_DocumentTypes.USCDI:
                    {
                        return true;
                    }
            }

            return false;
        }

	}
    #endregion
}
