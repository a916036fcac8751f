#pragma warning disable CS1591
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Linq;
	using System.Xml.XPath;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq.Expressions;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Typed factory for RelProviderMessageRouting records within a single ObjectContext.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProviderMessageRoutingFactory : Neo.Framework.ObjectFactoryTable<RelProviderMessageRouting>
	{
		
		 public RelProviderMessageRoutingFactory(Neo.Core.ObjectContext context) : 
				base(context) {}
		
		 #pragma warning restore CS1591		
		/// <summary>
		/// Returns with a new, empty, 'RelProviderMessageRouting' that represents a new record and is ready for you
		/// to specify the 'ProviderMessageRoutingUid'.  This object will become an part of the 'Context' that you passed to the factory.
		/// </summary>
		 public RelProviderMessageRouting CreateObject(System.Guid pkvalue)
		{
			// The key goes in as a one-element array because the primary key is the single column
			// ProviderMessageRoutingUid.
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary> 
		/// Forcibly loads a new <c>RelProviderMessageRouting</c> object from the database and updates the row
		/// if it was preciously loaded into the context and has not been modified.  If the row was already loaded
		/// and has been modified user the <see cref="ObjectContext.ApplyUpdates"/> method.
		/// Otherwise the row is loaded if <see cref="LoadOptions">LoadOptions</see> 
		/// has been set to return the loaded object. 
		/// </summary>
		 public RelProviderMessageRouting ReplaceObject(System.Guid arg0)
		{
			// Reloads the row by key; a row already loaded and then modified is not overwritten by
			// this call.
			return (RelProviderMessageRouting)ReloadObject(arg0);
		}

		#pragma warning disable CS1591
		/// <summary>
		/// Returns with an existing, 'RelProviderMessageRouting' by the 'ProviderMessageRoutingUid' value from the database.
		/// The object will become a part of the 'Context' you passed to the factory.
		/// </summary>
		/// <param name="arg0">
		/// Pass in the 'ProviderMessageRoutingUid' that references the 'RelProviderMessageRouting' you want to retrieve.
		/// </param> 
		/// <returns>
		/// Returns an existing 'RelProviderMessageRouting' object.
		/// </returns>
		 public RelProviderMessageRouting FindObject(System.Guid arg0)
		{
			 // Looks the record up by primary key only.
			 return base.FindObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Returns with a collection of 'RelProviderMessageRouting' using a qualifier.
		/// </summary>
		/// <param name="q">
		/// A 'Neo.Core.Qualifier' object that represents the expressions that need
		/// to be met in order for a record to be included in the return list.
		/// </param>
		/// <returns>
		/// An IList of 'RelProviderMessageRouting' objects that met the criteria of the qualifier.
		/// </returns>
		 public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProviderMessageRouting> Find(Neo.Core.Qualifier q)
		{
			return  base.Find(q);
		}
		
		/// <summary>
		/// Returns with a collection of 'RelProviderMessageRouting' using a qualifier in a qualifier string format with parameters.
		/// </summary>
		/// <param name="qualifierFormat">
		/// A 'Neo.Core.Qualifier' object that represents the expressions that need
		/// to be met in order for a record to be included in the return list.
		/// </param>
		/// <param name="parameters">
		/// parameters for the qualifier
		/// </param>
		/// <returns>
		/// An IList of 'RelProviderMessageRouting' objects that met the criteria of the qualifier.
		/// </returns>
		
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProviderMessageRouting> Find(string qualifierFormat, params object[] parameters)
		{
			// Formats the qualifier from the string and its parameters, then hands it to the
			// Qualifier overload.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			
			return this.Find(q);
		}
		
		/// <summary>
		/// Returns with a list of 'RelProviderMessageRouting' from a stored procedure.
		/// </summary>
		/// <param name="sSPName">
		/// Name of the stored procedure to retrieve the result from
		/// </param>
		/// <param name="args">
		/// Arguments for the stored procedure
		/// </param>
		/// <returns>
		/// An IList of 'RelProviderMessageRouting' objects.
		/// </returns>
		
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProviderMessageRouting> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the procedure returns rows of this table's shape.
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.RelProviderMessageRouting>)FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Returns with all instances of 'RelProviderMessageRouting' type objects.
		/// </summary>
		 public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProviderMessageRouting> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProviderMessageRouting>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Finds database rows using a stored procedure and creates a list of corresponding 'RelProviderMessageRouting' objects.
		/// This will call the <see cref="EntityMap.OverwriteEntityListOnReload"/> method if items already exist in this context.
		/// </summary>
		/// <param name="sSPName">
		/// The name of the stored procedure. 
		/// </param>
		/// <param name="args">
		/// The parameters of the stored procedure
		/// </param>
		/// <returns>
		/// A list of 'RelProviderMessageRouting' that represents the result of the stored procedure.
		/// </returns>
		
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProviderMessageRouting> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context, not the factory base, so matching items already in the
			// context are overwritten with the reloaded rows.
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProviderMessageRouting>)Context.ReplaceEntityList(sSPName, args);
		}
		#pragma warning restore CS1591		

		/// <summary>
		/// Returns with a collection of 'RelProviderMessageRouting' using a limited qualifier in a qualifier string format with parameters.
		/// </summary>
		/// <param name="limit">
		/// The maximum number of rows to retrieve.
		/// </param>
		/// <param name="qualifierFormat">
		/// A 'Neo.Core.Qualifier' object that represents the expressions that need
		/// to be met in order for a record to be included in the return list.
		/// </param>
		/// <param name="parameters">
		/// parameters for the qualifier
		/// </param>
		/// <returns>
		/// An IList of 'RelProviderMessageRouting' objects that met the criteria of the qualifier within the limits specified.
		/// </returns>
		
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProviderMessageRouting> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// limit caps the number of rows the query fetches; the qualifier is built in the same
			// way as in Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProviderMessageRouting>)FindWithLimit(limit, q);
		}		
	}
}
#pragma warning restore CS1591
