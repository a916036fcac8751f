/*
 * Typed entry points for loading and creating ListPatientCommunicationType objects in one
 * ObjectContext. Single Guid keys are wrapped in one-element object arrays for the base
 * ObjectFactoryTable calls. Qualifier format strings are turned into a Qualifier with
 * Qualifier.Format before a search, and the untyped results are cast to the typed list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListPatientCommunicationTypeFactory: ObjectFactoryTable<ListPatientCommunicationType>
    {
        public ListPatientCommunicationTypeFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Wraps the Guid as the one-element key array that the base CreateObject expects.
        /// </summary>
        public ListPatientCommunicationType CreateObject(Guid pkvalue)
        {
            return CreateObject(new object[]{pkvalue});
        }

        /// <summary>
        /// Despite its name, this calls ReloadObject with the single-key array.
        /// </summary>
        public ListPatientCommunicationType ReplaceObject(Guid arg0)
        {
            return ReloadObject(new object[]{arg0});
        }

        public ListPatientCommunicationType FindObject(Guid arg0)
        {
            return FindObject(new object[]{arg0});
        }

        public IEntityObjectList<ListPatientCommunicationType> Find(Qualifier q)
        {
             return base.Find(q);
        }

        /// <summary>
        /// The format and parameters are combined by Qualifier.Format before the base search runs.
        /// </summary>
        public IEntityObjectList<ListPatientCommunicationType> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public IEntityObjectList<ListPatientCommunicationType> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListPatientCommunicationType>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListPatientCommunicationType> FindAllObjects()
        {
            return (IEntityObjectList<ListPatientCommunicationType>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than this factory's base class,
        /// unlike FetchEntityList.
        /// </summary>
        public IEntityObjectList<ListPatientCommunicationType> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListPatientCommunicationType>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Builds the qualifier the same way as Find and passes limit unchanged to the base
        /// FindWithLimit.
        /// </summary>
        public IEntityObjectList<ListPatientCommunicationType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);

            return (IEntityObjectList<ListPatientCommunicationType>)base.FindWithLimit(limit, q);
        }
    }
}
