using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Loads rows of the view, keyed by SuperbillUID, either by key, by qualifier or through stored
    /// procedures.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewCanDoTORVOMEXGetClaimXMLFactory : ObjectFactoryView<ViewCanDoTORVOMEXGetClaimXML>
    {
        #region "Constructor"
        public ViewCanDoTORVOMEXGetClaimXMLFactory(ObjectContext context) : base(context) { }
        #endregion

        #region "Methods"

        ///<summary>
        ///Returns updated entity object from the database-mapped object ViewCanDoTORVOMEXGetClaimXML based on the specified parameters.
        ///</summary>
        public ViewCanDoTORVOMEXGetClaimXML ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[] { arg0 });
        }

        ///<summary>
        ///Returns entity object from the database-mapped object ViewCanDoTORVOMEXGetClaimXML based on the specified parameters.
        ///</summary>
        public ViewCanDoTORVOMEXGetClaimXML FindObject(System.Guid arg0)
        {
            return FindObject(new object[]{ arg0} );
        }

        ///<summary>
        ///Returns a list of entity objects from the database-mapped object ViewCanDoTORVOMEXGetClaimXML. 
        ///</summary>
        public IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> Find(Qualifier q)
        {
            return base.Find(q);
        }

        ///<summary>
        ///Returns a list of entity objects from the database-mapped object ViewCanDoTORVOMEXGetClaimXML based on the specified parameters.
        ///</summary>
        public IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are combined into a Qualifier before querying.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        ///<summary>
        ///Stored Procedure return the entityList object based on the specified SPName. This Object created from the StoredProcedure that defined in database.
        ///</summary>
        public IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> FetchEntityList(string sSPName, params object[] args)
        {
            return ((IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML>)(object)(FindStoredProcedure(sSPName, args)));
        }

        ///<summary>
        ///Returns a list of all entity objects from the database-mapped object ViewCanDoTORVOMEXGetClaimXML. 
        ///</summary>
        public IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> FindAllObjects()
        {
        	return ((IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML>)(object)(base.FindAllObjects()));
        }

        /// Stored Procedure return the entityList object based on the specified SPName. return a new objectlist instead of clearing the existing list.
        public IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> ReplaceEntityList(string sSPName, params object[] args)
        {
            return ((IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML>)(object)(Context.ReplaceEntityList(sSPName, args)));
        }

        #endregion

    }
}
