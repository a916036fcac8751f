/*
 * Provides typed entry points for loading ViewAccountResponsiblePartyInfo objects. Each one passes
 * its arguments to the ObjectFactoryView base or to the context, then casts the untyped result to
 * the typed list.
 */
using System;	
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewAccountResponsiblePartyInfoFactory : ObjectFactoryView<ViewAccountResponsiblePartyInfo>
	{
		public ViewAccountResponsiblePartyInfoFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// Wraps the single Guid key in an array and calls ReloadObject; it does not call
		/// FindObject.
		/// </summary>
		public ViewAccountResponsiblePartyInfo ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}		

		public ViewAccountResponsiblePartyInfo FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}
		
        public IEntityObjectList<ViewAccountResponsiblePartyInfo> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        public IEntityObjectList<ViewAccountResponsiblePartyInfo> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the Qualifier from the format string and its parameters, then runs the same
            // query as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ViewAccountResponsiblePartyInfo> FetchEntityList(string sSPName, params object[] args)
        {
			// Runs the named stored procedure with the given arguments, and casts the result on
			// the assumption that the list it returns is typed for this view.
			return (IEntityObjectList<ViewAccountResponsiblePartyInfo>)base.FindStoredProcedure(sSPName, args);
		}

        public IEntityObjectList<ViewAccountResponsiblePartyInfo> FindAllObjects()
        {
        	return (IEntityObjectList<ViewAccountResponsiblePartyInfo>)base.FindAllObjects();
        }
        
        public IEntityObjectList<ViewAccountResponsiblePartyInfo> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewAccountResponsiblePartyInfo>)Context.ReplaceEntityList(sSPName, args);
        }
	}
}
