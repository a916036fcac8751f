/*
 * Exposes one row of the ViewFindFDBForm view as typed, read-only properties over a DataRow owned
 * by an ObjectContext. Plain getters read through GetRowValue. dfidNull and IsDBNullValue test for
 * DBNull inside the context's read lock, keyed by the mapped table name. GetProperty maps a column
 * name to its value, returning null for DBNull in every column except DoseFormUid, and passes
 * unknown names to the base class.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	#region BASE CLASS: ViewFindFDBFormBase

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

	public class ViewFindFDBFormBase : EntityObject<ViewFindFDBForm>
	{
		public ViewFindFDBFormBase(DataRow aRow, ObjectContext aContext) :	base(aRow, aContext)
		{
			bool created = IsCreated;
		}
		
		public virtual System.Guid DoseFormUid
		{
			get { return GetRowValue<System.Guid>("DoseFormUid"); }
		}
			

		public virtual int dfid
		{
			get { return GetRowValue<System.Int32>("dfid"); }
			
		}		

		/// <summary>
		/// Nullable view of dfid: yields null when the cell holds DBNull, otherwise the dfid
		/// getter's value. Both the DBNull test and the dfid read run inside the read-lock
		/// delegate, so they see the same row state.
		/// </summary>
		public virtual System.Nullable<int> dfidNull
		{
			get
			{
				
				object val;
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate {
					val = Row["dfid"]; 
					if (val == DBNull.Value)
						return (System.Nullable<System.Int32>)null;
					else
						return dfid;
				});
			}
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
		/// Answers under the table's read lock. A name that matches none of the five columns
		/// returns true, so an unrecognised property is reported as null rather than raising an
		/// error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return
			this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate { 
				switch(propName)
				{
					case "DoseFormUid" : return Row["DoseFormUid"] == DBNull.Value;
					case "dfid" : return Row["dfid"] == DBNull.Value;
					case "ExternalID" : return Row["ExternalID"] == DBNull.Value;
					case "Name" : return Row["Name"] == DBNull.Value;
					case "Addreviation" : return Row["Addreviation"] == DBNull.Value;
				
					default : return true;
				}
			 
			 });
		
		
		}

		
		/// <summary>
		/// Always true: unlike the route entity, no column has to be non-null for this view row to
		/// count as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return		true;
								}
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The key column is returned without a DBNull test, unlike the four cases below.
				case "DoseFormUid" : return DoseFormUid;
				// Each nullable column is tested for DBNull first, so callers get null instead of
				// whatever GetRowValue yields for an empty cell.
				case "dfid" :						
					if (Row["dfid"] == DBNull.Value)
						return null;
					
					return dfid;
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
