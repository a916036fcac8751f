/*
 * Wraps one DataRow of an observation-value record and exposes its columns as typed properties
 * that read and write through the base EntityObject's GetRowValue and SetRowValue. Direct row
 * access is guarded by the context's per-table read and write locks, keyed by emap.TableName. The
 * constructor fills defaults on newly created rows and registers seven relations, which the
 * relation properties resolve from foreign-key columns into related business objects. Nullable
 * companions and the string-keyed GetProperty, SetProperty and IsDBNullValue map DBNull to null
 * and back. Date-time columns are stored as UTC and read back as local time, with
 * DateTime.MinValue passed through unchanged.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base for observation values, built on EntityObject with ObservationValue as its type
	/// argument, so the typed row helpers and relation lookups in the base work against this
	/// entity's map. The class is excluded from code-coverage measurement.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ObservationValueBase : EntityObject<Prm.BusinessObject.ObservationValue>
	{
		/// <summary>
		/// Both the row and the context go to the base first, because Row, Context, emap and
		/// EntityMap used below all come from it. Relations are registered for every instance, but
		/// defaults are filled only when IsCreated is true.
		/// </summary>
		public ObservationValueBase( DataRow aRow, ObjectContext aContext )
			: base( aRow, aContext )
		{
			// Only a newly created row gets defaults; a row loaded from storage keeps whatever
			// values it already holds, DBNull included.
			if( IsCreated )
			{   
				// The defaults are written under the table's write lock, so a reader taking the
				// read lock on the same table never sees a half-initialised row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Each default is written only when the column is still DBNull, so a key or
					// value the caller already placed in the row survives. A fresh Guid becomes
					// the record's ObservationValueUid otherwise.
					if( Row["ObservationValueUid"] == DBNull.Value )
						Row["ObservationValueUid"] = Guid.NewGuid();

					// Initialize with default values
					if( Row["DisplayOrder"] == DBNull.Value )
						Row["DisplayOrder"] = 0;
					// DisplayOrder 0 and IsVitals false fill two of the four columns that
					// IsComplete requires. A new row therefore becomes complete only once
					// ObservationOrderUid is set too.
					if( Row["IsVitals"] == DBNull.Value )
						Row["IsVitals"] = false;
			// The stamp is UTC, which matches the LastModifiedDate setter; the getter later
			// converts it to local time.
			if( Row["LastModifiedDate"] == DBNull.Value )
						Row["LastModifiedDate"] = DateTime.UtcNow;
				} );
			}
			// Each relation name must match an entry in the entity map, since GetRelationInfo
			// looks the definition up by that exact string. The seven names here are the same ones
			// GetProperty accepts for relation access.
			AddRelation("ApproveProvider", this.EntityMap.GetRelationInfo("ApproveProvider"));
			AddRelation("LaboratoryLocation", this.EntityMap.GetRelationInfo("LaboratoryLocation"));
			AddRelation("Laboratory", this.EntityMap.GetRelationInfo("Laboratory"));
			AddRelation("ObservationItem", this.EntityMap.GetRelationInfo("ObservationItem"));
			AddRelation("ObservationOrder", this.EntityMap.GetRelationInfo("ObservationOrder"));
			AddRelation("EnteredBy", this.EntityMap.GetRelationInfo("EnteredBy"));
			AddRelation("Visit", this.EntityMap.GetRelationInfo("Visit"));
		}

        #region Persist Properties

		/// <summary>
		/// Persist 'ObservationValueUid' (uniqueidentifier)
		/// </summary>
		public virtual Guid ObservationValueUid
		{
			// Reads through the base helper with false as its last argument, while the setter
			// passes true. The same true flag appears on ObservationOrderUid's setter and on
			// DisplayOrder, IsVitals and LastModifiedDate.
			get { return GetRowValue<Guid>( "ObservationValueUid", false ); }
			set { SetRowValue<Guid>( "ObservationValueUid", value, true ); }
		}

		/// <summary>
		/// Persist 'ObservationOrderUid' (uniqueidentifier)
		/// </summary>
		public virtual Guid ObservationOrderUid
		{
			// This is the only foreign-key column besides the primary key whose setter passes
			// true, and it is one of the columns IsComplete requires.
			get { return GetRowValue<Guid>( "ObservationOrderUid", false ); }
			set { SetRowValue<Guid>( "ObservationOrderUid", value, true ); }
		}

		/// <summary>
		/// Persist 'VisitUid' (uniqueidentifier)
		/// </summary>
		public virtual Guid VisitUid
		{
			// VisitUid is the key that the Visit and VisitPreferred relation properties read to
			// locate the related visit.
			get { return GetRowValue<Guid>( "VisitUid", false ); }
			set { SetRowValue<Guid>( "VisitUid", value, false ); }
		}

		/// <summary>
		/// Persist 'LaboratoryUid' (uniqueidentifier)
		/// </summary>
		public virtual Guid LaboratoryUid
		{
			// The Laboratory relation reads this column and resolves it to a ListLaboratory, not
			// to a type named Laboratory.
			get { return GetRowValue<Guid>( "LaboratoryUid", false ); }
			set { SetRowValue<Guid>( "LaboratoryUid", value, false ); }
		}
		/// <summary>
		/// Persist 'ObservationItemUid' (uniqueidentifier)
		/// </summary>
		public virtual Guid ObservationItemUid
		{
			// This column feeds the ObservationItem relation, which resolves to
			// ListObservationItem.
			get { return GetRowValue<Guid>( "ObservationItemUid", false ); }
			set { SetRowValue<Guid>( "ObservationItemUid", value, false ); }
		}

		/// <summary>
		/// Persist 'Name' (nvarchar(100))
		/// </summary>
		public virtual string Name
		{
			get { return GetRowValue<string>( "Name", false ); }
			set { SetRowValue<string>( "Name", value, false ); }
		}

		/// <summary>
		/// Persist 'ObservationValue' (nvarchar(100))
		/// </summary>
		public virtual string ObservationValue
		{
			get { return GetRowValue<string>( "ObservationValue", false ); }
			set { SetRowValue<string>( "ObservationValue", value, false ); }
		}

		/// <summary>
		/// Persist 'DisplayOrder' (int)
		/// </summary>
		public virtual int DisplayOrder
		{
			// DisplayOrder passes true to both helpers, like IsVitals; the constructor defaults it
			// to 0 on creation.
			get { return GetRowValue<int>( "DisplayOrder", true ); }
			set { SetRowValue<int>( "DisplayOrder", value, true ); }
		}

		/// <summary>
		/// Persist 'StringValue' (nvarchar(1000))
		/// </summary>
		public virtual string StringValue
		{
			get { return GetRowValue<string>( "StringValue", false ); }
			set { SetRowValue<string>( "StringValue", value, false ); }
		}

		/// <summary>
		/// Persist 'IntegerValue' (int)
		/// </summary>
		public virtual int IntegerValue
		{
			// There is no nullable encoding in this property itself; IntegerValueNull below is the
			// route that distinguishes a missing value from a stored number.
			get { return GetRowValue<int>( "IntegerValue", false ); }
			set { SetRowValue<int>( "IntegerValue", value, false ); }
		}
		/// <summary>
		/// Nullable access for Persist 'IntegerValue' (int)
		/// </summary>
		public virtual int? IntegerValueNull
		{
			get
			{
				// The DBNull test and the read run inside one read lock, so the column cannot
				// change between the check and the typed read. A present value is delegated to
				// IntegerValue so that both properties read it the same way.
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate
				{
					object value = Row["IntegerValue"];
					if( value == DBNull.Value )
						return null;
					return IntegerValue;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Null is written as DBNull straight into the row, because the int setter has
					// no way to express a missing value. Any other value goes through
					// IntegerValue, e.g. 7 is stored by the typed setter as 7.
					if( value == null )
						Row["IntegerValue"] = DBNull.Value;
					else
						IntegerValue = value.Value;
				} );
			}
		}

		/// <summary>
		/// Persist 'FloatValue' (float)
		/// </summary>
		public virtual double FloatValue
		{
			// The column is read and written as double; FloatValueNull is the nullable view of it.
			get { return GetRowValue<double>( "FloatValue", false ); }
			set { SetRowValue<double>( "FloatValue", value, false ); }
		}
		/// <summary>
		/// Nullable access for Persist 'FloatValue' (float)
		/// </summary>
		public virtual double? FloatValueNull
		{
			get
			{
				// Same pattern as IntegerValueNull: under the read lock, DBNull yields null and
				// anything else is read back through FloatValue.
				return Context.EntityObjectLock.PerformUsingReadLock<double?>(emap.TableName, delegate
				{
					object value = Row["FloatValue"];
					if( value == DBNull.Value )
						return null;
					return FloatValue;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Null clears the column to DBNull; a value such as 3.5 is stored through
					// FloatValue.
					if( value == null )
						Row["FloatValue"] = DBNull.Value;
					else
						FloatValue = value.Value;
				} );
			}
		}

		/// <summary>
		/// Persist 'DateValue' (datetime)
		/// </summary>
		public virtual NeoDate DateValue
		{
			// The column is read as a NeoDate, but the setter stores the DateTime held inside the
			// NeoDate. Unlike the datetime columns below, no UTC or local conversion is applied
			// here.
			get { return GetRowValue<NeoDate>( "DateValue", false ); }
			set { SetRowValue<NeoDate>( "DateValue", value.DateTime, false ); }
		}

		/// <summary>
		/// Persist 'DateTimeValue' (datetime)
		/// </summary>
		public virtual DateTime DateTimeValue
		{
			get
			{
				DateTime actualValue = GetRowValue<DateTime>( "DateTimeValue", false );
				// DateTime.MinValue acts as the empty marker and is returned unshifted, so it is
				// never moved by the zone offset. Any other value is converted to local time; in a
				// zone at UTC+2, a stored 14:00 comes back as 16:00.
				return actualValue == DateTime.MinValue ? actualValue : actualValue.ToLocalTime();
			}
			set 
			{
				// The setter mirrors the getter: a local 16:00 in a UTC+2 zone is stored as 14:00
				// UTC. MinValue is stored as is, so it round-trips through the getter unchanged.
				DateTime convertedValue = (DateTime)Convert.ChangeType( value, typeof(DateTime) ); 
				SetRowValue<DateTime>( "DateTimeValue", convertedValue == DateTime.MinValue ? convertedValue : convertedValue.ToUniversalTime(), false );
			}
		}
		/// <summary>
		/// Nullable access for Persist 'DateTimeValue' (datetime)
		/// </summary>
		public virtual DateTime? DateTimeValueNull
		{
			get
			{
				// The null check and the read share one read lock. A present value goes through
				// DateTimeValue, so callers of this property also get local time.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, delegate
				{
					object value = Row["DateTimeValue"];
					if( value == DBNull.Value )
						return null;
					return DateTimeValue;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Null becomes DBNull directly. A value goes through DateTimeValue, which
					// means it is converted to UTC before storage.
					if( value == null )
						Row["DateTimeValue"] = DBNull.Value;
					else
						DateTimeValue = value.Value;
				} );
			}
		}

		/// <summary>
		/// Persist 'MetricValue1' (float)
		/// </summary>
		public virtual decimal MetricValue1
		{
			// MetricValue1 is handled as decimal in every accessor here, including SetProperty's
			// conversion.
			get { return GetRowValue<decimal>( "MetricValue1", false ); }
			set { SetRowValue<decimal>( "MetricValue1", value, false ); }
		}
		/// <summary>
		/// Nullable access for Persist 'MetricValue1' (float)
		/// </summary>
		public virtual decimal? MetricValue1Null
		{
			get
			{
				// Under the read lock, DBNull yields null; otherwise the decimal comes through
				// MetricValue1.
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate
				{
					object value = Row["MetricValue1"];
					if( value == DBNull.Value )
						return null;
					return MetricValue1;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Null clears the column; a decimal such as 98.6 is stored through
					// MetricValue1.
					if( value == null )
						Row["MetricValue1"] = DBNull.Value;
					else
						MetricValue1 = value.Value;
				} );
			}
		}

		/// <summary>
		/// Persist 'MetricValue2' (float)
		/// </summary>
		public virtual decimal MetricValue2
		{
			// MetricValue2 follows the same decimal handling as MetricValue1.
			get { return GetRowValue<decimal>( "MetricValue2", false ); }
			set { SetRowValue<decimal>( "MetricValue2", value, false ); }
		}
		/// <summary>
		/// Nullable access for Persist 'MetricValue2' (float)
		/// </summary>
		public virtual decimal? MetricValue2Null
		{
			get
			{
				// Reads DBNull as null under the read lock, and otherwise returns MetricValue2.
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate
				{
					object value = Row["MetricValue2"];
					if( value == DBNull.Value )
						return null;
					return MetricValue2;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Null writes DBNull; any other value is delegated to MetricValue2.
					if( value == null )
						Row["MetricValue2"] = DBNull.Value;
					else
						MetricValue2 = value.Value;
				} );
			}
		}

		/// <summary>
		/// Persist 'MetricUnits' (nvarchar(20))
		/// </summary>
		public virtual string MetricUnits
		{
			get { return GetRowValue<string>( "MetricUnits", false ); }
			set { SetRowValue<string>( "MetricUnits", value, false ); }
		}

		/// <summary>
		/// Persist 'Modifier1Uid' (uniqueidentifier)
		/// </summary>
		public virtual Guid Modifier1Uid
		{
			// The three modifier pairs each store a Guid and a name side by side. Only the name
			// columns map null to DBNull in SetProperty; the Guid columns receive Guid.Empty
			// instead.
			get { return GetRowValue<Guid>( "Modifier1Uid", false ); }
			set { SetRowValue<Guid>( "Modifier1Uid", value, false ); }
		}

		/// <summary>
		/// Persist 'Modifier1Name' (nvarchar(50))
		/// </summary>
		public virtual string Modifier1Name
		{
			get { return GetRowValue<string>( "Modifier1Name", false ); }
			set { SetRowValue<string>( "Modifier1Name", value, false ); }
		}

		/// <summary>
		/// Persist 'Modifier2Uid' (uniqueidentifier)
		/// </summary>
		public virtual Guid Modifier2Uid
		{
			get { return GetRowValue<Guid>( "Modifier2Uid", false ); }
			set { SetRowValue<Guid>( "Modifier2Uid", value, false ); }
		}

		/// <summary>
		/// Persist 'Modifier2Name' (nvarchar(50))
		/// </summary>
		public virtual string Modifier2Name
		{
			get { return GetRowValue<string>( "Modifier2Name", false ); }
			set { SetRowValue<string>( "Modifier2Name", value, false ); }
		}

		/// <summary>
		/// Persist 'Modifier3Uid' (uniqueidentifier)
		/// </summary>
		public virtual Guid Modifier3Uid
		{
			get { return GetRowValue<Guid>( "Modifier3Uid", false ); }
			set { SetRowValue<Guid>( "Modifier3Uid", value, false ); }
		}

		/// <summary>
		/// Persist 'Modifier3Name' (nvarchar(50))
		/// </summary>
		public virtual string Modifier3Name
		{
			get { return GetRowValue<string>( "Modifier3Name", false ); }
			set { SetRowValue<string>( "Modifier3Name", value, false ); }
		}

		/// <summary>
		/// Persist 'ReferenceRange' (nvarchar(50))
		/// </summary>
		public virtual string ReferenceRange
		{
			get { return GetRowValue<string>( "ReferenceRange", false ); }
			set { SetRowValue<string>( "ReferenceRange", value, false ); }
		}

		/// <summary>
		/// Persist 'ResultStatusCode' (nvarchar(10))
		/// </summary>
		public virtual string ResultStatusCode
		{
			get { return GetRowValue<string>( "ResultStatusCode", false ); }
			set { SetRowValue<string>( "ResultStatusCode", value, false ); }
		}

		/// <summary>
		/// Persist 'AbnormalFlagCode' (nvarchar(10))
		/// </summary>
		public virtual string AbnormalFlagCode
		{
			get { return GetRowValue<string>( "AbnormalFlagCode", false ); }
			set { SetRowValue<string>( "AbnormalFlagCode", value, false ); }
		}

		/// <summary>
		/// Persist 'Notes' (nvarchar(1000))
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>( "Notes", false ); }
			set { SetRowValue<string>( "Notes", value, false ); }
		}

		/// <summary>
		/// Persist 'ResultStatusID' (smallint)
		/// </summary>
		public virtual short ResultStatusID
		{
			// The column holds a smallint, so the property works in short; SetProperty converts
			// incoming values with Convert.ChangeType to short.
			get { return GetRowValue<short>( "ResultStatusID", false ); }
			set { SetRowValue<short>( "ResultStatusID", value, false ); }
		}
		/// <summary>
		/// Nullable access for Persist 'ResultStatusID' (smallint)
		/// </summary>
		public virtual short? ResultStatusIDNull
		{
			get
			{
				// Under the read lock, DBNull gives null and anything else is read through
				// ResultStatusID.
				return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, delegate
				{
					object value = Row["ResultStatusID"];
					if( value == DBNull.Value )
						return null;
					return ResultStatusID;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Null clears the column, and a value such as 2 is stored through the short
					// setter.
					if( value == null )
						Row["ResultStatusID"] = DBNull.Value;
					else
						ResultStatusID = value.Value;
				} );
			}
		}

		/// <summary>
		/// Persist 'IsVitals' (bit)
		/// </summary>
		public virtual bool IsVitals
		{
			// IsVitals passes true to both helpers, like DisplayOrder, and the constructor
			// defaults it to false on creation.
			get { return GetRowValue<bool>( "IsVitals", true ); }
			set { SetRowValue<bool>( "IsVitals", value, true ); }
		}

		/// <summary>
		/// Persist 'LaboratoryLocationUid' (uniqueidentifier)
		/// </summary>
		public virtual Guid LaboratoryLocationUid
		{
			// The LaboratoryLocation relation resolves from this column against
			// LaboratoryLocationUid on the related side.
			get { return GetRowValue<Guid>( "LaboratoryLocationUid", false ); }
			set { SetRowValue<Guid>( "LaboratoryLocationUid", value, false ); }
		}

		/// <summary>
		/// Persist 'ApproveProviderUid' (uniqueidentifier)
		/// </summary>
		public virtual Guid ApproveProviderUid
		{
			// ApproveProvider resolves from this column against PersonUid on a UserPRM.
			get { return GetRowValue<Guid>( "ApproveProviderUid", false ); }
			set { SetRowValue<Guid>( "ApproveProviderUid", value, false ); }
		}

		/// <summary>
		/// Persist 'ApproveDate' (datetime)
		/// </summary>
		public virtual DateTime ApproveDate
		{
			get
			{
				// The same MinValue and local-time rule as DateTimeValue applies to the approval
				// date.
				DateTime actualValue = GetRowValue<DateTime>( "ApproveDate", false );
				return actualValue == DateTime.MinValue ? actualValue : actualValue.ToLocalTime();
			}
			set 
			{
				// A local time is converted to UTC before storage; MinValue is kept unconverted.
				DateTime convertedValue = (DateTime)Convert.ChangeType( value, typeof(DateTime) ); 
				SetRowValue<DateTime>( "ApproveDate", convertedValue == DateTime.MinValue ? convertedValue : convertedValue.ToUniversalTime(), false );
			}
		}
		/// <summary>
		/// Nullable access for Persist 'ApproveDate' (datetime)
		/// </summary>
		public virtual DateTime? ApproveDateNull
		{
			get
			{
				// A missing column yields null; otherwise the value comes through ApproveDate and
				// is therefore in local time.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, delegate
				{
					object value = Row["ApproveDate"];
					if( value == DBNull.Value )
						return null;
					return ApproveDate;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Null writes DBNull directly, and a value passes through ApproveDate's UTC
					// conversion.
					if( value == null )
						Row["ApproveDate"] = DBNull.Value;
					else
						ApproveDate = value.Value;
				} );
			}
		}

		/// <summary>
		/// Persist 'ReferenceMin' (nvarchar(20))
		/// </summary>
		public virtual string ReferenceMin
		{
			get { return GetRowValue<string>( "ReferenceMin", false ); }
			set { SetRowValue<string>( "ReferenceMin", value, false ); }
		}

		/// <summary>
		/// Persist 'ReferenceMax' (nvarchar(20))
		/// </summary>
		public virtual string ReferenceMax
		{
			get { return GetRowValue<string>( "ReferenceMax", false ); }
			set { SetRowValue<string>( "ReferenceMax", value, false ); }
		}

		/// <summary>
		/// Persist 'EnteredByUid' (uniqueidentifier)
		/// </summary>
		public virtual Guid EnteredByUid
		{
			// EnteredBy resolves from this column against PersonUid on a UserPRM, the same target
			// type as ApproveProvider.
			get { return GetRowValue<Guid>( "EnteredByUid", false ); }
			set { SetRowValue<Guid>( "EnteredByUid", value, false ); }
		}

		/// <summary>
		/// Persist 'LastModifiedByUid' (uniqueidentifier)
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>( "LastModifiedByUid", false ); }
			set { SetRowValue<Guid>( "LastModifiedByUid", value, false ); }
		}

		/// <summary>
		/// Persist 'LastModifiedDate' (datetime)
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
            {
                // This getter passes true to GetRowValue, unlike DateTimeValue and ApproveDate.
                // The MinValue and local-time rule is the same.
                DateTime actualValue = GetRowValue<DateTime>("LastModifiedDate", true);
				return actualValue == DateTime.MinValue ? actualValue : actualValue.ToLocalTime();
			}
			set 
			{
				// The value is converted to UTC before storage, matching the UtcNow default the
				// constructor writes on creation.
				DateTime convertedValue = (DateTime)Convert.ChangeType( value, typeof(DateTime) ); 
				SetRowValue<DateTime>( "LastModifiedDate", convertedValue == DateTime.MinValue ? convertedValue : convertedValue.ToUniversalTime(), true );
			}
		}

		/// <summary>
		/// Persist 'MeasurementUnits' (nvarchar(50))
		/// </summary>
		public virtual string MeasurementUnits
		{
			get { return GetRowValue<string>( "MeasurementUnits", false ); }
			set { SetRowValue<string>( "MeasurementUnits", value, false ); }
		}

		/// <summary>
		/// Persist 'StringMin' (nvarchar(100))
		/// </summary>
		public virtual string StringMin
		{
			get { return GetRowValue<string>( "StringMin", false ); }
			set { SetRowValue<string>( "StringMin", value, false ); }
		}

		/// <summary>
		/// Persist 'StringMax' (nvarchar(100))
		/// </summary>
		public virtual string StringMax
		{
			get { return GetRowValue<string>( "StringMax", false ); }
			set { SetRowValue<string>( "StringMax", value, false ); }
		}

		/// <summary>
		/// Persist 'LOINC' (nvarchar(100))
		/// </summary>
		public virtual string LOINC
		{
			get { return GetRowValue<string>( "LOINC", false ); }
			set { SetRowValue<string>( "LOINC", value, false ); }
		}
		/// <summary>
		/// Persist 'MetricPercentile1' (float)
		/// </summary>
		public virtual decimal MetricPercentile1
		{
			// Decimal access again; MetricPercentile1Null adds the nullable view.
			get { return GetRowValue<decimal>( "MetricPercentile1", false ); }
			set { SetRowValue<decimal>( "MetricPercentile1", value, false ); }
		}
		/// <summary>
		/// Nullable access for Persist 'MetricPercentile1' (float)
		/// </summary>
		public virtual decimal? MetricPercentile1Null
		{
			get
			{
				// Under the read lock, DBNull gives null, and any other value is returned through
				// MetricPercentile1.
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate
				{
					object value = Row["MetricPercentile1"];
					if( value == DBNull.Value )
						return null;
					return MetricPercentile1;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Null clears the column; any other value goes through MetricPercentile1's
					// setter.
					if( value == null )
						Row["MetricPercentile1"] = DBNull.Value;
					else
						MetricPercentile1 = value.Value;
				} );
			}
		}

		/// <summary>
		/// Persist 'MetricPercentile2' (float)
		/// </summary>
		public virtual decimal MetricPercentile2
		{
			// Same decimal handling as MetricPercentile1.
			get { return GetRowValue<decimal>( "MetricPercentile2", false ); }
			set { SetRowValue<decimal>( "MetricPercentile2", value, false ); }
		}
		/// <summary>
		/// Nullable access for Persist 'MetricPercentile2' (float)
		/// </summary>
		public virtual decimal? MetricPercentile2Null
		{
			get
			{
				// DBNull reads as null; otherwise MetricPercentile2 supplies the value.
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate
				{
					object value = Row["MetricPercentile2"];
					if( value == DBNull.Value )
						return null;
					return MetricPercentile2;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Null writes DBNull directly, and a value is delegated to the typed setter.
					if( value == null )
						Row["MetricPercentile2"] = DBNull.Value;
					else
						MetricPercentile2 = value.Value;
				} );
			}
		}


        #endregion

        #region Relation Properties

		/// <summary>
		/// Relationship access for 'ApproveProvider'	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: UserPRM_x_ObservationValue_x_ApproveProviderUid
		/// 	Relationship: (UserPRM.PersonUid:1 - 1:0-N:ObservationValue.ApproveProviderUid)
		/// </summary>
		public virtual Prm.BusinessObject.UserPRM ApproveProvider
		{
			// The foreign key is copied out under the read lock, and the related object is
			// resolved after the lock is released. The lookup is by the entity name UserPRM, not
			// the property name, and DBNull yields null without any lookup.
			get { object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["ApproveProviderUid"]; }); return value != DBNull.Value ? (Prm.BusinessObject.UserPRM)GetRelatedObject( "UserPRM", value ) : null; }
			// Linking goes through SetRelatedObject, which receives this row's key column and the
			// related key column. Here ApproveProviderUid pairs with PersonUid.
			set { SetRelatedObject( value, "ApproveProviderUid", "PersonUid" ); }
		}

		/// <summary>
		/// Preferred access for Relationship 'ApproveProvider' 	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: UserPRM_x_ObservationValue_x_ApproveProviderUid
		/// 	Relationship: (UserPRM.PersonUid:1 - 1:0-N:ObservationValue.ApproveProviderUid)
		/// </summary>
		public virtual Prm.BusinessObject.UserPRM ApproveProviderPreferred
		{
			// Unlike ApproveProvider, the lookup runs inside the read lock and uses
			// Context.GetObjectFromTable with LoadRules.Preferred. Both properties share the same
			// setter.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object value = Row["ApproveProviderUid"];if(value != DBNull.Value) return (Prm.BusinessObject.UserPRM)Context.GetObjectFromTable<Prm.BusinessObject.UserPRM>(value,ObjectContext.LoadRules.Preferred); return null;}); }
			set { SetRelatedObject( value, "ApproveProviderUid", "PersonUid" ); }
		}

		/// <summary>
		/// Relationship access for 'LaboratoryLocation'	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: LaboratoryLocation_x_ObservationValue_x_LaboratoryLocationUid
		/// 	Relationship: (LaboratoryLocation.LaboratoryLocationUid:1 - 1:0-N:ObservationValue.LaboratoryLocationUid)
		/// </summary>
		public virtual Prm.BusinessObject.LaboratoryLocation LaboratoryLocation
		{
			// The key is read under the lock, and the related object is then resolved by the
			// entity name LaboratoryLocation. A DBNull key returns null.
			get { object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["LaboratoryLocationUid"]; }); return value != DBNull.Value ? (Prm.BusinessObject.LaboratoryLocation)GetRelatedObject( "LaboratoryLocation", value ) : null; }
			set { SetRelatedObject( value, "LaboratoryLocationUid", "LaboratoryLocationUid" ); }
		}

		/// <summary>
		/// Preferred access for Relationship 'LaboratoryLocation' 	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: LaboratoryLocation_x_ObservationValue_x_LaboratoryLocationUid
		/// 	Relationship: (LaboratoryLocation.LaboratoryLocationUid:1 - 1:0-N:ObservationValue.LaboratoryLocationUid)
		/// </summary>
		public virtual Prm.BusinessObject.LaboratoryLocation LaboratoryLocationPreferred
		{
			// This is the preferred-load variant; the object is fetched through GetObjectFromTable
			// while the read lock is held.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object value = Row["LaboratoryLocationUid"];if(value != DBNull.Value) return (Prm.BusinessObject.LaboratoryLocation)Context.GetObjectFromTable<Prm.BusinessObject.LaboratoryLocation>(value,ObjectContext.LoadRules.Preferred); return null;}); }
			set { SetRelatedObject( value, "LaboratoryLocationUid", "LaboratoryLocationUid" ); }
		}

		/// <summary>
		/// Relationship access for 'Laboratory'	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: ListLaboratory_x_ObservationValue_x_LaboratoryUid
		/// 	Relationship: (ListLaboratory.LaboratoryUid:1 - 1:0-N:ObservationValue.LaboratoryUid)
		/// </summary>
		public virtual Prm.BusinessObject.ListLaboratory Laboratory
		{
			// The property is called Laboratory, but it returns a ListLaboratory and looks it up
			// under that entity name.
			get { object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["LaboratoryUid"]; }); return value != DBNull.Value ? (Prm.BusinessObject.ListLaboratory)GetRelatedObject( "ListLaboratory", value ) : null; }
			set { SetRelatedObject( value, "LaboratoryUid", "LaboratoryUid" ); }
		}

		/// <summary>
		/// Preferred access for Relationship 'Laboratory' 	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: ListLaboratory_x_ObservationValue_x_LaboratoryUid
		/// 	Relationship: (ListLaboratory.LaboratoryUid:1 - 1:0-N:ObservationValue.LaboratoryUid)
		/// </summary>
		public virtual Prm.BusinessObject.ListLaboratory LaboratoryPreferred
		{
			// The preferred lookup also targets ListLaboratory and keys on LaboratoryUid.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object value = Row["LaboratoryUid"];if(value != DBNull.Value) return (Prm.BusinessObject.ListLaboratory)Context.GetObjectFromTable<Prm.BusinessObject.ListLaboratory>(value,ObjectContext.LoadRules.Preferred); return null;}); }
			set { SetRelatedObject( value, "LaboratoryUid", "LaboratoryUid" ); }
		}

		/// <summary>
		/// Relationship access for 'ObservationItem'	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: ListObservationItem_x_ObservationValue_x_ObservationItemUid
		/// 	Relationship: (ListObservationItem.ObservationItemUid:1 - 1:0-N:ObservationValue.ObservationItemUid)
		/// </summary>
		public virtual Prm.BusinessObject.ListObservationItem ObservationItem
		{
			// The property resolves to ListObservationItem by name, and a DBNull key gives null.
			get { object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["ObservationItemUid"]; }); return value != DBNull.Value ? (Prm.BusinessObject.ListObservationItem)GetRelatedObject( "ListObservationItem", value ) : null; }
			set { SetRelatedObject( value, "ObservationItemUid", "ObservationItemUid" ); }
		}

		/// <summary>
		/// Preferred access for Relationship 'ObservationItem' 	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: ListObservationItem_x_ObservationValue_x_ObservationItemUid
		/// 	Relationship: (ListObservationItem.ObservationItemUid:1 - 1:0-N:ObservationValue.ObservationItemUid)
		/// </summary>
		public virtual Prm.BusinessObject.ListObservationItem ObservationItemPreferred
		{
			// The preferred load of ListObservationItem runs inside the read lock.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object value = Row["ObservationItemUid"];if(value != DBNull.Value) return (Prm.BusinessObject.ListObservationItem)Context.GetObjectFromTable<Prm.BusinessObject.ListObservationItem>(value,ObjectContext.LoadRules.Preferred); return null;}); }
			set { SetRelatedObject( value, "ObservationItemUid", "ObservationItemUid" ); }
		}

		/// <summary>
		/// Relationship access for 'ObservationOrder'	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: ObservationOrder_x_ObservationValue_x_ObservationOrderUid
		/// 	Relationship: (ObservationOrder.ObservationOrderUid:1 - 1:0-N:ObservationValue.ObservationOrderUid)
		/// </summary>
		public virtual Prm.BusinessObject.ObservationOrder ObservationOrder
		{
			// The key read is locked; resolution by the entity name ObservationOrder happens
			// afterwards.
			get { object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["ObservationOrderUid"]; }); return value != DBNull.Value ? (Prm.BusinessObject.ObservationOrder)GetRelatedObject( "ObservationOrder", value ) : null; }
			set { SetRelatedObject( value, "ObservationOrderUid", "ObservationOrderUid" ); }
		}

		/// <summary>
		/// Preferred access for Relationship 'ObservationOrder' 	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: ObservationOrder_x_ObservationValue_x_ObservationOrderUid
		/// 	Relationship: (ObservationOrder.ObservationOrderUid:1 - 1:0-N:ObservationValue.ObservationOrderUid)
		/// </summary>
		public virtual Prm.BusinessObject.ObservationOrder ObservationOrderPreferred
		{
			// The preferred load of the order happens inside the read lock.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object value = Row["ObservationOrderUid"];if(value != DBNull.Value) return (Prm.BusinessObject.ObservationOrder)Context.GetObjectFromTable<Prm.BusinessObject.ObservationOrder>(value,ObjectContext.LoadRules.Preferred); return null;}); }
			set { SetRelatedObject( value, "ObservationOrderUid", "ObservationOrderUid" ); }
		}

		/// <summary>
		/// Relationship access for 'EnteredBy'	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: UserPRM_x_ObservationValue_x_EnteredByUid
		/// 	Relationship: (UserPRM.PersonUid:1 - 1:0-N:ObservationValue.EnteredByUid)
		/// </summary>
		public virtual Prm.BusinessObject.UserPRM EnteredBy
		{
			// This is a second UserPRM relation on this entity; it keys on EnteredByUid, while
			// ApproveProvider keys on ApproveProviderUid.
			get { object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["EnteredByUid"]; }); return value != DBNull.Value ? (Prm.BusinessObject.UserPRM)GetRelatedObject( "UserPRM", value ) : null; }
			set { SetRelatedObject( value, "EnteredByUid", "PersonUid" ); }
		}

		/// <summary>
		/// Preferred access for Relationship 'EnteredBy' 	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: UserPRM_x_ObservationValue_x_EnteredByUid
		/// 	Relationship: (UserPRM.PersonUid:1 - 1:0-N:ObservationValue.EnteredByUid)
		/// </summary>
		public virtual Prm.BusinessObject.UserPRM EnteredByPreferred
		{
			// The preferred load of the entering user happens while the read lock is held.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object value = Row["EnteredByUid"];if(value != DBNull.Value) return (Prm.BusinessObject.UserPRM)Context.GetObjectFromTable<Prm.BusinessObject.UserPRM>(value,ObjectContext.LoadRules.Preferred); return null;}); }
			set { SetRelatedObject( value, "EnteredByUid", "PersonUid" ); }
		}

		/// <summary>
		/// Relationship access for 'Visit'	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: Visit_x_ObservationValue_x_VisitUid
		/// 	Relationship: (Visit.VisitUid:1 - 1:0-N:ObservationValue.VisitUid)
		/// </summary>
		public virtual Prm.BusinessObject.Visit Visit
		{
			// The Visit key is read under the lock, then resolved by the entity name Visit; DBNull
			// returns null.
			get { object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["VisitUid"]; }); return value != DBNull.Value ? (Prm.BusinessObject.Visit)GetRelatedObject( "Visit", value ) : null; }
			set { SetRelatedObject( value, "VisitUid", "VisitUid" ); }
		}

		/// <summary>
		/// Preferred access for Relationship 'Visit' 	/// Defintion: Neo.Core.DataRelationship
		/// 	Relation Name: Visit_x_ObservationValue_x_VisitUid
		/// 	Relationship: (Visit.VisitUid:1 - 1:0-N:ObservationValue.VisitUid)
		/// </summary>
		public virtual Prm.BusinessObject.Visit VisitPreferred
		{
			// The preferred load of the visit happens inside the read lock and uses
			// LoadRules.Preferred.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object value = Row["VisitUid"];if(value != DBNull.Value) return (Prm.BusinessObject.Visit)Context.GetObjectFromTable<Prm.BusinessObject.Visit>(value,ObjectContext.LoadRules.Preferred); return null;}); }
			set { SetRelatedObject( value, "VisitUid", "VisitUid" ); }
		}

		#endregion
		/// <summary>
		/// Determines if the property is DBNull.Value
		/// </summary>

		public override bool IsDBNullValue( string propName )
		{
			// All checks run under one read lock on the table. Names are matched exactly and are
			// case-sensitive, e.g. "visituid" matches no case.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				// A recognised name reports whether its row cell holds DBNull. Relation names such
				// as Visit are not listed here and fall through.
				switch( propName )
				{
					case "ObservationValueUid": return Row["ObservationValueUid"] == DBNull.Value;
					case "ObservationOrderUid": return Row["ObservationOrderUid"] == DBNull.Value;
					case "VisitUid": return Row["VisitUid"] == DBNull.Value;
					case "LaboratoryUid": return Row["LaboratoryUid"] == DBNull.Value;
					case "ObservationItemUid": return Row["ObservationItemUid"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "ObservationValue": return Row["ObservationValue"] == DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					case "StringValue": return Row["StringValue"] == DBNull.Value;
					case "IntegerValue": return Row["IntegerValue"] == DBNull.Value;
					case "FloatValue": return Row["FloatValue"] == DBNull.Value;
					case "DateValue": return Row["DateValue"] == DBNull.Value;
					case "DateTimeValue": return Row["DateTimeValue"] == DBNull.Value;
					case "MetricValue1": return Row["MetricValue1"] == DBNull.Value;
					case "MetricValue2": return Row["MetricValue2"] == DBNull.Value;
					case "MetricUnits": return Row["MetricUnits"] == DBNull.Value;
					case "Modifier1Uid": return Row["Modifier1Uid"] == DBNull.Value;
					case "Modifier1Name": return Row["Modifier1Name"] == DBNull.Value;
					case "Modifier2Uid": return Row["Modifier2Uid"] == DBNull.Value;
					case "Modifier2Name": return Row["Modifier2Name"] == DBNull.Value;
					case "Modifier3Uid": return Row["Modifier3Uid"] == DBNull.Value;
					case "Modifier3Name": return Row["Modifier3Name"] == DBNull.Value;
					case "ReferenceRange": return Row["ReferenceRange"] == DBNull.Value;
					case "ResultStatusCode": return Row["ResultStatusCode"] == DBNull.Value;
					case "AbnormalFlagCode": return Row["AbnormalFlagCode"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "ResultStatusID": return Row["ResultStatusID"] == DBNull.Value;
					case "IsVitals": return Row["IsVitals"] == DBNull.Value;
					case "LaboratoryLocationUid": return Row["LaboratoryLocationUid"] == DBNull.Value;
					case "ApproveProviderUid": return Row["ApproveProviderUid"] == DBNull.Value;
					case "ApproveDate": return Row["ApproveDate"] == DBNull.Value;
					case "ReferenceMin": return Row["ReferenceMin"] == DBNull.Value;
					case "ReferenceMax": return Row["ReferenceMax"] == DBNull.Value;
					case "EnteredByUid": return Row["EnteredByUid"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "MeasurementUnits": return Row["MeasurementUnits"] == DBNull.Value;
					case "StringMin": return Row["StringMin"] == DBNull.Value;
					case "StringMax": return Row["StringMax"] == DBNull.Value;
					case "LOINC": return Row["LOINC"] == DBNull.Value;
					case "MetricPercentile1": return Row["MetricPercentile1"] == DBNull.Value;
					case "MetricPercentile2": return Row["MetricPercentile2"] == DBNull.Value;
				} // switch
				// A name that matches no case returns false rather than being passed to the base
				// class.
				return false;
			} );
		}
		/// <summary>
		/// Performs basic validation based on schema information.  Returns true if object is complete, false otherwise
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				// Four columns must be non-DBNull for the row to count as complete. The
				// constructor fills three of them on creation, so a new row stays incomplete until
				// ObservationOrderUid is set.
				if( Row["ObservationValueUid"] == DBNull.Value ) return false;
				if( Row["ObservationOrderUid"] == DBNull.Value ) return false;
				if( Row["DisplayOrder"] == DBNull.Value ) return false;
				if( Row["IsVitals"] == DBNull.Value ) return false;
				return true;
			}
		}

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		public override object GetProperty( string propName )
		{
			// Name-based read of a column or relation. Names are matched exactly; an unmatched
			// name is passed to base.GetProperty.
			switch( propName )
			{
				// The Guid columns are returned through their typed getters with no DBNull check,
				// so they never map to null here. Whatever GetRowValue yields for a missing Guid
				// is what the caller receives.
				case "ObservationValueUid": return ObservationValueUid;
				case "ObservationOrderUid": return ObservationOrderUid;
				case "VisitUid": return VisitUid;
				case "LaboratoryUid": return LaboratoryUid;
				case "ObservationItemUid": return ObservationItemUid;
				// String and value-type columns return null for DBNull. Otherwise the typed getter
				// is used, so dates come back in local time.
				case "Name": return Row["Name"] == DBNull.Value ? null : Name;
				case "ObservationValue": return Row["ObservationValue"] == DBNull.Value ? null : this.ObservationValue;
				// Value types are cast to object so the conditional can mix null with a boxed
				// value; DisplayOrder 3 comes back as a boxed int 3.
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
				case "StringValue": return Row["StringValue"] == DBNull.Value ? null : StringValue;
				case "IntegerValue": return Row["IntegerValue"] == DBNull.Value ? null : (object)IntegerValue;
				case "FloatValue": return Row["FloatValue"] == DBNull.Value ? null : (object)FloatValue;
				case "DateValue": return Row["DateValue"] == DBNull.Value ? null : (object)DateValue;
				// This goes through DateTimeValue, so a stored 14:00 UTC returns as local time,
				// and not as the raw row value.
				case "DateTimeValue": return Row["DateTimeValue"] == DBNull.Value ? null : (object)DateTimeValue;
				case "MetricValue1": return Row["MetricValue1"] == DBNull.Value ? null : (object)MetricValue1;
				case "MetricValue2": return Row["MetricValue2"] == DBNull.Value ? null : (object)MetricValue2;
				case "MetricUnits": return Row["MetricUnits"] == DBNull.Value ? null : MetricUnits;
				case "Modifier1Uid": return Modifier1Uid;
				case "Modifier1Name": return Row["Modifier1Name"] == DBNull.Value ? null : Modifier1Name;
				case "Modifier2Uid": return Modifier2Uid;
				case "Modifier2Name": return Row["Modifier2Name"] == DBNull.Value ? null : Modifier2Name;
				case "Modifier3Uid": return Modifier3Uid;
				case "Modifier3Name": return Row["Modifier3Name"] == DBNull.Value ? null : Modifier3Name;
				case "ReferenceRange": return Row["ReferenceRange"] == DBNull.Value ? null : ReferenceRange;
				case "ResultStatusCode": return Row["ResultStatusCode"] == DBNull.Value ? null : ResultStatusCode;
				case "AbnormalFlagCode": return Row["AbnormalFlagCode"] == DBNull.Value ? null : AbnormalFlagCode;
				case "Notes": return Row["Notes"] == DBNull.Value ? null : Notes;
				case "ResultStatusID": return Row["ResultStatusID"] == DBNull.Value ? null : (object)ResultStatusID;
				case "IsVitals": return Row["IsVitals"] == DBNull.Value ? null : (object)IsVitals;
				case "LaboratoryLocationUid": return LaboratoryLocationUid;
				case "ApproveProviderUid": return ApproveProviderUid;
				case "ApproveDate": return Row["ApproveDate"] == DBNull.Value ? null : (object)ApproveDate;
				case "ReferenceMin": return Row["ReferenceMin"] == DBNull.Value ? null : ReferenceMin;
				case "ReferenceMax": return Row["ReferenceMax"] == DBNull.Value ? null : ReferenceMax;
				case "EnteredByUid": return EnteredByUid;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "MeasurementUnits": return Row["MeasurementUnits"] == DBNull.Value ? null : MeasurementUnits;
				case "StringMin": return Row["StringMin"] == DBNull.Value ? null : StringMin;
				case "StringMax": return Row["StringMax"] == DBNull.Value ? null : StringMax;
				case "LOINC": return Row["LOINC"] == DBNull.Value ? null : LOINC;
				case "MetricPercentile1": return Row["MetricPercentile1"] == DBNull.Value ? null : (object)MetricPercentile1;
				case "MetricPercentile2": return Row["MetricPercentile2"] == DBNull.Value ? null : (object)MetricPercentile2;
				// Relation names return the resolved related object through the non-preferred
				// properties, or null when the key is DBNull.
				case "ApproveProvider" : return ApproveProvider;
				case "LaboratoryLocation" : return this.LaboratoryLocation;
				case "Laboratory" : return Laboratory;
				case "ObservationItem" : return ObservationItem;
				case "ObservationOrder" : return this.ObservationOrder;
				case "EnteredBy" : return EnteredBy;
				case "Visit" : return this.Visit;
			}
			// Names this class does not handle are resolved by the base class.
			return base.GetProperty( propName );
		}

		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		public override void SetProperty( string propName, object value )
		{
			// Name-based write. Each recognised case returns after writing, so only unmatched
			// names reach base.SetProperty.
			switch( propName )
			{
				// A null Guid is stored as Guid.Empty, not DBNull, so IsDBNullValue reports false
				// afterwards. Convert.ChangeType returns a Guid argument unchanged, but a string
				// such as a Guid's text form is not converted to Guid and throws
				// InvalidCastException.
				case "ObservationValueUid": ObservationValueUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid) ); return;
				case "ObservationOrderUid": ObservationOrderUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid) ); return;
				case "VisitUid": VisitUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid) ); return;
				case "LaboratoryUid": LaboratoryUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid) ); return;
				case "ObservationItemUid": ObservationItemUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid) ); return;
				// For a string column, null clears the cell to DBNull under the write lock. Any
				// other value is converted to string, e.g. the int 5 becomes "5", and is stored
				// through Name.
				case "Name": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["Name"] = DBNull.Value; }); else Name = (string)Convert.ChangeType( value, typeof(string) ); return;
				case "ObservationValue": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["ObservationValue"] = DBNull.Value; }); else this.ObservationValue = (string)Convert.ChangeType( value, typeof(string) ); return;
				// Convert.ChangeType turns a convertible input such as the string "12" or the long
				// 12L into int 12. Input it cannot convert throws before the row is touched.
				case "DisplayOrder": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["DisplayOrder"] = DBNull.Value; }); else DisplayOrder = (int)Convert.ChangeType( value, typeof(int) ); return;
				case "StringValue": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["StringValue"] = DBNull.Value; }); else StringValue = (string)Convert.ChangeType( value, typeof(string) ); return;
				// A null argument clears the column to DBNull under the write lock; anything else
				// is converted to int and written through IntegerValue.
				case "IntegerValue": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["IntegerValue"] = DBNull.Value; }); else IntegerValue = (int)Convert.ChangeType( value, typeof(int) ); return;
				// A value is converted to double, so the int 4 becomes 4.0 before FloatValue
				// stores it.
				case "FloatValue": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["FloatValue"] = DBNull.Value; }); else FloatValue = (double)Convert.ChangeType( value, typeof(double) ); return;
				// A non-null value is wrapped in a new NeoDate, and DateValue then stores the
				// DateTime held inside it.
				case "DateValue": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["DateValue"] = DBNull.Value; }); else DateValue = new NeoDate( value ); return;
				// The converted DateTime is passed to DateTimeValue, which shifts it to UTC unless
				// it equals MinValue.
				case "DateTimeValue": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["DateTimeValue"] = DBNull.Value; }); else DateTimeValue = (DateTime)Convert.ChangeType( value, typeof(DateTime) ); return;
				// A value is converted to decimal, e.g. the double 98.6 becomes 98.6m, and is
				// stored through MetricValue1.
				case "MetricValue1": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["MetricValue1"] = DBNull.Value; }); else MetricValue1 = (decimal)Convert.ChangeType( value, typeof(decimal) ); return;
				// Null gives DBNull; any other value is converted to decimal and stored through
				// MetricValue2.
				case "MetricValue2": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["MetricValue2"] = DBNull.Value; }); else MetricValue2 = (decimal)Convert.ChangeType( value, typeof(decimal) ); return;
				case "MetricUnits": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["MetricUnits"] = DBNull.Value; }); else MetricUnits = (string)Convert.ChangeType( value, typeof(string) ); return;
				// Like the other Guid columns, null becomes Guid.Empty here rather than DBNull.
				case "Modifier1Uid": Modifier1Uid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid) ); return;
				case "Modifier1Name": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["Modifier1Name"] = DBNull.Value; }); else Modifier1Name = (string)Convert.ChangeType( value, typeof(string) ); return;
				case "Modifier2Uid": Modifier2Uid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid) ); return;
				case "Modifier2Name": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["Modifier2Name"] = DBNull.Value; }); else Modifier2Name = (string)Convert.ChangeType( value, typeof(string) ); return;
				case "Modifier3Uid": Modifier3Uid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid) ); return;
				case "Modifier3Name": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["Modifier3Name"] = DBNull.Value; }); else Modifier3Name = (string)Convert.ChangeType( value, typeof(string) ); return;
				case "ReferenceRange": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["ReferenceRange"] = DBNull.Value; }); else ReferenceRange = (string)Convert.ChangeType( value, typeof(string) ); return;
				case "ResultStatusCode": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["ResultStatusCode"] = DBNull.Value; }); else ResultStatusCode = (string)Convert.ChangeType( value, typeof(string) ); return;
				case "AbnormalFlagCode": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["AbnormalFlagCode"] = DBNull.Value; }); else AbnormalFlagCode = (string)Convert.ChangeType( value, typeof(string) ); return;
				case "Notes": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; }); else Notes = (string)Convert.ChangeType( value, typeof(string) ); return;
				// Conversion to short throws OverflowException for numbers outside the smallint
				// range, e.g. 40000.
				case "ResultStatusID": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["ResultStatusID"] = DBNull.Value; }); else ResultStatusID = (short)Convert.ChangeType( value, typeof(short) ); return;
				// Convert.ChangeType to bool accepts values such as the string "true" or the int
				// 1, which becomes true. Null clears the column, although IsComplete then reports
				// false.
				case "IsVitals": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["IsVitals"] = DBNull.Value; }); else IsVitals = (bool)Convert.ChangeType( value, typeof(bool) ); return;
				case "LaboratoryLocationUid": LaboratoryLocationUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid) ); return;
				case "ApproveProviderUid": ApproveProviderUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid) ); return;
				// A value is converted to DateTime and stored as UTC by ApproveDate; null clears
				// the column to DBNull.
				case "ApproveDate": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["ApproveDate"] = DBNull.Value; }); else ApproveDate = (DateTime)Convert.ChangeType( value, typeof(DateTime) ); return;
				case "ReferenceMin": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["ReferenceMin"] = DBNull.Value; }); else ReferenceMin = (string)Convert.ChangeType( value, typeof(string) ); return;
				case "ReferenceMax": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["ReferenceMax"] = DBNull.Value; }); else ReferenceMax = (string)Convert.ChangeType( value, typeof(string) ); return;
				// Null is stored as Guid.Empty, so the EnteredBy relation then looks up Guid.Empty
				// instead of returning null.
				case "EnteredByUid": EnteredByUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid) ); return;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid) ); return;
				// Null clears LastModifiedDate, which the constructor otherwise fills on creation.
				// Any other value is stored as UTC through the typed setter.
				case "LastModifiedDate": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; }); else LastModifiedDate = (DateTime)Convert.ChangeType( value, typeof(DateTime) ); return;
				case "MeasurementUnits": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["MeasurementUnits"] = DBNull.Value; }); else MeasurementUnits = (string)Convert.ChangeType( value, typeof(string) ); return;
				case "StringMin": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["StringMin"] = DBNull.Value; }); else StringMin = (string)Convert.ChangeType( value, typeof(string) ); return;
				case "StringMax": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["StringMax"] = DBNull.Value; }); else StringMax = (string)Convert.ChangeType( value, typeof(string) ); return;
				case "LOINC": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["LOINC"] = DBNull.Value; }); else LOINC = (string)Convert.ChangeType( value, typeof(string) ); return;
				// Null gives DBNull; a value is converted to decimal and stored through
				// MetricPercentile1.
				case "MetricPercentile1": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["MetricPercentile1"] = DBNull.Value; }); else MetricPercentile1 = (decimal)Convert.ChangeType( value, typeof(decimal) ); return;
				// Null clears MetricPercentile2; any other value is converted to decimal and
				// stored through its setter.
				case "MetricPercentile2": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["MetricPercentile2"] = DBNull.Value; }); else MetricPercentile2 = (decimal)Convert.ChangeType( value, typeof(decimal) ); return;
			}
			// Relation names and unknown names are not handled by this switch and are passed to
			// the base class.
			base.SetProperty( propName, value );
		}
	}
}
