/*
 * Maps one DataRow of a growth chart table to a typed entity whose properties read and write the
 * row's cells through the base class helpers GetRowValue and SetRowValue. The constructor gives
 * newly created rows their default values. LastModifiedDate is kept in UTC in the row but returned
 * in local time. Gender, Agemos, L, M, S, sigma and the P columns each also get a nullable
 * companion that turns DBNull into null and back. Name-based access runs through IsDBNullValue,
 * GetProperty and SetProperty, which compare the name against each column string in turn and call
 * the matching typed property. The constructor defaults, the nullable companions, IsDBNullValue
 * and the null writes in SetProperty take the table-wide lock from Context.EntityObjectLock, keyed
 * by emap.TableName.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Each column name appears as a string literal in its property, in its nullable companion if
	/// it has one, and in IsDBNullValue, GetProperty and SetProperty, and a few also in the
	/// constructor. Adding or renaming a column means changing every one of those places together.
	/// The name chains end in a fallback instead of an error, so a name that was missed goes
	/// unnoticed.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MasterExtendedGrowthChartBase : EntityObject<MasterExtendedGrowthChart>
	{
		/// <summary>
		/// The base constructor, given aRow and aContext, runs before this body. The body then
		/// relies on the Row, Context, emap and IsCreated members of the base class.
		/// </summary>
		public MasterExtendedGrowthChartBase(System.Data.DataRow aRow, ObjectContext aContext) 
            : base(aRow, aContext)
		{
            // Defaults are filled only for newly created rows and only where a cell is still
            // DBNull. Values the caller has already set are kept, and rows loaded from storage are
            // never touched.
            if (IsCreated)
            {
                // All defaults are written under one write lock on the table. Other readers
                // therefore never see a new row with only some of its defaults filled.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ((Action)(() =>
                {
                    // The raw cell is tested rather than the Guid property, so only a DBNull cell
                    // counts as unset. A Guid already in the passed row is kept, even Guid.Empty.
                    if (base.Row["MasterExtendedGrowthChartUid"] == System.DBNull.Value)
                    {
                        // NewGuid gives a fresh random Guid for each created row, so rows created
                        // one after another do not share a key in practice.
                        base.Row["MasterExtendedGrowthChartUid"] = System.Guid.NewGuid();
                    }

                    // A passed row that already holds true for Inactive keeps true here; only an
                    // empty cell is given a value.
                    if (base.Row["Inactive"] == System.DBNull.Value)
                    {
                        base.Row["Inactive"] = false;
                    }

                    // The literal 1 is boxed as an int and written straight to the cell. Fitting
                    // it into the Int16 column is left to the DataRow, and the UserDefined
                    // property reads it back through GetRowValue<Int16>.
                    if (base.Row["UserDefined"] == System.DBNull.Value)
                    {
                        // A new row gets UserDefined = 1 and Inactive = false. It also gets a
                        // fresh Guid and the current UTC time as LastModifiedDate.
                        base.Row["UserDefined"] = 1;
                    }

                    // A value already in this cell is kept exactly as it is, with no time-zone
                    // conversion applied to it.
                    if (base.Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        // UtcNow is written to the row directly, not through the LastModifiedDate
                        // setter, so no ToUniversalTime step runs. The getter later returns it as
                        // local time, e.g. 10:00 UTC reads back as 11:00 on a host at UTC+1.
                        base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                })));
            }
		}

		
		/// <summary>
		/// The Uid is set with the final flag true, like Inactive, UserDefined and
		/// LastModifiedDate. The other columns pass false.
		/// </summary>
		public virtual System.Guid MasterExtendedGrowthChartUid
		{
			get
			{
				// For a created row the constructor has already put a Guid in this cell. For a
				// loaded row whose cell is DBNull the result comes from GetRowValue, and
				// IsDBNullValue is the way to tell that case apart.
				return GetRowValue<System.Guid>("MasterExtendedGrowthChartUid", false);
			}
			set
			{
				// A Guid has no null, so the column has no nullable companion and this setter
				// cannot clear the cell. Nothing in this class writes DBNull to it.
				SetRowValue<System.Guid>("MasterExtendedGrowthChartUid", value, true);
			}
		}

		
		/// <summary>
		/// DataType is the only string column and has no nullable companion. SetProperty with null
		/// is the path in this class that clears it to DBNull, and GetProperty then returns null
		/// for the empty cell.
		/// </summary>
		public virtual System.String DataType
		{
			get
			{
				return GetRowValue<System.String>("DataType", false);
			}
			set
			{
				// This setter has no null branch of its own, so a null string passed here is
				// handled by SetRowValue. It does not take the DBNull write that SetProperty uses.
				SetRowValue<System.String>("DataType", value, false);
			}
		}

		
		/// <summary>
		/// Gender is Int16, so values arriving through SetProperty are narrowed by
		/// Convert.ChangeType. An int 2 becomes 2, while 40000 is above 32767 and throws
		/// OverflowException before anything is written.
		/// </summary>
		public virtual System.Int16 Gender
		{
			get
			{
				return GetRowValue<System.Int16>("Gender", false);
			}
			set
			{
				// This setter always stores an Int16 and cannot empty the cell. GenderNull = null
				// or SetProperty("Gender", null) is needed for that.
				SetRowValue<System.Int16>("Gender", value, false);
			}
		}

		/// <summary>
		/// The nullable view of Gender returns null while the cell is DBNull. Reading the plain
		/// Gender property in that state gives whatever the base class returns for an empty Int16.
		/// Setting null clears the cell; setting a value goes through the typed setter.
		/// </summary>
		public virtual System.Int16? GenderNull
		{
			get
			{
                // The DBNull check and the typed read run inside one read lock, so a writer cannot
                // clear the cell between the check and the read.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    // Reading the raw object first is what lets the empty case be seen, because
                    // the typed Gender getter returns an Int16 and cannot report DBNull.
                    var v = base.Row["Gender"];
                    // DBNull.Value is a single shared instance, so comparing the boxed cell to it
                    // with == is a reference check that is true only for an empty cell.
                    if (v == System.DBNull.Value)
                        return default(Int16?);
                    else
                        return new Int16?(Gender);
                });
			}
			set
			{
                // A null value writes DBNull directly, because the typed setter cannot take null.
                // A non-null value goes through Gender so that the base class does its usual set
                // handling.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    // Gender is virtual, so this assignment runs the most derived Gender setter,
				    // and it runs while this write lock is still held.
				    if (value.HasValue == false)
					base.Row["Gender"] = System.DBNull.Value;
				    else
					Gender = value.Value;
                });
			}
		}

		
		/// <summary>
		/// Agemos is Double. Through SetProperty, a string such as "24.5" is parsed by
		/// Convert.ChangeType with the current culture's number format. Under a culture that uses a
		/// comma as its decimal separator, the same text can give a different value or a
		/// FormatException.
		/// </summary>
		public virtual System.Double Agemos
		{
			get
			{
				return GetRowValue<System.Double>("Agemos", false);
			}
			set
			{
				SetRowValue<System.Double>("Agemos", value, false);
			}
		}

		/// <summary>
		/// This follows the same pattern as GenderNull: the Double? wrapper returns null while
		/// Agemos is DBNull, and setting null clears the cell.
		/// </summary>
		public virtual System.Double? AgemosNull
		{
			// Only DBNull gives null. A stored 0.0 comes back as 0.0, so zero and empty stay
			// distinct for callers of this property.
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["Agemos"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(Agemos);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    // A null clears the cell to DBNull without going through the Agemos setter, so
				    // whatever SetRowValue does on a set is skipped for a clear.
				    if (value.HasValue == false)
					base.Row["Agemos"] = System.DBNull.Value;
				    else
					Agemos = value.Value;
                });
			}
		}

		
		public virtual System.Double L
		{
			get
			{
				return GetRowValue<System.Double>("L", false);
			}
			set
			{
				SetRowValue<System.Double>("L", value, false);
			}
		}

		/// <summary>
		/// The nullable wrapper for L returns null when the cell is DBNull. The L, M and S wrappers
		/// below all follow the GenderNull pattern.
		/// </summary>
		public virtual System.Double? LNull
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["L"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(L);
                });
			}
			// Setting LNull to 0.0 stores 0.0 through the L setter; only null clears the cell.
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["L"] = System.DBNull.Value;
				    else
					L = value.Value;
                });
			}
		}

		
		public virtual System.Double M
		{
			get
			{
				return GetRowValue<System.Double>("M", false);
			}
			set
			{
				SetRowValue<System.Double>("M", value, false);
			}
		}

		public virtual System.Double? MNull
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["M"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(M);
                });
			}
			set
			{
                // The clear and the typed write both run inside one write lock. Readers that take
                // the read lock, such as the MNull getter, see either the old cell or the new one.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["M"] = System.DBNull.Value;
				    else
					M = value.Value;
                });
			}
		}

		
		public virtual System.Double S
		{
			get
			{
				return GetRowValue<System.Double>("S", false);
			}
			set
			{
				SetRowValue<System.Double>("S", value, false);
			}
		}

		public virtual System.Double? SNull
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["S"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(S);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["S"] = System.DBNull.Value;
				    else
					S = value.Value;
                });
			}
		}

		
		/// <summary>
		/// The lowercase column name is used as it stands in the row lookups and in the name
		/// strings of IsDBNullValue, GetProperty and SetProperty. String == is case-sensitive, so
		/// passing "Sigma" matches no branch.
		/// </summary>
		public virtual System.Double sigma
		{
			get
			{
				return GetRowValue<System.Double>("sigma", false);
			}
			set
			{
				SetRowValue<System.Double>("sigma", value, false);
			}
		}

		/// <summary>
		/// The nullable wrapper for sigma follows the same pattern as the other nullable columns.
		/// </summary>
		public virtual System.Double? sigmaNull
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["sigma"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(sigma);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["sigma"] = System.DBNull.Value;
				    else
					sigma = value.Value;
                });
			}
		}

		
		/// <summary>
		/// Nothing here checks the percentile columns against each other. A P3 below P2, or an
		/// empty P50 between filled neighbours, is stored as given.
		/// </summary>
		public virtual System.Double P2
		{
			get
			{
				return GetRowValue<System.Double>("P2", false);
			}
			set
			{
				SetRowValue<System.Double>("P2", value, false);
			}
		}

		/// <summary>
		/// P2 through P99_99 each have a Null wrapper with the GenderNull semantics. A null from
		/// the wrapper means the percentile has not been filled, which is not the same as a value
		/// of 0.
		/// </summary>
		public virtual System.Double? P2Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P2"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P2);
                });
			}
			set
			{
                // For example, P2Null = 3.2 stores 3.2 through P2. P2Null = null then makes P2Null
                // read null and IsDBNullValue("P2") return true.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P2"] = System.DBNull.Value;
				    else
					P2 = value.Value;
                });
			}
		}

		
		public virtual System.Double P3
		{
			get
			{
				return GetRowValue<System.Double>("P3", false);
			}
			set
			{
				SetRowValue<System.Double>("P3", value, false);
			}
		}

		public virtual System.Double? P3Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P3"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P3);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P3"] = System.DBNull.Value;
				    else
					P3 = value.Value;
                });
			}
		}

		
		public virtual System.Double P5
		{
			get
			{
				return GetRowValue<System.Double>("P5", false);
			}
			set
			{
				SetRowValue<System.Double>("P5", value, false);
			}
		}

		public virtual System.Double? P5Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P5"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P5);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P5"] = System.DBNull.Value;
				    else
					P5 = value.Value;
                });
			}
		}

		
		public virtual System.Double P10
		{
			get
			{
				return GetRowValue<System.Double>("P10", false);
			}
			set
			{
				SetRowValue<System.Double>("P10", value, false);
			}
		}

		public virtual System.Double? P10Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P10"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P10);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P10"] = System.DBNull.Value;
				    else
					P10 = value.Value;
                });
			}
		}

		
		public virtual System.Double P25
		{
			get
			{
				return GetRowValue<System.Double>("P25", false);
			}
			set
			{
				SetRowValue<System.Double>("P25", value, false);
			}
		}

		public virtual System.Double? P25Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P25"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P25);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P25"] = System.DBNull.Value;
				    else
					P25 = value.Value;
                });
			}
		}

		
		public virtual System.Double P50
		{
			get
			{
				return GetRowValue<System.Double>("P50", false);
			}
			set
			{
				SetRowValue<System.Double>("P50", value, false);
			}
		}

		public virtual System.Double? P50Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P50"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P50);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P50"] = System.DBNull.Value;
				    else
					P50 = value.Value;
                });
			}
		}

		
		public virtual System.Double P75
		{
			get
			{
				return GetRowValue<System.Double>("P75", false);
			}
			set
			{
				SetRowValue<System.Double>("P75", value, false);
			}
		}

		public virtual System.Double? P75Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P75"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P75);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P75"] = System.DBNull.Value;
				    else
					P75 = value.Value;
                });
			}
		}

		
		public virtual System.Double P85
		{
			get
			{
				return GetRowValue<System.Double>("P85", false);
			}
			set
			{
				SetRowValue<System.Double>("P85", value, false);
			}
		}

		public virtual System.Double? P85Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P85"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P85);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P85"] = System.DBNull.Value;
				    else
					P85 = value.Value;
                });
			}
		}

		
		public virtual System.Double P90
		{
			get
			{
				return GetRowValue<System.Double>("P90", false);
			}
			set
			{
				SetRowValue<System.Double>("P90", value, false);
			}
		}

		public virtual System.Double? P90Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P90"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P90);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P90"] = System.DBNull.Value;
				    else
					P90 = value.Value;
                });
			}
		}

		
		public virtual System.Double P95
		{
			get
			{
				return GetRowValue<System.Double>("P95", false);
			}
			set
			{
				SetRowValue<System.Double>("P95", value, false);
			}
		}

		public virtual System.Double? P95Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P95"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P95);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P95"] = System.DBNull.Value;
				    else
					P95 = value.Value;
                });
			}
		}

		
		public virtual System.Double P97
		{
			get
			{
				return GetRowValue<System.Double>("P97", false);
			}
			set
			{
				SetRowValue<System.Double>("P97", value, false);
			}
		}

		public virtual System.Double? P97Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P97"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P97);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P97"] = System.DBNull.Value;
				    else
					P97 = value.Value;
                });
			}
		}

		
		public virtual System.Double P98
		{
			get
			{
				return GetRowValue<System.Double>("P98", false);
			}
			set
			{
				SetRowValue<System.Double>("P98", value, false);
			}
		}

		public virtual System.Double? P98Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P98"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P98);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P98"] = System.DBNull.Value;
				    else
					P98 = value.Value;
                });
			}
		}

		
		public virtual System.Double P99
		{
			get
			{
				return GetRowValue<System.Double>("P99", false);
			}
			set
			{
				SetRowValue<System.Double>("P99", value, false);
			}
		}

		public virtual System.Double? P99Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P99"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P99);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P99"] = System.DBNull.Value;
				    else
					P99 = value.Value;
                });
			}
		}

		
		/// <summary>
		/// The strings "P99", "P99_9" and "P99_99" are compared whole by ==, so their shared prefix
		/// never lets one name match another's branch.
		/// </summary>
		public virtual System.Double P99_9
		{
			get
			{
				return GetRowValue<System.Double>("P99_9", false);
			}
			set
			{
				SetRowValue<System.Double>("P99_9", value, false);
			}
		}

		public virtual System.Double? P99_9Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P99_9"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P99_9);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P99_9"] = System.DBNull.Value;
				    else
					P99_9 = value.Value;
                });
			}
		}

		
		public virtual System.Double P99_99
		{
			get
			{
				return GetRowValue<System.Double>("P99_99", false);
			}
			set
			{
				SetRowValue<System.Double>("P99_99", value, false);
			}
		}

		public virtual System.Double? P99_99Null
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["P99_99"];
                    if (v == System.DBNull.Value)
                        return default(Double?);
                    else
                        return new Double?(P99_99);
                });
			}
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
				    if (value.HasValue == false)
					base.Row["P99_99"] = System.DBNull.Value;
				    else
					P99_99 = value.Value;
                });
			}
		}

		
		/// <summary>
		/// Inactive has no Null wrapper. A created row always gets false in the constructor, but a
		/// loaded row may still hold DBNull. IsDBNullValue tells these two cases apart.
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				// SetProperty with null writes DBNull to this cell instead of calling this setter.
				// After SetProperty("Inactive", null), IsComplete returns false until a value is
				// set again.
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

		
		/// <summary>
		/// UserDefined has no nullable companion. Code that needs to know whether the cell is empty
		/// uses IsDBNullValue("UserDefined") or GetProperty, which returns null for DBNull.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		
		/// <summary>
		/// The row stores this date in UTC, but the getter returns local time.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
                var currentValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
			    // MinValue is passed back unconverted. Converting it to local time could shift it
			    // into a different value, so an unset date would no longer compare equal to
			    // MinValue.
			    if (currentValue == System.DateTime.MinValue) return currentValue;
                // ToLocalTime treats a value with Unspecified Kind as UTC and leaves a Local one
                // unchanged. For example, a stored 12:00 read on a host at UTC+2 comes back as
                // 14:00 with Local Kind.
                return currentValue.ToLocalTime();
			}
			// The incoming value is already a DateTime, so Convert.ChangeType below hands it back
			// unchanged and only the MinValue test and the UTC step shape what is stored.
			set
			{
                // MinValue is stored as it is for the same reason. Any other value is stored as
                // UTC, so the column always holds UTC, and the getter turns it back into local
                // time.
                var currentValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime treats Unspecified Kind as local time and leaves Utc Kind
				// unchanged. At UTC+2, an Unspecified 14:00 is stored as 12:00, while 14:00 with
				// Utc Kind is stored as 14:00.
				SetRowValue<System.DateTime>("LastModifiedDate", currentValue == System.DateTime.MinValue ? currentValue : currentValue.ToUniversalTime(), true);
			}
		}

		
		/// <summary>
		/// LastModifiedByUid is never filled by the constructor. GetProperty returns it through the
		/// typed getter even while the cell is DBNull.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				// A by-name clear through SetProperty leaves Guid.Empty in this cell rather than
				// DBNull, so IsDBNullValue("LastModifiedByUid") reports false afterwards. A
				// created row that came in with this cell empty reports true, because the
				// constructor does not fill it.
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Answers, by column name, whether the raw cell is DBNull, using the same name list as
		/// GetProperty and SetProperty. For a newly created row, "Inactive" gives false because the
		/// constructor filled it, while "DataType" gives true if the row came in with that cell
		/// empty.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            // The whole chain of name tests and the cell read run inside one read lock. The answer
            // therefore reflects a single state of the cell with respect to writers that take the
            // write lock.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
			    // The chain tests each known column in turn. For a name that matches none of them,
			    // the last branch is an AND, so the result is false rather than an error.
			    return (propName == "MasterExtendedGrowthChartUid") 
                ? base.Row["MasterExtendedGrowthChartUid"] == System.DBNull.Value
			    : (propName == "DataType") 
                ? base.Row["DataType"] == System.DBNull.Value
			    : (propName == "Gender") 
                ? base.Row["Gender"] == System.DBNull.Value
			    : (propName == "Agemos") 
                ? base.Row["Agemos"] == System.DBNull.Value
			    : (propName == "L") 
                ? base.Row["L"] == System.DBNull.Value
			    : (propName == "M") 
                ? base.Row["M"] == System.DBNull.Value
			    : (propName == "S") 
                ? base.Row["S"] == System.DBNull.Value
			    : (propName == "sigma") 
                ? base.Row["sigma"] == System.DBNull.Value
			    : (propName == "P2") 
                ? base.Row["P2"] == System.DBNull.Value
			    : (propName == "P3") 
                ? base.Row["P3"] == System.DBNull.Value
			    : (propName == "P5") 
                ? base.Row["P5"] == System.DBNull.Value
			    : (propName == "P10") 
                ? base.Row["P10"] == System.DBNull.Value
			    : (propName == "P25") 
                ? base.Row["P25"] == System.DBNull.Value
			    : (propName == "P50") 
                ? base.Row["P50"] == System.DBNull.Value
			    : (propName == "P75") 
                ? base.Row["P75"] == System.DBNull.Value
			    : (propName == "P85") 
                ? base.Row["P85"] == System.DBNull.Value
			    : (propName == "P90") 
                ? base.Row["P90"] == System.DBNull.Value
			    : (propName == "P95") 
                ? base.Row["P95"] == System.DBNull.Value
			    : (propName == "P97") 
                ? base.Row["P97"] == System.DBNull.Value
			    : (propName == "P98") 
                ? base.Row["P98"] == System.DBNull.Value
			    : (propName == "P99") 
                ? base.Row["P99"] == System.DBNull.Value
			    : (propName == "P99_9") 
                ? base.Row["P99_9"] == System.DBNull.Value
			    : (propName == "P99_99") 
                ? base.Row["P99_99"] == System.DBNull.Value
			    : (propName == "Inactive") 
                ? base.Row["Inactive"] == System.DBNull.Value
			    : (propName == "UserDefined") 
                ? base.Row["UserDefined"] == System.DBNull.Value
			    : (propName == "LastModifiedDate") 
                ? base.Row["LastModifiedDate"] == System.DBNull.Value
			    : (propName == "LastModifiedByUid") 
                && base.Row["LastModifiedByUid"] == System.DBNull.Value;
            });
		}

		/// <summary>
		/// A row counts as complete when Uid, Inactive and UserDefined all hold values. The
		/// constructor fills these three for created rows, so a new row is complete from the start.
		/// DataType, the distribution values and the percentiles may all stay empty.
		/// </summary>
		public override bool IsComplete
		{
			// These three reads take no lock of their own. For example, a loaded row with an empty
			// Inactive cell gives false here even when Uid and UserDefined hold values.
			get
			{
				// Only DBNull counts as missing. A Uid of Guid.Empty, which SetProperty stores for
				// a null, still passes this check, and so do UserDefined 0 and Inactive false.
				return ((base.Row["MasterExtendedGrowthChartUid"] != System.DBNull.Value
				&& base.Row["Inactive"] != System.DBNull.Value
				&& base.Row["UserDefined"] != System.DBNull.Value));
			}
		}

		/// <summary>
		/// Values come back boxed in their property types, for example an Int16 for Gender and a
		/// Double for each P column. LastModifiedDate comes back in local time because it is read
		/// through its property. Comparing two results with == on object compares references, so
		/// Equals is needed to compare the values.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Uid and LastModifiedByUid are returned without a DBNull check, so they never yield
			// null here; every other known column returns null when its cell is DBNull. Unknown
			// names fall through to the base class.
			return (propName == "MasterExtendedGrowthChartUid") 
			? MasterExtendedGrowthChartUid
			: (propName == "DataType") 
			? (base.Row["DataType"] == System.DBNull.Value ? null : (object)DataType)
			: (propName == "Gender") 
			? (base.Row["Gender"] == System.DBNull.Value ? null : (object)Gender)
			: (propName == "Agemos") 
			? (base.Row["Agemos"] == System.DBNull.Value ? null : (object)Agemos)
			: (propName == "L") 
			? (base.Row["L"] == System.DBNull.Value ? null : (object)L)
			: (propName == "M") 
			? (base.Row["M"] == System.DBNull.Value ? null : (object)M)
			: (propName == "S") 
			? (base.Row["S"] == System.DBNull.Value ? null : (object)S)
			: (propName == "sigma") 
			? (base.Row["sigma"] == System.DBNull.Value ? null : (object)sigma)
			: (propName == "P2") 
			? (base.Row["P2"] == System.DBNull.Value ? null : (object)P2)
			: (propName == "P3") 
			? (base.Row["P3"] == System.DBNull.Value ? null : (object)P3)
			: (propName == "P5") 
			? (base.Row["P5"] == System.DBNull.Value ? null : (object)P5)
			: (propName == "P10") 
			? (base.Row["P10"] == System.DBNull.Value ? null : (object)P10)
			: (propName == "P25") 
			? (base.Row["P25"] == System.DBNull.Value ? null : (object)P25)
			: (propName == "P50") 
			? (base.Row["P50"] == System.DBNull.Value ? null : (object)P50)
			: (propName == "P75") 
			? (base.Row["P75"] == System.DBNull.Value ? null : (object)P75)
			: (propName == "P85") 
			? (base.Row["P85"] == System.DBNull.Value ? null : (object)P85)
			: (propName == "P90") 
			? (base.Row["P90"] == System.DBNull.Value ? null : (object)P90)
			: (propName == "P95") 
			? (base.Row["P95"] == System.DBNull.Value ? null : (object)P95)
			: (propName == "P97") 
			? (base.Row["P97"] == System.DBNull.Value ? null : (object)P97)
			: (propName == "P98") 
			? (base.Row["P98"] == System.DBNull.Value ? null : (object)P98)
			: (propName == "P99") 
			? (base.Row["P99"] == System.DBNull.Value ? null : (object)P99)
			: (propName == "P99_9") 
			? (base.Row["P99_9"] == System.DBNull.Value ? null : (object)P99_9)
			: (propName == "P99_99") 
			? (base.Row["P99_99"] == System.DBNull.Value ? null : (object)P99_99)
			: (propName == "Inactive") 
			? (base.Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive)
			: (propName == "UserDefined") 
			? (base.Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined)
			: (propName == "LastModifiedDate") 
			? (base.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate)
			: (propName == "LastModifiedByUid") 
			? LastModifiedByUid
			: base.GetProperty(propName);
		}

		/// <summary>
		/// Non-null values pass through Convert.ChangeType before the typed setter runs, so "2"
		/// works for Gender and "true" for Inactive. "abc" for a Double column throws
		/// FormatException and 40000 for Gender throws OverflowException, both before any write. A
		/// Guid value passes through unchanged, but a Guid given as a string throws
		/// InvalidCastException. Each inner if/else is a complete statement, so the next else if
		/// binds to the outer name test.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// A null value sets the Guid.Empty value through the typed setter for the two Guid
			// columns; for every other column, null writes DBNull straight to the row under the
			// write lock and skips the typed setter. Unknown names go to the base class.
			if (propName == "MasterExtendedGrowthChartUid")
				MasterExtendedGrowthChartUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
			else if (propName == "DataType")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["DataType"] = System.DBNull.Value; }); }
				else DataType = (System.String)Convert.ChangeType(value, typeof(System.String));
			else if (propName == "Gender")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Gender"] = System.DBNull.Value; }); }
				else Gender = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
			else if (propName == "Agemos")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Agemos"] = System.DBNull.Value; }); }
				else Agemos = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "L")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["L"] = System.DBNull.Value; }); }
				else L = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "M")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["M"] = System.DBNull.Value; }); }
				else M = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "S")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["S"] = System.DBNull.Value; }); }
				else S = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "sigma")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["sigma"] = System.DBNull.Value; }); }
				else sigma = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P2")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P2"] = System.DBNull.Value; }); }
				else P2 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P3")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P3"] = System.DBNull.Value; }); }
				else P3 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P5")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P5"] = System.DBNull.Value; }); }
				else P5 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P10")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P10"] = System.DBNull.Value; }); }
				else P10 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P25")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P25"] = System.DBNull.Value; }); }
				else P25 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P50")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P50"] = System.DBNull.Value; }); }
				else P50 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P75")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P75"] = System.DBNull.Value; }); }
				else P75 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P85")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P85"] = System.DBNull.Value; }); }
				else P85 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P90")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P90"] = System.DBNull.Value; }); }
				else P90 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P95")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P95"] = System.DBNull.Value; }); }
				else P95 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P97")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P97"] = System.DBNull.Value; }); }
				else P97 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P98")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P98"] = System.DBNull.Value; }); }
				else P98 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P99")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P99"] = System.DBNull.Value; }); }
				else P99 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P99_9")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P99_9"] = System.DBNull.Value; }); }
				else P99_9 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "P99_99")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["P99_99"] = System.DBNull.Value; }); }
				else P99_99 = (System.Double)Convert.ChangeType(value, typeof(System.Double));
			else if (propName == "Inactive")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Inactive"] = System.DBNull.Value; }); }
				else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
			else if (propName == "UserDefined")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["UserDefined"] = System.DBNull.Value; }); }
				else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
			else if (propName == "LastModifiedDate")
                if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["LastModifiedDate"] = System.DBNull.Value; }); }
				else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
			else if (propName == "LastModifiedByUid")
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
			else
				base.SetProperty(propName, value);
		}
	}
}
