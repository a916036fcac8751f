/*
 * Exposes one row of the ViewFindFDBRoute view as typed, read-only properties over a DataRow owned
 * by an ObjectContext. It follows the form entity's pattern, with two differences. It has no
 * nullable companion for its integer column. IsComplete requires RouteUid and rtid to be present.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	#region BASE CLASS: ViewFindFDBRouteBase

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

	public class ViewFindFDBRouteBase : EntityObject<ViewFindFDBRoute>
	{
		public ViewFindFDBRouteBase(DataRow aRow, ObjectContext aContext) :	base(aRow, aContext)
		{
			bool created = IsCreated;
		}
		
		public virtual System.Guid RouteUid
		{
			get { return GetRowValue<System.Guid>("RouteUid"); }
		}
			

		public virtual int rtid
		{
			// Unlike the other getters, this passes true as a second argument to GetRowValue.
			// GetProperty still checks for DBNull before calling it.
			get { return GetRowValue<System.Int32>("rtid", true); }
			
		}		

		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID"); }
		}
			

		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name"); }
		}
			

		public virtual System.String Addreviation
		{
			get { return GetRowValue<System.String>("Addreviation"); }
		}
			
		
		
		/// <summary>
		/// Checked under the table's read lock. An unrecognised name returns true.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return
			this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate { 
				switch(propName)
				{
					case "RouteUid" : return Row["RouteUid"] == DBNull.Value;
					case "rtid" : return Row["rtid"] == DBNull.Value;
					case "ExternalID" : return Row["ExternalID"] == DBNull.Value;
					case "Name" : return Row["Name"] == DBNull.Value;
					case "Addreviation" : return Row["Addreviation"] == DBNull.Value;
				
					default : return true;
				}
			 
			 });
		
		
		}

		
		public override bool IsComplete
		{
			get
			{
				// Complete only when both RouteUid and rtid are non-null; the trailing true just
				// ends the chain. For example, a row with a RouteUid but a DBNull rtid gives
				// false.
				return		Row["RouteUid"] != DBNull.Value && 
								Row["rtid"] != DBNull.Value &&
				 				true;
			}
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The key is returned without a DBNull test.
				case "RouteUid" : return RouteUid;
				case "rtid" :						
					if (Row["rtid"] == DBNull.Value)
						return null;
					
					return rtid;
				case "ExternalID" :						
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					
					return ExternalID;
				case "Name" :						
					if (Row["Name"] == DBNull.Value)
						return null;
					
					return Name;
				case "Addreviation" :						
					if (Row["Addreviation"] == DBNull.Value)
						return null;
					
					return Addreviation;
				
				// Names outside the five view columns are resolved by EntityObject.
				default : return base.GetProperty(propName);
			}
		}


	}
	#endregion
	}
