/*
 * Typed access to GarvivexListCitizenship objects over the generic table factory. Each single Guid
 * key is wrapped in a one-element array for the base lookups, because the table has a one-column
 * key. Query results from the base calls are cast to the typed list.
 */
using System;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed lookups and queries for GarvivexListCitizenship over the generic table factory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class GarvivexListCitizenshipFactory : ObjectFactoryTable<GarvivexListCitizenship>
	{
		public GarvivexListCitizenshipFactory(ObjectContext context) : base(context) {}
	
		public GarvivexListCitizenship CreateObject( System.Guid pkvalue )
		{
			// The key array holds exactly one value, matching the single CitizenshipUid key
			// column.
			return base.CreateObject( new object[] {pkvalue} );
		}

		public GarvivexListCitizenship ReplaceObject( System.Guid arg0 )
		{			
			// Delegates to ReloadObject with the same one-element key array.
			return base.ReloadObject( new object[] {arg0} );
		}
		
		public GarvivexListCitizenship FindObject( System.Guid arg0 )
		{			
			// The base result is cast to the entity type.
			return (GarvivexListCitizenship) base.FindObject( new object[] {arg0} );
		}		
		
		public IEntityObjectList<GarvivexListCitizenship> Find(Qualifier q)
		{
			return base.Find(q);			
		}
	
		public IEntityObjectList<GarvivexListCitizenship> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are combined into a Qualifier before the base
			// query runs.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);			
		}
	
        /// <summary>
        /// Runs the named stored procedure; the cast assumes it returns GarvivexListCitizenship rows.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListCitizenship> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexListCitizenship>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<GarvivexListCitizenship> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexListCitizenship>)base.FindAllObjects();
		}

		public IEntityObjectList<GarvivexListCitizenship> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the base factory; the cast assumes the
			// procedure yields GarvivexListCitizenship objects.
			return (IEntityObjectList<GarvivexListCitizenship>)Context.ReplaceEntityList(sSPName, args);
		}

        public Neo.Core.IEntityObjectList<GarvivexListCitizenship> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed to the base query unchanged, together with the qualifier built
			// from the format.
			return (IEntityObjectList<GarvivexListCitizenship>) base.FindWithLimit(limit, qual);
        }
	}
}
