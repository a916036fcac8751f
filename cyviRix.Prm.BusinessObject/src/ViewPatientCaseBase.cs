/*
 * Exposes one row of the ViewPatientCase view as a typed, read-only entity: each property getter
 * pulls its column by name from the row through GetRowValue, and no property has a setter.
 * IsDBNullValue, IsComplete and GetProperty read the same row directly so they can tell a missing
 * value apart from a typed default. The column names in their switches must stay in step with the
 * names listed in ViewPatientCaseMap.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using Neo.Framework;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using System.Reflection;

namespace cyviRix.Prm.BusinessObject
{
	//-----------------------------------------------
	///  Entity object for ViewPatientCase
	//-----------------------------------------------
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientCaseBase : EntityObject<ViewPatientCase>
	{
		public ViewPatientCaseBase( DataRow aRow, ObjectContext aContext )
			: base( aRow, aContext )
		{
			if (!this.IsCreated) return; // never execute when this EO is inherited by another EO


		}

		public virtual Guid PatientCaseUid
		{
			// Every getter reads its column by name, so a column renamed in ViewPatientCaseMap
			// must be renamed in this string too. The generic argument (Guid, string, NeoDate or
			// bool) sets the type the row value comes back as.
			get { return GetRowValue<Guid>("PatientCaseUid"); }
		}
		public virtual Guid PatientUid
		{
			get { return GetRowValue<Guid>("PatientUid"); }
		}
		public virtual string Name
		{
			get { return GetRowValue<string>("Name"); }
		}
		public virtual Guid CaseTypeUid
		{
			get { return GetRowValue<Guid>("CaseTypeUid"); }
		}
		public virtual string CaseTypeName
		{
			get { return GetRowValue<string>("CaseTypeName"); }
		}
		public virtual Guid AccountUid
		{
			get { return GetRowValue<Guid>("AccountUid"); }
		}
		public virtual string AccountName
		{
			get { return GetRowValue<string>("AccountName"); }
		}
		public virtual NeoDate StartDate
		{
			get { return GetRowValue<NeoDate>("StartDate"); }
		}
		public virtual NeoDate EndDate
		{
			get { return GetRowValue<NeoDate>("EndDate"); }
		}
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes"); }
		}
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
		}

		///<summary>
		///Whether a specified property has a null value
		///</summary>
		///<param name="propName">The name of the property to query</param>
		public override bool IsDBNullValue( string propName )
		{
			// The null test runs inside the context's read lock for this map's table, so the row
			// is read while that lock is held. A name outside the eleven columns returns false
			// instead of throwing; for example, IsDBNullValue("Foo") is false.
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
			{
				switch( propName )
				{
					case "PatientCaseUid" : return ( base.Row["PatientCaseUid"] == System.DBNull.Value ) ;
					case "PatientUid" : return ( base.Row["PatientUid"] == System.DBNull.Value ) ;
					case "Name" : return ( base.Row["Name"] == System.DBNull.Value ) ;
					case "CaseTypeUid" : return ( base.Row["CaseTypeUid"] == System.DBNull.Value ) ;
					case "CaseTypeName" : return ( base.Row["CaseTypeName"] == System.DBNull.Value ) ;
					case "AccountUid" : return ( base.Row["AccountUid"] == System.DBNull.Value ) ;
					case "AccountName" : return ( base.Row["AccountName"] == System.DBNull.Value ) ;
					case "StartDate" : return ( base.Row["StartDate"] == System.DBNull.Value ) ;
					case "EndDate" : return ( base.Row["EndDate"] == System.DBNull.Value ) ;
					case "Notes" : return ( base.Row["Notes"] == System.DBNull.Value ) ;
					case "Inactive" : return ( base.Row["Inactive"] == System.DBNull.Value ) ;
					default: return false;		//not a column - always has value;
				}
			});
		}

		///<summary>
		///Whether all the primary columns, etc have value
		///
		///Note this property doesn't consider include-exclude behavior
		///</summary>
		public override bool IsComplete
		{
			get
			{
				
				// These are the same three names for which the map's IsRequired returns true. A
				// row is complete only when all three are non-null, whatever the other eight
				// columns hold.
				return
				 ( base.Row["PatientCaseUid"] != System.DBNull.Value )
				&& ( base.Row["PatientUid"] != System.DBNull.Value )
				&& ( base.Row["Inactive"] != System.DBNull.Value )
				;
			}
		}

		///<summary>
		///Get property value using the property name in string
		///</summary>
		///<param name="propName">name of the property</param>
		public override object GetProperty(string propName)
		{
			// The four Guid columns go straight to their getter. The other seven return null when
			// the row holds DBNull and the boxed typed value otherwise; for example, an empty
			// StartDate yields null and a set one yields a NeoDate. Names outside the switch fall
			// through to base.GetProperty.
			switch( propName )
			{
				case "PatientCaseUid" : return this.PatientCaseUid;
				case "PatientUid" : return this.PatientUid;
				case "Name" : return ( base.Row["Name"] == System.DBNull.Value ) ? null : (object)this.Name;
				case "CaseTypeUid" : return this.CaseTypeUid;
				case "CaseTypeName" : return ( base.Row["CaseTypeName"] == System.DBNull.Value ) ? null : (object)this.CaseTypeName;
				case "AccountUid" : return this.AccountUid;
				case "AccountName" : return ( base.Row["AccountName"] == System.DBNull.Value ) ? null : (object)this.AccountName;
				case "StartDate" : return ( base.Row["StartDate"] == System.DBNull.Value ) ? null : (object)this.StartDate;
				case "EndDate" : return ( base.Row["EndDate"] == System.DBNull.Value ) ? null : (object)this.EndDate;
				case "Notes" : return ( base.Row["Notes"] == System.DBNull.Value ) ? null : (object)this.Notes;
				case "Inactive" : return ( base.Row["Inactive"] == System.DBNull.Value ) ? null : (object)this.Inactive;
				default: return base.GetProperty( propName );
			}
		}

	}
}
