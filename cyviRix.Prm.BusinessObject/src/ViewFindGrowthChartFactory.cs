namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;
	using System.Xml.Serialization;


	/// <summary>
	/// Summary: This view object is for property page growth chart find.<br/>
	/// The Factory Object.<br/>
	/// Provides access to the instances of the ViewFindGrowthChart Object.<br/>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewFindGrowthChartFactory : ObjectFactoryView<ViewFindGrowthChart> 
	{
		#region Constructors
		/// <summary>
		/// Allow this object factory to me used by the ObjectContext.
		/// </summary>
		public ViewFindGrowthChartFactory(ObjectContext context) : base(context){}
		#endregion


		#region Load from the database by primary key
		/// <summary>
		/// Used to read the view from the database by the primary key.
		/// </summary>
		public new ViewFindGrowthChart ReplaceObject(System.Guid arg0)
		{
			// The name says Replace but the call reloads from the database by key, so any
			// in-memory state of that row is replaced by the stored values.
			return(base.ReloadObject(arg0));
		}
		#endregion


		#region Find the object by primary key in memory.
		/// <summary>
		/// Find an entity object in memory by the primary key provided.
		/// </summary>
		/// <returns>Returns null if the object is not in memory.</returns>
		public new ViewFindGrowthChart FindObject(System.Guid arg0)
		{
			// Looks only in the current context; no database query is made, and null comes back
			// when the row has not been loaded.
			return(base.FindObject(arg0));
		}
		#endregion


		#region Find and initialize a ViewFindGrowthChart list using a qualifier, stored procedure, or all.


		/// <summary>
		/// Find a list into the current context from the data store given the qualifications.<br/>
		/// When using stored procedures, the standard required parameters will be passed to the stored procedure.<br/>
		/// </summary>
        /// <param name="q"></param>
		/// <returns>Returns an list of the type ViewFindGrowthChart, or a base class where the implementation is hidden.</returns>
		public new IEntityObjectList<ViewFindGrowthChart> Find(Qualifier q)
		{
			// Passes the prepared qualifier through and returns the rows found into the current
			// context.
			return base.Find(q);
		}

        /// <summary>
        /// Find a list into the current context from the data store given the qualifications and their arguments.
        /// </summary>
        /// <param name="qualifierFormat">
        /// A qualifier format string with or without argument placeholders.
        /// </param>
        /// <param name="parameters">
        /// The parameters for the placeholders within the qualifierFormat string.
        /// </param>
        /// <returns>Returns an list of the type ViewFindGrowthChart, or a base class where the implementation is hidden.</returns>
        public IEntityObjectList<ViewFindGrowthChart> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built from the format and its parameters before the search, so
			// placeholder values go in as arguments, not pasted text.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		/// <summary>
		/// Find an IEntityObjectList that calls a stored procedure to provide the data.
		/// </summary>
		/// <remarks>The required stored procedures are generated in each generated object
		/// The stored procedure must be part of the database design with a standard optional interface.
		/// The first parameter return is always the PKID followed by properties of the View.
		/// </remarks>
		/// <param name="sSPName">sSPName</param>
		/// <param name="args">The arguments to pass to the stored procedure.</param>
		/// <returns>A list of objects of the declared type within the partial declaration.</returns>
		public IEntityObjectList<ViewFindGrowthChart> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure must return the key column first, then the view's columns, for the
			// rows to map onto this entity.
			return (IEntityObjectList<ViewFindGrowthChart>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all Objects from the current context.
		/// </summary>
		public new IEntityObjectList<ViewFindGrowthChart> FindAllObjects()
		{
			// Returns every object of this view type held in the current context.
			return (IEntityObjectList<ViewFindGrowthChart>) base.FindAllObjects();
		}

        /// <summary>
        /// Tests to see if a stored procedure has been provided within the context of the ObjectContext and then uses it to sync the database.
        /// </summary>
        /// <param name="sSPName">The stored procedures to effect a database sync.</param>
        /// <param name="args">The arguments to pass to the stored procedure.</param>
        /// <returns>Returns the records within the database sync.</returns>
		public IEntityObjectList<ViewFindGrowthChart> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Runs the named procedure through the context and returns the rows it yields,
			// replacing matching objects already loaded.
			return (IEntityObjectList<ViewFindGrowthChart>) Context.ReplaceEntityList(sSPName, args);
		}
		#endregion


	}
}
