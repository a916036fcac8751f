/*
 * Creates, finds, reloads and queries eRSDTriggerCodes objects within one ObjectContext, keyed by
 * a single Guid primary key. The Guid overloads wrap the key in a one-element array for the base
 * ObjectFactoryTable calls. The string finders build a Qualifier with Qualifier.Format before
 * searching.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	 #pragma warning disable
	[ExcludeFromCodeCoverage]
    public class eRSDTriggerCodesFactory : ObjectFactoryTable<eRSDTriggerCodes>
    {
       public eRSDTriggerCodesFactory( ObjectContext context) : base(context)
        {}
		
		
		public eRSDTriggerCodes CreateObject(Guid  pkvalue) {
		    return CreateObject(new object[] { pkvalue });
		}
        
		
	    
				/// <summary>
				/// Goes through ReloadObject, unlike FindObject below, with the same one-key array.
				/// </summary>
				public eRSDTriggerCodes ReplaceObject(Guid  arg0) {
		return ReloadObject(new object[] { arg0 });
		}
		
		
		public eRSDTriggerCodes FindObject(Guid  arg0) { 
            return FindObject(new Object[] { arg0 }); 
		}
		
		
		public IEntityObjectList<eRSDTriggerCodes> Find(Qualifier q)
        {
            return base.Find(q);
        }
		
		public IEntityObjectList<eRSDTriggerCodes> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
		
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts whatever it returns
		/// to the typed list.
		/// </summary>
		public IEntityObjectList<eRSDTriggerCodes> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<eRSDTriggerCodes>) FindStoredProcedure(sSPName, args);
        } 
        		
		public IEntityObjectList<eRSDTriggerCodes> FindAllObjects()
        {
            return (IEntityObjectList<eRSDTriggerCodes>) FindAllObjects();
        }
				
		/// <summary>
		/// Delegates to the context rather than to this factory's base class.
		/// </summary>
		public IEntityObjectList<eRSDTriggerCodes> ReplaceEntityList(string sSPName, params object[] args)
        {
             return (IEntityObjectList<eRSDTriggerCodes>) Context.ReplaceEntityList(sSPName, args);
        }
			
		 /// <summary>
		 /// The limit caps how many objects the formatted qualifier search may return.
		 /// </summary>
		 public  IEntityObjectList<eRSDTriggerCodes> FindWithLimit(int limit, string qualifierFormat,  params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<eRSDTriggerCodes>) FindWithLimit(limit,q);
        }
    
    }
}
