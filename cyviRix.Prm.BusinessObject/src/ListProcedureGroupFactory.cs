using System;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	///<summary>
	/// The generated part of factory class <b>ListProcedureGroup</b> represents a specialized object factory 
	/// providing additional type save methods  for handling instances of type <b>ListProcedureGroup</b>.
	/// You <B>should not</B> make changes to the generated file as all changes will be lost 
	/// when the file gets regenerated!
	/// Please add all non-generated additional methods by extending this class instead.
	///</summary>	
	[ExcludeFromCodeCoverage]
	public class ListProcedureGroupFactory : ObjectFactoryTable<ListProcedureGroup>
	{
		public ListProcedureGroupFactory(ObjectContext context)	: base (context)
		{
		}

		/// <summary>
		/// Creates a new object with the given key rather than a generated one.
		/// </summary>
		public ListProcedureGroup CreateObject(Guid pkvalue)
		{
			return base.CreateObject( new object[] {pkvalue} );
		}

		/// <summary>
		/// Reloads the object with this key from the database, replacing in-memory values.
		/// </summary>
		public ListProcedureGroup ReplaceObject(Guid arg0)
		{
			return base.ReloadObject( new object[] {arg0} );
		}

		public ListProcedureGroup FindObject(Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}

		public IEntityObjectList<ListProcedureGroup> Find(Qualifier q)
		{			 		
			return base.Find(q);
		}

		public IEntityObjectList<ListProcedureGroup> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
        
		
		/// <summary>
		/// Runs the named stored procedure and casts its result to this entity list type.
		/// </summary>
		public IEntityObjectList<ListProcedureGroup> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListProcedureGroup>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListProcedureGroup> FindAllObjects()    	
		{
		    return (IEntityObjectList<ListProcedureGroup>) base.FindAllObjects();
		}
		
		public IEntityObjectList<ListProcedureGroup> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListProcedureGroup>)base.Context.ReplaceEntityList(sSPName, args);
		} 
						
		/// <summary>
		/// Returns at most limit objects matching the formatted qualifier.
		/// </summary>
		public IEntityObjectList<ListProcedureGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListProcedureGroup>)base.FindWithLimit(limit, q);
		}

	}
}
