using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Framework.Data;

namespace cyviRix.Prm.BusinessObject
{
	#region BASE CLASS: ViewFindFDBFormBase

	/// <summary>
	/// Read-only row wrapper for the ViewFindFDBForm view; every property has only a getter.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

	public class ViewFindFDBFormBase : EntityObject<ViewFindFDBForm>
	{
		public ViewFindFDBFormBase(DataRow aRow, ObjectContext aContext) :	base(aRow, aContext)
		{
			// Reads IsCreated once; the value is not used afterwards.
			bool created = IsCreated;
		}
		
		public virtual System.Guid DoseFormUid
		{
			get { return GetRowValue<System.Guid>(PropertyNames.Global.DoseFormUid); }
		}
			

		public virtual int dfid
		{
			get { return GetRowValue<System.Int32>(PropertyNames.ViewFindFDBForm.dfid); }
			
		}		

		/// <summary>
		/// Null when the dfid cell is DBNull, otherwise the int; the read lock keeps the check and
		/// the read on one row state.
		/// </summary>
		public virtual System.Nullable<int> dfidNull
		{
			get
			{
				
				object val;
				// The lambda returns dfid, which reads the row again inside the same lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate {
					val = Row[PropertyNames.ViewFindFDBForm.dfid]; 
					if (val == DBNull.Value)
						return (System.Nullable<System.Int32>)null;
					else
						return dfid;
				});
			}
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
			get { return GetRowValue<System.String>(PropertyNames.ViewFindFDBForm.Addreviation); }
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
					case PropertyNames.Global.DoseFormUid : return Row[PropertyNames.Global.DoseFormUid] == DBNull.Value;
					case PropertyNames.ViewFindFDBForm.dfid : return Row[PropertyNames.ViewFindFDBForm.dfid] == DBNull.Value;
					case PropertyNames.Global.ExternalID : return Row[PropertyNames.Global.ExternalID] == DBNull.Value;
					case PropertyNames.Global.Name : return Row[PropertyNames.Global.Name] == DBNull.Value;
					case PropertyNames.ViewFindFDBForm.Addreviation : return Row[PropertyNames.ViewFindFDBForm.Addreviation] == DBNull.Value;
				
					default : return true;
				}
			 
			 });
		
		
		}

		
		/// <summary>
		/// Always complete, since no column of this view is required by the map.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return		true;
								}
		}

		/// <summary>
		/// Null cells come back as null instead of DBNull; DoseFormUid is read directly with no
		/// null check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case PropertyNames.Global.DoseFormUid : return DoseFormUid;
				case PropertyNames.ViewFindFDBForm.dfid :						
					if (Row[PropertyNames.ViewFindFDBForm.dfid] == DBNull.Value)
						return null;
					
					return dfid;
				case PropertyNames.Global.ExternalID :						
					if (Row[PropertyNames.Global.ExternalID] == DBNull.Value)
						return null;
					
					return ExternalID;
				case PropertyNames.Global.Name :						
					if (Row[PropertyNames.Global.Name] == DBNull.Value)
						return null;
					
					return Name;
				case PropertyNames.ViewFindFDBForm.Addreviation :						
					if (Row[PropertyNames.ViewFindFDBForm.Addreviation] == DBNull.Value)
						return null;
					
					return Addreviation;
				
				default : return base.GetProperty(propName);
			}
		}


	}
	#endregion
	}
