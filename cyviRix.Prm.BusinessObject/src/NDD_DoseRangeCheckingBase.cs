/*
 * Wraps one DataRow held by an EntityObject base and exposes its columns as read-only typed
 * properties: dose limits and their units, frequency and duration bounds, adjusted and range
 * doses, ingredient strength and volume, weight, body surface area and an error text. Each Decimal
 * column has a plain getter that reads through GetRowValue. It also has a companion ending in Null
 * that tests the raw cell for DBNull under a read lock from Context.EntityObjectLock, keyed by
 * emap.TableName, and only then calls the plain getter. IsDBNullValue and GetProperty give the
 * same columns string-keyed access; the first runs under that lock and the second does not.
 * IsComplete checks three required columns, and nothing here writes to the row.
 */
using System;
using System.Data;

using Neo.Framework;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The attribute excludes this class from code coverage measurement. The base EntityObject's
    /// type argument is fixed to NDD_DoseRangeChecking. Every property added here is virtual and
    /// get-only, so a subclass can override how a column is read, but this layer gives no way to
    /// change a column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class NDD_DoseRangeCheckingBase : EntityObject<NDD_DoseRangeChecking>
    {
        /// <summary>
        /// Passes the row and context straight to the base constructor; Row, Context and emap used
        /// below are inherited members, not fields of this class. The body then reads IsCreated
        /// once and discards the value, so whatever that getter does runs during construction
        /// rather than on first use; removing that line changes when it first runs.
        /// </summary>
        public NDD_DoseRangeCheckingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			{ var dummy = IsCreated; }
        }

        /// <summary>
        /// Integer key column. It has no PKNull companion, so a caller who must detect an empty key
        /// uses IsDBNullValue("PK") or GetProperty("PK"), which returns null in that case.
        /// </summary>
        public virtual int PK
        {
            get
            {
                // The string passed to GetRowValue is the DataRow column key, so it must match the
                // column name exactly; renaming the property is harmless, but changing this string
                // without the column breaks the read. The true flag is used only here, in
                // WeightRequired and in BodySurfaceAreaRequired, the same three columns IsComplete
                // requires to be filled.
                return GetRowValue<int>("PK", true);
            }
        }

        /// <summary>
        /// Boolean column with no nullable companion; GetProperty("WeightRequired") returns null
        /// when the cell is DBNull and a boxed bool otherwise.
        /// </summary>
        public virtual Boolean WeightRequired
        {
            get
            {
                return GetRowValue<Boolean>("WeightRequired", true);
            }
        }

        /// <summary>
        /// Read the same way as WeightRequired. An empty cell here makes IsComplete return false,
        /// even when PK and WeightRequired hold values.
        /// </summary>
        public virtual Boolean BodySurfaceAreaRequired
        {
            get
            {
                return GetRowValue<Boolean>("BodySurfaceAreaRequired", true);
            }
        }

        /// <summary>
        /// Plain Decimal read with the flag set to false, like every column except the three read
        /// with true. Code that must tell an empty cell from a stored zero should use LowDoseNull,
        /// which tests for DBNull before reading.
        /// </summary>
        public virtual Decimal LowDose
        {
            get
            {
                return GetRowValue<Decimal>("LowDose", false);
            }
        }

        /// <summary>
        /// Returns null when the LowDose cell is DBNull, otherwise the LowDose value as Decimal?.
        /// Example: a cell holding 2.5 gives 2.5, an empty cell gives null, and a stored 0 gives 0
        /// rather than null.
        /// </summary>
        public virtual Decimal? LowDoseNull
        {
            get
            {
                // Declared outside the delegate and captured by it; it holds only the raw cell for
                // the DBNull test.
                object o;
                // The DBNull test and the later read of LowDose both happen inside this delegate,
                // so both run while the read lock for emap.TableName is held. The value the
                // delegate returns becomes the property's value.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["LowDose"];
                    // DBNull.Value is a single shared instance, so this reference comparison on
                    // the boxed cell is enough to detect an empty cell.
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    // Reuses the plain getter rather than converting o. Because LowDose is
                    // virtual, a subclass that overrides it also changes what this companion
                    // returns for non-empty cells.
                    return (Decimal?)LowDose;
                });
            }
        }

        /// <summary>
        /// Units for LowDose are kept in a separate column, so a value and its units can each be
        /// empty on their own. String columns get no Null companion; GetProperty maps a DBNull cell
        /// to null.
        /// </summary>
        public virtual String LowDoseUnits
        {
            get
            {
                return GetRowValue<String>("LowDoseUnits", false);
            }
        }

        public virtual Decimal HighDose
        {
            get
            {
                return GetRowValue<Decimal>("HighDose", false);
            }
        }

        /// <summary>
        /// Same pattern as LowDoseNull: raw DBNull test, then the plain HighDose getter, all under
        /// one read lock.
        /// </summary>
        public virtual Decimal? HighDoseNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["HighDose"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)HighDose;
                });
            }
        }

        /// <summary>
        /// Paired by name with HighDose. IsDBNullValue("HighDoseUnits") tells whether it is empty
        /// without reading the text.
        /// </summary>
        public virtual String HighDoseUnits
        {
            get
            {
                return GetRowValue<String>("HighDoseUnits", false);
            }
        }

        /// <summary>
        /// Per-day maximum. Its Null companion and its units column follow it, which is also the
        /// order both string switches below use.
        /// </summary>
        public virtual Decimal MaximumDosePerDay
        {
            get
            {
                return GetRowValue<Decimal>("MaximumDosePerDay", false);
            }
        }

        /// <summary>
        /// If the MaximumDosePerDay cell is DBNull this returns null, so a caller can test HasValue
        /// before comparing a dose against it.
        /// </summary>
        public virtual Decimal? MaximumDosePerDayNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["MaximumDosePerDay"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)MaximumDosePerDay;
                });
            }
        }

        public virtual String MaximumDosePerDayUnits
        {
            get
            {
                return GetRowValue<String>("MaximumDosePerDayUnits", false);
            }
        }

        /// <summary>
        /// Single-dose maximum; MaximumSingleDoseNull below is the way to tell an empty cell apart
        /// from a value.
        /// </summary>
        public virtual Decimal MaximumSingleDose
        {
            get
            {
                return GetRowValue<Decimal>("MaximumSingleDose", false);
            }
        }

        /// <summary>
        /// Like every Null companion, this reads the cell twice under one read lock: once raw for
        /// the DBNull test, and once through MaximumSingleDose.
        /// </summary>
        public virtual Decimal? MaximumSingleDoseNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["MaximumSingleDose"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)MaximumSingleDose;
                });
            }
        }

        public virtual String MaximumSingleDoseUnits
        {
            get
            {
                return GetRowValue<String>("MaximumSingleDoseUnits", false);
            }
        }

        /// <summary>
        /// Lifetime maximum with its own units column. AdjustedMaximumLifetimeDose further down is
        /// a separate column read from the row, not a value computed from this one.
        /// </summary>
        public virtual Decimal MaximumLifetimeDose
        {
            get
            {
                return GetRowValue<Decimal>("MaximumLifetimeDose", false);
            }
        }

        public virtual Decimal? MaximumLifetimeDoseNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["MaximumLifetimeDose"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)MaximumLifetimeDose;
                });
            }
        }

        public virtual String MaximumLifetimeDoseUnits
        {
            get
            {
                return GetRowValue<String>("MaximumLifetimeDoseUnits", false);
            }
        }

        /// <summary>
        /// Read like the other Decimal columns; its units sit in NTEAmountPerSingleDoseUnits.
        /// </summary>
        public virtual Decimal NTEAmountPerSingleDose
        {
            get
            {
                return GetRowValue<Decimal>("NTEAmountPerSingleDose", false);
            }
        }

        public virtual Decimal? NTEAmountPerSingleDoseNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["NTEAmountPerSingleDose"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)NTEAmountPerSingleDose;
                });
            }
        }

        public virtual String NTEAmountPerSingleDoseUnits
        {
            get
            {
                return GetRowValue<String>("NTEAmountPerSingleDoseUnits", false);
            }
        }

        /// <summary>
        /// The frequency bounds have no units columns, unlike the dose columns above; each has only
        /// a Decimal getter and a Null companion.
        /// </summary>
        public virtual Decimal LowFrequency
        {
            get
            {
                return GetRowValue<Decimal>("LowFrequency", false);
            }
        }

        public virtual Decimal? LowFrequencyNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["LowFrequency"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)LowFrequency;
                });
            }
        }

        public virtual Decimal HighFrequency
        {
            get
            {
                return GetRowValue<Decimal>("HighFrequency", false);
            }
        }

        public virtual Decimal? HighFrequencyNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["HighFrequency"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)HighFrequency;
                });
            }
        }

        /// <summary>
        /// The duration bounds likewise have no units columns.
        /// </summary>
        public virtual Decimal LowDuration
        {
            get
            {
                return GetRowValue<Decimal>("LowDuration", false);
            }
        }

        public virtual Decimal? LowDurationNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["LowDuration"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)LowDuration;
                });
            }
        }

        public virtual Decimal HighDuration
        {
            get
            {
                return GetRowValue<Decimal>("HighDuration", false);
            }
        }

        public virtual Decimal? HighDurationNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["HighDuration"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)HighDuration;
                });
            }
        }

        /// <summary>
        /// Every Adjusted column is read straight from its own cell; this class performs no
        /// adjustment itself, and none of these columns has a units column.
        /// </summary>
        public virtual Decimal AdjustedLowDose
        {
            get
            {
                return GetRowValue<Decimal>("AdjustedLowDose", false);
            }
        }

        /// <summary>
        /// Each companion reads only its own column. Example: LowDose holding 10 and
        /// AdjustedLowDose holding DBNull give LowDoseNull 10 and AdjustedLowDoseNull null.
        /// </summary>
        public virtual Decimal? AdjustedLowDoseNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["AdjustedLowDose"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)AdjustedLowDose;
                });
            }
        }

        public virtual Decimal AdjustedHighDose
        {
            get
            {
                return GetRowValue<Decimal>("AdjustedHighDose", false);
            }
        }

        public virtual Decimal? AdjustedHighDoseNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["AdjustedHighDose"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)AdjustedHighDose;
                });
            }
        }

        public virtual Decimal AdjustedMaximumSingleDose
        {
            get
            {
                return GetRowValue<Decimal>("AdjustedMaximumSingleDose", false);
            }
        }

        public virtual Decimal? AdjustedMaximumSingleDoseNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["AdjustedMaximumSingleDose"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)AdjustedMaximumSingleDose;
                });
            }
        }

        public virtual Decimal AdjustedMaximumDosePerDay
        {
            get
            {
                return GetRowValue<Decimal>("AdjustedMaximumDosePerDay", false);
            }
        }

        public virtual Decimal? AdjustedMaximumDosePerDayNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["AdjustedMaximumDosePerDay"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)AdjustedMaximumDosePerDay;
                });
            }
        }

        public virtual Decimal AdjustedMaximumLifetimeDose
        {
            get
            {
                return GetRowValue<Decimal>("AdjustedMaximumLifetimeDose", false);
            }
        }

        public virtual Decimal? AdjustedMaximumLifetimeDoseNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["AdjustedMaximumLifetimeDose"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)AdjustedMaximumLifetimeDose;
                });
            }
        }

        public virtual Decimal AdjustedNTEAmountPerSingleDose
        {
            get
            {
                return GetRowValue<Decimal>("AdjustedNTEAmountPerSingleDose", false);
            }
        }

        public virtual Decimal? AdjustedNTEAmountPerSingleDoseNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["AdjustedNTEAmountPerSingleDose"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)AdjustedNTEAmountPerSingleDose;
                });
            }
        }

        /// <summary>
        /// The Range columns come in two pairs, dose and dose form, for low and high. Each of the
        /// four has its own units string and Null companion.
        /// </summary>
        public virtual Decimal RangeLowDose
        {
            get
            {
                return GetRowValue<Decimal>("RangeLowDose", false);
            }
        }

        public virtual Decimal? RangeLowDoseNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["RangeLowDose"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)RangeLowDose;
                });
            }
        }

        public virtual String RangeLowDoseUnits
        {
            get
            {
                return GetRowValue<String>("RangeLowDoseUnits", false);
            }
        }

        public virtual Decimal RangeHighDose
        {
            get
            {
                return GetRowValue<Decimal>("RangeHighDose", false);
            }
        }

        public virtual Decimal? RangeHighDoseNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["RangeHighDose"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)RangeHighDose;
                });
            }
        }

        public virtual String RangeHighDoseUnits
        {
            get
            {
                return GetRowValue<String>("RangeHighDoseUnits", false);
            }
        }

        /// <summary>
        /// The form variant is a separate Decimal column with its own units in
        /// RangeLowDoseFormUnits; it is not derived from RangeLowDose.
        /// </summary>
        public virtual Decimal RangeLowDoseForm
        {
            get
            {
                return GetRowValue<Decimal>("RangeLowDoseForm", false);
            }
        }

        public virtual Decimal? RangeLowDoseFormNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["RangeLowDoseForm"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)RangeLowDoseForm;
                });
            }
        }

        public virtual String RangeLowDoseFormUnits
        {
            get
            {
                return GetRowValue<String>("RangeLowDoseFormUnits", false);
            }
        }

        public virtual Decimal RangeHighDoseForm
        {
            get
            {
                return GetRowValue<Decimal>("RangeHighDoseForm", false);
            }
        }

        public virtual Decimal? RangeHighDoseFormNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["RangeHighDoseForm"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)RangeHighDoseForm;
                });
            }
        }

        public virtual String RangeHighDoseFormUnits
        {
            get
            {
                return GetRowValue<String>("RangeHighDoseFormUnits", false);
            }
        }

        /// <summary>
        /// Each of the two NTEPediDaily columns has its own units column and Null companion, read
        /// independently.
        /// </summary>
        public virtual Decimal NTEPediDailyDoseStrength
        {
            get
            {
                return GetRowValue<Decimal>("NTEPediDailyDoseStrength", false);
            }
        }

        public virtual Decimal? NTEPediDailyDoseStrengthNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["NTEPediDailyDoseStrength"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)NTEPediDailyDoseStrength;
                });
            }
        }

        public virtual String NTEPediDailyDoseStrengthUnits
        {
            get
            {
                return GetRowValue<String>("NTEPediDailyDoseStrengthUnits", false);
            }
        }

        public virtual Decimal NTEPediDailyDoseForm
        {
            get
            {
                return GetRowValue<Decimal>("NTEPediDailyDoseForm", false);
            }
        }

        public virtual Decimal? NTEPediDailyDoseFormNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["NTEPediDailyDoseForm"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)NTEPediDailyDoseForm;
                });
            }
        }

        public virtual String NTEPediDailyDoseFormUnits
        {
            get
            {
                return GetRowValue<String>("NTEPediDailyDoseFormUnits", false);
            }
        }

        /// <summary>
        /// Ingredient strength carries two text columns, an abbreviation and a description, rather
        /// than a single units column.
        /// </summary>
        public virtual Decimal Ingredient_Strength
        {
            get
            {
                return GetRowValue<Decimal>("Ingredient_Strength", false);
            }
        }

        public virtual Decimal? Ingredient_StrengthNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["Ingredient_Strength"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)Ingredient_Strength;
                });
            }
        }

        public virtual String Ingredient_Strength_UOM_Abbr
        {
            get
            {
                return GetRowValue<String>("Ingredient_Strength_UOM_Abbr", false);
            }
        }

        /// <summary>
        /// Independent of the abbreviation column; either one can be DBNull while the other holds
        /// text.
        /// </summary>
        public virtual String Ingredient_Strength_UOM_Desc
        {
            get
            {
                return GetRowValue<String>("Ingredient_Strength_UOM_Desc", false);
            }
        }

        /// <summary>
        /// Ingredient volume follows the same layout as strength: a Decimal with a Null companion,
        /// plus abbreviation and description text columns.
        /// </summary>
        public virtual Decimal Ingredient_Volume
        {
            get
            {
                return GetRowValue<Decimal>("Ingredient_Volume", false);
            }
        }

        public virtual Decimal? Ingredient_VolumeNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["Ingredient_Volume"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)Ingredient_Volume;
                });
            }
        }

        public virtual String Ingredient_Volume_UOM_Abbr
        {
            get
            {
                return GetRowValue<String>("Ingredient_Volume_UOM_Abbr", false);
            }
        }

        public virtual String Ingredient_Volume_UOM_Desc
        {
            get
            {
                return GetRowValue<String>("Ingredient_Volume_UOM_Desc", false);
            }
        }

        /// <summary>
        /// Weight is read as a Decimal. WeightRequired is a separate Boolean column, and nothing in
        /// this class ties the two together.
        /// </summary>
        public virtual Decimal WeightKg
        {
            get
            {
                return GetRowValue<Decimal>("WeightKg", false);
            }
        }

        public virtual Decimal? WeightKgNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["WeightKg"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)WeightKg;
                });
            }
        }

        /// <summary>
        /// Read like WeightKg. Its requirement flag is the separate BodySurfaceAreaRequired column.
        /// </summary>
        public virtual Decimal BodySurfaceArea
        {
            get
            {
                return GetRowValue<Decimal>("BodySurfaceArea", false);
            }
        }

        public virtual Decimal? BodySurfaceAreaNull
        {
            get
            {
                object o;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    o = this.Row["BodySurfaceArea"];
                    if (o == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (Decimal?)BodySurfaceArea;
                });
            }
        }

        /// <summary>
        /// Free-text column with no Null companion; GetProperty("ErrorMsg") returns null when the
        /// cell is DBNull.
        /// </summary>
        public virtual String ErrorMsg
        {
            get
            {
                return GetRowValue<String>("ErrorMsg", false);
            }
        }

		/// <summary>
		/// Reports whether the named column's cell is DBNull without converting the value, under
		/// the same read lock the Null companions take. The match is exact and case-sensitive:
		/// "LowDose" checks the LowDose cell, while "lowdose" or any unlisted name reaches default
		/// and returns false, so an unknown name reads as not null instead of raising.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            // The whole switch runs inside the delegate, so the cell read happens while the read
            // lock for emap.TableName is held. The bool the delegate returns is the method's
            // result.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
		        switch (propName)
		        {
			        // Each case indexes Row by the same string it matched. Adding a column means
			        // adding a case with both strings identical, here and in GetProperty.
			        case "PK":
                        return this.Row["PK"] == System.DBNull.Value;


			        case "WeightRequired":
                        return this.Row["WeightRequired"] == System.DBNull.Value;


			        case "BodySurfaceAreaRequired":
                        return this.Row["BodySurfaceAreaRequired"] == System.DBNull.Value;


			        case "LowDose":
                        return this.Row["LowDose"] == System.DBNull.Value;


			        case "LowDoseUnits":
                        return this.Row["LowDoseUnits"] == System.DBNull.Value;


			        case "HighDose":
                        return this.Row["HighDose"] == System.DBNull.Value;


			        case "HighDoseUnits":
                        return this.Row["HighDoseUnits"] == System.DBNull.Value;


			        case "MaximumDosePerDay":
                        return this.Row["MaximumDosePerDay"] == System.DBNull.Value;


			        case "MaximumDosePerDayUnits":
                        return this.Row["MaximumDosePerDayUnits"] == System.DBNull.Value;


			        case "MaximumSingleDose":
                        return this.Row["MaximumSingleDose"] == System.DBNull.Value;


			        case "MaximumSingleDoseUnits":
                        return this.Row["MaximumSingleDoseUnits"] == System.DBNull.Value;


			        case "MaximumLifetimeDose":
                        return this.Row["MaximumLifetimeDose"] == System.DBNull.Value;


			        case "MaximumLifetimeDoseUnits":
                        return this.Row["MaximumLifetimeDoseUnits"] == System.DBNull.Value;


			        case "NTEAmountPerSingleDose":
                        return this.Row["NTEAmountPerSingleDose"] == System.DBNull.Value;


			        case "NTEAmountPerSingleDoseUnits":
                        return this.Row["NTEAmountPerSingleDoseUnits"] == System.DBNull.Value;


			        case "LowFrequency":
                        return this.Row["LowFrequency"] == System.DBNull.Value;


			        case "HighFrequency":
                        return this.Row["HighFrequency"] == System.DBNull.Value;


			        case "LowDuration":
                        return this.Row["LowDuration"] == System.DBNull.Value;


			        case "HighDuration":
                        return this.Row["HighDuration"] == System.DBNull.Value;


			        case "AdjustedLowDose":
                        return this.Row["AdjustedLowDose"] == System.DBNull.Value;


			        case "AdjustedHighDose":
                        return this.Row["AdjustedHighDose"] == System.DBNull.Value;


			        case "AdjustedMaximumSingleDose":
                        return this.Row["AdjustedMaximumSingleDose"] == System.DBNull.Value;


			        case "AdjustedMaximumDosePerDay":
                        return this.Row["AdjustedMaximumDosePerDay"] == System.DBNull.Value;


			        case "AdjustedMaximumLifetimeDose":
                        return this.Row["AdjustedMaximumLifetimeDose"] == System.DBNull.Value;


			        case "AdjustedNTEAmountPerSingleDose":
                        return this.Row["AdjustedNTEAmountPerSingleDose"] == System.DBNull.Value;


			        case "RangeLowDose":
                        return this.Row["RangeLowDose"] == System.DBNull.Value;


			        case "RangeLowDoseUnits":
                        return this.Row["RangeLowDoseUnits"] == System.DBNull.Value;


			        case "RangeHighDose":
                        return this.Row["RangeHighDose"] == System.DBNull.Value;


			        case "RangeHighDoseUnits":
                        return this.Row["RangeHighDoseUnits"] == System.DBNull.Value;


			        case "RangeLowDoseForm":
                        return this.Row["RangeLowDoseForm"] == System.DBNull.Value;


			        case "RangeLowDoseFormUnits":
                        return this.Row["RangeLowDoseFormUnits"] == System.DBNull.Value;


			        case "RangeHighDoseForm":
                        return this.Row["RangeHighDoseForm"] == System.DBNull.Value;


			        case "RangeHighDoseFormUnits":
                        return this.Row["RangeHighDoseFormUnits"] == System.DBNull.Value;


			        case "NTEPediDailyDoseStrength":
                        return this.Row["NTEPediDailyDoseStrength"] == System.DBNull.Value;


			        case "NTEPediDailyDoseStrengthUnits":
                        return this.Row["NTEPediDailyDoseStrengthUnits"] == System.DBNull.Value;


			        case "NTEPediDailyDoseForm":
                        return this.Row["NTEPediDailyDoseForm"] == System.DBNull.Value;


			        case "NTEPediDailyDoseFormUnits":
                        return this.Row["NTEPediDailyDoseFormUnits"] == System.DBNull.Value;


			        case "Ingredient_Strength":
                        return this.Row["Ingredient_Strength"] == System.DBNull.Value;


			        case "Ingredient_Strength_UOM_Abbr":
                        return this.Row["Ingredient_Strength_UOM_Abbr"] == System.DBNull.Value;


			        case "Ingredient_Strength_UOM_Desc":
                        return this.Row["Ingredient_Strength_UOM_Desc"] == System.DBNull.Value;


			        case "Ingredient_Volume":
                        return this.Row["Ingredient_Volume"] == System.DBNull.Value;


			        case "Ingredient_Volume_UOM_Abbr":
                        return this.Row["Ingredient_Volume_UOM_Abbr"] == System.DBNull.Value;


			        case "Ingredient_Volume_UOM_Desc":
                        return this.Row["Ingredient_Volume_UOM_Desc"] == System.DBNull.Value;


			        case "WeightKg":
                        return this.Row["WeightKg"] == System.DBNull.Value;


			        case "BodySurfaceArea":
                        return this.Row["BodySurfaceArea"] == System.DBNull.Value;


			        case "ErrorMsg":
                        return this.Row["ErrorMsg"] == System.DBNull.Value;


					// Unlike GetProperty, unknown names are not passed to the base class here;
					// they simply report false.
					default:
						return false;
				}
			});
		}

        /// <summary>
        /// True only when PK, WeightRequired and BodySurfaceAreaRequired all hold values; every
        /// other column may be DBNull. Example: PK 7, WeightRequired true and
        /// BodySurfaceAreaRequired DBNull give false. These checks read Row directly, and no read
        /// lock is taken here, unlike in IsDBNullValue.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Checking stops at the first empty cell. The order only decides which cells get
                // read, never the result.
                if (this.Row["PK"] == System.DBNull.Value) return false;
                if (this.Row["WeightRequired"] == System.DBNull.Value) return false;
                if (this.Row["BodySurfaceAreaRequired"] == System.DBNull.Value) return false;
                return true;
            }
        }

		/// <summary>
		/// Returns a column's value boxed as object, or null when its cell is DBNull, so callers
		/// can handle every column by name alone. "LowDose" holding 2.5 yields a boxed decimal 2.5,
		/// and "WeightRequired" yields a boxed bool. No read lock is taken here. Each case calls
		/// the same virtual getter as the typed property, so overrides apply here too.
		/// </summary>
		public override object GetProperty(string propName)
		{
		    // The string switch is exact and case-sensitive; a name matching no case falls through
		    // to base.GetProperty.
		    switch (propName)
		    {
			    // The raw cell is tested first, so a DBNull key returns null rather than whatever
			    // the PK getter would produce for an empty cell.
			    case "PK":
				    if (this.Row["PK"] == System.DBNull.Value) return null;
				    return this.PK;


			    case "WeightRequired":
				    if (this.Row["WeightRequired"] == System.DBNull.Value) return null;
				    return this.WeightRequired;


			    case "BodySurfaceAreaRequired":
				    if (this.Row["BodySurfaceAreaRequired"] == System.DBNull.Value) return null;
				    return this.BodySurfaceAreaRequired;


			    // For Decimal columns, this DBNull test followed by the plain getter gives the
			    // same value as the matching Null companion, boxed, but without the read lock.
			    case "LowDose":
				    if (this.Row["LowDose"] == System.DBNull.Value) return null;
				    return this.LowDose;


			    case "LowDoseUnits":
				    if (this.Row["LowDoseUnits"] == System.DBNull.Value) return null;
				    return this.LowDoseUnits;


			    case "HighDose":
				    if (this.Row["HighDose"] == System.DBNull.Value) return null;
				    return this.HighDose;


			    case "HighDoseUnits":
				    if (this.Row["HighDoseUnits"] == System.DBNull.Value) return null;
				    return this.HighDoseUnits;


			    case "MaximumDosePerDay":
				    if (this.Row["MaximumDosePerDay"] == System.DBNull.Value) return null;
				    return this.MaximumDosePerDay;


			    case "MaximumDosePerDayUnits":
				    if (this.Row["MaximumDosePerDayUnits"] == System.DBNull.Value) return null;
				    return this.MaximumDosePerDayUnits;


			    case "MaximumSingleDose":
				    if (this.Row["MaximumSingleDose"] == System.DBNull.Value) return null;
				    return this.MaximumSingleDose;


			    case "MaximumSingleDoseUnits":
				    if (this.Row["MaximumSingleDoseUnits"] == System.DBNull.Value) return null;
				    return this.MaximumSingleDoseUnits;


			    case "MaximumLifetimeDose":
				    if (this.Row["MaximumLifetimeDose"] == System.DBNull.Value) return null;
				    return this.MaximumLifetimeDose;


			    case "MaximumLifetimeDoseUnits":
				    if (this.Row["MaximumLifetimeDoseUnits"] == System.DBNull.Value) return null;
				    return this.MaximumLifetimeDoseUnits;


			    case "NTEAmountPerSingleDose":
				    if (this.Row["NTEAmountPerSingleDose"] == System.DBNull.Value) return null;
				    return this.NTEAmountPerSingleDose;


			    case "NTEAmountPerSingleDoseUnits":
				    if (this.Row["NTEAmountPerSingleDoseUnits"] == System.DBNull.Value) return null;
				    return this.NTEAmountPerSingleDoseUnits;


			    case "LowFrequency":
				    if (this.Row["LowFrequency"] == System.DBNull.Value) return null;
				    return this.LowFrequency;


			    case "HighFrequency":
				    if (this.Row["HighFrequency"] == System.DBNull.Value) return null;
				    return this.HighFrequency;


			    case "LowDuration":
				    if (this.Row["LowDuration"] == System.DBNull.Value) return null;
				    return this.LowDuration;


			    case "HighDuration":
				    if (this.Row["HighDuration"] == System.DBNull.Value) return null;
				    return this.HighDuration;


			    case "AdjustedLowDose":
				    if (this.Row["AdjustedLowDose"] == System.DBNull.Value) return null;
				    return this.AdjustedLowDose;


			    case "AdjustedHighDose":
				    if (this.Row["AdjustedHighDose"] == System.DBNull.Value) return null;
				    return this.AdjustedHighDose;


			    case "AdjustedMaximumSingleDose":
				    if (this.Row["AdjustedMaximumSingleDose"] == System.DBNull.Value) return null;
				    return this.AdjustedMaximumSingleDose;


			    case "AdjustedMaximumDosePerDay":
				    if (this.Row["AdjustedMaximumDosePerDay"] == System.DBNull.Value) return null;
				    return this.AdjustedMaximumDosePerDay;


			    case "AdjustedMaximumLifetimeDose":
				    if (this.Row["AdjustedMaximumLifetimeDose"] == System.DBNull.Value) return null;
				    return this.AdjustedMaximumLifetimeDose;


			    case "AdjustedNTEAmountPerSingleDose":
				    if (this.Row["AdjustedNTEAmountPerSingleDose"] == System.DBNull.Value) return null;
				    return this.AdjustedNTEAmountPerSingleDose;


			    case "RangeLowDose":
				    if (this.Row["RangeLowDose"] == System.DBNull.Value) return null;
				    return this.RangeLowDose;


			    case "RangeLowDoseUnits":
				    if (this.Row["RangeLowDoseUnits"] == System.DBNull.Value) return null;
				    return this.RangeLowDoseUnits;


			    case "RangeHighDose":
				    if (this.Row["RangeHighDose"] == System.DBNull.Value) return null;
				    return this.RangeHighDose;


			    case "RangeHighDoseUnits":
				    if (this.Row["RangeHighDoseUnits"] == System.DBNull.Value) return null;
				    return this.RangeHighDoseUnits;


			    case "RangeLowDoseForm":
				    if (this.Row["RangeLowDoseForm"] == System.DBNull.Value) return null;
				    return this.RangeLowDoseForm;


			    case "RangeLowDoseFormUnits":
				    if (this.Row["RangeLowDoseFormUnits"] == System.DBNull.Value) return null;
				    return this.RangeLowDoseFormUnits;


			    case "RangeHighDoseForm":
				    if (this.Row["RangeHighDoseForm"] == System.DBNull.Value) return null;
				    return this.RangeHighDoseForm;


			    case "RangeHighDoseFormUnits":
				    if (this.Row["RangeHighDoseFormUnits"] == System.DBNull.Value) return null;
				    return this.RangeHighDoseFormUnits;


			    case "NTEPediDailyDoseStrength":
				    if (this.Row["NTEPediDailyDoseStrength"] == System.DBNull.Value) return null;
				    return this.NTEPediDailyDoseStrength;


			    case "NTEPediDailyDoseStrengthUnits":
				    if (this.Row["NTEPediDailyDoseStrengthUnits"] == System.DBNull.Value) return null;
				    return this.NTEPediDailyDoseStrengthUnits;


			    case "NTEPediDailyDoseForm":
				    if (this.Row["NTEPediDailyDoseForm"] == System.DBNull.Value) return null;
				    return this.NTEPediDailyDoseForm;


			    case "NTEPediDailyDoseFormUnits":
				    if (this.Row["NTEPediDailyDoseFormUnits"] == System.DBNull.Value) return null;
				    return this.NTEPediDailyDoseFormUnits;


			    case "Ingredient_Strength":
				    if (this.Row["Ingredient_Strength"] == System.DBNull.Value) return null;
				    return this.Ingredient_Strength;


			    case "Ingredient_Strength_UOM_Abbr":
				    if (this.Row["Ingredient_Strength_UOM_Abbr"] == System.DBNull.Value) return null;
				    return this.Ingredient_Strength_UOM_Abbr;


			    case "Ingredient_Strength_UOM_Desc":
				    if (this.Row["Ingredient_Strength_UOM_Desc"] == System.DBNull.Value) return null;
				    return this.Ingredient_Strength_UOM_Desc;


			    case "Ingredient_Volume":
				    if (this.Row["Ingredient_Volume"] == System.DBNull.Value) return null;
				    return this.Ingredient_Volume;


			    case "Ingredient_Volume_UOM_Abbr":
				    if (this.Row["Ingredient_Volume_UOM_Abbr"] == System.DBNull.Value) return null;
				    return this.Ingredient_Volume_UOM_Abbr;


			    case "Ingredient_Volume_UOM_Desc":
				    if (this.Row["Ingredient_Volume_UOM_Desc"] == System.DBNull.Value) return null;
				    return this.Ingredient_Volume_UOM_Desc;


			    case "WeightKg":
				    if (this.Row["WeightKg"] == System.DBNull.Value) return null;
				    return this.WeightKg;


			    case "BodySurfaceArea":
				    if (this.Row["BodySurfaceArea"] == System.DBNull.Value) return null;
				    return this.BodySurfaceArea;


			    case "ErrorMsg":
				    if (this.Row["ErrorMsg"] == System.DBNull.Value) return null;
				    return this.ErrorMsg;


				// Names not listed above, including differently cased forms of listed ones, are
				// resolved by the base class, so its behaviour decides the result for them.
				default:
					return base.GetProperty(propName);
		    }
		}
    }
}
