using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class TransmissionDataFactory : ObjectFactoryTable<TransmissionData>
    {
        /// <summary>
        /// Typed entry points for creating, finding and loading TransmissionData rows in the given
        /// context.
        /// </summary>
        public TransmissionDataFactory(ObjectContext context) : base(context)
        {
        }

        // need to cast or "as" findObject to appropriate object 
        public TransmissionData CreateObject(Guid pkvalue)
        {
            // The primary key is passed as a one-element array because the base class takes a
            // composite key.
            return base.CreateObject(new object[] { pkvalue });
        }

        public TransmissionData ReplaceObject(Guid arg0)
        {
            // Despite its name, this delegates to ReloadObject with the given key.
            return base.ReloadObject(new object[] { arg0 });
        }

        public TransmissionData FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        // need to cast or "as" findAllObjects to appropriate object 
        public IEntityObjectList<TransmissionData> Find(Qualifier q)
        {
            return base.Find(q);
        }

        // need to cast or "as" findFormat to appropriate object 
        public IEntityObjectList<TransmissionData> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format and its parameters, then runs the same query as
            // Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        // need to cast or "as" fetch to appropriate object 
        public IEntityObjectList<TransmissionData> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments. The cast assumes it
            // returns TransmissionData rows.
            return (IEntityObjectList<TransmissionData>)base.FindStoredProcedure(sSPName, args);
        }

        // need to cast or "as" fetchAllObjects to appropriate object 
        public IEntityObjectList<TransmissionData> FindAllObjects()
        {
            return (IEntityObjectList<TransmissionData>)base.FindAllObjects();
        }

        // need to cast or "as" fetch to appropriate object
        public IEntityObjectList<TransmissionData> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the base factory. The result is cast to the
            // typed list.
            return (IEntityObjectList<TransmissionData>)Context.ReplaceEntityList(sSPName, args);
        }

        // need to cast or "as" findFormat to appropriate object 
        public IEntityObjectList<TransmissionData> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The qualifier is built the same way as in Find. The limit is passed to the base
            // class as given.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<TransmissionData>)base.FindWithLimit(limit, q);
        }
    }
}
