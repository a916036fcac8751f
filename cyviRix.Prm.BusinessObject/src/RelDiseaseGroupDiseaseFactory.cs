using System;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory for RelDiseaseGroupDisease
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelDiseaseGroupDiseaseFactory : ObjectFactoryTable< RelDiseaseGroupDisease >
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public RelDiseaseGroupDiseaseFactory(ObjectContext context) : base(context)
		{  }

		public RelDiseaseGroupDisease CreateObject( System.Guid pkvalue )
		{
			return base.CreateObject(pkvalue);
		}
				
			
		/// <summary>
		/// Reloads the row by key through ReloadObject rather than returning an object already
		/// held.
		/// </summary>
		public RelDiseaseGroupDisease ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		
		
		// FindObject
        public RelDiseaseGroupDisease FindObject(System.Guid arg0)
        {
			return base.FindObject(arg0);
        }
		
		
		// Find
        public IEntityObjectList<RelDiseaseGroupDisease> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Find using format
        /// </summary>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public IEntityObjectList<RelDiseaseGroupDisease> Find(string qualifierFormat, params object[] parameters)
        {
            // Parameters are bound through Qualifier.Format rather than joined into the qualifier
            // text.
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }

		/// <summary>
		/// Fetch entity list
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Parameters</param>
		/// <returns></returns>
		public IEntityObjectList<RelDiseaseGroupDisease> FetchEntityList(string sSPName, params object[] args)
		{
			// The result is cast, so the stored procedure must return rows of this entity.
			return (IEntityObjectList<RelDiseaseGroupDisease>) base.FindStoredProcedure(sSPName, args);
		}
		
		// FindAll 
		public IEntityObjectList<RelDiseaseGroupDisease> FindAllObjects()
        {
            return (IEntityObjectList<RelDiseaseGroupDisease>) base.FindAllObjects();
        }
		
		// Replace all logical objects
		public IEntityObjectList<RelDiseaseGroupDisease> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than this factory's base class.
			return (IEntityObjectList<RelDiseaseGroupDisease>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds the with limit.
		/// </summary>
		/// <param name="limit">The limit.</param>
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns></returns>
		public IEntityObjectList<RelDiseaseGroupDisease> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps the number of objects returned.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelDiseaseGroupDisease>) base.FindWithLimit(limit, qual);
		}
	}
}
