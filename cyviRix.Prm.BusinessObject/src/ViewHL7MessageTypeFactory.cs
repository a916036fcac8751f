using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory class to create/fetch objects of type ViewHL7MessageType 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewHL7MessageTypeFactory : ObjectFactoryView<ViewHL7MessageType>
	{
		public ViewHL7MessageTypeFactory( Neo.Core.ObjectContext context ) : base(context) {}

		/// <summary>
		/// Find a ViewHL7MessageType given its key fields and/or reloads a ViewHL7MessageType 
		/// with values from the database
		/// </summary>
		/// <param name="arg0"></param>
		public ViewHL7MessageType ReplaceObject( System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Find a ViewHL7MessageType given its key fields
		/// </summary>
		/// <param name="arg0"></param>
		public ViewHL7MessageType FindObject( System.Guid arg0)
		{
		    return base.FindObject( arg0 );
		}
        
		public Neo.Core.IEntityObjectList<ViewHL7MessageType> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Formats the qualifier first, then searches like Find(Qualifier).
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewHL7MessageType> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

			return base.Find(q);
		}
		
		/// <summary>
		/// Fetch ViewHL7MessageType objects using specified Stored Procedure
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewHL7MessageType> FetchEntityList(string sSPName, params object[] args)
		{
			return ( Neo.Core.IEntityObjectList<ViewHL7MessageType> )base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all ViewHL7MessageType 
		/// </summary>
		/// <returns>list of all objects</returns>
		public Neo.Core.IEntityObjectList<ViewHL7MessageType> FindAllObjects()
		{
			return ( Neo.Core.IEntityObjectList<ViewHL7MessageType> )base.FindAllObjects();
		}

		/// <summary>
		/// Fetch ViewHL7MessageType objects using specified Stored Procedure
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewHL7MessageType> ReplaceEntityList(string sSPName, params object[] args)
		{
			return ( Neo.Core.IEntityObjectList<ViewHL7MessageType> )base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
