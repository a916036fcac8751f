/*
 * Typed facade over ObjectFactoryTable for RelPatientStatus. Each method forwards to the base
 * factory or the context and casts the result to RelPatientStatus or a typed list. A single Guid
 * key is wrapped in a one-element object array because the base methods take key arrays.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class RelPatientStatusFactory : ObjectFactoryTable<RelPatientStatus>
    {
        public RelPatientStatusFactory(ObjectContext context) : base(context)
        {
        }

        public RelPatientStatus CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[]{pkvalue});
        }

        /// <summary>
        /// Gets the object through ReloadObject rather than FindObject, using the same one-element
        /// key array.
        /// </summary>
        public RelPatientStatus ReplaceObject(System.Guid arg0)
        {
            return (RelPatientStatus)base.ReloadObject(new object[]{ arg0 });
        }

        public RelPatientStatus FindObject(System.Guid arg0)
        {
            return (RelPatientStatus) base.FindObject(new object[]{arg0});
        }

        public new IEntityObjectList<RelPatientStatus> Find(Qualifier q)
        {
	        return (IEntityObjectList<RelPatientStatus>)base.Find(q);
        }

        /// <summary>
        /// Turns the format string and parameters into a Qualifier through Qualifier.Format before
        /// searching, as FindWithLimit also does.
        /// </summary>
        public new IEntityObjectList<RelPatientStatus> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelPatientStatus>)base.Find(q);
        }

		/// <summary>
		/// Runs the named stored procedure with the given arguments through FindStoredProcedure and
		/// casts the result to a typed list.
		/// </summary>
		public new IEntityObjectList<RelPatientStatus> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelPatientStatus>)FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<RelPatientStatus> FindAllObjects()
		{
			return (IEntityObjectList<RelPatientStatus>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike the other methods, this one calls the context directly rather than the factory
		/// base class.
		/// </summary>
		public new IEntityObjectList<RelPatientStatus> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelPatientStatus>)base.Context.ReplaceEntityList(sSPName, args);
		}

        public new IEntityObjectList<RelPatientStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelPatientStatus>)base.FindWithLimit(limit, q);
        }
    }
}
