namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    using AttributeList = System.Collections.Specialized.StringDictionary;

	/// <summary>
	/// Implements factory methods for ViewPatientMedicationHistory
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientMedicationHistoryFactory : ObjectFactoryView<ViewPatientMedicationHistory> 
	{
        /// <summary>
        /// Construct a ViewPatientMedicationHistoryFactory.
        /// </summary>
        /// <param name="context">The ObjectContext.</param>
        public ViewPatientMedicationHistoryFactory(ObjectContext context)
            : base(context)
        {
        }

		/// <summary>
		/// Replace ViewPatientMedicationHistory.
		/// </summary>
		public ViewPatientMedicationHistory ReplaceObject(Guid arg0)
		{
            // Despite the name, this reloads the object by key rather than replacing a stored row.
            return base.ReloadObject(arg0);
		}
		/// <summary>
		/// Find a particular ViewPatientMedicationHistory by key.
		/// </summary>
		public ViewPatientMedicationHistory FindObject(Guid arg0)
		{
			// The argument is the RelPatientMedicationUid key, the only primary key column.
			return base.FindObject(arg0);
		}
		/// <summary>
		/// Find for Qualifier.
		/// </summary>
		public IEntityObjectList<ViewPatientMedicationHistory> Find(Qualifier q) 
		{
		  return base.Find(q);
		}

		/// <summary>
		/// Finds ViewPatientMedicationHistory matching a criteria.
		/// </summary>
		/// <param name="qualifierFormat">order is important, first parameter is object1, second is object2</param>
		/// <param name="parameters">objects used in the qualifier</param>
		/// <returns>Qualified ViewPatientMedicationHistory in a list.</returns>
		public IEntityObjectList<ViewPatientMedicationHistory> Find(string qualifierFormat, params object[] parameters) {
			// Parameters fill the placeholders in the order given, so their order must match the
			// format.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Call stored procedure for an Entity List
		/// </summary>
		public IEntityObjectList<ViewPatientMedicationHistory> FetchEntityList(String sSPName, params object[] args) {
			// The procedure's result columns must match the map's columns for rows to load.
			return (IEntityObjectList<ViewPatientMedicationHistory>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Gets every object from the table
		/// </summary>
		public IEntityObjectList<ViewPatientMedicationHistory> FindAllObjects() {
			// Loads the whole view, which may be a large read.
			return (IEntityObjectList<ViewPatientMedicationHistory>) base.FindAllObjects();
		}

		/// <summary>
		/// Insert stored procedure for an Entity List, clears the current entities, and populates from the result of the procedure call.
		/// </summary>
		public IEntityObjectList<ViewPatientMedicationHistory> ReplaceEntityList(String sSPName, params object[] args) {
			// Clears the current entities of this type in the context before loading the procedure
			// result.
			return (IEntityObjectList<ViewPatientMedicationHistory>) base.Context.ReplaceEntityList(sSPName, args);
		}
        
    }
}
