#pragma warning disable 108

using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class CommunicationPreferenceFactory : ObjectFactoryTable<CommunicationPreference>
    {
        public CommunicationPreferenceFactory (ObjectContext context) : base(context)
        {}

        #region single object creation
        public CommunicationPreference CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
        /// <summary>
        /// Despite its name, this reloads: the Guid key goes to the base ReloadObject, not to a
        /// create or find call.
        /// </summary>
        public CommunicationPreference ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        #endregion

        #region find object

        public CommunicationPreference FindObject(Guid arg0)
        {
            return base.FindObject(new object[]{arg0});
        }
        #endregion

        #region qualifier queries

        public IEntityObjectList<CommunicationPreference> Find(Qualifier q)
        {
            return base.Find(q);
        }

         public IEntityObjectList<CommunicationPreference> Find(string qualifierFormat, params object[] parameters)
         {
             Qualifier q = Qualifier.Format(qualifierFormat, parameters);
             return base.Find(q);
         }
        #endregion   
        
        #region Stored procedure queries
        /// <summary>
        /// A non-null result of any other list type makes the explicit cast throw
        /// InvalidCastException.
        /// </summary>
        public IEntityObjectList<CommunicationPreference> FetchEntityList(string sSPName, params object[] args)
        {
            // Warning! This method could return null if ObjectFactory does so.
            return (IEntityObjectList<CommunicationPreference>) this.FindStoredProcedure (sSPName, args);



        }
        #endregion  
        
        #region FindAllObjects
         
        public IEntityObjectList<CommunicationPreference> FindAllObjects()
        {
            // Warning! This method could return null if ObjectFactory does so.
            return (IEntityObjectList<CommunicationPreference>) base.FindAllObjects();
        }
         
        #endregion  
        
        #region ReplaceList
         
        public IEntityObjectList<CommunicationPreference> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather
            // than the factory's FindStoredProcedure.
            return (IEntityObjectList<CommunicationPreference>) this.Context.ReplaceEntityList(sSPName, args);
        }
         
        #endregion
        
        #region Limit

        public IEntityObjectList<CommunicationPreference> FindWithLimit (int limit, string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format (qualifierFormat, parameters);
            // This class has no (int, Qualifier) overload, so the call binds to the inherited
            // FindWithLimit and does not recurse into this method.
            return (IEntityObjectList<CommunicationPreference>) this.FindWithLimit (limit, q);
        }
        #endregion
    }
}
