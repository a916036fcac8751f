/*
 * Gives a typed front end to ObjectFactoryTable for RelHL7PartnerPatientConsent. Each method
 * forwards to the base factory or to the context and returns the result typed for this entity. The
 * overloads that take a format string first build a Qualifier with Qualifier.Format and then
 * search with it.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    
    using Neo.Core;
    using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
	
    /// <summary>
    /// A factory class that coordinates the saving and deleting of objects. Used for a client object factory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelHL7PartnerPatientConsentFactory : ObjectFactoryTable<RelHL7PartnerPatientConsent>
    {
        public RelHL7PartnerPatientConsentFactory(ObjectContext context) : base(context) { }

        public RelHL7PartnerPatientConsent CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Despite its name, this calls base.ReloadObject for the given key.
        /// </summary>
        public RelHL7PartnerPatientConsent ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        public RelHL7PartnerPatientConsent FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        /// <summary>
        /// The new modifier hides the base Find so that callers get a typed list.
        /// </summary>
        public new IEntityObjectList<RelHL7PartnerPatientConsent> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public new IEntityObjectList<RelHL7PartnerPatientConsent> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<RelHL7PartnerPatientConsent> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's result is cast to the typed list. A list of any other type
            // throws InvalidCastException.
            return (IEntityObjectList<RelHL7PartnerPatientConsent>)base.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<RelHL7PartnerPatientConsent> FindAllObjects()
        {
            return (IEntityObjectList<RelHL7PartnerPatientConsent>)base.FindAllObjects();
        }

        //*** NeoGenerator:CustomCode RelHL7PartnerPatientConsent:Factory:AdditionalMethods

        /// <summary>
        /// Performs a SQL Server stored procedures and returns a collection of RelHL7PartnerPatientConsent objects.
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure.</param>
        /// <param name="args">Argument list for the SP.</param>
        /// <returns></returns>
        public IEntityObjectList<RelHL7PartnerPatientConsent> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than
            // through the factory base.
            return (IEntityObjectList<RelHL7PartnerPatientConsent>)this.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The limit is passed unchanged to base.FindWithLimit, together with the built Qualifier.
        /// </summary>
        public new IEntityObjectList<RelHL7PartnerPatientConsent> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelHL7PartnerPatientConsent>)base.FindWithLimit(limit, q);
        }
//*** NeoGenerator:EndSection RelHL7PartnerPatientConsent:Factory:AdditionalMethods
    }
}
