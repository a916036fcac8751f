using System.Diagnostics.CodeAnalysis;
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	//-----------------------------------------------
	///  Entity Object Factory
	//-----------------------------------------------
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientCaseFactory : ObjectFactoryView<ViewPatientCase>
	{ 
		#region FactoryConstructor

		public ViewPatientCaseFactory(ObjectContext context)
				: base(context)
		{
		}

		#endregion


		#region ReplaceObject

        /// <summary>
        /// Reloads the object by its key rather than returning a cached instance; the Guid is the
        /// PatientCaseUid primary key.
        /// </summary>
        public ViewPatientCase ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0 );
		}
		#endregion


		#region FindObject

		/// <summary>
		/// Looks the object up by its PatientCaseUid key.
		/// </summary>
		public ViewPatientCase FindObject( Guid arg0)
        {
            return base.FindObject(arg0 );
        }

		#endregion


		#region FindObjectWhere
		/// <summary>
		/// Find all entity objects according to the qualifier condition
		/// </summary>
		/// <param name="q">qualifier condition</param>
		/// <returns>IEntityObjectList, can be converted to EntityObjectList</returns>
		public new IEntityObjectList<ViewPatientCase> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find all entities with attribute values matching qualifierFormat
		/// </summary>
		/// <param name="qualifierFormat">qualifier condition with string format</param>
		/// <param name="parameters">parameters for the string format</param>
		/// <returns>EntityObjectList</returns>
		public IEntityObjectList<ViewPatientCase> Find( string qualifierFormat, params object[] parameters )
		{
			// Parameters are bound into the qualifier by Qualifier.Format, not concatenated into
			// the format string by this method.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		#endregion

		#region FetchEntityList

		/// <summary>
		/// Runs the given stored procedure and puts the query results into an entity object list.
		/// </summary>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ViewPatientCase> FetchEntityList( string sSPName, params object[] args )
		{
			// The stored procedure's result set must carry columns matching this view's schema to
			// fill ViewPatientCase entities.
			return (IEntityObjectList<ViewPatientCase>)base.FindStoredProcedure( sSPName, args );
		}

		#endregion

		#region FindAllObjects

		/// <summary>
		/// Find all entity objects
		/// </summary>
		/// <returns>IEntityObjectList, can be converted to EntityObjectList</returns>
		public new IEntityObjectList<ViewPatientCase> FindAllObjects()
		{
			return (IEntityObjectList<ViewPatientCase>)base.FindAllObjects();
		}

		#endregion		

		#region ReplaceMethods
		/// <summary>
		/// Runs the given stored procedure and discard the old contents in the list, if there is any, and 
		/// puts the query results into the list.
		/// </summary>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ViewPatientCase> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Delegates to the context rather than the base factory so any existing list contents
			// are discarded before refilling.
			return (IEntityObjectList<ViewPatientCase>)this.Context.ReplaceEntityList( sSPName, args );
		}

		#endregion
	}
}
