/*
 * Gives typed access to RelPatientCP_Goal_PatientProblemDiagnosis entities within one
 * ObjectContext. Each method forwards to the generic ObjectFactoryTable base, or once to the
 * context, and returns the result as this entity type or a typed list of it. Single-object methods
 * take the Guid key, while list methods take a Qualifier, a format string with parameters, or a
 * name with arguments.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPatientCP_Goal_PatientProblemDiagnosisFactory : ObjectFactoryTable<RelPatientCP_Goal_PatientProblemDiagnosis>
    {
        #region Constructors

        public RelPatientCP_Goal_PatientProblemDiagnosisFactory(ObjectContext context)
            : base(context)
        {
        }

        #endregion

        #region Public Methods

        public RelPatientCP_Goal_PatientProblemDiagnosis CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Calls the base ReloadObject for the given key; no other replacement step happens here.
        /// </summary>
        public RelPatientCP_Goal_PatientProblemDiagnosis ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        public RelPatientCP_Goal_PatientProblemDiagnosis FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

		#region FetchEntityList

		public IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis> Find(Qualifier q)
		{
			return base.Find(q);
		}

        /// <summary>
        /// The format string and parameters are combined by Qualifier.Format before the search,
        /// which then runs as in the Qualifier overload above.
        /// </summary>
        public IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }

        public IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis> FetchEntityList(string sSPName, params object[] args)
        {
            // The base result is cast to the typed list, so a result of any other type throws
            // InvalidCastException.
            return (IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis> FindAllObjects()
        {
            return (IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis>)base.FindAllObjects();
        }

        public IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through Context.ReplaceEntityList instead of the factory base, passing the name
            // and arguments on unchanged and casting the result to the typed list.
            return (IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds objects in the database given a qualifier string but places a limit on number of objects retrieved regardless of 
        /// whether no objects are found or more than the limit number of objects are found.
        /// 
        /// example usage:
        /// 
        /// CustomerList customerList = persistentFactory.Customer.FindWithLimit(10, "City = {0} OR City = {1}", "Nashua", "Merrimack");
        /// 
        /// </summary>
        /// <param name="limit"></param>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
		public IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier the same way as Find, then hands it with the limit to the base
            // search and casts the result to the typed list.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis>)base.FindWithLimit(limit, qualifier);
        }

		#endregion

		#endregion
    }
}
