namespace cyviRix.Prm.BusinessObject
{
	#region Using directives 

	using System;
	using System.Diagnostics.CodeAnalysis;
	using NF = Neo.Framework;
    using NC = Neo.Core;

	#endregion

	/// <summary>Factory object for entity framework.</summary>
	[ExcludeFromCodeCoverage]
    public class ViewPatientResponsiblePartyFactory : NF.ObjectFactoryView<ViewPatientResponsibleParty>
	{
		#region Constructors
        public ViewPatientResponsiblePartyFactory(NC.ObjectContext context) : base(context) { }
        #endregion

		#region Methods

		#region Find methods

		/// <summary>Resets the buffer of a record, iot may load the data from the 
		/// database if the same object is retrieved the next time. If the object 
		/// isn't loaded an empty object is return, and it is loaded with data 
		/// the next time it is used</summary>
        /// <param name="arg0">PatientUid</param>
        /// <param name="arg1">ResponsiblePartyUid</param>
        public ViewPatientResponsibleParty ReplaceObject(Guid arg0, Guid arg1)
		{
			// The key order has to be PatientUid first and then ResponsiblePartyUid.
			return this.ReloadObject(new object[] {arg0, arg1});
		}

		/// <summary align="left">Finds a single object by its table primary key.</summary>
		/// <returns>A object</returns>
        /// <param name="arg0">PatientUid</param>
        /// <param name="arg1">ResponsiblePartyUid</param>
        public ViewPatientResponsibleParty FindObject(Guid arg0, Guid arg1)
		{
            // The argument order must match the composite key order used in ReplaceObject.
            return (ViewPatientResponsibleParty)FindObject(new object[] { arg0, arg1 });
		}


		/// <summary>Finds a collection of objects represented by this class.</summary>
		/// <param name="q">The qualifier.</param>
		/// <returns>A collection of objects.</returns>
		public NC.IEntityObjectList<ViewPatientResponsibleParty> Find(NC.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>Finds a collection of objects represented by this class.</summary>
        /// <param name="qualifierFormat">An SQL statement formatted string
		/// representing the condition for the required 
		/// objects from the data base.
		/// The format of the string is the same as the format string used in String.Format</param>
		/// <param name="parameters">An object array of the parameters to be included in the SQL statement with
		/// the format string passed as the first parameter.</param>
		/// <returns>A collection of objects matched by the search condition.</returns>
        public NC.IEntityObjectList<ViewPatientResponsibleParty> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters fill the format placeholders as Qualifier values, not by plain string
			// concatenation.
			NC.Qualifier q = NC.Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}

		/// <summary>Executes a stored procedure and returns a collection of objects represented
		/// by this class.</summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <returns>A collection of objects found by the stored procedure.</returns>
		public NC.IEntityObjectList<ViewPatientResponsibleParty> FetchEntityList(string sSPName, params object[] args)
		{
            // The stored procedure must return columns that match this view, or the cast and the
            // mapping will fail.
            return (NC.IEntityObjectList<ViewPatientResponsibleParty>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion

		#region Other

		/// <summary>Gets the collection of all objects represented by this class.</summary>
		/// <returns>The collection of all objects.</returns>
		public NC.IEntityObjectList<ViewPatientResponsibleParty> FindAllObjects()
		{
			return (NC.IEntityObjectList<ViewPatientResponsibleParty>)base.FindAllObjects();
		}
		#endregion

        /// <summary>Forces a reload of a collection from the database. This is same as 
        /// calling FetchEntityList but in addition it also removes the list from
        /// the ObjectCache so that the objects cannot be accessed any more. Note that
        /// FetchEntityList is used, the items in the list is guaranteed to be unchanged.
        /// Only new objects, or if the id is reassigned to another object the old object
        /// is not reachable. When the old object is not reachable and if it has unsaved changes,
        /// the object is lost.</summary>
        /// <param name="sSPName">The name of the stored procedure.</param>
        /// <returns>A collection of objects found by the query or stored procedure.</returns>
        public NC.IEntityObjectList<ViewPatientResponsibleParty> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through Context, not the factory, so the cached objects from the earlier
            // load can no longer be reached.
            return (NC.IEntityObjectList<ViewPatientResponsibleParty>)base.Context.ReplaceEntityList(sSPName, args);
        }
		#endregion
	}
} // end of namespace
