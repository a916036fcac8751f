using System;
using Neo.Framework;
using Neo.Core;

#pragma warning disable CS1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// <para>Represents a strongly typed ObjectFactory type for ListMedicationCategory objects.</para>
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListMedicationCategoryFactory: ObjectFactoryTable<ListMedicationCategory>
	{
		public ListMedicationCategoryFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// <para>Creates an object based on the given key.</para>
		/// </summary>
		/// <remarks>
		/// <para>You must specify the value for the Primary Key to instantiate this object. Use a code sample from below.</para>
		/// <para>Code example:</para>
		/// <code>
		/// var exampleObject = exampleObjectFactory.CreateObject(exampleObjectPrimaryKey);
		/// </code>
		/// </remarks>
		/// <returns>A ListMedicationCategory object if the object with given primary key exists, null otherwise.</returns>
		public ListMedicationCategory CreateObject(Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table has a single primary key
			// column, MedicationCategoryUid.
			return base.CreateObject(new object [] {pkvalue});
		}
		
		/// <summary>
		/// <para>Creates an object based on the given key.</para>
		/// </summary>
		/// <remarks>
		/// <para>You must specify the value for the Primary Key to instantiate this object. Use a code sample from below.</para>
		/// <para>Code example:</para>
		/// <code>
		/// var exampleObject = exampleObjectFactory.CreateObject(exampleObjectPrimaryKey);
		/// </code>
		/// </remarks>
		/// <returns>A ListMedicationCategory object.</returns>
		public ListMedicationCategory ReplaceObject(Guid arg0)
		{
			// This reloads the object from the database by key, replacing the in-memory copy held
			// by the context.
			return base.ReloadObject(new object [] {arg0});
		}
		
		/// <summary>
		/// <para>Finds an object based on the given key.</para>
		/// </summary>
		/// <remarks>
		/// <para>You must specify the value for the Primary Key to instantiate this object. Use a code sample from below.</para>
		/// <para>Code example:</para>
		/// <code>
		/// var exampleObject = exampleObjectFactory.FindObject(exampleObjectPrimaryKey);
		/// </code>
		/// <para>This function returns null if an object with the given key does not exist, otherwise it returns an object.</para>
		/// </remarks>
		/// <returns>A ListMedicationCategory object if an object with primary key exists, null otherwise.</returns>
		public ListMedicationCategory FindObject(Guid arg0)
		{
			return base.FindObject(new object [] {arg0});
		}
		
		/// <summary>
		/// <para>Finds a list of ListMedicationCategory objects for the given Qualifier and returns them.</para>
		/// </summary>
		/// <param name="q">An IQualifier instance containing the filtering criterion.</param>
		/// <returns>An IEntityObjectList instance.</returns>
		public IEntityObjectList<ListMedicationCategory> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// <para>Finds a list of ListMedicationCategory objects for the given Qualifier format and parameters list and returns them.</para>
		/// </summary>
		/// <param name="qualifierFormat">A string containing the format of the filtering criterion. The qualifier values <see cref="Neo.Core.Qualifier">Qualifiers</see> for syntax.</param>
		/// <param name="parameters">All the positional filtering criterion parameters.</param>
		/// <returns>An IEntityObjectList instance.</returns>
		public IEntityObjectList<ListMedicationCategory> Find(string qualifierFormat, params object [] parameters)
		{
			// The parameters are positional and are bound into the qualifier format, so their
			// order must match the placeholders in the format string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// <para>Fetches a list of ListMedicationCategory objects using a stored procedure, builds the EntityObjectList instance out of it and returns it.</para>
		/// </summary>
		/// <remarks>
		/// <para>Please note that the returned data rows are rejected after the EntityObjectList is built based upon the returned rows.</para>
		/// </remarks>
		/// <param name="sSPName">The stored procdure name to use for fetching the objects.</param>
		/// <param name="args">All the arguments needed for the given stored procedure call.</param>
		/// <returns>An IEntityObjectList instance.</returns>
		public IEntityObjectList<ListMedicationCategory> FetchEntityList(string sSPName, params object[] args)
		{
			// Per the remarks, the rows returned by the procedure are rejected once the list is
			// built, so the objects are not left marked as changed.
			return (IEntityObjectList<ListMedicationCategory>) base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// <para>Finds a list of ListMedicationCategory objects and returns them.</para>
		/// </summary>
		/// <returns Type="ListMedicationCategory">An IEntityObjectList instance containing all ListMedicationCategory objects that can be instantiated.</returns>
		public IEntityObjectList<ListMedicationCategory> FindAllObjects()
		{
			return (IEntityObjectList<ListMedicationCategory>) base.FindAllObjects();
		} 
		
		/// <summary>
		/// <para>Replaces all the objects in the current ObjectContext with new ones fetched from database using a stored procedure.</para>
		/// </summary>
		/// <remarks>
		/// <para>In addition to replacing all the objects, also returns them in an IEntityObjectList instance.</para>
		/// </remarks>
		/// <param name="sSPName">The stored procdure name to use for fetching the objects.</param>
		/// <param name="args">All the positional arguments needed for the given stored procedure call.</param>
		/// <returns>An IEntityObjectList instance containing the objects from database.</returns>
		public IEntityObjectList<ListMedicationCategory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This delegates to the context, which replaces the objects already held for this type
			// rather than adding to them.
			return (IEntityObjectList<ListMedicationCategory>) base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// <para>Finds a list of ListMedicationCategory objects for the given Qualifier format and parameters list and returns them. The number of returned objects is limited by the given number.</para>
		/// </summary>
		/// <param name="limit">An integer specifying number of objects to be returned in the IEntityObjectList instance.</param>
		/// <param name="qualifierFormat">A string containing the format of the filtering criterion. The qualifier values <see cref="Neo.Core.Qualifier">Qualifiers</see> for syntax.</param>
		/// <param name="parameters">All the positional filtering criterion parameters.</param>
		/// <returns>An IEntityObjectList instance.</returns>
		public IEntityObjectList<ListMedicationCategory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is applied to the result of the formatted qualifier.
			return (IEntityObjectList<ListMedicationCategory>) base.FindWithLimit(limit, q);
		}
	}
}
