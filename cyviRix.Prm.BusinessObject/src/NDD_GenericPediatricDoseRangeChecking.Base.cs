/*
 * Wraps a single DataRow and exposes its columns as read-only typed properties; the class declares
 * no setters. Plain getters delegate to the inherited GetRowValue helper. Each "...Null" companion
 * takes a read lock on the shared Context.EntityObjectLock, keyed by emap.TableName, and returns
 * null for an absent cell; otherwise it returns the plain getter's value. Three overrides give
 * name-based access to the same columns: IsDBNullValue tests for null under the lock, GetProperty
 * returns a boxed value or null, and IsComplete checks that four required columns hold data. Every
 * member reads the row handed to the constructor, so the column names in the getters and both
 * switch statements must match the row's schema exactly.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// This attribute leaves the class out of code coverage measurement. The class inherits from
	/// EntityObject parameterised with NDD_GenericPediatricDoseRangeChecking, and that base
	/// supplies Row, Context, emap, IsCreated, GetRowValue and the base GetProperty used below.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class NDD_GenericPediatricDoseRangeCheckingBase : EntityObject<NDD_GenericPediatricDoseRangeChecking>
	{
		
		#region Constructors
	
		/// <summary>
		/// The row and context go straight to the base constructor, and every member reads from
		/// that row. The direct Row["..."] lookups in the Null companions and the overrides go
		/// through the DataRow indexer, which throws ArgumentException for a column name the row's
		/// table does not have.
		/// </summary>
		public NDD_GenericPediatricDoseRangeCheckingBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{ 
			// just to force the IsCreated property to be initialized
			bool b = IsCreated;	
		}
		
		#endregion
		
		#region Properties
	
		/// <summary>
		/// PK is the only int property; every other numeric column is decimal. It is read with true
		/// as the second argument, as are ModuleSource, ModuleMinAgeInDays and ModuleMaxAgeInDays.
		/// Those are exactly the four columns IsComplete requires to be non-DBNull; every other
		/// column is read with false.
		/// </summary>
		public virtual int PK
		{
			get
			{
				return GetRowValue<int>("PK", true);
			}
		}

		/// <summary>
		/// GetRowValue alone decides what this getter returns for a DBNull cell, not this class. A
		/// caller that must tell a stored value from an absent one should use MasterMedRouteIdNull,
		/// GetProperty or IsDBNullValue instead.
		/// </summary>
		public virtual decimal MasterMedRouteId
		{
			get
			{
				return GetRowValue<decimal>("MasterMedRouteId", false);
			}
		}

		/// <summary>
		/// Every decimal and bool column except PK, ModuleMinAgeInDays and ModuleMaxAgeInDays has a
		/// companion built like this one. Trace: if the cell holds 12, the lambda finds a
		/// non-DBNull value and returns (decimal?)12 from MasterMedRouteId. If it holds DBNull, the
		/// lambda returns null without calling the plain getter, so that getter never sees DBNull
		/// on this path.
		/// </summary>
		public virtual decimal? MasterMedRouteIdNull
		{
			get
			{
				// The null test and the value read both run inside one lambda under the read lock
				// keyed by emap.TableName. That keeps them within a single lock acquisition
				// instead of two separate unguarded reads.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterMedRouteId"];
					// Both a C# null and DBNull.Value count as absent here. GetProperty and
					// IsComplete compare only with DBNull.Value.
					if (v == null || v == System.DBNull.Value) return null;
					// The cast to decimal? makes both return statements share one type, so the
					// lambda, and with it PerformUsingReadLock, is inferred as returning decimal?.
					// Without it, C# cannot infer a type from null plus a plain decimal.
					return (decimal?)MasterMedRouteId;
				});
			}
		}

		/// <summary>
		/// String columns get no Null companion. To tell a DBNull cell apart, call
		/// IsDBNullValue("MasterMedRouteDesc"), or GetProperty, which returns null for DBNull.
		/// </summary>
		public virtual string MasterMedRouteDesc
		{
			get
			{
				return GetRowValue<string>("MasterMedRouteDesc", false);
			}
		}

		/// <summary>
		/// Like every column here except the four read with true, this one is optional in the row.
		/// Nothing in this class checks its contents, and a DBNull cell does not affect IsComplete.
		/// </summary>
		public virtual string MasterDoseType
		{
			get
			{
				return GetRowValue<string>("MasterDoseType", false);
			}
		}

		public virtual decimal MasterDiseaseId
		{
			get
			{
				return GetRowValue<decimal>("MasterDiseaseId", false);
			}
		}

		/// <summary>
		/// This companion follows the same lock-then-test pattern. A DBNull disease id returns
		/// null, while a stored 0 returns (decimal?)0, so zero and absent stay distinct here.
		/// </summary>
		public virtual decimal? MasterDiseaseIdNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterDiseaseId"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterDiseaseId;
				});
			}
		}

		/// <summary>
		/// The minimum and maximum age bounds live in separate columns. Each one may be DBNull
		/// independently of the other, and this class never compares them, so a caller may receive
		/// a range that is open on either side.
		/// </summary>
		public virtual decimal MasterMinAgeInDays
		{
			get
			{
				return GetRowValue<decimal>("MasterMinAgeInDays", false);
			}
		}

		/// <summary>
		/// Example: a row with MasterMinAgeInDays 30 and MasterMaxAgeInDays DBNull gives 30 here
		/// and null from MasterMaxAgeInDaysNull. A caller then has only a lower bound to apply.
		/// </summary>
		public virtual decimal? MasterMinAgeInDaysNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterMinAgeInDays"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterMinAgeInDays;
				});
			}
		}

		public virtual decimal MasterMaxAgeInDays
		{
			get
			{
				return GetRowValue<decimal>("MasterMaxAgeInDays", false);
			}
		}

		public virtual decimal? MasterMaxAgeInDaysNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterMaxAgeInDays"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterMaxAgeInDays;
				});
			}
		}

		/// <summary>
		/// Bool columns follow the same plain/Null split as the decimal ones. This plain getter
		/// returns only true or false, so it cannot show whether the cell was empty.
		/// </summary>
		public virtual bool MasterIsGestationalBirthAgeRequired
		{
			get
			{
				return GetRowValue<bool>("MasterIsGestationalBirthAgeRequired", false);
			}
		}

		/// <summary>
		/// The result has three states: true, false, or null when the cell is DBNull. For example,
		/// a row that leaves this flag empty gives null here, while
		/// GetProperty("MasterIsGestationalBirthAgeRequired") also returns null.
		/// </summary>
		public virtual bool? MasterIsGestationalBirthAgeRequiredNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterIsGestationalBirthAgeRequired"];
					if (v == null || v == System.DBNull.Value) return null;
					return (bool?)MasterIsGestationalBirthAgeRequired;
				});
			}
		}

		/// <summary>
		/// The bounds use the units their column names state: weeks here, days for age, grams for
		/// weight. No unit conversion happens anywhere in this class.
		/// </summary>
		public virtual decimal MasterMinGestationAgeInWeeks
		{
			get
			{
				return GetRowValue<decimal>("MasterMinGestationAgeInWeeks", false);
			}
		}

		public virtual decimal? MasterMinGestationAgeInWeeksNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterMinGestationAgeInWeeks"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterMinGestationAgeInWeeks;
				});
			}
		}

		public virtual decimal MasterMaxGestationAgeInWeeks
		{
			get
			{
				return GetRowValue<decimal>("MasterMaxGestationAgeInWeeks", false);
			}
		}

		public virtual decimal? MasterMaxGestationAgeInWeeksNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterMaxGestationAgeInWeeks"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterMaxGestationAgeInWeeks;
				});
			}
		}

		/// <summary>
		/// A weight flag and its two gram bounds are read separately. The class does not tie the
		/// flag to whether MasterMinWeightInGrams or MasterMaxWeightInGrams hold values.
		/// </summary>
		public virtual bool MasterIsWeightRequired
		{
			get
			{
				return GetRowValue<bool>("MasterIsWeightRequired", false);
			}
		}

		public virtual bool? MasterIsWeightRequiredNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterIsWeightRequired"];
					if (v == null || v == System.DBNull.Value) return null;
					return (bool?)MasterIsWeightRequired;
				});
			}
		}

		/// <summary>
		/// Example: 2500 in this cell comes back as 2500m from the plain getter and as
		/// (decimal?)2500 from MasterMinWeightInGramsNull. No scaling is applied.
		/// </summary>
		public virtual decimal MasterMinWeightInGrams
		{
			get
			{
				return GetRowValue<decimal>("MasterMinWeightInGrams", false);
			}
		}

		public virtual decimal? MasterMinWeightInGramsNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterMinWeightInGrams"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterMinWeightInGrams;
				});
			}
		}

		public virtual decimal MasterMaxWeightInGrams
		{
			get
			{
				return GetRowValue<decimal>("MasterMaxWeightInGrams", false);
			}
		}

		public virtual decimal? MasterMaxWeightInGramsNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterMaxWeightInGrams"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterMaxWeightInGrams;
				});
			}
		}

		/// <summary>
		/// Only a required flag exists for surface area in this class; there are no min/max columns
		/// for it.
		/// </summary>
		public virtual bool MasterIsSurfaceAreaRequired
		{
			get
			{
				return GetRowValue<bool>("MasterIsSurfaceAreaRequired", false);
			}
		}

		public virtual bool? MasterIsSurfaceAreaRequiredNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterIsSurfaceAreaRequired"];
					if (v == null || v == System.DBNull.Value) return null;
					return (bool?)MasterIsSurfaceAreaRequired;
				});
			}
		}

		/// <summary>
		/// Each dose amount has its own units column, read as a separate string. A caller comparing
		/// MasterLowDose with MasterHighDose has to check MasterLowDoseUnits against
		/// MasterHighDoseUnits itself, because nothing here converts or pairs them.
		/// </summary>
		public virtual decimal MasterLowDose
		{
			get
			{
				return GetRowValue<decimal>("MasterLowDose", false);
			}
		}

		public virtual decimal? MasterLowDoseNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterLowDose"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterLowDose;
				});
			}
		}

		/// <summary>
		/// The units come back as stored text; no trimming or normalisation is done here.
		/// </summary>
		public virtual string MasterLowDoseUnits
		{
			get
			{
				return GetRowValue<string>("MasterLowDoseUnits", false);
			}
		}

		public virtual decimal MasterHighDose
		{
			get
			{
				return GetRowValue<decimal>("MasterHighDose", false);
			}
		}

		public virtual decimal? MasterHighDoseNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterHighDose"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterHighDose;
				});
			}
		}

		public virtual string MasterHighDoseUnits
		{
			get
			{
				return GetRowValue<string>("MasterHighDoseUnits", false);
			}
		}

		/// <summary>
		/// The daily, single and lifetime maximums each pair a decimal amount (with a Null
		/// companion) with its own units string column.
		/// </summary>
		public virtual decimal MasterMaximumDailyDose
		{
			get
			{
				return GetRowValue<decimal>("MasterMaximumDailyDose", false);
			}
		}

		public virtual decimal? MasterMaximumDailyDoseNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterMaximumDailyDose"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterMaximumDailyDose;
				});
			}
		}

		public virtual string MasterMaximumDailyDoseUnits
		{
			get
			{
				return GetRowValue<string>("MasterMaximumDailyDoseUnits", false);
			}
		}

		public virtual decimal MasterMaximumSingleDose
		{
			get
			{
				return GetRowValue<decimal>("MasterMaximumSingleDose", false);
			}
		}

		public virtual decimal? MasterMaximumSingleDoseNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterMaximumSingleDose"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterMaximumSingleDose;
				});
			}
		}

		public virtual string MasterMaximumSingleDoseUnits
		{
			get
			{
				return GetRowValue<string>("MasterMaximumSingleDoseUnits", false);
			}
		}

		/// <summary>
		/// Lifetime maximum follows the same pattern. A DBNull amount gives null from
		/// MasterMaximumLifetimeDoseNull, regardless of whether MasterMaximumLifetimeDoseUnits
		/// holds text.
		/// </summary>
		public virtual decimal MasterMaximumLifetimeDose
		{
			get
			{
				return GetRowValue<decimal>("MasterMaximumLifetimeDose", false);
			}
		}

		public virtual decimal? MasterMaximumLifetimeDoseNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterMaximumLifetimeDose"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterMaximumLifetimeDose;
				});
			}
		}

		public virtual string MasterMaximumLifetimeDoseUnits
		{
			get
			{
				return GetRowValue<string>("MasterMaximumLifetimeDoseUnits", false);
			}
		}

		/// <summary>
		/// The low and high half-life values share the single units column
		/// MasterEliminationHalfLifeUnits, unlike the dose bounds, which each carry their own units
		/// column.
		/// </summary>
		public virtual decimal MasterLowEliminationHalfLife
		{
			get
			{
				return GetRowValue<decimal>("MasterLowEliminationHalfLife", false);
			}
		}

		public virtual decimal? MasterLowEliminationHalfLifeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterLowEliminationHalfLife"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterLowEliminationHalfLife;
				});
			}
		}

		public virtual decimal MasterHighEliminationHalfLife
		{
			get
			{
				return GetRowValue<decimal>("MasterHighEliminationHalfLife", false);
			}
		}

		public virtual decimal? MasterHighEliminationHalfLifeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterHighEliminationHalfLife"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterHighEliminationHalfLife;
				});
			}
		}

		public virtual string MasterEliminationHalfLifeUnits
		{
			get
			{
				return GetRowValue<string>("MasterEliminationHalfLifeUnits", false);
			}
		}

		/// <summary>
		/// The name is used as it stands; this amount is paired with
		/// MasterNTEAmountPerSingleDoseUnits.
		/// </summary>
		public virtual decimal MasterNTEAmountPerSingleDose
		{
			get
			{
				return GetRowValue<decimal>("MasterNTEAmountPerSingleDose", false);
			}
		}

		public virtual decimal? MasterNTEAmountPerSingleDoseNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterNTEAmountPerSingleDose"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterNTEAmountPerSingleDose;
				});
			}
		}

		public virtual string MasterNTEAmountPerSingleDoseUnits
		{
			get
			{
				return GetRowValue<string>("MasterNTEAmountPerSingleDoseUnits", false);
			}
		}

		/// <summary>
		/// Frequency and duration bounds have no units columns in this row; the class returns only
		/// the bare decimals.
		/// </summary>
		public virtual decimal MasterLowFrequency
		{
			get
			{
				return GetRowValue<decimal>("MasterLowFrequency", false);
			}
		}

		public virtual decimal? MasterLowFrequencyNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterLowFrequency"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterLowFrequency;
				});
			}
		}

		public virtual decimal MasterHighFrequency
		{
			get
			{
				return GetRowValue<decimal>("MasterHighFrequency", false);
			}
		}

		public virtual decimal? MasterHighFrequencyNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterHighFrequency"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterHighFrequency;
				});
			}
		}

		/// <summary>
		/// The low and high durations are read independently, and either may be null through its
		/// Null companion.
		/// </summary>
		public virtual decimal MasterLowDuration
		{
			get
			{
				return GetRowValue<decimal>("MasterLowDuration", false);
			}
		}

		public virtual decimal? MasterLowDurationNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterLowDuration"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterLowDuration;
				});
			}
		}

		public virtual decimal MasterHighDuration
		{
			get
			{
				return GetRowValue<decimal>("MasterHighDuration", false);
			}
		}

		public virtual decimal? MasterHighDurationNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterHighDuration"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterHighDuration;
				});
			}
		}

		/// <summary>
		/// This flag and its renal counterpart each return a plain bool, with a bool? companion
		/// that keeps DBNull distinct from false.
		/// </summary>
		public virtual bool MasterIsAffectedByHepaticImpairment
		{
			get
			{
				return GetRowValue<bool>("MasterIsAffectedByHepaticImpairment", false);
			}
		}

		public virtual bool? MasterIsAffectedByHepaticImpairmentNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterIsAffectedByHepaticImpairment"];
					if (v == null || v == System.DBNull.Value) return null;
					return (bool?)MasterIsAffectedByHepaticImpairment;
				});
			}
		}

		public virtual bool MasterIsAffectedByRenalImpairment
		{
			get
			{
				return GetRowValue<bool>("MasterIsAffectedByRenalImpairment", false);
			}
		}

		public virtual bool? MasterIsAffectedByRenalImpairmentNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterIsAffectedByRenalImpairment"];
					if (v == null || v == System.DBNull.Value) return null;
					return (bool?)MasterIsAffectedByRenalImpairment;
				});
			}
		}

		/// <summary>
		/// The threshold amount and MasterCreatinineClearanceThresholdUnits are separate columns.
		/// The Null companion below reports only whether the amount is DBNull.
		/// </summary>
		public virtual decimal MasterCreatinineClearanceThreshold
		{
			get
			{
				return GetRowValue<decimal>("MasterCreatinineClearanceThreshold", false);
			}
		}

		public virtual decimal? MasterCreatinineClearanceThresholdNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["MasterCreatinineClearanceThreshold"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)MasterCreatinineClearanceThreshold;
				});
			}
		}

		public virtual string MasterCreatinineClearanceThresholdUnits
		{
			get
			{
				return GetRowValue<string>("MasterCreatinineClearanceThresholdUnits", false);
			}
		}

		/// <summary>
		/// This is one of the four columns read with true and required by IsComplete. As a string
		/// it has no Null companion.
		/// </summary>
		public virtual string ModuleSource
		{
			get
			{
				return GetRowValue<string>("ModuleSource", true);
			}
		}

		/// <summary>
		/// Unlike the Master age bounds, the Module age bounds have no Null companions, and
		/// IsComplete requires both to be non-DBNull. Callers that first check IsComplete can read
		/// them directly.
		/// </summary>
		public virtual decimal ModuleMinAgeInDays
		{
			get
			{
				return GetRowValue<decimal>("ModuleMinAgeInDays", true);
			}
		}

		public virtual decimal ModuleMaxAgeInDays
		{
			get
			{
				return GetRowValue<decimal>("ModuleMaxAgeInDays", true);
			}
		}

		/// <summary>
		/// From here the Module dose columns follow the same plain/Null/units layout as the Master
		/// ones, but are read from their own columns.
		/// </summary>
		public virtual decimal ModuleLowDose
		{
			get
			{
				return GetRowValue<decimal>("ModuleLowDose", false);
			}
		}

		public virtual decimal? ModuleLowDoseNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["ModuleLowDose"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)ModuleLowDose;
				});
			}
		}

		public virtual string ModuleLowDoseUnits
		{
			get
			{
				return GetRowValue<string>("ModuleLowDoseUnits", false);
			}
		}

		public virtual decimal ModuleHighDose
		{
			get
			{
				return GetRowValue<decimal>("ModuleHighDose", false);
			}
		}

		public virtual decimal? ModuleHighDoseNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["ModuleHighDose"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)ModuleHighDose;
				});
			}
		}

		public virtual string ModuleHighDoseUnits
		{
			get
			{
				return GetRowValue<string>("ModuleHighDoseUnits", false);
			}
		}

		/// <summary>
		/// These form-based bounds are separate from ModuleLowDose and ModuleHighDose, and carry
		/// their own units columns.
		/// </summary>
		public virtual decimal ModuleLowDoseForm
		{
			get
			{
				return GetRowValue<decimal>("ModuleLowDoseForm", false);
			}
		}

		public virtual decimal? ModuleLowDoseFormNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["ModuleLowDoseForm"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)ModuleLowDoseForm;
				});
			}
		}

		public virtual string ModuleLowDoseFormUnits
		{
			get
			{
				return GetRowValue<string>("ModuleLowDoseFormUnits", false);
			}
		}

		public virtual decimal ModuleHighDoseForm
		{
			get
			{
				return GetRowValue<decimal>("ModuleHighDoseForm", false);
			}
		}

		public virtual decimal? ModuleHighDoseFormNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["ModuleHighDoseForm"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)ModuleHighDoseForm;
				});
			}
		}

		public virtual string ModuleHighDoseFormUnits
		{
			get
			{
				return GetRowValue<string>("ModuleHighDoseFormUnits", false);
			}
		}

		/// <summary>
		/// The name is used as it stands. The strength-based value here and the form-based
		/// ModuleNTEDailyDoseForm below are independent columns with separate units strings.
		/// </summary>
		public virtual decimal ModuleNTEDailyDoseStrength
		{
			get
			{
				return GetRowValue<decimal>("ModuleNTEDailyDoseStrength", false);
			}
		}

		public virtual decimal? ModuleNTEDailyDoseStrengthNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["ModuleNTEDailyDoseStrength"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)ModuleNTEDailyDoseStrength;
				});
			}
		}

		public virtual string ModuleNTEDailyDoseStrengthUnits
		{
			get
			{
				return GetRowValue<string>("ModuleNTEDailyDoseStrengthUnits", false);
			}
		}

		public virtual decimal ModuleNTEDailyDoseForm
		{
			get
			{
				return GetRowValue<decimal>("ModuleNTEDailyDoseForm", false);
			}
		}

		public virtual decimal? ModuleNTEDailyDoseFormNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["ModuleNTEDailyDoseForm"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)ModuleNTEDailyDoseForm;
				});
			}
		}

		public virtual string ModuleNTEDailyDoseFormUnits
		{
			get
			{
				return GetRowValue<string>("ModuleNTEDailyDoseFormUnits", false);
			}
		}

		/// <summary>
		/// The name is used as it stands. It is a decimal column with a Null companion, like the
		/// other optional numerics.
		/// </summary>
		public virtual decimal HIC_SEQN
		{
			get
			{
				return GetRowValue<decimal>("HIC_SEQN", false);
			}
		}

		public virtual decimal? HIC_SEQNNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["HIC_SEQN"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)HIC_SEQN;
				});
			}
		}

		/// <summary>
		/// Ingredient strength and volume each carry two text columns, an abbreviation and a
		/// description, read as plain strings next to the decimal amount.
		/// </summary>
		public virtual decimal IngredientStrength
		{
			get
			{
				return GetRowValue<decimal>("IngredientStrength", false);
			}
		}

		public virtual decimal? IngredientStrengthNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["IngredientStrength"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)IngredientStrength;
				});
			}
		}

		/// <summary>
		/// Abbreviation and description are separate columns, and either may be DBNull without
		/// affecting the other.
		/// </summary>
		public virtual string IngredientStrengthUOMAbbr
		{
			get
			{
				return GetRowValue<string>("IngredientStrengthUOMAbbr", false);
			}
		}

		public virtual string IngredientStrengthUOMDesc
		{
			get
			{
				return GetRowValue<string>("IngredientStrengthUOMDesc", false);
			}
		}

		/// <summary>
		/// Example: a cell holding 5 gives 5m here and (decimal?)5 from IngredientVolumeNull. A
		/// DBNull cell gives null from the companion and true from
		/// IsDBNullValue("IngredientVolume").
		/// </summary>
		public virtual decimal IngredientVolume
		{
			get
			{
				return GetRowValue<decimal>("IngredientVolume", false);
			}
		}

		public virtual decimal? IngredientVolumeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["IngredientVolume"];
					if (v == null || v == System.DBNull.Value) return null;
					return (decimal?)IngredientVolume;
				});
			}
		}

		public virtual string IngredientVolumeUOMAbbr
		{
			get
			{
				return GetRowValue<string>("IngredientVolumeUOMAbbr", false);
			}
		}

		public virtual string IngredientVolumeUOMDesc
		{
			get
			{
				return GetRowValue<string>("IngredientVolumeUOMDesc", false);
			}
		}
		    
		/// <summary>
		/// The method answers a DBNull test by property name, under the same table read lock the
		/// Null companions use. It is the only null check offered for string columns other than
		/// GetProperty.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{			
				// Matching is exact and case-sensitive. IsDBNullValue("MasterLowDose") is true
				// when that cell is DBNull, but IsDBNullValue("masterlowdose") falls to the
				// default case and returns false.
				switch(propName)
				{
					// Each case indexes the row twice and treats a C# null or DBNull.Value as
					// absent, matching the test in the Null companion properties.
					case "PK" : return (Row["PK"] == null || Row["PK"] == System.DBNull.Value);
					case "MasterMedRouteId" : return (Row["MasterMedRouteId"] == null || Row["MasterMedRouteId"] == System.DBNull.Value);
					case "MasterMedRouteDesc" : return (Row["MasterMedRouteDesc"] == null || Row["MasterMedRouteDesc"] == System.DBNull.Value);
					case "MasterDoseType" : return (Row["MasterDoseType"] == null || Row["MasterDoseType"] == System.DBNull.Value);
					case "MasterDiseaseId" : return (Row["MasterDiseaseId"] == null || Row["MasterDiseaseId"] == System.DBNull.Value);
					case "MasterMinAgeInDays" : return (Row["MasterMinAgeInDays"] == null || Row["MasterMinAgeInDays"] == System.DBNull.Value);
					case "MasterMaxAgeInDays" : return (Row["MasterMaxAgeInDays"] == null || Row["MasterMaxAgeInDays"] == System.DBNull.Value);
					case "MasterIsGestationalBirthAgeRequired" : return (Row["MasterIsGestationalBirthAgeRequired"] == null || Row["MasterIsGestationalBirthAgeRequired"] == System.DBNull.Value);
					case "MasterMinGestationAgeInWeeks" : return (Row["MasterMinGestationAgeInWeeks"] == null || Row["MasterMinGestationAgeInWeeks"] == System.DBNull.Value);
					case "MasterMaxGestationAgeInWeeks" : return (Row["MasterMaxGestationAgeInWeeks"] == null || Row["MasterMaxGestationAgeInWeeks"] == System.DBNull.Value);
					case "MasterIsWeightRequired" : return (Row["MasterIsWeightRequired"] == null || Row["MasterIsWeightRequired"] == System.DBNull.Value);
					case "MasterMinWeightInGrams" : return (Row["MasterMinWeightInGrams"] == null || Row["MasterMinWeightInGrams"] == System.DBNull.Value);
					case "MasterMaxWeightInGrams" : return (Row["MasterMaxWeightInGrams"] == null || Row["MasterMaxWeightInGrams"] == System.DBNull.Value);
					case "MasterIsSurfaceAreaRequired" : return (Row["MasterIsSurfaceAreaRequired"] == null || Row["MasterIsSurfaceAreaRequired"] == System.DBNull.Value);
					case "MasterLowDose" : return (Row["MasterLowDose"] == null || Row["MasterLowDose"] == System.DBNull.Value);
					case "MasterLowDoseUnits" : return (Row["MasterLowDoseUnits"] == null || Row["MasterLowDoseUnits"] == System.DBNull.Value);
					case "MasterHighDose" : return (Row["MasterHighDose"] == null || Row["MasterHighDose"] == System.DBNull.Value);
					case "MasterHighDoseUnits" : return (Row["MasterHighDoseUnits"] == null || Row["MasterHighDoseUnits"] == System.DBNull.Value);
					case "MasterMaximumDailyDose" : return (Row["MasterMaximumDailyDose"] == null || Row["MasterMaximumDailyDose"] == System.DBNull.Value);
					case "MasterMaximumDailyDoseUnits" : return (Row["MasterMaximumDailyDoseUnits"] == null || Row["MasterMaximumDailyDoseUnits"] == System.DBNull.Value);
					case "MasterMaximumSingleDose" : return (Row["MasterMaximumSingleDose"] == null || Row["MasterMaximumSingleDose"] == System.DBNull.Value);
					case "MasterMaximumSingleDoseUnits" : return (Row["MasterMaximumSingleDoseUnits"] == null || Row["MasterMaximumSingleDoseUnits"] == System.DBNull.Value);
					case "MasterMaximumLifetimeDose" : return (Row["MasterMaximumLifetimeDose"] == null || Row["MasterMaximumLifetimeDose"] == System.DBNull.Value);
					case "MasterMaximumLifetimeDoseUnits" : return (Row["MasterMaximumLifetimeDoseUnits"] == null || Row["MasterMaximumLifetimeDoseUnits"] == System.DBNull.Value);
					case "MasterLowEliminationHalfLife" : return (Row["MasterLowEliminationHalfLife"] == null || Row["MasterLowEliminationHalfLife"] == System.DBNull.Value);
					case "MasterHighEliminationHalfLife" : return (Row["MasterHighEliminationHalfLife"] == null || Row["MasterHighEliminationHalfLife"] == System.DBNull.Value);
					case "MasterEliminationHalfLifeUnits" : return (Row["MasterEliminationHalfLifeUnits"] == null || Row["MasterEliminationHalfLifeUnits"] == System.DBNull.Value);
					case "MasterNTEAmountPerSingleDose" : return (Row["MasterNTEAmountPerSingleDose"] == null || Row["MasterNTEAmountPerSingleDose"] == System.DBNull.Value);
					case "MasterNTEAmountPerSingleDoseUnits" : return (Row["MasterNTEAmountPerSingleDoseUnits"] == null || Row["MasterNTEAmountPerSingleDoseUnits"] == System.DBNull.Value);
					case "MasterLowFrequency" : return (Row["MasterLowFrequency"] == null || Row["MasterLowFrequency"] == System.DBNull.Value);
					case "MasterHighFrequency" : return (Row["MasterHighFrequency"] == null || Row["MasterHighFrequency"] == System.DBNull.Value);
					case "MasterLowDuration" : return (Row["MasterLowDuration"] == null || Row["MasterLowDuration"] == System.DBNull.Value);
					case "MasterHighDuration" : return (Row["MasterHighDuration"] == null || Row["MasterHighDuration"] == System.DBNull.Value);
					case "MasterIsAffectedByHepaticImpairment" : return (Row["MasterIsAffectedByHepaticImpairment"] == null || Row["MasterIsAffectedByHepaticImpairment"] == System.DBNull.Value);
					case "MasterIsAffectedByRenalImpairment" : return (Row["MasterIsAffectedByRenalImpairment"] == null || Row["MasterIsAffectedByRenalImpairment"] == System.DBNull.Value);
					case "MasterCreatinineClearanceThreshold" : return (Row["MasterCreatinineClearanceThreshold"] == null || Row["MasterCreatinineClearanceThreshold"] == System.DBNull.Value);
					case "MasterCreatinineClearanceThresholdUnits" : return (Row["MasterCreatinineClearanceThresholdUnits"] == null || Row["MasterCreatinineClearanceThresholdUnits"] == System.DBNull.Value);
					case "ModuleSource" : return (Row["ModuleSource"] == null || Row["ModuleSource"] == System.DBNull.Value);
					case "ModuleMinAgeInDays" : return (Row["ModuleMinAgeInDays"] == null || Row["ModuleMinAgeInDays"] == System.DBNull.Value);
					case "ModuleMaxAgeInDays" : return (Row["ModuleMaxAgeInDays"] == null || Row["ModuleMaxAgeInDays"] == System.DBNull.Value);
					case "ModuleLowDose" : return (Row["ModuleLowDose"] == null || Row["ModuleLowDose"] == System.DBNull.Value);
					case "ModuleLowDoseUnits" : return (Row["ModuleLowDoseUnits"] == null || Row["ModuleLowDoseUnits"] == System.DBNull.Value);
					case "ModuleHighDose" : return (Row["ModuleHighDose"] == null || Row["ModuleHighDose"] == System.DBNull.Value);
					case "ModuleHighDoseUnits" : return (Row["ModuleHighDoseUnits"] == null || Row["ModuleHighDoseUnits"] == System.DBNull.Value);
					case "ModuleLowDoseForm" : return (Row["ModuleLowDoseForm"] == null || Row["ModuleLowDoseForm"] == System.DBNull.Value);
					case "ModuleLowDoseFormUnits" : return (Row["ModuleLowDoseFormUnits"] == null || Row["ModuleLowDoseFormUnits"] == System.DBNull.Value);
					case "ModuleHighDoseForm" : return (Row["ModuleHighDoseForm"] == null || Row["ModuleHighDoseForm"] == System.DBNull.Value);
					case "ModuleHighDoseFormUnits" : return (Row["ModuleHighDoseFormUnits"] == null || Row["ModuleHighDoseFormUnits"] == System.DBNull.Value);
					case "ModuleNTEDailyDoseStrength" : return (Row["ModuleNTEDailyDoseStrength"] == null || Row["ModuleNTEDailyDoseStrength"] == System.DBNull.Value);
					case "ModuleNTEDailyDoseStrengthUnits" : return (Row["ModuleNTEDailyDoseStrengthUnits"] == null || Row["ModuleNTEDailyDoseStrengthUnits"] == System.DBNull.Value);
					case "ModuleNTEDailyDoseForm" : return (Row["ModuleNTEDailyDoseForm"] == null || Row["ModuleNTEDailyDoseForm"] == System.DBNull.Value);
					case "ModuleNTEDailyDoseFormUnits" : return (Row["ModuleNTEDailyDoseFormUnits"] == null || Row["ModuleNTEDailyDoseFormUnits"] == System.DBNull.Value);
					case "HIC_SEQN" : return (Row["HIC_SEQN"] == null || Row["HIC_SEQN"] == System.DBNull.Value);
					case "IngredientStrength" : return (Row["IngredientStrength"] == null || Row["IngredientStrength"] == System.DBNull.Value);
					case "IngredientStrengthUOMAbbr" : return (Row["IngredientStrengthUOMAbbr"] == null || Row["IngredientStrengthUOMAbbr"] == System.DBNull.Value);
					case "IngredientStrengthUOMDesc" : return (Row["IngredientStrengthUOMDesc"] == null || Row["IngredientStrengthUOMDesc"] == System.DBNull.Value);
					case "IngredientVolume" : return (Row["IngredientVolume"] == null || Row["IngredientVolume"] == System.DBNull.Value);
					case "IngredientVolumeUOMAbbr" : return (Row["IngredientVolumeUOMAbbr"] == null || Row["IngredientVolumeUOMAbbr"] == System.DBNull.Value);
					case "IngredientVolumeUOMDesc" : return (Row["IngredientVolumeUOMDesc"] == null || Row["IngredientVolumeUOMDesc"] == System.DBNull.Value);
					// Any name outside the list is reported as not null, and this method does not
					// fall back to the base. As a result, a misspelled or unknown name cannot be
					// told apart from a column that holds data.
					default : return false;
				}
			});
		}
		
		/// <summary>
		/// The row counts as complete when PK, ModuleSource, ModuleMinAgeInDays and
		/// ModuleMaxAgeInDays all differ from DBNull.Value. The check takes no lock and does not
		/// test for C# null. Example: PK 7, any ModuleSource text, 0 and 365 for the Module ages,
		/// and every Master column DBNull still gives true.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				return
				Row["PK"] != DBNull.Value
				&& Row["ModuleSource"] != DBNull.Value
				&& Row["ModuleMinAgeInDays"] != DBNull.Value
				&& Row["ModuleMaxAgeInDays"] != DBNull.Value
				;
			}
		}
		
		/// <summary>
		/// The method returns a boxed column value by property name, or null when the cell is
		/// DBNull. Unlike IsDBNullValue, it takes no lock at this level, and an unrecognised name
		/// goes to base.GetProperty instead of a fixed answer.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// Values are boxed in their property type. PK comes back as a boxed int, while the
				// other numerics come back as boxed decimal, so unboxing PK with (decimal) throws
				// InvalidCastException.
				case "PK" : return (Row["PK"] == System.DBNull.Value) ? null : (object)PK;
				case "MasterMedRouteId" : return (Row["MasterMedRouteId"] == System.DBNull.Value) ? null : (object)MasterMedRouteId;
				case "MasterMedRouteDesc" : return (Row["MasterMedRouteDesc"] == System.DBNull.Value) ? null : (object)MasterMedRouteDesc;
				case "MasterDoseType" : return (Row["MasterDoseType"] == System.DBNull.Value) ? null : (object)MasterDoseType;
				case "MasterDiseaseId" : return (Row["MasterDiseaseId"] == System.DBNull.Value) ? null : (object)MasterDiseaseId;
				// Example: a cell holding 30 returns a boxed 30m. A DBNull cell returns null
				// without calling the MasterMinAgeInDays getter.
				case "MasterMinAgeInDays" : return (Row["MasterMinAgeInDays"] == System.DBNull.Value) ? null : (object)MasterMinAgeInDays;
				case "MasterMaxAgeInDays" : return (Row["MasterMaxAgeInDays"] == System.DBNull.Value) ? null : (object)MasterMaxAgeInDays;
				case "MasterIsGestationalBirthAgeRequired" : return (Row["MasterIsGestationalBirthAgeRequired"] == System.DBNull.Value) ? null : (object)MasterIsGestationalBirthAgeRequired;
				case "MasterMinGestationAgeInWeeks" : return (Row["MasterMinGestationAgeInWeeks"] == System.DBNull.Value) ? null : (object)MasterMinGestationAgeInWeeks;
				case "MasterMaxGestationAgeInWeeks" : return (Row["MasterMaxGestationAgeInWeeks"] == System.DBNull.Value) ? null : (object)MasterMaxGestationAgeInWeeks;
				case "MasterIsWeightRequired" : return (Row["MasterIsWeightRequired"] == System.DBNull.Value) ? null : (object)MasterIsWeightRequired;
				case "MasterMinWeightInGrams" : return (Row["MasterMinWeightInGrams"] == System.DBNull.Value) ? null : (object)MasterMinWeightInGrams;
				case "MasterMaxWeightInGrams" : return (Row["MasterMaxWeightInGrams"] == System.DBNull.Value) ? null : (object)MasterMaxWeightInGrams;
				case "MasterIsSurfaceAreaRequired" : return (Row["MasterIsSurfaceAreaRequired"] == System.DBNull.Value) ? null : (object)MasterIsSurfaceAreaRequired;
				case "MasterLowDose" : return (Row["MasterLowDose"] == System.DBNull.Value) ? null : (object)MasterLowDose;
				case "MasterLowDoseUnits" : return (Row["MasterLowDoseUnits"] == System.DBNull.Value) ? null : (object)MasterLowDoseUnits;
				case "MasterHighDose" : return (Row["MasterHighDose"] == System.DBNull.Value) ? null : (object)MasterHighDose;
				case "MasterHighDoseUnits" : return (Row["MasterHighDoseUnits"] == System.DBNull.Value) ? null : (object)MasterHighDoseUnits;
				case "MasterMaximumDailyDose" : return (Row["MasterMaximumDailyDose"] == System.DBNull.Value) ? null : (object)MasterMaximumDailyDose;
				case "MasterMaximumDailyDoseUnits" : return (Row["MasterMaximumDailyDoseUnits"] == System.DBNull.Value) ? null : (object)MasterMaximumDailyDoseUnits;
				case "MasterMaximumSingleDose" : return (Row["MasterMaximumSingleDose"] == System.DBNull.Value) ? null : (object)MasterMaximumSingleDose;
				case "MasterMaximumSingleDoseUnits" : return (Row["MasterMaximumSingleDoseUnits"] == System.DBNull.Value) ? null : (object)MasterMaximumSingleDoseUnits;
				case "MasterMaximumLifetimeDose" : return (Row["MasterMaximumLifetimeDose"] == System.DBNull.Value) ? null : (object)MasterMaximumLifetimeDose;
				case "MasterMaximumLifetimeDoseUnits" : return (Row["MasterMaximumLifetimeDoseUnits"] == System.DBNull.Value) ? null : (object)MasterMaximumLifetimeDoseUnits;
				case "MasterLowEliminationHalfLife" : return (Row["MasterLowEliminationHalfLife"] == System.DBNull.Value) ? null : (object)MasterLowEliminationHalfLife;
				case "MasterHighEliminationHalfLife" : return (Row["MasterHighEliminationHalfLife"] == System.DBNull.Value) ? null : (object)MasterHighEliminationHalfLife;
				case "MasterEliminationHalfLifeUnits" : return (Row["MasterEliminationHalfLifeUnits"] == System.DBNull.Value) ? null : (object)MasterEliminationHalfLifeUnits;
				case "MasterNTEAmountPerSingleDose" : return (Row["MasterNTEAmountPerSingleDose"] == System.DBNull.Value) ? null : (object)MasterNTEAmountPerSingleDose;
				case "MasterNTEAmountPerSingleDoseUnits" : return (Row["MasterNTEAmountPerSingleDoseUnits"] == System.DBNull.Value) ? null : (object)MasterNTEAmountPerSingleDoseUnits;
				case "MasterLowFrequency" : return (Row["MasterLowFrequency"] == System.DBNull.Value) ? null : (object)MasterLowFrequency;
				case "MasterHighFrequency" : return (Row["MasterHighFrequency"] == System.DBNull.Value) ? null : (object)MasterHighFrequency;
				case "MasterLowDuration" : return (Row["MasterLowDuration"] == System.DBNull.Value) ? null : (object)MasterLowDuration;
				case "MasterHighDuration" : return (Row["MasterHighDuration"] == System.DBNull.Value) ? null : (object)MasterHighDuration;
				case "MasterIsAffectedByHepaticImpairment" : return (Row["MasterIsAffectedByHepaticImpairment"] == System.DBNull.Value) ? null : (object)MasterIsAffectedByHepaticImpairment;
				case "MasterIsAffectedByRenalImpairment" : return (Row["MasterIsAffectedByRenalImpairment"] == System.DBNull.Value) ? null : (object)MasterIsAffectedByRenalImpairment;
				case "MasterCreatinineClearanceThreshold" : return (Row["MasterCreatinineClearanceThreshold"] == System.DBNull.Value) ? null : (object)MasterCreatinineClearanceThreshold;
				case "MasterCreatinineClearanceThresholdUnits" : return (Row["MasterCreatinineClearanceThresholdUnits"] == System.DBNull.Value) ? null : (object)MasterCreatinineClearanceThresholdUnits;
				// Only DBNull.Value is tested, so for string columns a non-DBNull cell is returned
				// through the plain getter as whatever GetRowValue yields.
				case "ModuleSource" : return (Row["ModuleSource"] == System.DBNull.Value) ? null : (object)ModuleSource;
				case "ModuleMinAgeInDays" : return (Row["ModuleMinAgeInDays"] == System.DBNull.Value) ? null : (object)ModuleMinAgeInDays;
				case "ModuleMaxAgeInDays" : return (Row["ModuleMaxAgeInDays"] == System.DBNull.Value) ? null : (object)ModuleMaxAgeInDays;
				case "ModuleLowDose" : return (Row["ModuleLowDose"] == System.DBNull.Value) ? null : (object)ModuleLowDose;
				case "ModuleLowDoseUnits" : return (Row["ModuleLowDoseUnits"] == System.DBNull.Value) ? null : (object)ModuleLowDoseUnits;
				case "ModuleHighDose" : return (Row["ModuleHighDose"] == System.DBNull.Value) ? null : (object)ModuleHighDose;
				case "ModuleHighDoseUnits" : return (Row["ModuleHighDoseUnits"] == System.DBNull.Value) ? null : (object)ModuleHighDoseUnits;
				case "ModuleLowDoseForm" : return (Row["ModuleLowDoseForm"] == System.DBNull.Value) ? null : (object)ModuleLowDoseForm;
				case "ModuleLowDoseFormUnits" : return (Row["ModuleLowDoseFormUnits"] == System.DBNull.Value) ? null : (object)ModuleLowDoseFormUnits;
				case "ModuleHighDoseForm" : return (Row["ModuleHighDoseForm"] == System.DBNull.Value) ? null : (object)ModuleHighDoseForm;
				case "ModuleHighDoseFormUnits" : return (Row["ModuleHighDoseFormUnits"] == System.DBNull.Value) ? null : (object)ModuleHighDoseFormUnits;
				case "ModuleNTEDailyDoseStrength" : return (Row["ModuleNTEDailyDoseStrength"] == System.DBNull.Value) ? null : (object)ModuleNTEDailyDoseStrength;
				case "ModuleNTEDailyDoseStrengthUnits" : return (Row["ModuleNTEDailyDoseStrengthUnits"] == System.DBNull.Value) ? null : (object)ModuleNTEDailyDoseStrengthUnits;
				case "ModuleNTEDailyDoseForm" : return (Row["ModuleNTEDailyDoseForm"] == System.DBNull.Value) ? null : (object)ModuleNTEDailyDoseForm;
				case "ModuleNTEDailyDoseFormUnits" : return (Row["ModuleNTEDailyDoseFormUnits"] == System.DBNull.Value) ? null : (object)ModuleNTEDailyDoseFormUnits;
				// The name is used as it stands, and the result follows the same DBNull-to-null
				// rule as every other case.
				case "HIC_SEQN" : return (Row["HIC_SEQN"] == System.DBNull.Value) ? null : (object)HIC_SEQN;
				case "IngredientStrength" : return (Row["IngredientStrength"] == System.DBNull.Value) ? null : (object)IngredientStrength;
				case "IngredientStrengthUOMAbbr" : return (Row["IngredientStrengthUOMAbbr"] == System.DBNull.Value) ? null : (object)IngredientStrengthUOMAbbr;
				case "IngredientStrengthUOMDesc" : return (Row["IngredientStrengthUOMDesc"] == System.DBNull.Value) ? null : (object)IngredientStrengthUOMDesc;
				case "IngredientVolume" : return (Row["IngredientVolume"] == System.DBNull.Value) ? null : (object)IngredientVolume;
				case "IngredientVolumeUOMAbbr" : return (Row["IngredientVolumeUOMAbbr"] == System.DBNull.Value) ? null : (object)IngredientVolumeUOMAbbr;
				case "IngredientVolumeUOMDesc" : return (Row["IngredientVolumeUOMDesc"] == System.DBNull.Value) ? null : (object)IngredientVolumeUOMDesc;
				// Names not listed here, including wrong casing of a listed name, are passed to
				// the base implementation.
				default : return base.GetProperty(propName);
			};
		}
		
		#endregion
    }
}
