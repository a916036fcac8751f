/*
 * Gives typed access to PatientReferral entities through the generic ObjectFactoryTable base,
 * bound to the ObjectContext passed to the constructor. Each method wraps a Guid key in a
 * one-element object array, or turns a format string into a Qualifier, then delegates and casts
 * the untyped result back to PatientReferral.
 */
using System;

using Neo;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PatientReferralFactory: ObjectFactoryTable<PatientReferral>
	{
		public PatientReferralFactory( ObjectContext context ) : base( context ){}

#region Overloaded Methods
		 public PatientReferral CreateObject( System.Guid pkvalue ) { return base.CreateObject(new object[]{pkvalue});  }
		 /// <summary>
		 /// Despite its name this reloads the object with the given key through ReloadObject rather
		 /// than creating one.
		 /// </summary>
		 public PatientReferral ReplaceObject( System.Guid arg0 ) { return base.ReloadObject(new object[]{arg0});  }

		public PatientReferral FindObject(System.Guid arg0){ return base.FindObject(new object[]{arg0}); }
		public new IEntityObjectList<PatientReferral> Find(Qualifier q){ return base.Find(q); }
		/// <summary>
		/// The qualifier text and its parameters are combined by Qualifier.Format before the query
		/// runs, so a malformed format surfaces there.
		/// </summary>
		public IEntityObjectList<PatientReferral> Find(string qualifierFormat, params object[] parameters){ Qualifier q = Qualifier.Format(qualifierFormat, parameters); return base.Find(q); }
		 public IEntityObjectList<PatientReferral> FetchEntityList( string sSPName, params object[] args) { return (IEntityObjectList<PatientReferral>)base.FindStoredProcedure(sSPName, args); }
		 public IEntityObjectList<PatientReferral> FindAllObjects() { return (IEntityObjectList<PatientReferral>)base.FindAllObjects(); }
        /// <summary>
        /// Goes through the shared context instead of this table's own stored-procedure lookup used
        /// by FetchEntityList.
        /// </summary>
        public IEntityObjectList<PatientReferral> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<PatientReferral>)base.Context.ReplaceEntityList(sSPName, args); }
		public new IEntityObjectList<PatientReferral> FindWithLimit(int limit, string qualifierFormat, params object[] parameters){ Qualifier q = Qualifier.Format(qualifierFormat, parameters); return (IEntityObjectList<PatientReferral>)base.FindWithLimit(limit, q); }
#endregion

	}
}
