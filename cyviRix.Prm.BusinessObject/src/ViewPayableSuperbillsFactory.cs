/*
 * Typed entry point for loading ViewPayableSuperbills entities through an ObjectContext. Each
 * method forwards to ObjectFactoryView or to the context. Where that returns an untyped list, the
 * method casts it to IEntityObjectList<ViewPayableSuperbills>.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class @ViewPayableSuperbillsFactory : ObjectFactoryView<ViewPayableSuperbills>
	{
		public  @ViewPayableSuperbillsFactory(ObjectContext context) : base(context)
		{
		}

 		public ViewPayableSuperbills ReplaceObject(System.Guid  arg0)
		{
			return ReloadObject(arg0);
		} 
		public ViewPayableSuperbills FindObject(System.Guid  arg0)
		{
			return base.FindObject(arg0);
		}

		public  IEntityObjectList<ViewPayableSuperbills> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<ViewPayableSuperbills> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format string and its arguments, then runs the same
			// lookup as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewPayableSuperbills> FetchEntityList(string sSPName, params object[] args)
		{
			// The explicit cast throws InvalidCastException if the stored procedure result is not
			// a typed list of this entity; a null result passes through unchanged.
			return (IEntityObjectList<ViewPayableSuperbills>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewPayableSuperbills> FindAllObjects()
		{
			return (IEntityObjectList<ViewPayableSuperbills>)base.FindAllObjects();
		} 

		public  IEntityObjectList<ViewPayableSuperbills> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPayableSuperbills>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
