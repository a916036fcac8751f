using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListScantronSurveyFormFields
	/// <summary>
	///      This is the list of field edit options for every question on a scantron form of a particular         edition.
	///      
	///   Table: ListScantronSurveyFormFields
	///   Primary Keys: ScantronSurveyFormFieldsUid 
	/// </summary>
    public class ListScantronSurveyFormFields : ListScantronSurveyFormFieldsBase
    {

		/// <summary>
		/// Do not make this constructor public.  Use <see cref="Brineria.DataLib.Referrals.ListScantronSurveyFormFieldsFactory"/>
        /// to instantiate a new ListScantronSurveyFormFields object.
		/// </summary>
        protected internal ListScantronSurveyFormFields(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
    #endregion
}
