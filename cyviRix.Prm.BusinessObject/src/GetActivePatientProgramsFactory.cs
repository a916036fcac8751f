/*
 * Gives typed access to the active patient programs view: each method calls an
 * ObjectFactoryUDFView or context method and casts its untyped result to GetActivePatientPrograms
 * or to a list of them.
 */
using Neo.Framework;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Framework.Types;
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class GetActivePatientProgramsFactory : ObjectFactoryUDFView<GetActivePatientPrograms>
    {
        public GetActivePatientProgramsFactory(ObjectContext context) : base(context)
        {
        }

        public GetActivePatientPrograms ReplaceObject(object[] eMapArgs, System.Guid arg0)
        {
            // Reloads the object identified by a single Guid key, which is passed as a one-element
            // key array alongside the entity map arguments.
            return (GetActivePatientPrograms)ReloadObject(
                eMapArgs,
                new object[]
                {
                    arg0,
                }
            );
        }

        public GetActivePatientPrograms FindObject(System.Guid arg0)
        {
            return (GetActivePatientPrograms)base.FindObject(arg0
            );
        }

        new public IEntityObjectList<GetActivePatientPrograms> Find(Qualifier q)
        {
            return (IEntityObjectList<GetActivePatientPrograms>)base.Find(q);
        }

        public IEntityObjectList<GetActivePatientPrograms> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format string and parameters, then runs the same base
            // Find that the Qualifier overload uses.
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<GetActivePatientPrograms>)base.Find(qual);
        }

        public IEntityObjectList<GetActivePatientPrograms> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<GetActivePatientPrograms>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<GetActivePatientPrograms> FindAllObjects()
        {
            return (IEntityObjectList<GetActivePatientPrograms>)base.FindAllObjects();
        }

        public IEntityObjectList<GetActivePatientPrograms> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather
            // than the factory's FindStoredProcedure.
            return (IEntityObjectList<GetActivePatientPrograms>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
