using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
    /// This class creates, searches and loads objects of type <see cref="ProblemReview_Labs"/>.
    /// </summary>
    [ExcludeFromCodeCoverage] 
	public class ProblemReview_LabsFactory : ObjectFactoryView<ProblemReview_Labs>
	{
		public ProblemReview_LabsFactory(ObjectContext context) : base(context)
		{}
	
		/// <summary>
		/// Retrieve the ProblemReview_Labs for the specified Guid, and make sure that the object
		/// reloaded is cleared and matches what is in the database.
		/// </summary>
		public ProblemReview_Labs ReplaceObject(System.Guid arg0)
		{
			// ReloadObject drops any cached copy and reads the row again, so local changes to it
			// are lost.
			return (ProblemReview_Labs)ReloadObject(arg0);
		}

		/// <summary>
		/// Retrieve the ProblemReview_Labs for the specified Guid.
		/// </summary>
		public ProblemReview_Labs FindObject(System.Guid arg0)
		{
			// The key is wrapped in an array because the base lookup takes one value per primary
			// key column, here only DummyUid.
			return (ProblemReview_Labs)base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Find <see cref="ProblemReview_Labs"/>'s in the underlying datasource with the specified
		/// <see cref="Qualifier"/>.
		/// </summary>
		/// <param name="q">A <see cref="Qualifier"/> object containing query sql and a list of
		/// parameters.</param>
        /// <returns>An <see cref="IEntityObjectList"/> of type <see cref="ProblemReview_Labs"/>.</returns>
		public IEntityObjectList<ProblemReview_Labs> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find <see cref="ProblemReview_Labs"/>'s in the underlying datasource based off of the
		/// <paramref name="qualifierFormat"/> given.
		/// </summary>
        /// <param name="qualifierFormat">A format on how to specify the qualifier parameter 
        /// string. Parameter values are inserted wherever the parameter
        /// placeholder {0}, {1}, {2} etc is placed on the string similar to C# string.Format().
        /// </param>
        /// <param name="parameters">List of parameters to be formatted.</param>
        /// <returns>An <see cref="IEntityObjectList"/> of type <see cref="ProblemReview_Labs"/>.</returns>
		public IEntityObjectList<ProblemReview_Labs> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are put into the qualifier by position, so "{0}" takes the first value in
			// parameters.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// If the stored procedure executed returns all the columns and attributes of this
		/// map, then you can automatically have a list of type <see cref="ProblemReview_Labs"/> 
		/// returned in the results.
		/// </summary>
		/// <param name="sSPName">Name of stored procedure</param>
        /// <returns>An <see cref="IEntityObjectList"/> of type <see cref="ProblemReview_Labs"/>.</returns>
		public IEntityObjectList<ProblemReview_Labs> FetchEntityList(string sSPName, params Object[] args)
		{
			// The procedure must return every column of this map, or the rows cannot be turned
			// into ProblemReview_Labs objects.
			return (IEntityObjectList<ProblemReview_Labs>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Finds all objects in this database table.
		/// </summary>
        /// <returns>An <see cref="IEntityObjectList"/> of type <see cref="ProblemReview_Labs"/>.</returns>
		public IEntityObjectList<ProblemReview_Labs> FindAllObjects()
		{
			return (IEntityObjectList<ProblemReview_Labs>)base.FindAllObjects();
		}

        /// <summary>
        /// Execute a stored procedure that will return rows that can be used to replace the
        /// current rows of this type. Good for updating large amounts of data behind
        /// the scenes.
        /// </summary>
        /// <param name="sSPName">The name of the Stored Procedure in the database.</param>
        /// <param name="args">The arguments of the Stored Procedure.</param>
        /// <returns>An <see cref="IEntityObjectList"/> of type <see cref="ProblemReview_Labs"/>.</returns>
		public IEntityObjectList<ProblemReview_Labs> ReplaceEntityList(string sSPName, params Object[] args)
		{
			// The rows returned replace the rows of this type already held by the context.
			return (IEntityObjectList<ProblemReview_Labs>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
