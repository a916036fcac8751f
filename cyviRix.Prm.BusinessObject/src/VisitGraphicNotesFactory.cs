using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a database bound object factory for <see cref="VisitGraphicNotesBase"/>.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Neo.Framework.ObjectFactoryTable", Justification = "Auto-generated code requires an exemption.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Auto-generated code requires an exemption.")]
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitGraphicNotesFactory : ObjectFactoryTable<VisitGraphicNotes>
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of VisitGraphicNotesFactory
		/// </summary>
		/// <param name="context">The context wherein the factory is initialized</param>
		public VisitGraphicNotesFactory(Neo.Core.ObjectContext context) : base(context) { }

		#endregion
		
		#region Methods

		/// <summary>
		/// Creates a new object in the database
		/// </summary>
		/// <param name="pkvalue">The primary key value that identifies the object</param>
		/// <returns>The created object</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "pk", Justification = "Improves the readability of the auto generated code.")]
		public VisitGraphicNotes CreateObject(System.Guid pkvalue)
		{
			// The caller supplies the key. The entity constructor keeps it because it fills only a
			// DBNull key.
			return base.CreateObject(new object[]{pkvalue});
		}
		
		/// <summary>
		/// Replaces an existing object without any database communication
		/// </summary>
		/// <param name="arg0">The primary key value that identifies the object</param>
		/// <returns>The created object</returns>
		public VisitGraphicNotes ReplaceObject(System.Guid arg0)
		{
			// Calls ReloadObject without any database round trip, as its summary says.
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Queries the database for a specific primary key
		/// </summary>
		/// <param name="arg0">The primary key column</param>
		/// <returns>The object wherein the attributes are copied to or null of no object was found</returns>
		public VisitGraphicNotes FindObject(System.Guid arg0)
		{
			// Returns null when no row has that key.
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Queries the database using a qualifier filter
		/// </summary>
		/// <param name="q">The qualifier</param>
		/// <returns>The resulting object collection</returns>
		public IEntityObjectList<VisitGraphicNotes> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Queries the database using a formatted filter
		/// </summary>
		/// <param name="qualifierFormat">The filtering expression format</param>
		/// <param name="parameters">The parameters in the format</param>
		/// <returns>The list of resulting objects</returns>
		public IEntityObjectList<VisitGraphicNotes> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and parameters are turned into a Qualifier, then passed to the plain Find
			// overload.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Queries the database using a stored procedure
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure</param>
		/// <param name="args">The stored procedure parameter list</param>
		/// <returns>The resulting object collection</returns>
		public IEntityObjectList<VisitGraphicNotes> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result set has to match this table's columns, because the
			// result is cast to a VisitGraphicNotes list.
			return (IEntityObjectList<VisitGraphicNotes>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Queries the database for all objects hence returning a new fresh collection
		/// </summary>
		/// <returns>The object collection</returns>
		public IEntityObjectList<VisitGraphicNotes> FindAllObjects()
		{
			return (IEntityObjectList<VisitGraphicNotes>)base.FindAllObjects();
		}

		/// <summary>
		/// Queries the database using a stored procedure without any database communication
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure</param>
		/// <param name="args">The stored procedure parameter list</param>
		/// <returns>The resulting object collection</returns>
		public IEntityObjectList<VisitGraphicNotes> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context instead of the factory base, without database
			// communication.
			return (IEntityObjectList<VisitGraphicNotes>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Queries the database using a formatted filter and the given limit
		/// </summary>
		/// <param name="limit">The limit to set on the amount of resulting objects</param>
		/// <param name="qualifierFormat">The filtering expression format</param>
		/// <param name="parameters">The parameters in the format</param>
		/// <returns>The list of resulting objects</returns>
		public IEntityObjectList<VisitGraphicNotes> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many objects are returned from the filtered query.
			return (IEntityObjectList<VisitGraphicNotes>)base.FindWithLimit(limit, q);
		}

		#endregion
	}
}
