/*
 * Gives typed access to PatientHMRuleDetail objects within an ObjectContext by wrapping the
 * generic ObjectFactoryTable<PatientHMRuleDetail>. Single-object lookups take the Guid key and
 * pass it to the base as a one-element object array. List queries either build a Qualifier from a
 * format string and parameters, or pass a stored-procedure name and arguments straight through.
 * The untyped lists that come back are cast to IEntityObjectList<PatientHMRuleDetail>.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Framework;
    using System;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class PatientHMRuleDetailFactory : ObjectFactoryTable<PatientHMRuleDetail>
    {
        public PatientHMRuleDetailFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The key is wrapped in a one-element array because the map lists a single primary-key
        /// column, PatientHMRuleDetailUid.
        /// </summary>
        public PatientHMRuleDetail CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] {pkvalue});
        }

        /// <summary>
        /// Delegates to the base ReloadObject with the key wrapped the same way as in CreateObject.
        /// </summary>
        public PatientHMRuleDetail ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] {arg0});
        }

        public PatientHMRuleDetail FindObject(Guid arg0)
        {
            return base.FindObject(new object[] {arg0});
        }

        public IEntityObjectList<PatientHMRuleDetail> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Qualifier.Format turns the format string and its parameters into a Qualifier, and the
        /// qualifier overload of Find then runs it.
        /// </summary>
        public IEntityObjectList<PatientHMRuleDetail> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// The stored procedure's result is cast to the typed list, so the cast throws
        /// InvalidCastException if that result does not implement
        /// IEntityObjectList&lt;PatientHMRuleDetail&gt;.
        /// </summary>
        public IEntityObjectList<PatientHMRuleDetail> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<PatientHMRuleDetail>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<PatientHMRuleDetail> FindAllObjects()
        {
            return (IEntityObjectList<PatientHMRuleDetail>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike the other queries, this one goes through the factory's Context rather than the
        /// base factory.
        /// </summary>
        public IEntityObjectList<PatientHMRuleDetail> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<PatientHMRuleDetail>)this.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The limit is passed unchanged to the base FindWithLimit, together with the qualifier
        /// built from the format string.
        /// </summary>
        public IEntityObjectList<PatientHMRuleDetail> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<PatientHMRuleDetail>)base.FindWithLimit(limit, q);
        }
    }
}
