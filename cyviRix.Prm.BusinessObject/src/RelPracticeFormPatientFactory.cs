using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	#region Factory Class

	/// <summary>
	/// Factory class to create and retrieve instances of class RelPracticeFormPatient
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPracticeFormPatientFactory : ObjectFactoryTable<RelPracticeFormPatient>
	{		
		/// <summary>
		/// Initializes a new instance of the <see cref="RelPracticeFormPatientFactory"/> class.
		/// </summary>
		/// <param name="context">The context.</param>
		public RelPracticeFormPatientFactory(ObjectContext context) :
			base(context)
		{
		}

		#region Functions to create a new object

		/// <summary>
		/// Creates a new instance of the RelPracticeFormPatient class.
		/// </summary>
		/// <returns>RelPracticeFormPatient</returns>
		public RelPracticeFormPatient CreateObject(System.Guid pkvalue)
		{
			// The key array holds only the single Guid, so pkvalue becomes
			// RelPracticeFormPatientUid and the constructor does not generate a new one.
			return base.CreateObject(new object[] { pkvalue });
		}		
		

		#endregion

		#region Functions to re-get an existing object

		/// <summary>
		/// Forces the instance of the RelPracticeFormPatient class to be reloaded from the database.<br/>
        /// The rowdata will be fetched from the database and the existing object will be refreshed.
		/// </summary>
		/// <param name="arg0">Part of Primary Key</param>
		/// <returns>RelPracticeFormPatient</returns>
		public RelPracticeFormPatient ReplaceObject(System.Guid arg0)
		{
			// Fetches the row again from the database and refreshes any instance already loaded in
			// the context.
			return base.ReloadObject(new object[] { arg0 } );
		}
		
		#endregion

		#region Functions to find an existing object

		/// <summary>
        /// Tries finding instance of RelPracticeFormPatient class without database access step.
		/// </summary>
		/// <param name="arg0">Part of Primary Key</param>
		/// <returns>RelPracticeFormPatient or null</returns>
		public RelPracticeFormPatient FindObject(System.Guid arg0)
		{
			// Looks only in objects already loaded in the context; returns null when the row has
			// not been loaded, even if it exists in the database.
			return base.FindObject(new object[] { arg0 } );
		}

		#endregion

		#region Functions to find existing collection of objects
		/// <summary>
		/// Returns Collection of RelPracticeFormPatient fulfilling the qualifier
		/// </summary>
		/// <param name="q">Qualifier that the search should fulfill</param>
		/// <returns>IEntityObjectList<RelPracticeFormPatient></returns>
		public IEntityObjectList<RelPracticeFormPatient> Find(Qualifier q)
		{
			return base.Find(q);
		}


		/// <summary>
		/// Returns Collection of RelPracticeFormPatient fulfilling the qualifier.
		/// </summary>
		/// <param name="qualifierFormat">Format string for qualifier</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns>IEntityObjectList<RelPracticeFormPatient></returns>
		public IEntityObjectList<RelPracticeFormPatient> Find(string qualifierFormat, params object[] parameters)
		{
            // Parameters are placed into the format through Qualifier.Format, not by string
            // concatenation.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}


		/// <summary>
		/// Returns Collection of RelPracticeFormPatient using a stored procedure
		/// </summary>
		/// <param name="sSPName">Name of the s SP.</param>
		/// <param name="args">The args.</param>
		/// <returns>IEntityObjectList<RelPracticeFormPatient></returns>
		public IEntityObjectList<RelPracticeFormPatient> FetchEntityList(string sSPName, params object[] args)
		{
			// Results are loaded into the context as RelPracticeFormPatient entities, so the
			// procedure must return this table's columns.
			return (IEntityObjectList<RelPracticeFormPatient>)base.FindStoredProcedure(sSPName, args);
		}
	
		/// <summary>
		/// Finds all objects of type RelPracticeFormPatient
		/// </summary>
		/// <returns>IEntityObjectList<RelPracticeFormPatient></returns>
		public IEntityObjectList<RelPracticeFormPatient> FindAllObjects()
		{
            return (IEntityObjectList<RelPracticeFormPatient>)base.FindAllObjects();
		}
	
		/// <summary>
		/// Replaces the entity list.
		/// </summary>
		/// <param name="sSPName">Name of the s SP.</param>
		/// <param name="args">The args.</param>
		/// <returns>IEntityObjectList<RelPracticeFormPatient></returns>
		public IEntityObjectList<RelPracticeFormPatient> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Runs the stored procedure through the context and replaces the entity list it
			// returns; the cast assumes this entity type.
			return (IEntityObjectList<RelPracticeFormPatient>)this.Context.ReplaceEntityList(sSPName, args);
		}
	
		/// <summary>
		/// Finds the with limit.
		/// </summary>
		/// <param name="limit">The limit.</param>
		/// <param name="qualifierFormat">Format string for qualifier</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns>IEntityObjectList<RelPracticeFormPatient></returns>
		public IEntityObjectList<RelPracticeFormPatient> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Caps the number of rows returned at limit.
            return (IEntityObjectList<RelPracticeFormPatient>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
	#endregion
}
