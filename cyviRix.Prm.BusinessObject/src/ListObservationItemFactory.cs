/*
 * Gives typed access to ListObservationItem records through the Neo ObjectFactoryTable base. Each
 * method forwards to a base or context call and casts the result to ListObservationItem or its
 * typed list. Single Guid keys are wrapped in a one-element object array, and format strings are
 * first turned into a Qualifier.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListObservationItemFactory : ObjectFactoryTable<ListObservationItem>
	{
		public ListObservationItemFactory(ObjectContext context) : base(context) { }


		/// <summary>
		/// The Guid goes to the base as a one-element key array, which is the same shape that
		/// ReplaceObject and FindObject use.
		/// </summary>
		public new ListObservationItem CreateObject(Guid pkvalue)
		{
			
			return (ListObservationItem) base.CreateObject(new object[] { pkvalue });
            
		}
		
		/// <summary>
		/// This forwards to base.ReloadObject, not to a replace call, and passes the same
		/// one-element key array.
		/// </summary>
		public new ListObservationItem ReplaceObject(Guid arg0)
		{
			
			return (ListObservationItem) base.ReloadObject(new object[] { arg0 });
            
		}

		public   ListObservationItem FindObject(Guid arg0)
		{
			return (ListObservationItem) base.FindObject(new object[] { arg0 });
        }
		public new IEntityObjectList<ListObservationItem> Find(Qualifier q)
		{
			return base.Find(q);
        }
		public new  IEntityObjectList<ListObservationItem> Find(string qualifierFormat, params object[] parameters)
		{
		    // Qualifier.Format combines the format string and parameters before the query runs;
		    // FindWithLimit does the same step.
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            
		    return (IEntityObjectList<ListObservationItem>)base.Find(q);
		    
        }
		public new IEntityObjectList<ListObservationItem> FetchEntityList(string sSPName, params object[] args)
		{
		    
		    return (IEntityObjectList<ListObservationItem>)base.FindStoredProcedure(sSPName, args);
		   
        }

		public new IEntityObjectList<ListObservationItem> FindAllObjects()
		{
		    return (IEntityObjectList<ListObservationItem>)base.FindAllObjects();
		    
		}

		public new IEntityObjectList<ListObservationItem> ReplaceEntityList(string sSPName, params object[] args)
		{
		    // Unlike the other list methods, this goes through the shared ObjectContext rather
		    // than the factory table, so the context handles the stored procedure call.
		    return (IEntityObjectList<ListObservationItem>)base.Context.ReplaceEntityList(sSPName,args);
		    
		}
		public new IEntityObjectList<ListObservationItem> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
		{
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            
		    return (IEntityObjectList<ListObservationItem>)base.FindWithLimit(limit,q);
		    
        }
	}
}
