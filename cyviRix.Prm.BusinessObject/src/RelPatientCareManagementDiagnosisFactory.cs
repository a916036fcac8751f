/*
 * A typed factory for RelPatientCareManagementDiagnosis. Each method forwards to the
 * ObjectFactoryTable base class and casts or types the result. The single Guid key is passed as a
 * one-element object array, and the string forms of Find build a Qualifier from a format string
 * and parameters first.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelPatientCareManagementDiagnosisFactory : ObjectFactoryTable<RelPatientCareManagementDiagnosis>
    {
        public RelPatientCareManagementDiagnosisFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// The one-element array matches this entity's single Guid primary key.
        /// </summary>
        public RelPatientCareManagementDiagnosis CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[]{pkvalue});
        }

        /// <summary>
        /// Forwards to the base ReloadObject with the same one-element key array.
        /// </summary>
        public RelPatientCareManagementDiagnosis ReplaceObject(Guid arg0)
        {            
            return base.ReloadObject(new object[]{arg0});
        }

        public RelPatientCareManagementDiagnosis FindObject(Guid arg0)
        {
            return (RelPatientCareManagementDiagnosis)base.FindObject(new object[]{arg0});
        }

        public IEntityObjectList<RelPatientCareManagementDiagnosis> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Qualifier.Format combines the format string with the parameters before the search runs.
        /// </summary>
        public IEntityObjectList<RelPatientCareManagementDiagnosis> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q;
            q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the result to a typed
        /// list.
        /// </summary>
        public IEntityObjectList<RelPatientCareManagementDiagnosis> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelPatientCareManagementDiagnosis>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<RelPatientCareManagementDiagnosis> FindAllObjects()
        {
            return (IEntityObjectList<RelPatientCareManagementDiagnosis>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context rather than the factory base, then casts the result to a typed
        /// list.
        /// </summary>
        public IEntityObjectList<RelPatientCareManagementDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelPatientCareManagementDiagnosis>)base.Context.ReplaceEntityList(sSPName,args);
        }

        /// <summary>
        /// Builds the qualifier the same way as Find and passes the limit unchanged to the base
        /// FindWithLimit.
        /// </summary>
        public IEntityObjectList<RelPatientCareManagementDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = null;
            q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelPatientCareManagementDiagnosis>)base.FindWithLimit(limit, q);
        }


    }

}
