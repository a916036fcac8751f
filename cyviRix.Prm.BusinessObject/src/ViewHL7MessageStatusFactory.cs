using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory class to create/fetch objects of type ViewHL7MessageStatus 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewHL7MessageStatusFactory : ObjectFactoryView<ViewHL7MessageStatus>
	{
		public ViewHL7MessageStatusFactory( Neo.Core.ObjectContext context ) : base(context) {}

		/// <summary>
		/// Find a ViewHL7MessageStatus given its key fields and/or reloads a ViewHL7MessageStatus 
		/// with values from the database
		/// </summary>
		/// <param name="arg0"></param>
		public ViewHL7MessageStatus ReplaceObject( System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Find a ViewHL7MessageStatus given its key fields
		/// </summary>
		/// <param name="arg0"></param>
		public ViewHL7MessageStatus FindObject( System.Guid arg0)
		{
		    return base.FindObject( arg0 );
		}
        
		public Neo.Core.IEntityObjectList<ViewHL7MessageStatus> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds the qualifier from the format and parameters, then searches like Find(Qualifier).
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewHL7MessageStatus> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

			return base.Find(q);
		}
		
		/// <summary>
		/// Fetch ViewHL7MessageStatus objects using specified Stored Procedure
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewHL7MessageStatus> FetchEntityList(string sSPName, params object[] args)
		{
			return ( Neo.Core.IEntityObjectList<ViewHL7MessageStatus> )base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all ViewHL7MessageStatus 
		/// </summary>
		/// <returns>list of all objects</returns>
		public Neo.Core.IEntityObjectList<ViewHL7MessageStatus> FindAllObjects()
		{
			return ( Neo.Core.IEntityObjectList<ViewHL7MessageStatus> )base.FindAllObjects();
		}

		/// <summary>
		/// Fetch ViewHL7MessageStatus objects using specified Stored Procedure
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewHL7MessageStatus> ReplaceEntityList(string sSPName, params object[] args)
		{
			return ( Neo.Core.IEntityObjectList<ViewHL7MessageStatus> )base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
