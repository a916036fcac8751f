/*
 * Read-only entity wrapper over one ViewAccountResponsiblePartyRemark row. Each property pulls a
 * typed value out of the underlying DataRow through GetRowValue. The generic GetProperty and
 * IsDBNullValue dispatch on the column name, either to those same getters or to raw row checks. No
 * setters are defined here, so values change only through the row itself.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Diagnostics.CodeAnalysis;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class ViewAccountResponsiblePartyRemarkBase : EntityObject<ViewAccountResponsiblePartyRemark> 
	{
		
		public ViewAccountResponsiblePartyRemarkBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			var dummy = IsCreated; // force IsCreated to evaluate
		}

		// Basic Properties
		 

		public virtual Guid PK
		{
			get {return GetRowValue<Guid>("PK", false); }
		}

		public virtual Guid RemarkUid
		{
			get {return GetRowValue<Guid>("RemarkUid", false); }
		}

		public virtual Guid OwnerUid
		{
			get {return GetRowValue<Guid>("OwnerUid", false); }
		}

		public virtual Guid AccountPersonUid
		{
			get {return GetRowValue<Guid>("AccountPersonUid", false); }
		}

		public virtual bool Inactive
		{
			get {return GetRowValue<bool>("Inactive", true); }
		}


		/// <summary>
		/// Checks the raw row under the context's read lock for this table; a name that is not one
		/// of the five columns returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			 propName == "PK" ? Row["PK"] == DBNull.Value : 
 propName == "RemarkUid" ? Row["RemarkUid"] == DBNull.Value : 
 propName == "OwnerUid" ? Row["OwnerUid"] == DBNull.Value : 
 propName == "AccountPersonUid" ? Row["AccountPersonUid"] == DBNull.Value : 
 propName == "Inactive" ? Row["Inactive"] == DBNull.Value : 
								false);
		}
	    
		/// <summary>
		/// Requires every column except PK, the same four that the map's IsRequired lists; a DBNull
		/// in any of them makes the entity incomplete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				
				return
 					Row["RemarkUid"] != DBNull.Value && 
 					Row["OwnerUid"] != DBNull.Value && 
 					Row["AccountPersonUid"] != DBNull.Value && 
 					Row["Inactive"] != DBNull.Value; 
			}
		}
		

		public override object GetProperty(string propName)
		{
			switch (propName)
			{

				case "PK":
					return PK;


				case "RemarkUid":
					return RemarkUid;


				case "OwnerUid":
					return OwnerUid;


				case "AccountPersonUid":
					return AccountPersonUid;		

				case "Inactive":
					// Inactive is the only column here that yields null for DBNull instead of
					// going through the typed getter.
					if(Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
								
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
