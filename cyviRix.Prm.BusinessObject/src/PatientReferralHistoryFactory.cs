/*
 * Gives typed entry points for creating, loading and searching PatientReferralHistory objects in
 * one ObjectContext. Each method packs its arguments for, or casts the result of, the untyped
 * ObjectFactoryTable members it calls.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    [ExcludeFromCodeCoverage]
    public class PatientReferralHistoryFactory : ObjectFactoryTable<PatientReferralHistory> {
        public PatientReferralHistoryFactory(ObjectContext context) : base(context) {}

        /// <summary>
        /// The single Guid is wrapped in an object array because the base methods take key values
        /// as an array, one element per primary key column.
        /// </summary>
        public PatientReferralHistory CreateObject(System.Guid pkvalue) {
            return CreateObject( new Object[] {  pkvalue} );
        }

        /// <summary>
        /// Goes through the base ReloadObject rather than FindObject, with the key packed the same
        /// way.
        /// </summary>
        public PatientReferralHistory ReplaceObject(System.Guid arg0){
            return ReloadObject(new Object[] { arg0});
       }

        public PatientReferralHistory FindObject(System.Guid arg0){
            return FindObject(new Object[] { arg0});
        }

        public IEntityObjectList<PatientReferralHistory> Find(Qualifier q) {
            return base.Find(q);
        }

        public IEntityObjectList<PatientReferralHistory> Find(string qualifierFormat, params Object[] parameters) {
            // The format string and its parameters are combined by Qualifier.Format before the
            // base search runs.
            Qualifier q=Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

          public IEntityObjectList<PatientReferralHistory> FetchEntityList(string sSPName, params Object[] args){
            // Runs the named stored procedure with the given arguments and casts the result to the
            // typed list.
            return (IEntityObjectList<PatientReferralHistory>) FindStoredProcedure(sSPName, args);
          }

          public IEntityObjectList<PatientReferralHistory> FindAllObjects(){
            return (IEntityObjectList<PatientReferralHistory>) base.FindAllObjects();
          }

          public IEntityObjectList<PatientReferralHistory> ReplaceEntityList(string sSPName, params Object[] args) {
            // This call goes through the context rather than the factory's own base methods.
            return (IEntityObjectList<PatientReferralHistory>) Context.ReplaceEntityList(sSPName, args);
          }

        /// <summary>
        /// At most limit objects are requested for the formatted qualifier.
        /// </summary>
        public IEntityObjectList<PatientReferralHistory> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters) {
            Qualifier q=Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<PatientReferralHistory>)base.FindWithLimit(limit, q); 
        }
    }
}
