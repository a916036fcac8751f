/*
 * Typed factory for ListClaimFormatValueTypeType entities bound to one ObjectContext. Each method
 * wraps an ObjectFactoryTable call and casts the result to the entity or to its typed list.
 * Key-based methods pack the Guid into a one-element object array to match the table's single
 * primary-key column. The string-based finders first build a Qualifier with Qualifier.Format from
 * the format string and parameters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatValueTypeTypeFactory : ObjectFactoryTable <ListClaimFormatValueTypeType>
	{

	
		public ListClaimFormatValueTypeTypeFactory(ObjectContext context) : base(context)
		{
		}
		public ListClaimFormatValueTypeType CreateObject(System.Guid pkvalue) 
		{
			return base.CreateObject ( new object[]{pkvalue});
		}

		/// <summary>
		/// Delegates to base.ReloadObject with the key.
		/// </summary>
		public ListClaimFormatValueTypeType ReplaceObject(System.Guid arg0) 
		{
			return base.ReloadObject(new object[]{arg0});
		}

		public ListClaimFormatValueTypeType FindObject(System.Guid arg0) 
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<ListClaimFormatValueTypeType> Find(Qualifier q)
		{
			return base.Find( q );
		}
		
		public IEntityObjectList<ListClaimFormatValueTypeType> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListClaimFormatValueTypeType>)(base.Find( q ));
		}
		public IEntityObjectList<ListClaimFormatValueTypeType> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListClaimFormatValueTypeType>)(base.FindStoredProcedure(sSPName, args));
	 	}
	
		public  IEntityObjectList<ListClaimFormatValueTypeType> FindAllObjects()
		{
			return ( IEntityObjectList<ListClaimFormatValueTypeType> ) (base.FindAllObjects());
		}

		/// <summary>
		/// Unlike the other finders, this goes through Context.ReplaceEntityList instead of the
		/// base factory.
		/// </summary>
		public IEntityObjectList<ListClaimFormatValueTypeType> ReplaceEntityList(string sSPName, params object[] args)
		{	
			return (IEntityObjectList<ListClaimFormatValueTypeType>)(Context.ReplaceEntityList(sSPName, args));
	 	}
	

		public IEntityObjectList<ListClaimFormatValueTypeType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListClaimFormatValueTypeType>)(base.FindWithLimit(limit, q));
		}

	}
}
