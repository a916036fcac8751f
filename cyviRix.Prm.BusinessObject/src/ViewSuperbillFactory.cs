/*
 * Gives typed access to ViewSuperbill rows by forwarding each call to ObjectFactoryView or the
 * ObjectContext and casting the result to ViewSuperbill or its list type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using log4net;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Used to reference database views and table-valued functions
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillFactory : ObjectFactoryView<ViewSuperbill>
	{
		public ViewSuperbillFactory(ObjectContext context)
			: base(context)
		{
			
		}
 		

		public ViewSuperbill ReplaceObject (System.Guid arg0)
		{	
			// Replacing means reloading: the base ReloadObject does the work, and its result is
			// cast.
			return (ViewSuperbill)base.ReloadObject(arg0);
		}
		
		public ViewSuperbill FindObject(System.Guid arg0)
		{
		     return (ViewSuperbill)base.FindObject(arg0);
		 }

		public IEntityObjectList<ViewSuperbill> Find(Qualifier q)
        {
              return (IEntityObjectList<ViewSuperbill>)base.Find(q);
        }

		public IEntityObjectList<ViewSuperbill> Find(string qualifierFormat, params object[] parameters)
		{
		    // The format string and its arguments are turned into a Qualifier first, and the
		    // search then takes the same path as Find(Qualifier).
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ViewSuperbill>)base.Find(q);
		}

		public IEntityObjectList<ViewSuperbill> FetchEntityList (string sSPName, params object[] args)
        {
              // The stored procedure name and arguments are passed unchanged to
              // FindStoredProcedure.
              return (IEntityObjectList<ViewSuperbill>)base.FindStoredProcedure(sSPName, args);
        } 

		public IEntityObjectList<ViewSuperbill> FindAllObjects()
        {
              return (IEntityObjectList<ViewSuperbill>)base.FindAllObjects();
        }

		public IEntityObjectList<ViewSuperbill> ReplaceEntityList(string sSPName, params object[] args)
        {
              // Unlike the other methods, this goes through the shared Context rather than the
              // factory base class.
              return (IEntityObjectList<ViewSuperbill>)Context.ReplaceEntityList(sSPName, args);
        }
	}
}
