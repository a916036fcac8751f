using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed factory for the ListClinicCenter table, forwarding to ObjectFactoryTable and narrowing
    /// return types.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListClinicCenterFactory : ObjectFactoryTable<ListClinicCenter>
    {
        
        public ListClinicCenterFactory(ObjectContext context): base(context) {}

        public ListClinicCenter CreateObject(Guid pkvalue) { return (ListClinicCenter)base.CreateObject(pkvalue); }

        /// <summary>
        /// Named Replace but calls ReloadObject, so the object for this key is taken again from the
        /// store.
        /// </summary>
        public ListClinicCenter ReplaceObject(Guid arg0) { return (ListClinicCenter)base.ReloadObject(arg0); }
        
        /// <summary>
        /// Looks up the object by its Guid key through the base factory and casts the result.
        /// </summary>
        public ListClinicCenter FindObject(Guid arg0) 
        {
                return (ListClinicCenter)base.FindObject(arg0);
            
        }
        public IEntityObjectList<ListClinicCenter> Find(Qualifier q)
        {
            return base.Find(q); 
        }
        
        /// <summary>
        /// The Find function can be used to query the database for objects. For example:
        /// Brand.Container.Find("NAME LIKE @1", "Nestle*");
        /// 
        /// can be used to find all containers whose NAME column starts with Nestle. This method
        /// will select the  whole object (all the columns in the corresponding table) if the
        /// table properties have not been loaded. Otherwise the returned objects will only contain
        /// the property values of the   loaded properties. The Qualifier format syntax is the same as in the
        /// Find function in qualifier.cs.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format string</param>
        /// <param name="parameters">An array of objects to format</param>
        public IEntityObjectList<ListClinicCenter> Find(string qualifierFormat, params object[] parameters)
        {
            // Placeholders such as @1 in the format are filled from parameters in order before the
            // query runs.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// The stored procedure's result is cast to a list of this type, so it must return rows for
        /// this table.
        /// </summary>
        public IEntityObjectList<ListClinicCenter> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListClinicCenter>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListClinicCenter> FindAllObjects() { return (IEntityObjectList<ListClinicCenter>)base.FindAllObjects(); }

        /// <summary>
        /// Goes through the context instead of the base factory, unlike FetchEntityList.
        /// </summary>
        public IEntityObjectList<ListClinicCenter> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ListClinicCenter>)this.Context.ReplaceEntityList(sSPName, args); }
        
        /// <summary>
        /// The limit is handed to the base query unchanged, which caps how many rows come back.
        /// </summary>
        public IEntityObjectList<ListClinicCenter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListClinicCenter>)base.FindWithLimit(limit, q);
        }
    }
}
