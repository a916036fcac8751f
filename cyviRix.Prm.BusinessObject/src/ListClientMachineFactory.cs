/*
 * Typed entry point for creating and loading ListClientMachine entities within one ObjectContext.
 * Each method forwards to the generic ObjectFactoryTable base or to the context, and casts the
 * result to ListClientMachine or a list of it. Queries take a ready Qualifier, a format string
 * with parameters turned into a Qualifier, or a stored procedure name with arguments.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    ///<summary>
    ///This factory is used to create and load instances of the domain object ListClientMachine.
    ///</summary>
    ///<remarks>
    ///There are no comments for ListClientMachineFactory in the schema.
    ///</remarks>
    [ExcludeFromCodeCoverage()]
    public class ListClientMachineFactory : ObjectFactoryTable<ListClientMachine>
    {
        public ListClientMachineFactory(ObjectContext context) : 
                base(context)
        {
        }
        
        ///<summary>
        ///Each call to this method creates a new instance of a ListClientMachine object.
        ///</summary>
        ///<param name="pkvalue">There are no comments for ClientMachine_Uid in the schema.</param>
        public ListClientMachine CreateObject(System.Guid pkvalue)
        {
            // The Guid is the primary key value, ClientMachineUid.
            return base.CreateObject(pkvalue);
        }
        
        public new ListClientMachine ReplaceObject(System.Guid arg0)
        {
            // Although named ReplaceObject, it forwards to the base ReloadObject for the given
            // key.
            return base.ReloadObject(arg0);
        }
        
        public new ListClientMachine FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }
        
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> Find(Neo.Core.Qualifier q)
        {
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine>)(base.Find(q)));
        }
        
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier first, so this
            // overload ends in the same base Find as the one above.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine>)(base.Find(q)));
        }
        
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure through the base FindStoredProcedure and casts the
            // result to the typed list.
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> FindAllObjects()
        {
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine>)(base.FindAllObjects()));
        }
        
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes to the context's ReplaceEntityList instead of the
            // factory base.
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
        
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // limit is passed unchanged to the base FindWithLimit along with the formatted
            // qualifier.
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine>)(base.FindWithLimit(limit, q)));
        }
    }
}
