/*
 * Wraps one DataRow as a typed entity object and exposes each column as a property that reads and
 * writes the row through the base class's GetRowValue and SetRowValue. DateTime columns are held
 * as UTC in the row and returned as local time, and DateTime.MinValue passes through unchanged in
 * both directions. Nine int and DateTime columns also have a "Null" companion property. It maps
 * DBNull to null and back under the context's read or write lock, keyed by the entity map's table
 * name. IsDBNullValue, GetProperty and SetProperty dispatch a property name string to the same
 * columns, and the constructor registers one relation to ViewDocumentBatchPatient objects.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.ComponentModel;
using System.Reflection;


#pragma warning disable 1591


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for ViewFindDocumentBatch.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindDocumentBatchBase : EntityObject<ViewFindDocumentBatch>
	{
		/// <summary>
		/// This holds the patient relation for the batch. It is built once in the constructor and
		/// exposed read-only through ViewDocumentBatchPatientDocumentBatch.
		/// </summary>
		private readonly ViewDocumentBatchPatientRelation _ViewDocumentBatchPatientDocumentBatch;

		/// <summary>
		/// The base constructor runs first with the row and context, so Row, Context and EntityMap
		/// are available in the body. The relation is then built and registered once per instance,
		/// and nothing later replaces it.
		/// </summary>
		public ViewFindDocumentBatchBase(DataRow aRow, Neo.Core.ObjectContext aContext): base(aRow, aContext)
		{
			// To force calling constructor of Neo.Framework.EntityObject<T> and initialize variables.
			bool x = IsCreated;

			// The relation is created with Rule.None on both sides. The name passed here must
			// match the entity map's relation name, because the next line looks up its info by the
			// same string.
			_ViewDocumentBatchPatientDocumentBatch = new ViewDocumentBatchPatientRelation(this, "ViewDocumentBatchPatientDocumentBatch", Rule.None, Rule.None);
			// The relation object stored in the field is the one passed to the base, so the public
			// ViewDocumentBatchPatientDocumentBatch getter and the base's registration share one
			// instance.
			AddRelation<ViewDocumentBatchPatient>("ViewDocumentBatchPatientDocumentBatch", base.EntityMap.GetRelationInfo("ViewDocumentBatchPatientDocumentBatch"), _ViewDocumentBatchPatientDocumentBatch);
		}


		/// <summary>
		/// The getter passes false and the setter true as the last argument. The setters of
		/// CreatedDateTime, LastModifiedDate, Archive and HasSummaryReport also pass true, and
		/// every other column's setter passes false. This is one of the four columns IsComplete
		/// requires, and SetProperty turns a null for it into Guid.Empty instead of DBNull.
		/// </summary>
		public virtual Guid DocumentBatchUid
		{
			get
			{
				return GetRowValue<Guid>("DocumentBatchUid", false);
			}
			set
			{
				SetRowValue<Guid>("DocumentBatchUid", value, true);
			}

		}


		/// <summary>
		/// When the column is DBNull, GetProperty returns null and IsDBNullValue returns true.
		/// SetProperty with null writes DBNull straight into the row under the write lock.
		/// </summary>
		public virtual string Description
		{
			get
			{
				return GetRowValue<string>("Description", false);
			}
			set
			{
				SetRowValue<string>("Description", value, false);
			}

		}


		/// <summary>
		/// Held as free text; nothing in this class checks the value against a fixed set.
		/// </summary>
		public virtual string BatchType
		{
			get
			{
				return GetRowValue<string>("BatchType", false);
			}
			set
			{
				SetRowValue<string>("BatchType", value, false);
			}

		}


		/// <summary>
		/// Required by IsComplete. Example: a row value of 10:00 read on a machine at UTC+2 comes
		/// back as 12:00 local, and assigning 12:00 local there stores 10:00.
		/// </summary>
		public virtual DateTime CreatedDateTime
		{
			get
			{
				// A stored MinValue is returned as is and never shifted to local time, so it keeps
				// standing for "no date" in any time zone.
				var value = GetRowValue<DateTime>("CreatedDateTime", true); return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			// Convert.ChangeType from a DateTime to DateTime returns the same value, so the cast
			// only unboxes it. The MinValue test is made on the incoming value before any
			// conversion.
			set
			{
				// The row holds UTC. MinValue is written unchanged so the "no date" marker
				// survives the round trip; any other value is converted with ToUniversalTime,
				// which treats an Unspecified kind as local.
				var valueConvert = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("CreatedDateTime", (valueConvert == DateTime.MinValue ? valueConvert :valueConvert.ToUniversalTime()), true);
			}

		}


		/// <summary>
		/// Follows the same MinValue and UTC rules as CreatedDateTime and also passes true, but
		/// IsComplete does not require this column.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// ToLocalTime treats a DateTime of Unspecified kind as UTC, so a value read back
				// from the row without a kind is still shifted from UTC to local.
				var value = GetRowValue<DateTime>("LastModifiedDate", true); return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				// Example: MinValue written here reads back as MinValue, while any other value
				// makes one round trip through UTC and comes back with Kind Local.
				var valueConvert = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (valueConvert == DateTime.MinValue ? valueConvert :valueConvert.ToUniversalTime()), true);
			}

		}


		/// <summary>
		/// Required by IsComplete. GetProperty reports a DBNull column as null rather than false.
		/// </summary>
		public virtual bool Archive
		{
			get
			{
				return GetRowValue<bool>("Archive", true);
			}
			set
			{
				SetRowValue<bool>("Archive", value, true);
			}

		}


		/// <summary>
		/// Kept as a plain string; nothing here parses or checks the XML.
		/// </summary>
		public virtual string ReportParametersXml
		{
			get
			{
				return GetRowValue<string>("ReportParametersXml", false);
			}
			set
			{
				SetRowValue<string>("ReportParametersXml", value, false);
			}

		}


		/// <summary>
		/// Held as an int, not a bool, so SetProperty converts through Convert.ChangeType to int.
		/// True becomes 1, the string "3" parses to 3, and a non-numeric string throws
		/// FormatException. This is also one of the four columns IsComplete requires.
		/// </summary>
		public virtual int HasSummaryReport
		{
			get
			{
				return GetRowValue<int>("HasSummaryReport", true);
			}
			set
			{
				SetRowValue<int>("HasSummaryReport", value, true);
			}

		}


		public virtual string CMS
		{
			get
			{
				return GetRowValue<string>("CMS", false);
			}
			set
			{
				SetRowValue<string>("CMS", value, false);
			}

		}


		/// <summary>
		/// Unlike the DateTime properties, no local or UTC conversion is applied in either
		/// direction, and there is no MinValue special case.
		/// </summary>
		public virtual Neo.Core.NeoDate PeriodStartDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("PeriodStartDate", false);
			}
			set
			{
				// Only the DateTime part of the NeoDate is stored in the row.
				SetRowValue<Neo.Core.NeoDate>("PeriodStartDate", value.DateTime, false);
			}

		}


		/// <summary>
		/// String column without a Null companion. GetProperty and IsDBNullValue are the ways to
		/// test it for DBNull here.
		/// </summary>
		public virtual string Aggregate_RuleNumber
		{
			get
			{
				return GetRowValue<string>("Aggregate_RuleNumber", false);
			}
			set
			{
				SetRowValue<string>("Aggregate_RuleNumber", value, false);
			}

		}


		/// <summary>
		/// Uses the same MinValue and UTC handling as CreatedDateTime, but the getter and setter
		/// pass false as the last argument. Aggregate_StartDateTimeNull and GetProperty give null
		/// for a DBNull column.
		/// </summary>
		public virtual DateTime Aggregate_StartDateTime
		{
			get
			{
				var value = GetRowValue<DateTime>("Aggregate_StartDateTime", false); return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var valueConvert = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("Aggregate_StartDateTime", (valueConvert == DateTime.MinValue ? valueConvert :valueConvert.ToUniversalTime()), false);
			}

		}

		/// <summary>
		/// The lock is taken on the entity map's table name, which is the same key used by
		/// SetProperty's null branches and the other Null companions.
		/// </summary>
		public virtual DateTime? Aggregate_StartDateTimeNull
		{
			get
			{
				// The null check and the typed read run under one read lock, so no writer on the
				// same table can clear the column between them.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = Row["Aggregate_StartDateTime"];
					// DBNull maps to null here, whereas the plain property would return the
					// GetRowValue default for the column.
					if (value == DBNull.Value) return null;
					// Reading through the typed getter means a non-null result is already
					// converted to local time, with MinValue left as is.
					return new DateTime?(Aggregate_StartDateTime);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A null value writes DBNull straight into the row. Any other value goes
					// through the typed setter, so it gets the same UTC conversion as a direct
					// assignment.
					if (value == null) Row["Aggregate_StartDateTime"] = DBNull.Value;
					else Aggregate_StartDateTime = value.Value;
				});
			}
		}


		/// <summary>
		/// An int getter cannot report DBNull; Aggregate_DurationNull returns null for it instead.
		/// </summary>
		public virtual int Aggregate_Duration
		{
			get
			{
				return GetRowValue<int>("Aggregate_Duration", false);
			}
			set
			{
				SetRowValue<int>("Aggregate_Duration", value, false);
			}

		}

		public virtual int? Aggregate_DurationNull
		{
			get
			{
				// This follows the same rule as Aggregate_StartDateTimeNull: DBNull becomes null,
				// and any other value is read through the typed getter under one read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = Row["Aggregate_Duration"];
					if (value == DBNull.Value) return null;
					return new int?(Aggregate_Duration);
				});
			}
			// Example: assigning null stores DBNull, and a later read returns null. Assigning 0
			// goes through the typed setter, stores 0 and reads back as 0, so null and zero stay
			// distinct.
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null) Row["Aggregate_Duration"] = DBNull.Value;
					else Aggregate_Duration = value.Value;
				});
			}
		}


		public virtual int Aggregate_PatientNumber
		{
			get
			{
				return GetRowValue<int>("Aggregate_PatientNumber", false);
			}
			set
			{
				SetRowValue<int>("Aggregate_PatientNumber", value, false);
			}

		}

		/// <summary>
		/// For a stored 7 this returns 7, and for DBNull it returns null instead of an int value.
		/// </summary>
		public virtual int? Aggregate_PatientNumberNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = Row["Aggregate_PatientNumber"];
					if (value == DBNull.Value) return null;
					return new int?(Aggregate_PatientNumber);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null) Row["Aggregate_PatientNumber"] = DBNull.Value;
					else Aggregate_PatientNumber = value.Value;
				});
			}
		}


		/// <summary>
		/// Nothing here ties this column to Aggregate_PatientNumber; each is written independently
		/// and neither is checked against the other.
		/// </summary>
		public virtual int Aggregate_TotalPatientNumber
		{
			get
			{
				return GetRowValue<int>("Aggregate_TotalPatientNumber", false);
			}
			set
			{
				SetRowValue<int>("Aggregate_TotalPatientNumber", value, false);
			}

		}

		public virtual int? Aggregate_TotalPatientNumberNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = Row["Aggregate_TotalPatientNumber"];
					if (value == DBNull.Value) return null;
					return new int?(Aggregate_TotalPatientNumber);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null) Row["Aggregate_TotalPatientNumber"] = DBNull.Value;
					else Aggregate_TotalPatientNumber = value.Value;
				});
			}
		}


		/// <summary>
		/// Text column with no Null companion. GetProperty gives null and IsDBNullValue gives true
		/// while it is DBNull.
		/// </summary>
		public virtual string Aggregate_Error
		{
			get
			{
				return GetRowValue<string>("Aggregate_Error", false);
			}
			set
			{
				SetRowValue<string>("Aggregate_Error", value, false);
			}

		}


		/// <summary>
		/// Uses the same MinValue and UTC handling as Aggregate_StartDateTime, with false passed as
		/// the last argument in both directions.
		/// </summary>
		public virtual DateTime Individual_StartDateTime
		{
			get
			{
				var value = GetRowValue<DateTime>("Individual_StartDateTime", false); return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var valueConvert = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("Individual_StartDateTime", (valueConvert == DateTime.MinValue ? valueConvert :valueConvert.ToUniversalTime()), false);
			}

		}

		/// <summary>
		/// A non-null result comes from the typed getter, so it is already in local time; null
		/// means the column holds DBNull.
		/// </summary>
		public virtual DateTime? Individual_StartDateTimeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = Row["Individual_StartDateTime"];
					if (value == DBNull.Value) return null;
					return new DateTime?(Individual_StartDateTime);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A non-null value goes through the typed setter and is stored as UTC, with
					// MinValue unchanged.
					if (value == null) Row["Individual_StartDateTime"] = DBNull.Value;
					else Individual_StartDateTime = value.Value;
				});
			}
		}


		/// <summary>
		/// Read Individual_DurationNull to tell a DBNull column from a stored 0.
		/// </summary>
		public virtual int Individual_Duration
		{
			get
			{
				return GetRowValue<int>("Individual_Duration", false);
			}
			set
			{
				SetRowValue<int>("Individual_Duration", value, false);
			}

		}

		public virtual int? Individual_DurationNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = Row["Individual_Duration"];
					if (value == DBNull.Value) return null;
					return new int?(Individual_Duration);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null) Row["Individual_Duration"] = DBNull.Value;
					else Individual_Duration = value.Value;
				});
			}
		}


		/// <summary>
		/// CompletedPatients, ErrorPatients and TotalPatients are each written on their own; no
		/// code here keeps the first two within TotalPatients.
		/// </summary>
		public virtual int CompletedPatients
		{
			get
			{
				return GetRowValue<int>("CompletedPatients", false);
			}
			set
			{
				SetRowValue<int>("CompletedPatients", value, false);
			}

		}

		public virtual int? CompletedPatientsNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = Row["CompletedPatients"];
					if (value == DBNull.Value) return null;
					return new int?(CompletedPatients);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Null clears the column. Any int, including a negative one, is stored as
					// given, since no range check is made.
					if (value == null) Row["CompletedPatients"] = DBNull.Value;
					else CompletedPatients = value.Value;
				});
			}
		}


		public virtual int ErrorPatients
		{
			get
			{
				return GetRowValue<int>("ErrorPatients", false);
			}
			set
			{
				SetRowValue<int>("ErrorPatients", value, false);
			}

		}

		public virtual int? ErrorPatientsNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = Row["ErrorPatients"];
					if (value == DBNull.Value) return null;
					return new int?(ErrorPatients);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null) Row["ErrorPatients"] = DBNull.Value;
					else ErrorPatients = value.Value;
				});
			}
		}


		public virtual int TotalPatients
		{
			get
			{
				return GetRowValue<int>("TotalPatients", false);
			}
			set
			{
				SetRowValue<int>("TotalPatients", value, false);
			}

		}

		public virtual int? TotalPatientsNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = Row["TotalPatients"];
					if (value == DBNull.Value) return null;
					return new int?(TotalPatients);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null) Row["TotalPatients"] = DBNull.Value;
					else TotalPatients = value.Value;
				});
			}
		}


		/// <summary>
		/// Get the ViewDocumentBatchPatientDocumentBatch object which has this ViewFindDocumentBatch object as ViewDocumentBatchPatient.
		/// </summary>
		/// <returns>An object which is ViewDocumentBatchPatient of this ViewFindDocumentBatch.</returns>
		public ViewDocumentBatchPatientRelation ViewDocumentBatchPatientDocumentBatch => _ViewDocumentBatchPatientDocumentBatch;

		public override bool IsDBNullValue(string propName)
		{
			// Reports whether a known column currently holds DBNull. Unknown property names return
			// false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// Names are matched case-sensitively, so "archive" returns false. A column added
				// to the row must also be listed here, or it will always report false.
				return propName switch
				{
					"DocumentBatchUid" => Row["DocumentBatchUid"] == DBNull.Value,
					"Description" => Row["Description"] == DBNull.Value,
					"BatchType" => Row["BatchType"] == DBNull.Value,
					"CreatedDateTime" => Row["CreatedDateTime"] == DBNull.Value,
					"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
					"Archive" => Row["Archive"] == DBNull.Value,
					"ReportParametersXml" => Row["ReportParametersXml"] == DBNull.Value,
					"HasSummaryReport" => Row["HasSummaryReport"] == DBNull.Value,
					"CMS" => Row["CMS"] == DBNull.Value,
					"PeriodStartDate" => Row["PeriodStartDate"] == DBNull.Value,
					"Aggregate_RuleNumber" => Row["Aggregate_RuleNumber"] == DBNull.Value,
					"Aggregate_StartDateTime" => Row["Aggregate_StartDateTime"] == DBNull.Value,
					"Aggregate_Duration" => Row["Aggregate_Duration"] == DBNull.Value,
					"Aggregate_PatientNumber" => Row["Aggregate_PatientNumber"] == DBNull.Value,
					"Aggregate_TotalPatientNumber" => Row["Aggregate_TotalPatientNumber"] == DBNull.Value,
					"Aggregate_Error" => Row["Aggregate_Error"] == DBNull.Value,
					"Individual_StartDateTime" => Row["Individual_StartDateTime"] == DBNull.Value,
					"Individual_Duration" => Row["Individual_Duration"] == DBNull.Value,
					"CompletedPatients" => Row["CompletedPatients"] == DBNull.Value,
					"ErrorPatients" => Row["ErrorPatients"] == DBNull.Value,
					"TotalPatients" => Row["TotalPatients"] == DBNull.Value,
					_ => false,
				};
			});
		}

		/// <summary>
		/// Example: a new row with DocumentBatchUid, CreatedDateTime and Archive set stays
		/// incomplete until HasSummaryReport is set, even to 0. LastModifiedDate may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// A row counts as complete only when these four columns are set; every other
				// column may stay DBNull. This check takes no lock.
				return (Row["DocumentBatchUid"] != DBNull.Value)
					&& (Row["CreatedDateTime"] != DBNull.Value)
					&& (Row["Archive"] != DBNull.Value)
					&& (Row["HasSummaryReport"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Unlike IsDBNullValue, these DBNull checks run outside any lock. Each non-null value is
		/// read through its typed getter, so dates come back in local time and PeriodStartDate as a
		/// NeoDate.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Returns null for a DBNull column instead of the typed default, so callers can tell
			// "unset" from zero, false or MinValue. DocumentBatchUid is the exception: it always
			// goes through its typed getter. Unknown names fall through to the base class.
			return propName switch
			{
				"DocumentBatchUid" => DocumentBatchUid,
				"Description" => Row["Description"] == DBNull.Value ? null : (object)Description,
				"BatchType" => Row["BatchType"] == DBNull.Value ? null : (object)BatchType,
				"CreatedDateTime" => Row["CreatedDateTime"] == DBNull.Value ? null : (object)CreatedDateTime,
				"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate,
				"Archive" => Row["Archive"] == DBNull.Value ? null : (object)Archive,
				"ReportParametersXml" => Row["ReportParametersXml"] == DBNull.Value ? null : (object)ReportParametersXml,
				"HasSummaryReport" => Row["HasSummaryReport"] == DBNull.Value ? null : (object)HasSummaryReport,
				"CMS" => Row["CMS"] == DBNull.Value ? null : (object)CMS,
				"PeriodStartDate" => Row["PeriodStartDate"] == DBNull.Value ? null : (object)PeriodStartDate,
				"Aggregate_RuleNumber" => Row["Aggregate_RuleNumber"] == DBNull.Value ? null : (object)Aggregate_RuleNumber,
				"Aggregate_StartDateTime" => Row["Aggregate_StartDateTime"] == DBNull.Value ? null : (object)Aggregate_StartDateTime,
				"Aggregate_Duration" => Row["Aggregate_Duration"] == DBNull.Value ? null : (object)Aggregate_Duration,
				"Aggregate_PatientNumber" => Row["Aggregate_PatientNumber"] == DBNull.Value ? null : (object)Aggregate_PatientNumber,
				"Aggregate_TotalPatientNumber" => Row["Aggregate_TotalPatientNumber"] == DBNull.Value ? null : (object)Aggregate_TotalPatientNumber,
				"Aggregate_Error" => Row["Aggregate_Error"] == DBNull.Value ? null : (object)Aggregate_Error,
				"Individual_StartDateTime" => Row["Individual_StartDateTime"] == DBNull.Value ? null : (object)Individual_StartDateTime,
				"Individual_Duration" => Row["Individual_Duration"] == DBNull.Value ? null : (object)Individual_Duration,
				"CompletedPatients" => Row["CompletedPatients"] == DBNull.Value ? null : (object)CompletedPatients,
				"ErrorPatients" => Row["ErrorPatients"] == DBNull.Value ? null : (object)ErrorPatients,
				"TotalPatients" => Row["TotalPatients"] == DBNull.Value ? null : (object)TotalPatients,
				_ => base.GetProperty(propName),
			};
		}

		public override void SetProperty(string propName, object value)
		{
			// A null value clears the column to DBNull under the write lock. Any other value is
			// converted with Convert.ChangeType, which throws if the value cannot be converted to
			// the column type.
			switch(propName)
			{
				// Convert.ChangeType cannot turn a string into a Guid and throws
				// InvalidCastException, so callers must pass a Guid value.
				case "DocumentBatchUid":
					// A null here becomes Guid.Empty, never DBNull.
					DocumentBatchUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "Description":
					// The null branch takes the write lock itself, while the non-null branch calls
					// the typed setter without taking it here.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description"] = DBNull.Value);
					else Description = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "BatchType":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BatchType"] = DBNull.Value);
					else BatchType = (string) Convert.ChangeType(value, typeof(string));
					break;
				// A non-null value then passes through the CreatedDateTime setter and is stored as
				// UTC. A string is parsed by Convert.ChangeType using the current culture.
				case "CreatedDateTime":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CreatedDateTime"] = DBNull.Value);
					else CreatedDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					break;
				// Convert.ChangeType accepts "True" or "false" strings and numbers, and any
				// non-zero number gives true. A string such as "1" throws FormatException.
				case "Archive":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Archive"] = DBNull.Value);
					else Archive = (bool) Convert.ChangeType(value, typeof(bool));
					break;
				case "ReportParametersXml":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReportParametersXml"] = DBNull.Value);
					else ReportParametersXml = (string) Convert.ChangeType(value, typeof(string));
					break;
				// A double is rounded to the nearest even integer on a tie, so 2.5 gives 2 and 3.5
				// gives 4. A value beyond the int range throws OverflowException before the row is
				// touched.
				case "HasSummaryReport":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HasSummaryReport"] = DBNull.Value);
					else HasSummaryReport = (int) Convert.ChangeType(value, typeof(int));
					break;
				case "CMS":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CMS"] = DBNull.Value);
					else CMS = (string) Convert.ChangeType(value, typeof(string));
					break;
				// Here the raw value goes to the NeoDate constructor instead of
				// Convert.ChangeType, so the accepted input types depend on that constructor.
				case "PeriodStartDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PeriodStartDate"] = DBNull.Value);
					else PeriodStartDate = new Neo.Core.NeoDate(value);
					break;
				case "Aggregate_RuleNumber":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Aggregate_RuleNumber"] = DBNull.Value);
					else Aggregate_RuleNumber = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "Aggregate_StartDateTime":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Aggregate_StartDateTime"] = DBNull.Value);
					else Aggregate_StartDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					break;
				// A long above int.MaxValue throws OverflowException here, and the column keeps
				// its old value.
				case "Aggregate_Duration":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Aggregate_Duration"] = DBNull.Value);
					else Aggregate_Duration = (int) Convert.ChangeType(value, typeof(int));
					break;
				case "Aggregate_PatientNumber":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Aggregate_PatientNumber"] = DBNull.Value);
					else Aggregate_PatientNumber = (int) Convert.ChangeType(value, typeof(int));
					break;
				case "Aggregate_TotalPatientNumber":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Aggregate_TotalPatientNumber"] = DBNull.Value);
					else Aggregate_TotalPatientNumber = (int) Convert.ChangeType(value, typeof(int));
					break;
				case "Aggregate_Error":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Aggregate_Error"] = DBNull.Value);
					else Aggregate_Error = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "Individual_StartDateTime":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Individual_StartDateTime"] = DBNull.Value);
					else Individual_StartDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					break;
				case "Individual_Duration":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Individual_Duration"] = DBNull.Value);
					else Individual_Duration = (int) Convert.ChangeType(value, typeof(int));
					break;
				case "CompletedPatients":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CompletedPatients"] = DBNull.Value);
					else CompletedPatients = (int) Convert.ChangeType(value, typeof(int));
					break;
				case "ErrorPatients":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ErrorPatients"] = DBNull.Value);
					else ErrorPatients = (int) Convert.ChangeType(value, typeof(int));
					break;
				case "TotalPatients":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TotalPatients"] = DBNull.Value);
					else TotalPatients = (int) Convert.ChangeType(value, typeof(int));
					break;
				default:
					// Names not listed above are passed to the base entity.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
