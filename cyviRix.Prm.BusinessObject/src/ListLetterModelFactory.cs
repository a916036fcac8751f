/*
 * Typed front end over ObjectFactoryTable for ListLetterModel, whose keys are System.Guid values.
 * Each method forwards to the base factory or to the context. The list methods cast the untyped
 * result to IEntityObjectList<ListLetterModel>.
 */
using System;
using System.Data.SqlTypes;
using cyviRix.Framework;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListLetterModelFactory : ObjectFactoryTable<ListLetterModel>
	{
		#region Constructor
		public ListLetterModelFactory(ObjectContext context) : 
			base(context)
		{}
		#endregion

		#region CreateObject Method
		public ListLetterModel CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		#endregion
		#region ReplaceObject(s) Methods
		/// <summary>
		/// Calls ReloadObject on the base for the given key.
		/// </summary>
		public ListLetterModel ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		#endregion

		#region FindObject(s) Methods
		public ListLetterModel FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		public IEntityObjectList<ListLetterModel> Find(Qualifier q)
		{
		   return (IEntityObjectList<ListLetterModel>)base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format and parameters, then runs the same lookup as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListLetterModel> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListLetterModel>)base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with args through FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<ListLetterModel> FetchEntityList(string sSPName, params object[] args)
		{
		   return (IEntityObjectList<ListLetterModel>)FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListLetterModel> FindAllObjects()
		{
			return (IEntityObjectList<ListLetterModel>)base.FindAllObjects();
		}
		/// <summary>
		/// Forwards to the context rather than to the base factory.
		/// </summary>
		public IEntityObjectList<ListLetterModel> ReplaceEntityList(string sSPName, params object[] args)
	    {
	        return (IEntityObjectList<ListLetterModel>)Context.ReplaceEntityList(sSPName, args);
	    }
		/// <summary>
		/// Passes limit, with the formatted qualifier, through to base.FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListLetterModel> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListLetterModel>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
