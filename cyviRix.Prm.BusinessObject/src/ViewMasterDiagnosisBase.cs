/*
 * Exposes one row of the master diagnosis view as typed, read-only properties over a DataRow held
 * by an ObjectContext. Most getters read their column by name through GetRowValue.
 * HccCommunityFactorsNull and IsDBNullValue read Row directly under the context's entity-object
 * read lock, keyed by the map's table name. GetProperty and IsDBNullValue give access by property
 * name. GetProperty checks each column for DBNull before calling the typed getter, so a database
 * null comes back as null. For a name outside the view's columns, IsDBNullValue returns false and
 * GetProperty defers to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// A read-only projection: its properties have getters only and there is no SetProperty
	/// override, so values come only from the loaded row.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ViewMasterDiagnosisBase : EntityObject<ViewMasterDiagnosis>
    {
		/// <summary>
		/// The row and context go to the base constructor; the IsCreated test has an empty body and
		/// changes nothing.
		/// </summary>
		public ViewMasterDiagnosisBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { if (IsCreated) { } }

        public virtual Guid MasterDiagnosisUid 
		{
		    // The key is read through GetRowValue with no required flag, unlike the five columns
		    // IsComplete checks.
		    get { return GetRowValue<Guid>("MasterDiagnosisUid"); }
		}
		
		//*=======================================================================
		public virtual String DiagnosisCode9 
		{
		    get { return GetRowValue<String>("DiagnosisCode9"); }
		}
		
		//*=======================================================================
		public virtual String DiagnosisCode10 
		{
		    get { return GetRowValue<String>("DiagnosisCode10"); }
		}
		
		//*=======================================================================
		public virtual String Specificity 
		{
		    get { return GetRowValue<String>("Specificity"); }
		}
		
		//*=======================================================================
		public virtual Decimal HccCommunityFactors 
		{
		    get { return GetRowValue<Decimal>("HccCommunityFactors"); }
		}
		/// <summary>
		/// Returns null for a database null. HccCommunityFactors alone cannot tell a null from 0.
		/// </summary>
		public virtual Decimal? HccCommunityFactorsNull
		{
			get
			{
				// Row is read inside the read lock for this table. HccCommunityFactors is then
				// called inside the same lock and reads the column a second time.
				return EntityObjectLockExtension.PerformUsingReadLock<Decimal?>(Context.EntityObjectLock, emap.TableName, () =>
				{
					Object v = Row["HccCommunityFactors"];
					if( v == DBNull.Value )
						return null;
					// This is reached only when the column holds a value, so the non-nullable
					// getter never sees DBNull here. A stored 1.250 comes back as 1.250, and a
					// null comes back as null, not 0.
					return HccCommunityFactors;
				});
			}
		}	
		//*=======================================================================
		public virtual String ShortDescription 
		{
		    // The true argument marks the columns that IsComplete requires: ShortDescription,
		    // Complete, CCFlag, UserDefined and LastModifiedDate.
		    get { return GetRowValue<String>("ShortDescription", true); }
		}
		
		//*=======================================================================
		public virtual String LongDescription 
		{
		    get { return GetRowValue<String>("LongDescription"); }
		}
		
		//*=======================================================================
		public virtual Boolean Complete 
		{
		    get { return GetRowValue<Boolean>("Complete", true); }
		}
		
		//*=======================================================================
		public virtual Boolean CCFlag 
		{
		    get { return GetRowValue<Boolean>("CCFlag", true); }
		}
		
		//*=======================================================================
		public virtual String AgeEdit 
		{
		    get { return GetRowValue<String>("AgeEdit"); }
		}
		
		//*=======================================================================
		public virtual String SexEdit 
		{
		    get { return GetRowValue<String>("SexEdit"); }
		}
		
		//*=======================================================================
		public virtual NeoDate EffectiveDate 
		{
		    // The column is DateTime in the DataTable, but the value is requested as NeoDate, the
		    // type GetPropertyType reports for it.
		    get { return GetRowValue<NeoDate>("EffectiveDate"); }
		}
		
		//*=======================================================================
		public virtual NeoDate ExpirationDate 
		{
		    get { return GetRowValue<NeoDate>("ExpirationDate"); }
		}
		
		//*=======================================================================
		public virtual DateTime LastModifiedDate 
		{
		    // DateTime.MinValue is returned as it is, so an unset date is not shifted by the local
		    // time-zone offset. Every other value is converted with ToLocalTime.
		    get { DateTime v = GetRowValue<DateTime>("LastModifiedDate", true); return v == DateTime.MinValue ? v : v.ToLocalTime(); }
		}
		
		//*=======================================================================
		public virtual Int16 UserDefined 
		{
		    // UserDefined is one of the columns IsComplete requires. A stored value such as 200
		    // fits in Int16.
		    get { return GetRowValue<Int16>("UserDefined", true); }
		}
		
		//*=======================================================================
		public virtual String DSMAxis 
		{
		    get { return GetRowValue<String>("DSMAxis"); }
		}
		
		/// <summary>
		/// Each case compares the stored object with DBNull.Value under the table's read lock. The
		/// match on names is exact and case-sensitive.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{ 
					case "MasterDiagnosisUid": return Row["MasterDiagnosisUid"] == DBNull.Value;
					case "DiagnosisCode9": return Row["DiagnosisCode9"] == DBNull.Value;
					case "DiagnosisCode10": return Row["DiagnosisCode10"] == DBNull.Value;
					case "Specificity": return Row["Specificity"] == DBNull.Value;
					case "HccCommunityFactors": return Row["HccCommunityFactors"] == DBNull.Value;
					case "ShortDescription": return Row["ShortDescription"] == DBNull.Value;
					case "LongDescription": return Row["LongDescription"] == DBNull.Value;
					case "Complete": return Row["Complete"] == DBNull.Value;
					case "CCFlag": return Row["CCFlag"] == DBNull.Value;
					case "AgeEdit": return Row["AgeEdit"] == DBNull.Value;
					case "SexEdit": return Row["SexEdit"] == DBNull.Value;
					case "EffectiveDate": return Row["EffectiveDate"] == DBNull.Value;
					case "ExpirationDate": return Row["ExpirationDate"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "DSMAxis": return Row["DSMAxis"] == DBNull.Value;
					// An unknown or misspelled name returns false, the same answer as a non-null
					// column, so the caller cannot tell the two apart.
					default: return false;
				}
			});
		}

		/// <summary>
		/// Only MasterDiagnosisUid, ShortDescription, Complete, CCFlag and UserDefined must be
		/// non-null. LastModifiedDate is left out even though it is read with the same flag.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// The && chain stops at the first null column. A row whose CCFlag is null is
				// incomplete even when the other four hold values.
				return Row["MasterDiagnosisUid"] != DBNull.Value && Row["ShortDescription"] != DBNull.Value
					&& Row["Complete"] != DBNull.Value && Row["CCFlag"] != DBNull.Value
					&& Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// MasterDiagnosisUid is returned without a DBNull check. LastModifiedDate comes back
		/// already converted to local time.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Every case but the key tests the raw row for DBNull before calling the typed
			// property.
			switch (propName)
			{ 
				case "MasterDiagnosisUid": return MasterDiagnosisUid;
				case "DiagnosisCode9": if (Row["DiagnosisCode9"] == DBNull.Value) { return null; } else { return DiagnosisCode9; }
				case "DiagnosisCode10": if (Row["DiagnosisCode10"] == DBNull.Value) { return null; } else { return DiagnosisCode10; }
				case "Specificity": if (Row["Specificity"] == DBNull.Value) { return null; } else { return Specificity; }
				// A value comes back as a boxed Decimal; a database null gives null rather than 0.
				case "HccCommunityFactors": if (Row["HccCommunityFactors"] == DBNull.Value) { return null; } else { return HccCommunityFactors; }
				case "ShortDescription": if (Row["ShortDescription"] == DBNull.Value) { return null; } else { return ShortDescription; }
				case "LongDescription": if (Row["LongDescription"] == DBNull.Value) { return null; } else { return LongDescription; }
				// Complete and CCFlag give three possible results: true, false, or null when the
				// column is null.
				case "Complete": if (Row["Complete"] == DBNull.Value) { return null; } else { return Complete; }
				case "CCFlag": if (Row["CCFlag"] == DBNull.Value) { return null; } else { return CCFlag; }
				case "AgeEdit": if (Row["AgeEdit"] == DBNull.Value) { return null; } else { return AgeEdit; }
				case "SexEdit": if (Row["SexEdit"] == DBNull.Value) { return null; } else { return SexEdit; }
				case "EffectiveDate": if (Row["EffectiveDate"] == DBNull.Value) { return null; } else { return EffectiveDate; }
				case "ExpirationDate": if (Row["ExpirationDate"] == DBNull.Value) { return null; } else { return ExpirationDate; }
				case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) { return null; } else { return LastModifiedDate; }
				case "UserDefined": if (Row["UserDefined"] == DBNull.Value) { return null; } else { return UserDefined; }
				case "DSMAxis": if (Row["DSMAxis"] == DBNull.Value) { return null; } else { return DSMAxis; }
				// Any name not in this view's column list is passed to the base class.
				default: return base.GetProperty(propName);
			}
		}
	}
}
