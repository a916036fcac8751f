/*
 * Typed front end over ObjectFactoryView for ViewSuperbillAccountInsurance: each method forwards
 * to the base factory or to the context, then casts the result to the entity type or its list
 * type. Single objects are located by a four-part key, passed as one object array in the order
 * arg0, arg1, arg2, arg3.
 */
using System;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Summary description for ViewSuperbillAccountInsuranceFactory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillAccountInsuranceFactory : ObjectFactoryView<ViewSuperbillAccountInsurance>
	{
		//===================================================================
		//  Constructors
		//===================================================================
		public ViewSuperbillAccountInsuranceFactory(ObjectContext context)
			:base(context)
		{}

		public new ViewSuperbillAccountInsurance ReplaceObject(System.Guid arg0,System.Guid arg1,System.Guid arg2,Int32 arg3)
		{
			// Builds the key array in the same order as FindObject, reloads through
			// base.ReloadObject and casts the reloaded object to the entity type.
			return (ViewSuperbillAccountInsurance)base.ReloadObject(new object[] {arg0, arg1, arg2, arg3});
		}

		/// <summary>
		/// The cast is an explicit reference cast, so a base result of another type would throw
		/// InvalidCastException.
		/// </summary>
		public new ViewSuperbillAccountInsurance FindObject(System.Guid arg0,System.Guid arg1,System.Guid arg2,Int32 arg3)
		{
			return (ViewSuperbillAccountInsurance)base.FindObject(new object[] {arg0, arg1, arg2, arg3});
		}

		public new IEntityObjectList<ViewSuperbillAccountInsurance> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewSuperbillAccountInsurance>)base.Find(q);
		}

		/// <summary>
		/// Convenience overload: Qualifier.Format turns the format string and parameters into a
		/// Qualifier, which then runs through Find(Qualifier), so both overloads end in base.Find.
		/// </summary>
		public IEntityObjectList<ViewSuperbillAccountInsurance> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier lQualifier = Qualifier.Format(qualifierFormat, parameters);
			return Find(lQualifier);
		}
	
		/// <summary>
		/// Runs the named stored procedure with args through base.FindStoredProcedure and returns
		/// the rows as a typed list.
		/// </summary>
		public new IEntityObjectList<ViewSuperbillAccountInsurance> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewSuperbillAccountInsurance>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewSuperbillAccountInsurance> FindAllObjects()
		{
			return (IEntityObjectList<ViewSuperbillAccountInsurance>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other methods, this one goes to Context.ReplaceEntityList rather than to the
		/// base factory.
		/// </summary>
		public new IEntityObjectList<ViewSuperbillAccountInsurance> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewSuperbillAccountInsurance>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
