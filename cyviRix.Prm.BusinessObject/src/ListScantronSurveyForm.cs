using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListScantronSurveyForm
	/// <summary>
	///      This is the list of scantron forms of a particular edition.
	///      
	///   Table: ListScantronSurveyForm
	///   Primary Keys: ScantronSurveyFormUid 
	/// </summary>
    public class ListScantronSurveyForm : ListScantronSurveyFormBase
    {

		/// <summary>
		/// Do not make this constructor public.  Use <see cref="Brineria.DataLib.Referrals.ListScantronSurveyFormFactory"/>
        /// to instantiate a new ListScantronSurveyForm object.
		/// </summary>
        protected internal ListScantronSurveyForm(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
    #endregion
}
