/*
 * Typed wrappers for one entity type: a relation class that returns the related objects as typed
 * lists, and a factory that creates, finds and loads objects. Each method forwards to a base-class
 * method and casts the result with "as", so a result of another type comes back as null rather
 * than throwing. The list methods first create an empty typed list from the entity map factory,
 * then have the base class fill it.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class RelCaseAuthorizationCodeSetProcedureRelation : ObjectRelationBase<RelCaseAuthorizationCodeSetProcedure>
	{
		public RelCaseAuthorizationCodeSetProcedureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		
		public RelCaseAuthorizationCodeSetProcedureRelation (IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// Copies the related objects into a new list, which is then made read-only.
		/// </summary>
		public IEntityObjectList<RelCaseAuthorizationCodeSetProcedure> GetReadOnlyList()
		{
		  var v = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationCodeSetProcedure>();
		  CopyToListAndMakeReadOnly(v);
		  return v;
		}
		
		/// <summary>
		/// Copies the related objects into a new list sorted by one property in the given
		/// direction.
		/// </summary>
		public  IEntityObjectList<RelCaseAuthorizationCodeSetProcedure> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
		  var v = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationCodeSetProcedure>();
		  CopyToListAndSort(v, propName, dir);
		  return v;
		}

		/// <summary>
		/// Same as the single-property overload, but sorts by several property names.
		/// </summary>
		public  IEntityObjectList<RelCaseAuthorizationCodeSetProcedure> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
		  var v = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationCodeSetProcedure>();
		  CopyToListAndSort(v, propertyNames, dir);
		  return v;
		}

		/// <summary>
		/// Sorts the copied objects with a caller-supplied comparer instead of property names.
		/// </summary>
		public  IEntityObjectList<RelCaseAuthorizationCodeSetProcedure> GetSortedList(System.Collections.IComparer comparer)
		{
		  var v = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationCodeSetProcedure>();
		  CopyToListAndSort(v, comparer);
		  return v;
		}
		public IEntityObjectList<RelCaseAuthorizationCodeSetProcedure> Find(string qualifierFormat, params object[] parameters)
		{
		    // Passes the format and parameters to the base Find and casts the result.
		    return base.Find(qualifierFormat, parameters) as IEntityObjectList<RelCaseAuthorizationCodeSetProcedure>;		
		}
	}
}
namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class RelCaseAuthorizationCodeSetProcedureFactory : ObjectFactoryTable <RelCaseAuthorizationCodeSetProcedure>
	{
		public RelCaseAuthorizationCodeSetProcedureFactory(ObjectContext context) : base(context) {}

		// Strongly typed wrappers for base class methods.
		public RelCaseAuthorizationCodeSetProcedure CreateObject(System.Guid pkvalue)
		{		
		     // Creates an object with the given key through the base factory.
		     return base.CreateObject(pkvalue) as RelCaseAuthorizationCodeSetProcedure;		
		}
		public RelCaseAuthorizationCodeSetProcedure ReplaceObject(System.Guid arg0)
		{
			// Forwards the key to ReloadObject.
			return base.ReloadObject(arg0) as RelCaseAuthorizationCodeSetProcedure;
		}
		public RelCaseAuthorizationCodeSetProcedure FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0) as RelCaseAuthorizationCodeSetProcedure;
		}
		public IEntityObjectList<RelCaseAuthorizationCodeSetProcedure>	Find(Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<RelCaseAuthorizationCodeSetProcedure>;
		}
		public IEntityObjectList<RelCaseAuthorizationCodeSetProcedure>	Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format and parameters, then searches the same way as
			// Find(Qualifier).
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier) as IEntityObjectList<RelCaseAuthorizationCodeSetProcedure>;
		}

		public IEntityObjectList<RelCaseAuthorizationCodeSetProcedure> FetchEntityList(string sSPName, params object[] args)
		{

			// The stored procedure name and arguments are passed on unchanged.
			return  base.FindStoredProcedure(sSPName, args) as IEntityObjectList<RelCaseAuthorizationCodeSetProcedure>;
		}						
		
		public  IEntityObjectList<RelCaseAuthorizationCodeSetProcedure>	FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<RelCaseAuthorizationCodeSetProcedure>;
		}

		public  IEntityObjectList<RelCaseAuthorizationCodeSetProcedure>	ReplaceEntityList(string sSPName, params object[] args)
		{
		    // Goes through the context rather than the factory base class.
		    return base.Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<RelCaseAuthorizationCodeSetProcedure>;
		}
		public IEntityObjectList<RelCaseAuthorizationCodeSetProcedure>	FindWithLimit(int limit,string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier first; the limit is passed on unchanged.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
		  return base.FindWithLimit(limit, qualifier) as IEntityObjectList<RelCaseAuthorizationCodeSetProcedure>;
		}
	}
}
