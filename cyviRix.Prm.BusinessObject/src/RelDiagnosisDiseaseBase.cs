/*
 * Typed entity over one DataRow of the RelDiagnosisDisease table inside a Neo ObjectContext. Typed
 * properties read and write their column through GetRowValue and SetRowValue, and the code that
 * touches Row directly mostly does so inside the context's read or write lock, keyed by the table
 * name. A newly created object gets default values for its key, LastModifiedDate and UserDefined
 * in the constructor. Nullable columns can be read and written as null through GetProperty,
 * SetProperty and SnomedCTConceptIdNull, while the Disease relation turns DiseaseUid into a
 * ListDisease object through the context.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region RelDiagnosisDiseaseBase
	[ExcludeFromCodeCoverage]
	public class RelDiagnosisDiseaseBase : EntityObject<RelDiagnosisDisease>
	{
		#region Constructors
		/// <summary>
		/// Defaults are filled only for rows the base marks as created, and only where the column
		/// is still DBNull, so values already on the row stay. The Disease relation is registered
		/// for every object, whether created or loaded.
		/// </summary>
		public RelDiagnosisDiseaseBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{			if (IsCreated)
			{
				// All three defaults are written inside one write-lock call keyed by the table
				// name.
				Context.EntityObjectLock.PerformUsingWriteLock(
					((RelDiagnosisDiseaseMap)EntityMap).TableName, delegate()
					{						
						// A key already placed on the row is kept; a new Guid is made only when
						// there is none.
						if (Row["RelDiagnosisDiseaseUid"] == DBNull.Value) { Row["RelDiagnosisDiseaseUid"] = System.Guid.NewGuid(); }						
						// DiseaseUid stays null until a caller sets Disease or DiseaseUid.
						// Stored in UTC; the LastModifiedDate getter converts back to local time.
						if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
						// UserDefined defaults to 1, and IsComplete requires this column, so a new
						// object passes that check without the caller setting it.
						if (Row["UserDefined"] == DBNull.Value) { Row["UserDefined"] = 1; }	});
			}
			AddRelation("Disease", EntityMap.GetRelationInfo("Disease"));


		}
					
		#endregion
		#region RelDiagnosisDiseaseUid Property

		public virtual System.Guid RelDiagnosisDiseaseUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("RelDiagnosisDiseaseUid");
			}
			set
			{
				SetRowValue<System.Guid>("RelDiagnosisDiseaseUid", value, true);
			}
		}

		#endregion

		#region DiseaseUid Property

		/// <summary>
		/// To tell whether this column is still unset, use IsDBNullValue("DiseaseUid"); GetProperty
		/// returns this getter's value with no DBNull check.
		/// </summary>
		public virtual System.Guid DiseaseUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("DiseaseUid");
			}
			set
			{
				SetRowValue<System.Guid>("DiseaseUid", value);
			}
		}

		#endregion

		#region Code9 Property

		public virtual string Code9
		{
			get
			{
				return (string)GetRowValue<string>("Code9");
			}
			set
			{
				SetRowValue<string>("Code9", value);
			}
		}

		#endregion

		#region Code10 Property

		public virtual string Code10
		{
			get
			{
				return (string)GetRowValue<string>("Code10");
			}
			set
			{
				SetRowValue<string>("Code10", value);
			}
		}

		#endregion

		#region CodeDescription Property

		public virtual string CodeDescription
		{
			get
			{
				return (string)GetRowValue<string>("CodeDescription");
			}
			set
			{
				SetRowValue<string>("CodeDescription", value);
			}
		}

		#endregion

		#region SnomedCTConceptId Property

		/// <summary>
		/// Use SnomedCTConceptIdNull or IsDBNullValue when the column may hold DBNull.
		/// </summary>
		public virtual long SnomedCTConceptId
		{
			get
			{
				return (long)GetRowValue<long>("SnomedCTConceptId");
			}
			set
			{
				SetRowValue<long>("SnomedCTConceptId", value);
			}
		}
		/// <summary>
		/// Nullable view of SnomedCTConceptId. The getter checks the raw row under a read lock and
		/// returns null for DBNull, otherwise the plain property's value. The setter stores DBNull
		/// for null and goes through the plain setter otherwise, so setting 42 stores 42 and
		/// setting null clears the column.
		/// </summary>
		public virtual long? SnomedCTConceptIdNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<long?>(
					((RelDiagnosisDiseaseMap)EntityMap).TableName, delegate()
					{
						object val = this.Row["SnomedCTConceptId"];
						if (val != DBNull.Value)
						{
							return (long?)SnomedCTConceptId;
						}
						return null;
					});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(
					((RelDiagnosisDiseaseMap)EntityMap).TableName, delegate()
					{
						if (value.HasValue) { SnomedCTConceptId = (long)value; }
						else { this.Row["SnomedCTConceptId"] = DBNull.Value; }
					});
			}
		}

		#endregion

		#region LastModifiedByUid Property

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid");
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value);
			}
		}

		#endregion

		#region LastModifiedDate Property

		/// <summary>
		/// The row holds UTC: reading converts to local time and writing converts to UTC, while
		/// DateTime.MinValue passes through unchanged both ways. For example, in a UTC+2 zone,
		/// setting 10:00 local stores 08:00, and reading gives 10:00 again.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime result = GetRowValue<DateTime>("LastModifiedDate", true);
				if (result != DateTime.MinValue)
				{
					result = result.ToLocalTime();
				}
				return result;
			}
			set
			{
				DateTime result = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (result == DateTime.MinValue) ? result : result.ToUniversalTime(), true);
			}
		}

		#endregion

		#region UserDefined Property

		public virtual short UserDefined
		{
			get
			{
				return (short)GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue<short>("UserDefined", value, true);
			}
		}

		#endregion

		#region Disease Relation

		/// <summary>
		/// Reads DiseaseUid under a read lock, then looks up the related ListDisease outside it; a
		/// DBNull key gives null without any lookup.
		/// </summary>
		public virtual ListDisease Disease
		{
			get
			{
				object r = Context.EntityObjectLock.PerformUsingReadLock<object>(((RelDiagnosisDiseaseMap)EntityMap).TableName, delegate() { return Row["DiseaseUid"]; });
				if (r != DBNull.Value)
				{
					return (ListDisease)GetRelatedObject("ListDisease", r);
				}
				return null;
			}
			set
			{
				// Both column names passed are DiseaseUid, the same column name on this row and on
				// the related ListDisease.
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
			}
		}
		/// <summary>
		/// Same key check as Disease, but done inside the read lock and loaded through
		/// GetObjectFromTable with the Preferred load rule; the setter matches Disease's.
		/// </summary>
		public virtual ListDisease DiseasePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListDisease>(((RelDiagnosisDiseaseMap)EntityMap).TableName, delegate()
				{
					object r = Row["DiseaseUid"];
					if (r != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListDisease>(r, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
			}
		}

		#endregion

		#region IsComplete
		/// <summary>
		/// Reports DBNull only for the listed columns; any other name, the relation name Disease
		/// included, returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			var tableName = ((RelDiagnosisDiseaseMap)EntityMap).TableName;
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(tableName, delegate() 
			{ 
			switch (propName)
			{
				case "RelDiagnosisDiseaseUid":
					return Row["RelDiagnosisDiseaseUid"] == DBNull.Value;
				case "DiseaseUid":
					return Row["DiseaseUid"] == DBNull.Value;
				case "Code9":
					return Row["Code9"] == DBNull.Value;
				case "Code10":
					return Row["Code10"] == DBNull.Value;
				case "CodeDescription":
					return Row["CodeDescription"] == DBNull.Value;
				case "SnomedCTConceptId":
					return Row["SnomedCTConceptId"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value;

				default:
					return false;
			}
		});
		}
		
		/// <summary>
		/// Only the key and UserDefined are checked, so an object with no DiseaseUid still counts
		/// as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (Row["RelDiagnosisDiseaseUid"] == DBNull.Value) { return false; }				if (Row["UserDefined"] == DBNull.Value) { return false; }				return true;
			}
		}
		#endregion

		#region Overridden methods
		#region GetProperty
		/// <summary>
		/// Nullable columns return null when the row holds DBNull instead of calling the typed
		/// getter; the three Guid columns go through their getters with no such check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelDiagnosisDiseaseUid":
					return RelDiagnosisDiseaseUid;
				case "DiseaseUid":
					return DiseaseUid;
				case "Code9":
					if (Row["Code9"] == DBNull.Value) { return null; }

					return Code9;
				case "Code10":
					if (Row["Code10"] == DBNull.Value) { return null; }

					return Code10;
				case "CodeDescription":
					if (Row["CodeDescription"] == DBNull.Value) { return null; }

					return CodeDescription;
				case "SnomedCTConceptId":
					if (Row["SnomedCTConceptId"] == DBNull.Value) { return null; }

					return SnomedCTConceptId;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) { return null; }

					return LastModifiedDate;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) { return null; }

					return UserDefined;
				case "Disease":
					return Disease;

				default:
					// Names not listed, such as DiseasePreferred or SnomedCTConceptIdNull, are
					// left to the base.
					return base.GetProperty(propName);
			}
		}
		#endregion

		#region SetProperty
		/// <summary>
		/// On a Guid column, null stores Guid.Empty rather than DBNull, so
		/// SetProperty("DiseaseUid", null) leaves a non-null empty Guid. On the other columns, null
		/// writes DBNull under the write lock. Non-null values pass through Convert.ChangeType,
		/// which throws if they cannot convert, and for the Guid columns the value must already be
		/// a Guid, since ChangeType does not parse a string into one.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelDiagnosisDiseaseUid":
					RelDiagnosisDiseaseUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "DiseaseUid":
					DiseaseUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "Code9":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(((RelDiagnosisDiseaseMap)EntityMap).TableName, delegate() { return Row["Code9"] = DBNull.Value; });
					else
						Code9 = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Code10":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(((RelDiagnosisDiseaseMap)EntityMap).TableName, delegate() { return Row["Code10"] = DBNull.Value; });
					else
						Code10 = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "CodeDescription":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(((RelDiagnosisDiseaseMap)EntityMap).TableName, delegate() { return Row["CodeDescription"] = DBNull.Value; });
					else
						CodeDescription = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "SnomedCTConceptId":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(((RelDiagnosisDiseaseMap)EntityMap).TableName, delegate() { return Row["SnomedCTConceptId"] = DBNull.Value; });
					else
						SnomedCTConceptId = (long)Convert.ChangeType(value, typeof(long));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(((RelDiagnosisDiseaseMap)EntityMap).TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; });
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "UserDefined":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(((RelDiagnosisDiseaseMap)EntityMap).TableName, delegate() { return Row["UserDefined"] = DBNull.Value; });
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;

				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
		#endregion
	}
	#endregion
}
