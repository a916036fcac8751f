/*
 * Exposes one data row of dosing-order information as read-only typed properties over the DataRow
 * held by the base EntityObject. Each plain property reads its column through GetRowValue. Each
 * property ending in Null reads the same column inside a read lock keyed by the entity map's table
 * name, returning null for DBNull and otherwise delegating to the plain property. IsDBNullValue
 * and GetProperty give name-based access to the same columns. A new column therefore needs its
 * typed property, a case in both switches and, for value types, a Null companion. No property here
 * has a setter.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public partial class NDD_DosingOrderInformationBase : EntityObject<NDD_DosingOrderInformation>
	{
		/// <summary>
		/// The row and context are handed to the base constructor, and every read below goes
		/// through that Row and Context.
		/// </summary>
		public NDD_DosingOrderInformationBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			// Evaluates IsCreated and discards the result, so only what the getter does while
			// being read has any effect at construction.
			_ = IsCreated;
		}

		/// <summary>
		/// This is the only column read with GetRowValue's second argument set to true. IsComplete
		/// treats a DBNull here as an incomplete object.
		/// </summary>
		public virtual int PK
		{
			get
			{   
				return GetRowValue<int>("PK", true);
			}
		}
		
		/// <summary>
		/// Callers who must tell a missing value from false should read DefaultDosingOrderNull or
		/// call IsDBNullValue, not this non-nullable property.
		/// </summary>
		public virtual bool DefaultDosingOrder
		{
			get
			{   
				return GetRowValue<bool>("DefaultDosingOrder", false);
			}
		}	
		
		/// <summary>
		/// Returns null for a DBNull column and the stored flag otherwise. Every other Null
		/// property below follows the same steps for its own column.
		/// </summary>
		public virtual bool? DefaultDosingOrderNull
		{
			get
			{
				// The DBNull test and the delegated read both run inside one PerformUsingReadLock
				// call on this entity's table name.
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate {
				object item = this.Row["DefaultDosingOrder"];
				if (item == DBNull.Value)
				{
					return null;
				}
				// Reached only when the column holds a value, so the plain getter is never asked
				// for a DBNull here; a stored true yields a bool? holding true.
				return DefaultDosingOrder;
				});
			}
		}
		
		public virtual int AgeInDaysHigh
		{
			get
			{   
				return GetRowValue<int>("AgeInDaysHigh", false);
			}
		}	
		
		public virtual int? AgeInDaysHighNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate {
				object item = this.Row["AgeInDaysHigh"];
				if (item == DBNull.Value)
				{
					return null;
				}
				return AgeInDaysHigh;
				});
			}
		}
		
		/// <summary>
		/// Use AgeInDaysLowNull to keep a missing lower bound distinct from a stored 0.
		/// </summary>
		public virtual int AgeInDaysLow
		{
			get
			{   
				return GetRowValue<int>("AgeInDaysLow", false);
			}
		}	
		
		public virtual int? AgeInDaysLowNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate {
				object item = this.Row["AgeInDaysLow"];
				if (item == DBNull.Value)
				{
					return null;
				}
				return AgeInDaysLow;
				});
			}
		}
		
		/// <summary>
		/// String columns get no Null companion. GetProperty maps a DBNull in any of them to null.
		/// </summary>
		public virtual string IndicationDescription
		{
			get
			{   
				return GetRowValue<string>("IndicationDescription", false);
			}
		}
		
		public virtual string FullOrderText
		{
			get
			{   
				return GetRowValue<string>("FullOrderText", false);
			}
		}
		
		/// <summary>
		/// Decimal columns come in High and Low pairs, each with its own Null companion. Every pair
		/// except FrequencyHigh/FrequencyLow also has its own unit-description strings. Nothing in
		/// this class relates a High value to its Low value.
		/// </summary>
		public virtual decimal DoseFormHigh
		{
			get
			{   
				return GetRowValue<decimal>("DoseFormHigh", false);
			}
		}	
		
		public virtual decimal? DoseFormHighNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate {
				object item = this.Row["DoseFormHigh"];
				if (item == DBNull.Value)
				{
					return null;
				}
				return DoseFormHigh;
				});
			}
		}
		
		/// <summary>
		/// The unit is a separate column, so a value and its unit can each be DBNull on their own;
		/// check both through IsDBNullValue when both are needed.
		/// </summary>
		public virtual string DoseFormHighUnitDescription
		{
			get
			{   
				return GetRowValue<string>("DoseFormHighUnitDescription", false);
			}
		}
		
		public virtual decimal DoseFormLow
		{
			get
			{   
				return GetRowValue<decimal>("DoseFormLow", false);
			}
		}	
		
		public virtual decimal? DoseFormLowNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate {
				object item = this.Row["DoseFormLow"];
				if (item == DBNull.Value)
				{
					return null;
				}
				return DoseFormLow;
				});
			}
		}
		
		public virtual string DoseFormLowUnitDescription
		{
			get
			{   
				return GetRowValue<string>("DoseFormLowUnitDescription", false);
			}
		}
		
		/// <summary>
		/// Dose bounds follow the same decimal-plus-Null-companion pattern, with their units kept
		/// in DoseHighUnitDescription and DoseLowUnitDescription.
		/// </summary>
		public virtual decimal DoseHigh
		{
			get
			{   
				return GetRowValue<decimal>("DoseHigh", false);
			}
		}	
		
		public virtual decimal? DoseHighNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate {
				object item = this.Row["DoseHigh"];
				if (item == DBNull.Value)
				{
					return null;
				}
				return DoseHigh;
				});
			}
		}
		
		public virtual string DoseHighUnitDescription
		{
			get
			{   
				return GetRowValue<string>("DoseHighUnitDescription", false);
			}
		}
		
		public virtual decimal DoseLow
		{
			get
			{   
				return GetRowValue<decimal>("DoseLow", false);
			}
		}	
		
		public virtual decimal? DoseLowNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate {
				object item = this.Row["DoseLow"];
				if (item == DBNull.Value)
				{
					return null;
				}
				return DoseLow;
				});
			}
		}
		
		public virtual string DoseLowUnitDescription
		{
			get
			{   
				return GetRowValue<string>("DoseLowUnitDescription", false);
			}
		}
		
		/// <summary>
		/// FrequencyHigh and FrequencyLow have no unit-description columns, unlike the dose-form,
		/// dose, interval and duration pairs.
		/// </summary>
		public virtual decimal FrequencyHigh
		{
			get
			{   
				return GetRowValue<decimal>("FrequencyHigh", false);
			}
		}	
		
		public virtual decimal? FrequencyHighNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate {
				object item = this.Row["FrequencyHigh"];
				if (item == DBNull.Value)
				{
					return null;
				}
				return FrequencyHigh;
				});
			}
		}
		
		public virtual decimal FrequencyLow
		{
			get
			{   
				return GetRowValue<decimal>("FrequencyLow", false);
			}
		}	
		
		public virtual decimal? FrequencyLowNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate {
				object item = this.Row["FrequencyLow"];
				if (item == DBNull.Value)
				{
					return null;
				}
				return FrequencyLow;
				});
			}
		}
		
		/// <summary>
		/// Interval and duration bounds are returned as stored; this class converts nothing between
		/// units.
		/// </summary>
		public virtual decimal IntervalHigh
		{
			get
			{   
				return GetRowValue<decimal>("IntervalHigh", false);
			}
		}	
		
		public virtual decimal? IntervalHighNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate {
				object item = this.Row["IntervalHigh"];
				if (item == DBNull.Value)
				{
					return null;
				}
				return IntervalHigh;
				});
			}
		}
		
		public virtual string IntervalHighUnitDescription
		{
			get
			{   
				return GetRowValue<string>("IntervalHighUnitDescription", false);
			}
		}
		
		public virtual decimal IntervalLow
		{
			get
			{   
				return GetRowValue<decimal>("IntervalLow", false);
			}
		}	
		
		public virtual decimal? IntervalLowNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate {
				object item = this.Row["IntervalLow"];
				if (item == DBNull.Value)
				{
					return null;
				}
				return IntervalLow;
				});
			}
		}
		
		public virtual string IntervalLowUnitDescription
		{
			get
			{   
				return GetRowValue<string>("IntervalLowUnitDescription", false);
			}
		}
		
		public virtual decimal DurationHigh
		{
			get
			{   
				return GetRowValue<decimal>("DurationHigh", false);
			}
		}	
		
		public virtual decimal? DurationHighNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate {
				object item = this.Row["DurationHigh"];
				if (item == DBNull.Value)
				{
					return null;
				}
				return DurationHigh;
				});
			}
		}
		
		public virtual string DurationHighUnitDescription
		{
			get
			{   
				return GetRowValue<string>("DurationHighUnitDescription", false);
			}
		}
		
		public virtual decimal DurationLow
		{
			get
			{   
				return GetRowValue<decimal>("DurationLow", false);
			}
		}	
		
		public virtual decimal? DurationLowNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate {
				object item = this.Row["DurationLow"];
				if (item == DBNull.Value)
				{
					return null;
				}
				return DurationLow;
				});
			}
		}
		
		public virtual string DurationLowUnitDescription
		{
			get
			{   
				return GetRowValue<string>("DurationLowUnitDescription", false);
			}
		}
		
		public virtual string Route
		{
			get
			{   
				return GetRowValue<string>("Route", false);
			}
		}
		
		/// <summary>
		/// Typed decimal, so a stored 12345 is returned as 12345m and boxed as decimal by
		/// GetProperty.
		/// </summary>
		public virtual decimal DXID
		{
			get
			{   
				return GetRowValue<decimal>("DXID", false);
			}
		}	
		
		public virtual decimal? DXIDNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate {
				object item = this.Row["DXID"];
				if (item == DBNull.Value)
				{
					return null;
				}
				return DXID;
				});
			}
		}
		
		/// <summary>
		/// A column added after this one needs a case in IsDBNullValue, which otherwise answers
		/// false for it. It also needs a case in GetProperty, which otherwise passes it to the base
		/// class.
		/// </summary>
		public virtual string AdditionalInstructions
		{
			get
			{   
				return GetRowValue<string>("AdditionalInstructions", false);
			}
		}
		

		/// <summary>
		/// Answers by column name, under the table's read lock, whether the row holds DBNull. The
		/// reference comparison with DBNull.Value works because DBNull.Value is a singleton.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				// A switch on string is ordinal and case-sensitive, so IsDBNullValue("route") does
				// not match the Route case.
				switch (propName)
				{
					case "PK":
					{
						return (Row["PK"] == DBNull.Value);
					}
					case "DefaultDosingOrder":
					{
						return (Row["DefaultDosingOrder"] == DBNull.Value);
					}
					case "AgeInDaysHigh":
					{
						return (Row["AgeInDaysHigh"] == DBNull.Value);
					}
					case "AgeInDaysLow":
					{
						return (Row["AgeInDaysLow"] == DBNull.Value);
					}
					case "IndicationDescription":
					{
						return (Row["IndicationDescription"] == DBNull.Value);
					}
					case "FullOrderText":
					{
						return (Row["FullOrderText"] == DBNull.Value);
					}
					case "DoseFormHigh":
					{
						return (Row["DoseFormHigh"] == DBNull.Value);
					}
					case "DoseFormHighUnitDescription":
					{
						return (Row["DoseFormHighUnitDescription"] == DBNull.Value);
					}
					case "DoseFormLow":
					{
						return (Row["DoseFormLow"] == DBNull.Value);
					}
					case "DoseFormLowUnitDescription":
					{
						return (Row["DoseFormLowUnitDescription"] == DBNull.Value);
					}
					case "DoseHigh":
					{
						return (Row["DoseHigh"] == DBNull.Value);
					}
					case "DoseHighUnitDescription":
					{
						return (Row["DoseHighUnitDescription"] == DBNull.Value);
					}
					case "DoseLow":
					{
						return (Row["DoseLow"] == DBNull.Value);
					}
					case "DoseLowUnitDescription":
					{
						return (Row["DoseLowUnitDescription"] == DBNull.Value);
					}
					case "FrequencyHigh":
					{
						return (Row["FrequencyHigh"] == DBNull.Value);
					}
					case "FrequencyLow":
					{
						return (Row["FrequencyLow"] == DBNull.Value);
					}
					case "IntervalHigh":
					{
						return (Row["IntervalHigh"] == DBNull.Value);
					}
					case "IntervalHighUnitDescription":
					{
						return (Row["IntervalHighUnitDescription"] == DBNull.Value);
					}
					case "IntervalLow":
					{
						return (Row["IntervalLow"] == DBNull.Value);
					}
					case "IntervalLowUnitDescription":
					{
						return (Row["IntervalLowUnitDescription"] == DBNull.Value);
					}
					case "DurationHigh":
					{
						return (Row["DurationHigh"] == DBNull.Value);
					}
					case "DurationHighUnitDescription":
					{
						return (Row["DurationHighUnitDescription"] == DBNull.Value);
					}
					case "DurationLow":
					{
						return (Row["DurationLow"] == DBNull.Value);
					}
					case "DurationLowUnitDescription":
					{
						return (Row["DurationLowUnitDescription"] == DBNull.Value);
					}
					case "Route":
					{
						return (Row["Route"] == DBNull.Value);
					}
					case "DXID":
					{
						return (Row["DXID"] == DBNull.Value);
					}
					case "AdditionalInstructions":
					{
						return (Row["AdditionalInstructions"] == DBNull.Value);
					}
				}
				{
					// Any unlisted name, including one that differs only in case, yields false.
					// That is the same answer as for a filled column, so the result alone cannot
					// show that a name was unknown.
					return false;
				}
			});
		}

		/// <summary>
		/// Completeness depends only on the primary key. A row with a PK and every other column
		/// DBNull is complete; a row with all other columns filled but no PK is not.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
			   	if (Row["PK"] == DBNull.Value) return false; // PK
				return true;
			}
		}
		
		/// <summary>
		/// Boxed read of any column by name: DBNull becomes null, otherwise the typed property
		/// supplies the value. GetProperty("DoseHigh") gives null for a missing dose and a boxed
		/// 2.5m for a stored 2.5.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Unlike in IsDBNullValue, this method's DBNull checks are not made inside a
			// PerformUsingReadLock call.
			switch (propName)	
			{
				case "PK":
				{
					if (Row["PK"] == DBNull.Value)
						return null;
					// The result is a boxed int, so callers must unbox it as int exactly; unboxing
					// to long or decimal throws InvalidCastException.
					return PK;
				}
				case "DefaultDosingOrder":
				{
					if (Row["DefaultDosingOrder"] == DBNull.Value)
						return null;
					return DefaultDosingOrder;
				}
				case "AgeInDaysHigh":
				{
					if (Row["AgeInDaysHigh"] == DBNull.Value)
						return null;
					return AgeInDaysHigh;
				}
				case "AgeInDaysLow":
				{
					if (Row["AgeInDaysLow"] == DBNull.Value)
						return null;
					return AgeInDaysLow;
				}
				case "IndicationDescription":
				{
					if (Row["IndicationDescription"] == DBNull.Value)
						return null;
					return IndicationDescription;
				}
				case "FullOrderText":
				{
					if (Row["FullOrderText"] == DBNull.Value)
						return null;
					return FullOrderText;
				}
				case "DoseFormHigh":
				{
					if (Row["DoseFormHigh"] == DBNull.Value)
						return null;
					return DoseFormHigh;
				}
				case "DoseFormHighUnitDescription":
				{
					if (Row["DoseFormHighUnitDescription"] == DBNull.Value)
						return null;
					return DoseFormHighUnitDescription;
				}
				case "DoseFormLow":
				{
					if (Row["DoseFormLow"] == DBNull.Value)
						return null;
					return DoseFormLow;
				}
				case "DoseFormLowUnitDescription":
				{
					if (Row["DoseFormLowUnitDescription"] == DBNull.Value)
						return null;
					return DoseFormLowUnitDescription;
				}
				case "DoseHigh":
				{
					if (Row["DoseHigh"] == DBNull.Value)
						return null;
					return DoseHigh;
				}
				case "DoseHighUnitDescription":
				{
					if (Row["DoseHighUnitDescription"] == DBNull.Value)
						return null;
					return DoseHighUnitDescription;
				}
				case "DoseLow":
				{
					if (Row["DoseLow"] == DBNull.Value)
						return null;
					return DoseLow;
				}
				case "DoseLowUnitDescription":
				{
					if (Row["DoseLowUnitDescription"] == DBNull.Value)
						return null;
					return DoseLowUnitDescription;
				}
				case "FrequencyHigh":
				{
					if (Row["FrequencyHigh"] == DBNull.Value)
						return null;
					return FrequencyHigh;
				}
				case "FrequencyLow":
				{
					if (Row["FrequencyLow"] == DBNull.Value)
						return null;
					return FrequencyLow;
				}
				case "IntervalHigh":
				{
					if (Row["IntervalHigh"] == DBNull.Value)
						return null;
					return IntervalHigh;
				}
				case "IntervalHighUnitDescription":
				{
					if (Row["IntervalHighUnitDescription"] == DBNull.Value)
						return null;
					return IntervalHighUnitDescription;
				}
				case "IntervalLow":
				{
					if (Row["IntervalLow"] == DBNull.Value)
						return null;
					return IntervalLow;
				}
				case "IntervalLowUnitDescription":
				{
					if (Row["IntervalLowUnitDescription"] == DBNull.Value)
						return null;
					return IntervalLowUnitDescription;
				}
				case "DurationHigh":
				{
					if (Row["DurationHigh"] == DBNull.Value)
						return null;
					return DurationHigh;
				}
				case "DurationHighUnitDescription":
				{
					if (Row["DurationHighUnitDescription"] == DBNull.Value)
						return null;
					return DurationHighUnitDescription;
				}
				case "DurationLow":
				{
					if (Row["DurationLow"] == DBNull.Value)
						return null;
					return DurationLow;
				}
				case "DurationLowUnitDescription":
				{
					if (Row["DurationLowUnitDescription"] == DBNull.Value)
						return null;
					return DurationLowUnitDescription;
				}
				case "Route":
				{
					if (Row["Route"] == DBNull.Value)
						return null;
					return Route;
				}
				case "DXID":
				{
					if (Row["DXID"] == DBNull.Value)
						return null;
					return DXID;
				}
				case "AdditionalInstructions":
				{
					if (Row["AdditionalInstructions"] == DBNull.Value)
						return null;
					return AdditionalInstructions;
				}
			}
			// Names not handled above go to the base class; unlike IsDBNullValue, an unknown name
			// is not answered with a fixed value here.
			return base.GetProperty(propName);
		}
	}
}

#pragma warning restore 1591
