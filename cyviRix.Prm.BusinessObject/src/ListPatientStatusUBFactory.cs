/*
 * Looks up, creates and lists ListPatientStatusUB entities for one ObjectContext by passing calls
 * to the ObjectFactoryTable base. It wraps the single Guid key into the one-element key array the
 * base expects, and casts untyped lists back to IEntityObjectList<ListPatientStatusUB>. Find and
 * FindWithLimit first turn a format string and its parameters into a Qualifier with
 * Qualifier.Format.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    using System;
    using System.Diagnostics.CodeAnalysis;
	
	[ExcludeFromCodeCoverage]
    public class ListPatientStatusUBFactory : ObjectFactoryTable<ListPatientStatusUB>
    {
		public ListPatientStatusUBFactory(ObjectContext context) : base(context)
        {
        }
		
		/// <summary>
		/// The one-element array matches the map's single key column, PatientStatusUBUid.
		/// </summary>
		public ListPatientStatusUB CreateObject(Guid pkvalue)
        {
			return base.CreateObject(new object[]{pkvalue});
        }
		
		public ListPatientStatusUB ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		
		public ListPatientStatusUB FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
		public IEntityObjectList<ListPatientStatusUB> Find(Qualifier q) 
		{ 
			return base.Find(q);
		}
		
		public IEntityObjectList<ListPatientStatusUB> Find(string qualifierFormat, params object[] parameters) 
		{ 
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}
		
		public IEntityObjectList<ListPatientStatusUB> FetchEntityList(string sSPName, params object[] args)
	    {
			return (IEntityObjectList<ListPatientStatusUB>) base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListPatientStatusUB> FindAllObjects()
        {
			return (IEntityObjectList<ListPatientStatusUB>) base.FindAllObjects();
        }
		
		/// <summary>
		/// Unlike the other list methods, this goes through the context instead of the factory
		/// base. The cast expects the stored procedure to yield ListPatientStatusUB rows.
		/// </summary>
		public IEntityObjectList<ListPatientStatusUB> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListPatientStatusUB>) base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<ListPatientStatusUB> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListPatientStatusUB>) base.FindWithLimit(limit, qual);
		}
    }
}
