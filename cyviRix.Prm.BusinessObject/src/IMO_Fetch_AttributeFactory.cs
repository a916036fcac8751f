/*
 * Typed lookup front end for IMO_Fetch_Attribute entities. Each method forwards to the
 * ObjectFactoryView base or to its Context and casts the untyped result to the IMO_Fetch_Attribute
 * types, so a result of another type would raise InvalidCastException at the cast.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core.Util;
    using Neo.Core;
    

    [ExcludeFromCodeCoverage]
    public class IMO_Fetch_AttributeFactory : ObjectFactoryView<IMO_Fetch_Attribute>
    {
        public IMO_Fetch_AttributeFactory(ObjectContext context) : base(context)	
        {
        }
        
        /// <summary>
        /// Forwards the Guid key to base.ReloadObject, not to base.FindObject.
        /// </summary>
        public IMO_Fetch_Attribute ReplaceObject(System.Guid arg0)
        {
            return (IMO_Fetch_Attribute) base.ReloadObject(arg0);
        }
        
        public IMO_Fetch_Attribute FindObject(System.Guid arg0)
        {
            return (IMO_Fetch_Attribute) base.FindObject(arg0);
        }
        
        public IEntityObjectList<IMO_Fetch_Attribute> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        public IEntityObjectList<IMO_Fetch_Attribute> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the Qualifier from a format string and its arguments, then runs the same
            // search as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        public IEntityObjectList<IMO_Fetch_Attribute> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<IMO_Fetch_Attribute>) base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<IMO_Fetch_Attribute> FindAllObjects()
        {
            return (IEntityObjectList<IMO_Fetch_Attribute>) base.FindAllObjects();
        }
        
        public IEntityObjectList<IMO_Fetch_Attribute> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, which goes through base.FindStoredProcedure, this passes the
            // stored procedure name and arguments to Context.ReplaceEntityList.
            return (IEntityObjectList<IMO_Fetch_Attribute>) base.Context.ReplaceEntityList(sSPName, args);
        }
    }
}
