/*
 * Maps the columns of one data row onto typed properties, repeated for each numbered suffix. The
 * string columns are RevenueCode, Description, HCPCS, DOSFrom and Units, and the decimal columns
 * are Charges and NonCoveredCharges. Plain properties pass their column name to GetRowValue and
 * SetRowValue on the EntityObject base. Each decimal property shown also has a companion ending in
 * Null, which turns a database DBNull into a C# null and back. These companions run inside the
 * context's EntityObjectLock, keyed on emap.TableName, and call the plain decimal property for any
 * non-null value, so both views read and write the same cell.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Framework;

    #region EntityObject

	public partial class UB04ClaimProcsBase : Neo.Framework.EntityObject<UB04ClaimProcs>
	{
		
		

		
        /// <summary>
        /// Nullable view of the Charges_FL47_2 cell. A DBNull cell reads as null and assigning null
        /// stores DBNull. Any other value goes through the plain Charges_FL47_2 property, so both
        /// views share one cell and one column name.
        /// </summary>
        public virtual decimal? Charges_FL47_2Null
        {
            get
            {
                // The DBNull test and the value read below run inside a single
                // PerformUsingReadLock call keyed on emap.TableName, rather than as two separately
                // locked steps.
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    // The raw cell is read straight from base.Row instead of through GetRowValue.
                    // The DBNull test needs the stored object before any conversion to decimal.
                    object val = base.Row["Charges_FL47_2"];
                    // DBNull.Value is a single shared instance, so this reference comparison
                    // detects a database null. An empty cell returns null here, and the typed
                    // getter below is never reached.
                    if( val == System.DBNull.Value ) return null;
                    // Only a non-null cell gets here. It is read a second time through the plain
                    // property, so a cell holding 125.50 comes back as 125.50 wrapped in decimal?.
                    return this.Charges_FL47_2;
                });
            }
            set
            {
                // Writes go through PerformUsingWriteLock with the same emap.TableName key that
                // the getter passes to PerformUsingReadLock.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Null is handled first because the cast below would throw
                    // InvalidOperationException on a decimal? that has no value.
                    if( value == null )
                    {
                        // The cell is set to DBNull directly on base.Row, bypassing SetRowValue.
                        // The plain Charges_FL47_2 setter is never called for a null.
                        base.Row["Charges_FL47_2"] = System.DBNull.Value;
                        // This return exits only the lambda. Without it, control would fall
                        // through to the cast and throw for null.
                        return;
                    }
                    // Assigning 80m unwraps to 80 and goes through the plain setter, which hands
                    // it to SetRowValue under the column name Charges_FL47_2.
                    this.Charges_FL47_2 = (decimal)value;
                });
            }
        }
        
        
		
        
        /// <summary>
        /// Plain decimal view of NonCoveredCharges_FL48_2. It reads and writes through GetRowValue
        /// and SetRowValue with no DBNull check of its own; the NonCoveredCharges_FL48_2Null
        /// companion adds that check.
        /// </summary>
        public virtual decimal NonCoveredCharges_FL48_2
        {
            get
            {
                return this.GetRowValue<decimal>("NonCoveredCharges_FL48_2");
            }
            set
            {
                this.SetRowValue<decimal>("NonCoveredCharges_FL48_2", value);
            }
        }

        /// <summary>
        /// Uses the same DBNull mapping as Charges_FL47_2Null, applied to the
        /// NonCoveredCharges_FL48_2 cell. Both companions lock on the same emap.TableName key but
        /// touch separate columns.
        /// </summary>
        public virtual decimal? NonCoveredCharges_FL48_2Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    // Reading base.Row directly means the DBNull test sees the stored object, not
                    // a value GetRowValue has already converted.
                    object val = base.Row["NonCoveredCharges_FL48_2"];
                    if( val == System.DBNull.Value ) return null;
                    return this.NonCoveredCharges_FL48_2;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["NonCoveredCharges_FL48_2"] = System.DBNull.Value;
                        return;
                    }
                    // For a non-null value such as 12.75m, the cast yields 12.75 and the plain
                    // property stores it. A null never reaches this line because of the early
                    // return above.
                    this.NonCoveredCharges_FL48_2 = (decimal)value;
                });
            }
        }
        
        
		
        
        /// <summary>
        /// String columns have no Null companion, because the property type already allows null.
        /// Whatever is assigned, null included, is passed unchanged to SetRowValue under the column
        /// name RevenueCode_FL42_3.
        /// </summary>
        public virtual string RevenueCode_FL42_3
        {
            get
            {
                return this.GetRowValue<string>("RevenueCode_FL42_3");
            }
            set
            {
                this.SetRowValue<string>("RevenueCode_FL42_3", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// The string literal is the only link between this property and its cell. Renaming the
        /// property alone leaves it bound to the column Description_FL43_3.
        /// </summary>
        public virtual string Description_FL43_3
        {
            get
            {
                return this.GetRowValue<string>("Description_FL43_3");
            }
            set
            {
                this.SetRowValue<string>("Description_FL43_3", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// HCPCS_FL44_3 is held as a string. This property applies no format or length rule of its
        /// own before handing the value to SetRowValue.
        /// </summary>
        public virtual string HCPCS_FL44_3
        {
            get
            {
                return this.GetRowValue<string>("HCPCS_FL44_3");
            }
            set
            {
                this.SetRowValue<string>("HCPCS_FL44_3", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// DOSFrom_FL45_3 is typed as string, not DateTime. Any date handling falls to the code
        /// that reads it, since this property does no parsing in either direction.
        /// </summary>
        public virtual string DOSFrom_FL45_3
        {
            get
            {
                return this.GetRowValue<string>("DOSFrom_FL45_3");
            }
            set
            {
                this.SetRowValue<string>("DOSFrom_FL45_3", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// Units_FL46_3 is also a string. Unit counts arrive as text, and doing arithmetic on them
        /// needs a conversion outside this property.
        /// </summary>
        public virtual string Units_FL46_3
        {
            get
            {
                return this.GetRowValue<string>("Units_FL46_3");
            }
            set
            {
                this.SetRowValue<string>("Units_FL46_3", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// Charges_FL47_3Null uses this plain decimal view for every non-null read and write. A
        /// change to this getter or setter therefore changes both views.
        /// </summary>
        public virtual decimal Charges_FL47_3
        {
            get
            {
                return this.GetRowValue<decimal>("Charges_FL47_3");
            }
            set
            {
                this.SetRowValue<decimal>("Charges_FL47_3", value);
            }
        }

        /// <summary>
        /// Nullable companion of Charges_FL47_3, following the same pattern as the other Null
        /// properties: DBNull maps to null on read, and null maps to DBNull on write.
        /// </summary>
        public virtual decimal? Charges_FL47_3Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["Charges_FL47_3"];
                    if( val == System.DBNull.Value ) return null;
                    // The plain getter is called while the read lock taken above is still held, so
                    // its GetRowValue call happens inside that locked section.
                    return this.Charges_FL47_3;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        // After Charges_FL47_3Null = null, the cell holds DBNull. A later read of
                        // Charges_FL47_3Null returns null through the check in the getter.
                        base.Row["Charges_FL47_3"] = System.DBNull.Value;
                        return;
                    }
                    this.Charges_FL47_3 = (decimal)value;
                });
            }
        }
        
        
		
        
        /// <summary>
        /// The column NonCoveredCharges_FL48_3 is addressed by name through GetRowValue and
        /// SetRowValue. Its Null companion below relies on this getter and setter for non-null
        /// values.
        /// </summary>
        public virtual decimal NonCoveredCharges_FL48_3
        {
            get
            {
                return this.GetRowValue<decimal>("NonCoveredCharges_FL48_3");
            }
            set
            {
                this.SetRowValue<decimal>("NonCoveredCharges_FL48_3", value);
            }
        }

        /// <summary>
        /// Every Null accessor in this class passes emap.TableName as its lock key, so their
        /// locking is per table name, not per column.
        /// </summary>
        public virtual decimal? NonCoveredCharges_FL48_3Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["NonCoveredCharges_FL48_3"];
                    if( val == System.DBNull.Value ) return null;
                    return this.NonCoveredCharges_FL48_3;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["NonCoveredCharges_FL48_3"] = System.DBNull.Value;
                        return;
                    }
                    // The plain setter runs while the write lock from PerformUsingWriteLock is
                    // still held. The nullable path and the SetRowValue call therefore share one
                    // locked section.
                    this.NonCoveredCharges_FL48_3 = (decimal)value;
                });
            }
        }
        
        
		
        
        /// <summary>
        /// Suffix _4 starts the next group. Groups _3 through _10 each carry the same seven
        /// columns, and only the numeric suffix in the literal selects the cell.
        /// </summary>
        public virtual string RevenueCode_FL42_4
        {
            get
            {
                return this.GetRowValue<string>("RevenueCode_FL42_4");
            }
            set
            {
                this.SetRowValue<string>("RevenueCode_FL42_4", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// Description_FL43_4 is bound to its cell only by the literal, which appears twice, once
        /// in the getter and once in the setter.
        /// </summary>
        public virtual string Description_FL43_4
        {
            get
            {
                return this.GetRowValue<string>("Description_FL43_4");
            }
            set
            {
                this.SetRowValue<string>("Description_FL43_4", value);
            }
        }

        
        
        
		
        
        public virtual string HCPCS_FL44_4
        {
            get
            {
                return this.GetRowValue<string>("HCPCS_FL44_4");
            }
            set
            {
                this.SetRowValue<string>("HCPCS_FL44_4", value);
            }
        }

        
        
        
		
        
        public virtual string DOSFrom_FL45_4
        {
            get
            {
                return this.GetRowValue<string>("DOSFrom_FL45_4");
            }
            set
            {
                this.SetRowValue<string>("DOSFrom_FL45_4", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// Units_FL46_4 stays text end to end here. A value such as "3" is stored as the string
        /// "3", not as a number.
        /// </summary>
        public virtual string Units_FL46_4
        {
            get
            {
                return this.GetRowValue<string>("Units_FL46_4");
            }
            set
            {
                this.SetRowValue<string>("Units_FL46_4", value);
            }
        }

        
        
        
		
        
        public virtual decimal Charges_FL47_4
        {
            get
            {
                return this.GetRowValue<decimal>("Charges_FL47_4");
            }
            set
            {
                this.SetRowValue<decimal>("Charges_FL47_4", value);
            }
        }

        /// <summary>
        /// A non-null read looks up Charges_FL47_4 twice: once as the raw base.Row read for the
        /// DBNull test, and once as the GetRowValue read through the plain property.
        /// </summary>
        public virtual decimal? Charges_FL47_4Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["Charges_FL47_4"];
                    if( val == System.DBNull.Value ) return null;
                    return this.Charges_FL47_4;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["Charges_FL47_4"] = System.DBNull.Value;
                        return;
                    }
                    // Assigning 0m stores zero through the plain setter, not DBNull. Only a null
                    // value clears the cell.
                    this.Charges_FL47_4 = (decimal)value;
                });
            }
        }
        
        
		
        
        public virtual decimal NonCoveredCharges_FL48_4
        {
            get
            {
                return this.GetRowValue<decimal>("NonCoveredCharges_FL48_4");
            }
            set
            {
                this.SetRowValue<decimal>("NonCoveredCharges_FL48_4", value);
            }
        }

        /// <summary>
        /// Nullable companion of NonCoveredCharges_FL48_4, built like the others. Its getter and
        /// setter must name the same column as the plain property they call, or the DBNull test and
        /// the value would come from different cells.
        /// </summary>
        public virtual decimal? NonCoveredCharges_FL48_4Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["NonCoveredCharges_FL48_4"];
                    if( val == System.DBNull.Value ) return null;
                    return this.NonCoveredCharges_FL48_4;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["NonCoveredCharges_FL48_4"] = System.DBNull.Value;
                        return;
                    }
                    // For a value such as 40.00m, the cast yields 40.00 and
                    // NonCoveredCharges_FL48_4 passes it to SetRowValue under its own column name.
                    this.NonCoveredCharges_FL48_4 = (decimal)value;
                });
            }
        }
        
        
		
        
        /// <summary>
        /// In group _5 the same binding applies. A property copied for a new group needs the
        /// literal changed in both getter and setter, or it would read one column and write
        /// another.
        /// </summary>
        public virtual string RevenueCode_FL42_5
        {
            get
            {
                return this.GetRowValue<string>("RevenueCode_FL42_5");
            }
            set
            {
                this.SetRowValue<string>("RevenueCode_FL42_5", value);
            }
        }

        
        
        
		
        
        public virtual string Description_FL43_5
        {
            get
            {
                return this.GetRowValue<string>("Description_FL43_5");
            }
            set
            {
                this.SetRowValue<string>("Description_FL43_5", value);
            }
        }

        
        
        
		
        
        public virtual string HCPCS_FL44_5
        {
            get
            {
                return this.GetRowValue<string>("HCPCS_FL44_5");
            }
            set
            {
                this.SetRowValue<string>("HCPCS_FL44_5", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// DOSFrom_FL45_5 carries its value as text. This property makes no comparison with other
        /// DOSFrom columns and applies no ordering to them.
        /// </summary>
        public virtual string DOSFrom_FL45_5
        {
            get
            {
                return this.GetRowValue<string>("DOSFrom_FL45_5");
            }
            set
            {
                this.SetRowValue<string>("DOSFrom_FL45_5", value);
            }
        }

        
        
        
		
        
        public virtual string Units_FL46_5
        {
            get
            {
                return this.GetRowValue<string>("Units_FL46_5");
            }
            set
            {
                this.SetRowValue<string>("Units_FL46_5", value);
            }
        }

        
        
        
		
        
        public virtual decimal Charges_FL47_5
        {
            get
            {
                return this.GetRowValue<decimal>("Charges_FL47_5");
            }
            set
            {
                this.SetRowValue<decimal>("Charges_FL47_5", value);
            }
        }

        /// <summary>
        /// Null and zero stay distinct here: a DBNull cell reads as null while a stored 0 reads as
        /// 0m. The plain Charges_FL47_5 property is typed decimal and cannot express null.
        /// </summary>
        public virtual decimal? Charges_FL47_5Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["Charges_FL47_5"];
                    if( val == System.DBNull.Value ) return null;
                    return this.Charges_FL47_5;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["Charges_FL47_5"] = System.DBNull.Value;
                        return;
                    }
                    // The explicit cast is reached only after the null branch has returned, so it
                    // always has a value to unwrap.
                    this.Charges_FL47_5 = (decimal)value;
                });
            }
        }
        
        
		
        
        public virtual decimal NonCoveredCharges_FL48_5
        {
            get
            {
                return this.GetRowValue<decimal>("NonCoveredCharges_FL48_5");
            }
            set
            {
                this.SetRowValue<decimal>("NonCoveredCharges_FL48_5", value);
            }
        }

        /// <summary>
        /// NonCoveredCharges_FL48_5Null follows the shared pattern. The read lock surrounds both
        /// the raw cell access and the plain getter call.
        /// </summary>
        public virtual decimal? NonCoveredCharges_FL48_5Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["NonCoveredCharges_FL48_5"];
                    if( val == System.DBNull.Value ) return null;
                    return this.NonCoveredCharges_FL48_5;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["NonCoveredCharges_FL48_5"] = System.DBNull.Value;
                        return;
                    }
                    this.NonCoveredCharges_FL48_5 = (decimal)value;
                });
            }
        }
        
        
		
        
        /// <summary>
        /// RevenueCode_FL42_6 is a string column in group _6 and has no nullable companion. A null
        /// assignment goes straight to SetRowValue.
        /// </summary>
        public virtual string RevenueCode_FL42_6
        {
            get
            {
                return this.GetRowValue<string>("RevenueCode_FL42_6");
            }
            set
            {
                this.SetRowValue<string>("RevenueCode_FL42_6", value);
            }
        }

        
        
        
		
        
        public virtual string Description_FL43_6
        {
            get
            {
                return this.GetRowValue<string>("Description_FL43_6");
            }
            set
            {
                this.SetRowValue<string>("Description_FL43_6", value);
            }
        }

        
        
        
		
        
        public virtual string HCPCS_FL44_6
        {
            get
            {
                return this.GetRowValue<string>("HCPCS_FL44_6");
            }
            set
            {
                this.SetRowValue<string>("HCPCS_FL44_6", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// DOSFrom_FL45_6 is stored and returned as a string, exactly as passed to SetRowValue and
        /// as returned by GetRowValue.
        /// </summary>
        public virtual string DOSFrom_FL45_6
        {
            get
            {
                return this.GetRowValue<string>("DOSFrom_FL45_6");
            }
            set
            {
                this.SetRowValue<string>("DOSFrom_FL45_6", value);
            }
        }

        
        
        
		
        
        public virtual string Units_FL46_6
        {
            get
            {
                return this.GetRowValue<string>("Units_FL46_6");
            }
            set
            {
                this.SetRowValue<string>("Units_FL46_6", value);
            }
        }

        
        
        
		
        
        public virtual decimal Charges_FL47_6
        {
            get
            {
                return this.GetRowValue<decimal>("Charges_FL47_6");
            }
            set
            {
                this.SetRowValue<decimal>("Charges_FL47_6", value);
            }
        }

        /// <summary>
        /// Charges_FL47_6Null maps DBNull and null onto each other for the Charges_FL47_6 cell.
        /// Non-null values pass through the plain property in both directions.
        /// </summary>
        public virtual decimal? Charges_FL47_6Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["Charges_FL47_6"];
                    if( val == System.DBNull.Value ) return null;
                    return this.Charges_FL47_6;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        // Writing DBNull directly means the plain Charges_FL47_6 setter, and
                        // SetRowValue with it, is skipped for null assignments.
                        base.Row["Charges_FL47_6"] = System.DBNull.Value;
                        return;
                    }
                    this.Charges_FL47_6 = (decimal)value;
                });
            }
        }
        
        
		
        
        public virtual decimal NonCoveredCharges_FL48_6
        {
            get
            {
                return this.GetRowValue<decimal>("NonCoveredCharges_FL48_6");
            }
            set
            {
                this.SetRowValue<decimal>("NonCoveredCharges_FL48_6", value);
            }
        }

        /// <summary>
        /// NonCoveredCharges_FL48_6Null locks on emap.TableName like every other Null accessor. The
        /// lambda decides between the DBNull path and the typed path.
        /// </summary>
        public virtual decimal? NonCoveredCharges_FL48_6Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["NonCoveredCharges_FL48_6"];
                    if( val == System.DBNull.Value ) return null;
                    return this.NonCoveredCharges_FL48_6;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["NonCoveredCharges_FL48_6"] = System.DBNull.Value;
                        return;
                    }
                    this.NonCoveredCharges_FL48_6 = (decimal)value;
                });
            }
        }
        
        
		
        
        /// <summary>
        /// Group _7 begins here with RevenueCode_FL42_7. The shape of each group matches the
        /// earlier ones, and only the suffix differs.
        /// </summary>
        public virtual string RevenueCode_FL42_7
        {
            get
            {
                return this.GetRowValue<string>("RevenueCode_FL42_7");
            }
            set
            {
                this.SetRowValue<string>("RevenueCode_FL42_7", value);
            }
        }

        
        
        
		
        
        public virtual string Description_FL43_7
        {
            get
            {
                return this.GetRowValue<string>("Description_FL43_7");
            }
            set
            {
                this.SetRowValue<string>("Description_FL43_7", value);
            }
        }

        
        
        
		
        
        public virtual string HCPCS_FL44_7
        {
            get
            {
                return this.GetRowValue<string>("HCPCS_FL44_7");
            }
            set
            {
                this.SetRowValue<string>("HCPCS_FL44_7", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// DOSFrom_FL45_7 is text. Two DOSFrom strings compare as text, not as dates, if compared
        /// without conversion.
        /// </summary>
        public virtual string DOSFrom_FL45_7
        {
            get
            {
                return this.GetRowValue<string>("DOSFrom_FL45_7");
            }
            set
            {
                this.SetRowValue<string>("DOSFrom_FL45_7", value);
            }
        }

        
        
        
		
        
        public virtual string Units_FL46_7
        {
            get
            {
                return this.GetRowValue<string>("Units_FL46_7");
            }
            set
            {
                this.SetRowValue<string>("Units_FL46_7", value);
            }
        }

        
        
        
		
        
        public virtual decimal Charges_FL47_7
        {
            get
            {
                return this.GetRowValue<decimal>("Charges_FL47_7");
            }
            set
            {
                this.SetRowValue<decimal>("Charges_FL47_7", value);
            }
        }

        /// <summary>
        /// Charges_FL47_7Null returns null for a DBNull cell. For any other cell it returns the
        /// value read through Charges_FL47_7, so a stored 250 reads as 250.
        /// </summary>
        public virtual decimal? Charges_FL47_7Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["Charges_FL47_7"];
                    if( val == System.DBNull.Value ) return null;
                    return this.Charges_FL47_7;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["Charges_FL47_7"] = System.DBNull.Value;
                        return;
                    }
                    // Unwrapping here is safe from the null case because the branch above has
                    // already written DBNull and returned.
                    this.Charges_FL47_7 = (decimal)value;
                });
            }
        }
        
        
		
        
        public virtual decimal NonCoveredCharges_FL48_7
        {
            get
            {
                return this.GetRowValue<decimal>("NonCoveredCharges_FL48_7");
            }
            set
            {
                this.SetRowValue<decimal>("NonCoveredCharges_FL48_7", value);
            }
        }

        /// <summary>
        /// NonCoveredCharges_FL48_7Null gives the NonCoveredCharges_FL48_7 cell a nullable face.
        /// Clearing it writes DBNull directly, and any value goes through SetRowValue.
        /// </summary>
        public virtual decimal? NonCoveredCharges_FL48_7Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["NonCoveredCharges_FL48_7"];
                    if( val == System.DBNull.Value ) return null;
                    return this.NonCoveredCharges_FL48_7;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["NonCoveredCharges_FL48_7"] = System.DBNull.Value;
                        return;
                    }
                    this.NonCoveredCharges_FL48_7 = (decimal)value;
                });
            }
        }
        
        
		
        
        /// <summary>
        /// Group _8 starts with RevenueCode_FL42_8, bound by literal to the column of that name
        /// through GetRowValue and SetRowValue.
        /// </summary>
        public virtual string RevenueCode_FL42_8
        {
            get
            {
                return this.GetRowValue<string>("RevenueCode_FL42_8");
            }
            set
            {
                this.SetRowValue<string>("RevenueCode_FL42_8", value);
            }
        }

        
        
        
		
        
        public virtual string Description_FL43_8
        {
            get
            {
                return this.GetRowValue<string>("Description_FL43_8");
            }
            set
            {
                this.SetRowValue<string>("Description_FL43_8", value);
            }
        }

        
        
        
		
        
        public virtual string HCPCS_FL44_8
        {
            get
            {
                return this.GetRowValue<string>("HCPCS_FL44_8");
            }
            set
            {
                this.SetRowValue<string>("HCPCS_FL44_8", value);
            }
        }

        
        
        
		
        
        public virtual string DOSFrom_FL45_8
        {
            get
            {
                return this.GetRowValue<string>("DOSFrom_FL45_8");
            }
            set
            {
                this.SetRowValue<string>("DOSFrom_FL45_8", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// Units_FL46_8 stays a string, like every Units column here. Nothing in this property
        /// converts it.
        /// </summary>
        public virtual string Units_FL46_8
        {
            get
            {
                return this.GetRowValue<string>("Units_FL46_8");
            }
            set
            {
                this.SetRowValue<string>("Units_FL46_8", value);
            }
        }

        
        
        
		
        
        public virtual decimal Charges_FL47_8
        {
            get
            {
                return this.GetRowValue<decimal>("Charges_FL47_8");
            }
            set
            {
                this.SetRowValue<decimal>("Charges_FL47_8", value);
            }
        }

        /// <summary>
        /// Charges_FL47_8Null checks the raw base.Row cell for DBNull under the read lock before
        /// handing off to the plain Charges_FL47_8 getter.
        /// </summary>
        public virtual decimal? Charges_FL47_8Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["Charges_FL47_8"];
                    if( val == System.DBNull.Value ) return null;
                    return this.Charges_FL47_8;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["Charges_FL47_8"] = System.DBNull.Value;
                        // The return ends the write lambda early, so a null assignment never
                        // reaches the cast and the typed setter.
                        return;
                    }
                    this.Charges_FL47_8 = (decimal)value;
                });
            }
        }
        
        
		
        
        public virtual decimal NonCoveredCharges_FL48_8
        {
            get
            {
                return this.GetRowValue<decimal>("NonCoveredCharges_FL48_8");
            }
            set
            {
                this.SetRowValue<decimal>("NonCoveredCharges_FL48_8", value);
            }
        }

        /// <summary>
        /// NonCoveredCharges_FL48_8Null uses the same read and write lock pairing keyed on
        /// emap.TableName as the Charges companion in its group.
        /// </summary>
        public virtual decimal? NonCoveredCharges_FL48_8Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["NonCoveredCharges_FL48_8"];
                    if( val == System.DBNull.Value ) return null;
                    return this.NonCoveredCharges_FL48_8;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["NonCoveredCharges_FL48_8"] = System.DBNull.Value;
                        return;
                    }
                    this.NonCoveredCharges_FL48_8 = (decimal)value;
                });
            }
        }
        
        
		
        
        /// <summary>
        /// Group _9 starts with RevenueCode_FL42_9. Its value is passed to and from the row
        /// unchanged as a string.
        /// </summary>
        public virtual string RevenueCode_FL42_9
        {
            get
            {
                return this.GetRowValue<string>("RevenueCode_FL42_9");
            }
            set
            {
                this.SetRowValue<string>("RevenueCode_FL42_9", value);
            }
        }

        
        
        
		
        
        public virtual string Description_FL43_9
        {
            get
            {
                return this.GetRowValue<string>("Description_FL43_9");
            }
            set
            {
                this.SetRowValue<string>("Description_FL43_9", value);
            }
        }

        
        
        
		
        
        public virtual string HCPCS_FL44_9
        {
            get
            {
                return this.GetRowValue<string>("HCPCS_FL44_9");
            }
            set
            {
                this.SetRowValue<string>("HCPCS_FL44_9", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// DOSFrom_FL45_9 is a string column. This property keeps no date type and does no
        /// validation.
        /// </summary>
        public virtual string DOSFrom_FL45_9
        {
            get
            {
                return this.GetRowValue<string>("DOSFrom_FL45_9");
            }
            set
            {
                this.SetRowValue<string>("DOSFrom_FL45_9", value);
            }
        }

        
        
        
		
        
        public virtual string Units_FL46_9
        {
            get
            {
                return this.GetRowValue<string>("Units_FL46_9");
            }
            set
            {
                this.SetRowValue<string>("Units_FL46_9", value);
            }
        }

        
        
        
		
        
        public virtual decimal Charges_FL47_9
        {
            get
            {
                return this.GetRowValue<decimal>("Charges_FL47_9");
            }
            set
            {
                this.SetRowValue<decimal>("Charges_FL47_9", value);
            }
        }

        /// <summary>
        /// Charges_FL47_9Null maps DBNull to null on read. A non-null cell is read again through
        /// Charges_FL47_9, so the result matches what the plain property returns.
        /// </summary>
        public virtual decimal? Charges_FL47_9Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["Charges_FL47_9"];
                    if( val == System.DBNull.Value ) return null;
                    return this.Charges_FL47_9;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["Charges_FL47_9"] = System.DBNull.Value;
                        return;
                    }
                    // A value such as 19.99m is unwrapped to 19.99 and stored by the plain
                    // Charges_FL47_9 setter through SetRowValue.
                    this.Charges_FL47_9 = (decimal)value;
                });
            }
        }
        
        
		
        
        public virtual decimal NonCoveredCharges_FL48_9
        {
            get
            {
                return this.GetRowValue<decimal>("NonCoveredCharges_FL48_9");
            }
            set
            {
                this.SetRowValue<decimal>("NonCoveredCharges_FL48_9", value);
            }
        }

        /// <summary>
        /// NonCoveredCharges_FL48_9Null distinguishes an empty cell, which reads as null, from a
        /// stored zero, which reads as 0m. The plain property alone cannot show that difference.
        /// </summary>
        public virtual decimal? NonCoveredCharges_FL48_9Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["NonCoveredCharges_FL48_9"];
                    if( val == System.DBNull.Value ) return null;
                    return this.NonCoveredCharges_FL48_9;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["NonCoveredCharges_FL48_9"] = System.DBNull.Value;
                        return;
                    }
                    this.NonCoveredCharges_FL48_9 = (decimal)value;
                });
            }
        }
        
        
		
        
        /// <summary>
        /// Group _10 starts with RevenueCode_FL42_10. Note that the two-digit suffix is part of the
        /// literal column name.
        /// </summary>
        public virtual string RevenueCode_FL42_10
        {
            get
            {
                return this.GetRowValue<string>("RevenueCode_FL42_10");
            }
            set
            {
                this.SetRowValue<string>("RevenueCode_FL42_10", value);
            }
        }

        
        
        
		
        
        public virtual string Description_FL43_10
        {
            get
            {
                return this.GetRowValue<string>("Description_FL43_10");
            }
            set
            {
                this.SetRowValue<string>("Description_FL43_10", value);
            }
        }

        
        
        
		
        
        public virtual string HCPCS_FL44_10
        {
            get
            {
                return this.GetRowValue<string>("HCPCS_FL44_10");
            }
            set
            {
                this.SetRowValue<string>("HCPCS_FL44_10", value);
            }
        }

        
        
        
		
        
        public virtual string DOSFrom_FL45_10
        {
            get
            {
                return this.GetRowValue<string>("DOSFrom_FL45_10");
            }
            set
            {
                this.SetRowValue<string>("DOSFrom_FL45_10", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// Units_FL46_10 is held as text, like the other Units columns, and passes through
        /// unchanged.
        /// </summary>
        public virtual string Units_FL46_10
        {
            get
            {
                return this.GetRowValue<string>("Units_FL46_10");
            }
            set
            {
                this.SetRowValue<string>("Units_FL46_10", value);
            }
        }

        
        
        
		
        
        public virtual decimal Charges_FL47_10
        {
            get
            {
                return this.GetRowValue<decimal>("Charges_FL47_10");
            }
            set
            {
                this.SetRowValue<decimal>("Charges_FL47_10", value);
            }
        }

        /// <summary>
        /// Charges_FL47_10Null follows the shared pattern: a read lock for the DBNull test and
        /// typed read, a write lock for the DBNull or typed write.
        /// </summary>
        public virtual decimal? Charges_FL47_10Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["Charges_FL47_10"];
                    if( val == System.DBNull.Value ) return null;
                    return this.Charges_FL47_10;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["Charges_FL47_10"] = System.DBNull.Value;
                        return;
                    }
                    this.Charges_FL47_10 = (decimal)value;
                });
            }
        }
        
        
		
        
        public virtual decimal NonCoveredCharges_FL48_10
        {
            get
            {
                return this.GetRowValue<decimal>("NonCoveredCharges_FL48_10");
            }
            set
            {
                this.SetRowValue<decimal>("NonCoveredCharges_FL48_10", value);
            }
        }

        /// <summary>
        /// NonCoveredCharges_FL48_10Null depends on NonCoveredCharges_FL48_10 for every non-null
        /// value. Both must keep naming the same column.
        /// </summary>
        public virtual decimal? NonCoveredCharges_FL48_10Null
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = base.Row["NonCoveredCharges_FL48_10"];
                    if( val == System.DBNull.Value ) return null;
                    return this.NonCoveredCharges_FL48_10;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if( value == null )
                    {
                        base.Row["NonCoveredCharges_FL48_10"] = System.DBNull.Value;
                        return;
                    }
                    // The cast is reached only for a non-null value. For example, 5.25m is stored
                    // as 5.25 through the plain setter.
                    this.NonCoveredCharges_FL48_10 = (decimal)value;
                });
            }
        }
        
        
		
        
        /// <summary>
        /// Suffix _11 here covers RevenueCode_FL42_11 and Description_FL43_11, both string columns
        /// without Null companions.
        /// </summary>
        public virtual string RevenueCode_FL42_11
        {
            get
            {
                return this.GetRowValue<string>("RevenueCode_FL42_11");
            }
            set
            {
                this.SetRowValue<string>("RevenueCode_FL42_11", value);
            }
        }

        
        
        
		
        
        /// <summary>
        /// Description_FL43_11 passes its string, null included, straight to SetRowValue and reads
        /// it back through GetRowValue.
        /// </summary>
        public virtual string Description_FL43_11
        {
            get
            {
                return this.GetRowValue<string>("Description_FL43_11");
            }
            set
            {
                this.SetRowValue<string>("Description_FL43_11", value);
            }
        }

        
        
        
		
	}
	    #endregion EntityObject
}
