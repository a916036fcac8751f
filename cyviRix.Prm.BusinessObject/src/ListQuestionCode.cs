using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListQuestionCode
	/// <summary>
	///      This table lists the values of QuestionCode.
	///      
	///   Table: ListQuestionCode
	///   Primary Keys: QuestionCodeUid 
	/// </summary>
    public class ListQuestionCode : ListQuestionCodeBase
    {

		/// <summary>
		/// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.Chart.ListQuestionCodeFactory"/>
        /// to instantiate a new ListQuestionCode object.
		/// </summary>
        protected internal ListQuestionCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
    #endregion
}
