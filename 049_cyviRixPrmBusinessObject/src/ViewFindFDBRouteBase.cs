using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Framework.Data;

namespace cyviRix.Prm.BusinessObject
{
	#region BASE CLASS: ViewFindFDBRouteBase

	/// <summary>
	/// Read-only row wrapper for the ViewFindFDBRoute view.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

	public class ViewFindFDBRouteBase : EntityObject<ViewFindFDBRoute>
	{
		public ViewFindFDBRouteBase(DataRow aRow, ObjectContext aContext) :	base(aRow, aContext)
		{
			// Reads IsCreated once; the value is not used.
			bool created = IsCreated;
		}
		
		public virtual System.Guid RouteUid
		{
			get { return GetRowValue<System.Guid>(PropertyNames.Global.RouteUid); }
		}
			

		public virtual int rtid
		{
			// The extra true argument is passed only for rtid, a column IsComplete also requires.
			get { return GetRowValue<System.Int32>(PropertyNames.ViewFindFDBRoute.rtid, true); }
			
		}		

		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>(PropertyNames.Global.ExternalID); }
		}
			

		public virtual System.String Name
		{
			get { return GetRowValue<System.String>(PropertyNames.Global.Name); }
		}
			

		public virtual System.String Addreviation
		{
			get { return GetRowValue<System.String>(PropertyNames.ViewFindFDBRoute.Addreviation); }
		}
			
		
		
		/// <summary>
		/// Unknown property names count as null rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return
			this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate { 
				switch(propName)
				{
					case PropertyNames.Global.RouteUid : return Row[PropertyNames.Global.RouteUid] == DBNull.Value;
					case PropertyNames.ViewFindFDBRoute.rtid : return Row[PropertyNames.ViewFindFDBRoute.rtid] == DBNull.Value;
					case PropertyNames.Global.ExternalID : return Row[PropertyNames.Global.ExternalID] == DBNull.Value;
					case PropertyNames.Global.Name : return Row[PropertyNames.Global.Name] == DBNull.Value;
					case PropertyNames.ViewFindFDBRoute.Addreviation : return Row[PropertyNames.ViewFindFDBRoute.Addreviation] == DBNull.Value;
				
					default : return true;
				}
			 
			 });
		
		
		}

		
		/// <summary>
		/// Complete only when both RouteUid and rtid hold values; the trailing true makes no
		/// difference.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return		Row[PropertyNames.Global.RouteUid] != DBNull.Value && 
								Row[PropertyNames.ViewFindFDBRoute.rtid] != DBNull.Value &&
				 				true;
			}
		}

		/// <summary>
		/// Null cells come back as null; RouteUid is read directly with no null check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case PropertyNames.Global.RouteUid : return RouteUid;
				case PropertyNames.ViewFindFDBRoute.rtid :						
					if (Row[PropertyNames.ViewFindFDBRoute.rtid] == DBNull.Value)
						return null;
					
					return rtid;
				case PropertyNames.Global.ExternalID :						
					if (Row[PropertyNames.Global.ExternalID] == DBNull.Value)
						return null;
					
					return ExternalID;
				case PropertyNames.Global.Name :						
					if (Row[PropertyNames.Global.Name] == DBNull.Value)
						return null;
					
					return Name;
				case PropertyNames.ViewFindFDBRoute.Addreviation :						
					if (Row[PropertyNames.ViewFindFDBRoute.Addreviation] == DBNull.Value)
						return null;
					
					return Addreviation;
				
				default : return base.GetProperty(propName);
			}
		}


	}
	#endregion
	}
