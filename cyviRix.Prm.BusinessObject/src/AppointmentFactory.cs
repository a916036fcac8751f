/*
 * Typed entry points for loading and querying Appointment entities, each handing off to the
 * generic ObjectFactoryTable base or to its ObjectContext. Methods keyed by a single Guid wrap it
 * in a one-element object array. String-format queries first build a Qualifier, and untyped base
 * results are cast to IEntityObjectList<Appointment>.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Microsoft.Reporting.WinForms;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class AppointmentFactory : ObjectFactoryTable<Appointment>
    {
        public AppointmentFactory(ObjectContext context)
            : base(context)
        { }

        public Appointment CreateObject(Guid pkvalue)
        {
            // The base takes key values as an array, so the Guid becomes its only element.
            return base.CreateObject(new Object[] { pkvalue });
        }

        public Appointment ReplaceObject(Guid arg0)
        {
            // Despite the method's name, this calls the base ReloadObject, using the same
            // one-element key array.
            return base.ReloadObject(new object[] { arg0 });
        }

        public Appointment FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<Appointment> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<Appointment> Find(string qualifierFormat, params Object[] parameters)
        {
            // Both Find overloads end in the same base Find(Qualifier); this one first binds the
            // parameters into the format.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }

        public IEntityObjectList<cyviRix.Prm.BusinessObject.Appointment> FetchEntityList(string sSPName, params object[] args)
        {
            // If the base result does not implement IEntityObjectList<Appointment>, this cast
            // throws InvalidCastException.
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.Appointment>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<Appointment> FindAllObjects()
        {
            return (IEntityObjectList<Appointment>)base.FindAllObjects();
        }

        public IEntityObjectList<Appointment> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other queries, this goes through the shared Context rather than the
            // factory base, passing name and arguments unchanged.
            return (IEntityObjectList<Appointment>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<Appointment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed through as given.
            return (IEntityObjectList<Appointment>)base.FindWithLimit(limit, qualifier);
        }
    }
}
