using System;
using System.Diagnostics.CodeAnalysis;


using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	#region Factory object: SuperbillAggregateFactory



	///<summary>
	///<para>Factory object for <see cref="SuperbillAggregate" /> objects.</para>
	///<para>Use this factory object to create <see cref="SuperbillAggregate" /> objects.</para>
	///<para>This object is bound to a specific <see cref="ObjectContext" />. The objects created in this object context factory may 
	///reference other objects created in the same context. This is important because it allows relations between objects. Constraints are also checked 
	///within the context</para>
	///</summary>
	[ExcludeFromCodeCoverage]
	public class SuperbillAggregateFactory : ObjectFactoryTable<SuperbillAggregate>
	{


		#region Constructors
		///<summary>
		///Create a new <see cref="SuperbillAggregateFactory" />.
		///</summary>
		///<param name="context">The <see cref="ObjectContext" />.</param>
		public SuperbillAggregateFactory(ObjectContext context) : base(context){}
		#endregion

		#region CreateObject methods to instantiate a SuperbillAggregate
		
		///<summary>
		///Creates a entity object.
		///</summary>
		public SuperbillAggregate CreateObject(System.Guid pkvalue) { return base.CreateObject(pkvalue) ;}
		
		///<summary>
		///Replaces a entity object.
		///</summary>
		public SuperbillAggregate ReplaceObject(System.Guid arg0) { return base.ReloadObject(arg0);  }
						
		///<summary>
		///Returns a single <see cref="SuperbillAggregate" /> object. Creates one if it doesn't already exist.
		///</summary>
		public SuperbillAggregate FindObject(System.Guid arg0) { return (SuperbillAggregate)base.FindObject(arg0) ;}
		
		#endregion
		
		
		#region Find a list of SuperbillAggregate statically using a Qualifier
		
		///<summary>
		///Returns a list of entity objects.
		///</summary>
		public IEntityObjectList<SuperbillAggregate> Find(Qualifier q) { return base.Find(q) ;} 
		
		///<summary>
		///Returns a list of <see cref="SuperbillAggregate" /> objects.
		///</summary>
		///<param name="qualifierFormat">A string that can be formatted to a <see "Qualifier" />, using {0}, {1}, {2}, etc. as parameter placeholders.</param>
		///<param name="parameters">A list of parameter values.</param>
		///<returns>A <see cref="IEntityObjectList" /> of <see cref="SuperbillAggregate" />.</returns>
		public IEntityObjectList<SuperbillAggregate> Find(string qualifierFormat, params object[] parameters) { 
			// Parameters are inserted through the {0}, {1} placeholders of the qualifier format; a
			// mismatch between placeholders and parameters surfaces here, before any query runs.
			Qualifier q =Qualifier.Format(qualifierFormat, parameters); 
			return base.Find(q);
		}

		#endregion

		#region FetchORReplaceEntityList using a Stored Procedure

		/// <summary>
		/// <para>Gets a <see cref="SuperbillAggregate" /> list using a stored procedure. The parameters should be SQL constants and not column names to avoid SQL injection.</para> 
		/// <para>If an object already exists in the <see cref="ObjectContext" />, this object will not replace the in-memory copy.</para>
		/// </summary>
		/// <param name="sSPName">The name of a stored procedure.</param>
		/// <param name="args">Arguments for a stored procedure.</param>
		/// <returns>A <see cref="IEntityObjectList" /> of <see cref="SuperbillAggregate" />.</returns>
		///<seealso cref="SuperbillAggregateFactory.ReplaceEntityList" />
		public IEntityObjectList<SuperbillAggregate> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<SuperbillAggregate>)base.FindStoredProcedure(sSPName, args) ;} 				
		

		#endregion
		
		#region FetchAll
		
		///<summary>
		///Returns a list of all <see cref="SuperbillAggregate" /> objects.
		///</summary>
		///<returns>A <see cref="IEntityObjectList" /> of <see cref="SuperbillAggregate" />.</returns>
		public IEntityObjectList<SuperbillAggregate> FindAllObjects() { return (IEntityObjectList<SuperbillAggregate>)base.FindAllObjects() ;} 
		
		#endregion
		
		#region FetchORReplaceEntityList using a Stored Procedure

		/// <summary>
		/// <para>Gets a <see cref="SuperbillAggregate" /> list using a stored procedure. The parameters should be SQL constants and not column names to avoid SQL injection.</para> 
		/// <para>If an object already exists in the <see cref="ObjectContext" />, this object will replace the in-memory copy with the data from the select list.</para>
		/// </summary>
		/// <param name="sSPName">the stored procedure</param>
		/// <param name="args">compatible args for search</param>
		/// <returns>IEntityObjectList</returns>
		/// <seealso cref="SuperbillAggregateFactory.FetchEntityList" />
		public IEntityObjectList<SuperbillAggregate> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<SuperbillAggregate>)base.Context.ReplaceEntityList(sSPName, args) ;} 
		
		#endregion

	
		#region Find a list of SuperbillAggregate with a limit
		///<summary>
		///Returns <paramref name="limit" /> number of <see cref="SuperbillAggregate" /> objects.
		///</summary>
		public IEntityObjectList<SuperbillAggregate> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) { 
			// The qualifier is built the same way as in Find, and the limit then caps how many
			// objects come back.
			Qualifier q =Qualifier.Format(qualifierFormat, parameters); 
			return (IEntityObjectList<SuperbillAggregate>)base.FindWithLimit(limit, q);
		}
		#endregion
      
	}

	
	#endregion
}
