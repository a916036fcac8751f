/*
 * Wraps one DataRow of growth-chart settings in a typed entity whose properties read and write
 * named columns through the GetRowValue and SetRowValue helpers inherited from EntityObject. When
 * the object is creating its row, the constructor fills each still-empty column that has a
 * default, which leaves Name as the only column IsComplete requires that a caller must supply.
 * Nullable companion properties, IsDBNullValue, GetProperty and SetProperty map a DBNull in the
 * row to a C# null and back. GetProperty and SetProperty also let callers reach every column by
 * its string name. Direct row reads and writes here are wrapped in read or write locks taken
 * through the context's EntityObjectLock with emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;

    using Neo;
    using Neo.Core;
    using Neo.Framework;

	/// <summary>
	/// Each typed property works on the column of the same name, except the ...Null companions,
	/// which share their column with the plain property beside them. Code-coverage tools skip this
	/// class because of the attribute below.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListGrowthChartBase : EntityObject<ListGrowthChart>
    {
        /// <summary>
        /// Hands the row and context to the base entity, then seeds defaults. Only a row the object
        /// is creating is touched, so loading an existing row never changes its stored data.
        /// </summary>
        public ListGrowthChartBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // IsCreated gates all seeding; a row read back from storage keeps any DBNull columns
            // exactly as stored.
            if (this.IsCreated == true)
            {
                // Every default is written inside one write-lock call. Each is guarded by its own
                // DBNull test, so a value already present in aRow is never overwritten: a row
                // passed in with AgeRangeMax 24 keeps 24 rather than taking 36.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A new Guid is generated for each created row unless the caller already put
                    // one in the row, so two rows created back to back get different identifiers.
                    if (this.Row["GrowthChartUid"] == DBNull.Value)
                        {
                            this.Row["GrowthChartUid"] = Guid.NewGuid();
                        }
            
                    // Inactive, Female and Male all start false on a created row.
                    if (this.Row["Inactive"] == DBNull.Value)
                        {
                            this.Row["Inactive"] = false;
                        }
            
                    if (this.Row["Female"] == DBNull.Value)
                        {
                            this.Row["Female"] = false;
                        }
            
                    if (this.Row["Male"] == DBNull.Value)
                        {
                            this.Row["Male"] = false;
                        }
            
                    // The age columns are seeded as a set: unit 1 and a span running from
                    // AgeRangeMin 0 to AgeRangeMax 36.
                    if (this.Row["AgeRangeUnit"] == DBNull.Value)
                        {
                            this.Row["AgeRangeUnit"] = 1;
                        }
            
                    if (this.Row["AgeRangeMin"] == DBNull.Value)
                        {
                            this.Row["AgeRangeMin"] = 0;
                        }
            
                    if (this.Row["AgeRangeMax"] == DBNull.Value)
                        {
                            this.Row["AgeRangeMax"] = 36;
                        }
            
                    // VitalType starts at 0 on a created row.
                    if (this.Row["VitalType"] == DBNull.Value)
                        {
                            this.Row["VitalType"] = 0;
                        }
            
                    // ShowSmooth starts false while ShowLine, below, starts true; ShowLine is the
                    // only flag here seeded as true.
                    if (this.Row["ShowSmooth"] == DBNull.Value)
                        {
                            this.Row["ShowSmooth"] = false;
                        }

                    if (this.Row["ShowLine"] == DBNull.Value)
                        {
                            this.Row["ShowLine"] = true;
                        }
            
                    // The colour default is stored as a plain signed int, matching the int type of
                    // the PlotingColor property.
                    if (this.Row["PlotingColor"] == DBNull.Value)
                        {
                            this.Row["PlotingColor"] = -65536;
                        }
            
                    // The four plot-rectangle columns all start at zero, which keeps PlotLeft,
                    // PlotTop, PlotWidth and PlotHeight non-null as IsComplete requires.
                    if (this.Row["PlotLeft"] == DBNull.Value)
                        {
                            this.Row["PlotLeft"] = 0;
                        }
            
                    if (this.Row["PlotTop"] == DBNull.Value)
                        {
                            this.Row["PlotTop"] = 0;
                        }
            
                    if (this.Row["PlotWidth"] == DBNull.Value)
                        {
                            this.Row["PlotWidth"] = 0;
                        }
            
                    if (this.Row["PlotHeight"] == DBNull.Value)
                        {
                            this.Row["PlotHeight"] = 0;
                        }

                    // Both axis units start at 1, while XAxisMin, XAxisMax, YAxisMin and YAxisMax
                    // are left DBNull, so their ...Null companions read null on a freshly created
                    // row.
                    if (this.Row["XAxisUnit"] == DBNull.Value)
                        {
                            this.Row["XAxisUnit"] = 1;
                        }
            
                    if (this.Row["YAxisUnit"] == DBNull.Value)
                        {
                            this.Row["YAxisUnit"] = 1;
                        }

                    // The creation time is stored in UTC, the same form the LastModifiedDate
                    // setter writes, so the getter's ToLocalTime call shows it in local time on
                    // read.
                    if (this.Row["LastModifiedDate"] == DBNull.Value)
                        {
                            this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                        }

                    // UserDefined is seeded as 1 for every row created through this constructor.
                    if (this.Row["UserDefined"] == DBNull.Value)
                        {
                            this.Row["UserDefined"] = 1;
                        }
                });
            }
        }
    
        /**
        * <summary>
        * A system assigned uniquely identify a growth chart
        * </summary>
        */
        public virtual System.Guid GrowthChartUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("GrowthChartUid", false);
            }

            set
            {
                this.SetRowValue("GrowthChartUid", value);
            }
        }

        /**
        * <summary>
        * An external identifier for growth chart
        * </summary>
        */
        public virtual string ExternalID
        {
            get
            {
                return this.GetRowValue<string>("ExternalID", false);
            }

            set
            {
                this.SetRowValue("ExternalID", value, false);
            }
        }

        /**
        * <summary>
        * A value to determine if this growth chart is available for display
        * </summary>
        */
        public virtual  System.Boolean Inactive
        {
            get
            {
                return this.GetRowValue<System.Boolean>("Inactive", true);
            }

            set
            {
                this.SetRowValue("Inactive", value);
            }
        }

        /**
        * <summary>
        * Growth chart code
        * </summary>
        */
        public virtual  System.String Name
        {
            get
            {
                return this.GetRowValue<System.String>("Name", true);
            }

            set
            {
                this.SetRowValue("Name", value);
            }
        }

        /**
        * <summary>
        * Note
        * </summary>
        */
        public virtual string Notes
        {
            get
            {
                return this.GetRowValue<string>("Notes", false);
            }

            set
            {
                this.SetRowValue("Notes", value, false);
            }
        }

        /**
        * <summary>
        * A value to determine if female growth chart display
        * </summary>
        */
        public virtual  System.Boolean Female
        {
            get
            {
                return this.GetRowValue<System.Boolean>("Female", true);
            }

            set
            {
                this.SetRowValue("Female", value);
            }
        }

        /**
        * <summary>
        * A value to determine if male growth chart display
        * </summary>
        */
        public virtual  System.Boolean Male
        {
            get
            {
                return this.GetRowValue<System.Boolean>("Male", true);
            }

            set
            {
                this.SetRowValue("Male", value);
            }
        }
    
        /// <summary>
        /// Short-integer unit for the age range, seeded to 1 on created rows; SetProperty converts
        /// incoming values to Int16 before assigning them here.
        /// </summary>
        public virtual  System.Int16 AgeRangeUnit
        {
            get
            {
                return this.GetRowValue<System.Int16>("AgeRangeUnit", true);
            }

            set
            {
                this.SetRowValue("AgeRangeUnit", value);
            }
        }

        /**
        * <summary>
        * An age (calculated base on AgeRangeUnit)
        * </summary>
        */
        public virtual  System.Int32 AgeRangeMin
        {
            get
            {
                return this.GetRowValue<System.Int32>("AgeRangeMin", true);
            }

            set
            {
                this.SetRowValue("AgeRangeMin", value);
            }
        }

        /**
        * <summary>
        * An age (calculated base on AgeRangeUnit)
        * </summary>
        */
        public virtual  System.Int32 AgeRangeMax
        {
            get
            {
                return this.GetRowValue<System.Int32>("AgeRangeMax", true);
            }

            set
            {
                this.SetRowValue("AgeRangeMax", value);
            }
        }

        /// <summary>
        /// Integer code seeded to 0 on created rows; one of the columns IsComplete requires to be
        /// non-null.
        /// </summary>
        public virtual  System.Int32 VitalType
        {
            get
            {
                return this.GetRowValue<System.Int32>("VitalType", true);
            }

            set
            {
                this.SetRowValue("VitalType", value);
            }
        }
    
        /// <summary>
        /// Flag seeded false on created rows and required by IsComplete.
        /// </summary>
        public virtual  System.Boolean ShowSmooth
        {
            get
            {
                return this.GetRowValue<System.Boolean>("ShowSmooth", true);
            }

            set
            {
                this.SetRowValue("ShowSmooth", value);
            }
        }

        /**
        * <summary>
        * A value to show growth chart line
        * </summary>
        */
        public virtual  System.Boolean ShowLine
        {
            get
            {
                return this.GetRowValue<System.Boolean>("ShowLine", true);
            }

            set
            {
                this.SetRowValue("ShowLine", value);
            }
        }

        /**
        * <summary>
        * Ploting color
        * </summary>
        */
        public virtual int PlotingColor
        {
            get
            {
                return this.GetRowValue<int>("PlotingColor", true);
            }

            set
            {
                this.SetRowValue("PlotingColor", value);
            }
        }

        /**
        * <summary>
        * Growth chart image left coordinate
        * </summary>
        */
        public virtual int PlotLeft
        {
            get
            {
                return this.GetRowValue<int>("PlotLeft", true);
            }

            set
            {
                this.SetRowValue("PlotLeft", value);
            }
        }

        /**
        * <summary>
        * Growth chart image top coordinate
        * </summary>
        */
        public virtual int PlotTop
        {
            get
            {
                return this.GetRowValue<int>("PlotTop", true);
            }

            set
            {
                this.SetRowValue("PlotTop", value);
            }
        }

        /**
        * <summary>
        * Growth chart image width
        * </summary>
        */
        public virtual int PlotWidth
        {
            get
            {
                return this.GetRowValue<int>("PlotWidth", true);
            }

            set
            {
                this.SetRowValue("PlotWidth", value);
            }
        }

        /**
        * <summary>
        * Growth chart image height
        * </summary>
        */
        public virtual int PlotHeight
        {
            get
            {
                return this.GetRowValue<int>("PlotHeight", true);
            }

            set
            {
                this.SetRowValue("PlotHeight", value);
            }
        }

        /**
        * <summary>
        * Growth chart image
        * </summary>
        */
        public virtual byte[] GrowthChartImage
        {
            get
            {
                return this.GetRowValue<byte[]>("GrowthChartImage", false);
            }

            set
            {
                this.SetRowValue("GrowthChartImage", value, false);
            }
        }

        /**
        * <summary>
        * Image type
        * </summary>
        */
        public virtual string GrowthChartImageType
        {
            get
            {
                return this.GetRowValue<string>("GrowthChartImageType", false);
            }

            set
            {
                this.SetRowValue("GrowthChartImageType", value, false);
            }
        }

        /**
        * <summary>
        * Image size
        * </summary>
        */
        public virtual int GrowthChartImageSize
        {
            get
            {
                return this.GetRowValue<int>("GrowthChartImageSize", false);
            }

            set
            {
                this.SetRowValue("GrowthChartImageSize", value, false);
            }
        }
    
        /**
        * <summary>
        * Image size
        * </summary>
        */
        public virtual int? GrowthChartImageSizeNull
        {
            // Reads the raw column first, so a DBNull yields null without going through the typed
            // getter; only a present value is read through GrowthChartImageSize.
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = this.Row["GrowthChartImageSize"];
                    
                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    
                    return (int?)this.GrowthChartImageSize;
                });
            }

            set
            {
                // A null clears the column to DBNull directly and returns, since the int
                // GrowthChartImageSize setter has no way to express absence; any other value is
                // handed to that setter.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        this.Row["GrowthChartImageSize"] = DBNull.Value;
                        return;
                    }
                
                    this.GrowthChartImageSize = value.Value;
                });
            }
        }

        /// <summary>
        /// Short-integer unit for the X axis, seeded to 1 on created rows.
        /// </summary>
        public virtual  System.Int16 XAxisUnit
        {
            get
            {
                return this.GetRowValue<System.Int16>("XAxisUnit", true);
            }

            set
            {
                this.SetRowValue("XAxisUnit", value);
            }
        }

        /**
        * <summary>
        * Maximum value of X-Axis
        * </summary>
        */
        public virtual  System.Double XAxisMax
        {
            get
            {
                return this.GetRowValue<System.Double>("XAxisMax", false);
            }

            set
            {
                this.SetRowValue("XAxisMax", value, false);
            }
        }
    
        /**
        * <summary>
        * Maximum value of X-Axis
        * </summary>
        */
        public virtual double? XAxisMaxNull
        {
            get
            {
                // Same DBNull-to-null mapping as GrowthChartImageSizeNull, here over the XAxisMax
                // column.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = this.Row["XAxisMax"];
                    
                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    
                    return (double?)this.XAxisMax;
                });
            }

            set
            {
                // Null writes DBNull and stops; a value is passed to the XAxisMax setter. For
                // example, setting 120.5 stores 120.5, and setting null later makes XAxisMaxNull
                // read null again.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        this.Row["XAxisMax"] = DBNull.Value;
                        return;
                    }
                
                    this.XAxisMax = value.Value;
                });
            }
        }

        /**
        * <summary>
        * Minimum value of X-Axis
        * </summary>
        */
        public virtual  System.Double XAxisMin
        {
            get
            {
                return this.GetRowValue<System.Double>("XAxisMin", false);
            }

            set
            {
                this.SetRowValue("XAxisMin", value, false);
            }
        }
    
        /**
        * <summary>
        * Minimum value of X-Axis
        * </summary>
        */
        public virtual double? XAxisMinNull
        {
            get
            {
                // Returns null while XAxisMin is DBNull, as it is on a freshly created row;
                // otherwise the typed XAxisMin value.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = this.Row["XAxisMin"];
                    
                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    
                    return (double?)this.XAxisMin;
                });
            }

            set
            {
                // Clearing and assigning follow the XAxisMaxNull pattern, over the XAxisMin
                // column.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        this.Row["XAxisMin"] = DBNull.Value;
                        return;
                    }
                
                    this.XAxisMin = value.Value;
                });
            }
        }

        /// <summary>
        /// Short-integer unit for the Y axis, seeded to 1 on created rows.
        /// </summary>
        public virtual  System.Int16 YAxisUnit
        {
            get
            {
                return this.GetRowValue<System.Int16>("YAxisUnit", true);
            }

            set
            {
                this.SetRowValue("YAxisUnit", value);
            }
        }

        /**
        * <summary>
        * Maximum value of Y-Axis
        * </summary>
        */
        public virtual  System.Double YAxisMax
        {
            get
            {
                return this.GetRowValue<System.Double>("YAxisMax", false);
            }

            set
            {
                this.SetRowValue("YAxisMax", value, false);
            }
        }
    
        /**
        * <summary>
        * Maximum value of Y-Axis
        * </summary>
        */
        public virtual double? YAxisMaxNull
        {
            get
            {
                // Maps a DBNull in YAxisMax to null; a present value is read back through the
                // typed YAxisMax getter.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = this.Row["YAxisMax"];
                    
                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    
                    return (double?)this.YAxisMax;
                });
            }

            set
            {
                // Null clears YAxisMax to DBNull; any other value goes through the YAxisMax
                // setter.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        this.Row["YAxisMax"] = DBNull.Value;
                        return;
                    }
                
                    this.YAxisMax = value.Value;
                });
            }
        }

        /**
        * <summary>
        * Minimum value of Y-Axis
        * </summary>
        */
        public virtual  System.Double YAxisMin
        {
            get
            {
                return this.GetRowValue<System.Double>("YAxisMin", false);
            }

            set
            {
                this.SetRowValue("YAxisMin", value, false);
            }
        }
    
        /**
        * <summary>
        * Minimum value of Y-Axis
        * </summary>
        */
        public virtual double? YAxisMinNull
        {
            get
            {
                // Returns null while YAxisMin is DBNull, otherwise the typed YAxisMin value.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = this.Row["YAxisMin"];
                    
                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    
                    return (double?)this.YAxisMin;
                });
            }

            set
            {
                // Null clears YAxisMin to DBNull; any other value goes through the YAxisMin
                // setter.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        this.Row["YAxisMin"] = DBNull.Value;
                        return;
                    }
                
                    this.YAxisMin = value.Value;
                });
            }
        }

        /// <summary>
        /// Optional string column: the constructor does not seed it and IsComplete does not require
        /// it.
        /// </summary>
        public virtual string MasterGrowthChartDataType
        {
            get
            {
                return this.GetRowValue<string>("MasterGrowthChartDataType", false);
            }

            set
            {
                this.SetRowValue("MasterGrowthChartDataType", value, false);
            }
        }
    
        /**
        * <summary>
        * User last modified this record.
        * </summary>
        */
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }

            set
            {
                this.SetRowValue("LastModifiedByUid", value, false);
            }
        }
    
        /// <summary>
        /// Stored in UTC and shown in local time. On a machine at UTC+2, setting 10:00 local stores
        /// 08:00, and reading it back gives 10:00 again.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                var v = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through unconverted in both directions, so the empty
                // date never shifts across a time-zone offset. Any other value is treated by
                // ToLocalTime as UTC when its kind is Unspecified.
                return (v == DateTime.MinValue ? v : v.ToLocalTime());
            }

            set
            {
                // value is already a DateTime, so this ChangeType call yields the same value.
                var v = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // ToUniversalTime treats an Unspecified or Local value as local time, so a
                // caller's local timestamp is shifted to UTC before it is stored.
                this.SetRowValue("LastModifiedDate", (v == DateTime.MinValue ? v : v.ToUniversalTime()), true);
            }
        }

        /// <summary>
        /// Short-integer column seeded to 1 on created rows; SetProperty converts incoming values
        /// to Int16 before assigning them here.
        /// </summary>
        public virtual  System.Int16 UserDefined
        {
            get
            {
                return this.GetRowValue<System.Int16>("UserDefined", true);
            }

            set
            {
                this.SetRowValue("UserDefined", value);
            }
        }


        /// <summary>
        /// Reports whether the named column currently holds DBNull, reading under the read lock.
        /// Each known name checks its own column, so "XAxisMax" on a fresh row returns true and
        /// "Name" returns true until a name is assigned.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
                switch (propName)
                {
                    case "GrowthChartUid": return this.Row["GrowthChartUid"] == DBNull.Value;
                    case "ExternalID": return this.Row["ExternalID"] == DBNull.Value;
                    case "Inactive": return this.Row["Inactive"] == DBNull.Value;
                    case "Name": return this.Row["Name"] == DBNull.Value;
                    case "Notes": return this.Row["Notes"] == DBNull.Value;
                    case "Female": return this.Row["Female"] == DBNull.Value;
                    case "Male": return this.Row["Male"] == DBNull.Value;
                    case "AgeRangeUnit": return this.Row["AgeRangeUnit"] == DBNull.Value;
                    case "AgeRangeMin": return this.Row["AgeRangeMin"] == DBNull.Value;
                    case "AgeRangeMax": return this.Row["AgeRangeMax"] == DBNull.Value;
                    case "VitalType": return this.Row["VitalType"] == DBNull.Value;
                    case "ShowSmooth": return this.Row["ShowSmooth"] == DBNull.Value;
                    case "ShowLine": return this.Row["ShowLine"] == DBNull.Value;
                    case "PlotingColor": return this.Row["PlotingColor"] == DBNull.Value;
                    case "PlotLeft": return this.Row["PlotLeft"] == DBNull.Value;
                    case "PlotTop": return this.Row["PlotTop"] == DBNull.Value;
                    case "PlotWidth": return this.Row["PlotWidth"] == DBNull.Value;
                    case "PlotHeight": return this.Row["PlotHeight"] == DBNull.Value;
                    case "GrowthChartImage": return this.Row["GrowthChartImage"] == DBNull.Value;
                    case "GrowthChartImageType": return this.Row["GrowthChartImageType"] == DBNull.Value;
                    case "GrowthChartImageSize": return this.Row["GrowthChartImageSize"] == DBNull.Value;
                    case "XAxisUnit": return this.Row["XAxisUnit"] == DBNull.Value;
                    case "XAxisMax": return this.Row["XAxisMax"] == DBNull.Value;
                    case "XAxisMin": return this.Row["XAxisMin"] == DBNull.Value;
                    case "YAxisUnit": return this.Row["YAxisUnit"] == DBNull.Value;
                    case "YAxisMax": return this.Row["YAxisMax"] == DBNull.Value;
                    case "YAxisMin": return this.Row["YAxisMin"] == DBNull.Value;
                    case "MasterGrowthChartDataType": return this.Row["MasterGrowthChartDataType"] == DBNull.Value;
                    case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
                    case "UserDefined": return this.Row["UserDefined"] == DBNull.Value;
                }
                // A name that matches no column of this entity gives false rather than throwing.
                return false;
            });
        }

        /// <summary>
        /// True only when all 19 required columns are non-null. The constructor seeds 18 of them on
        /// a created row, so only Name must still be set. ExternalID, Notes, the image columns, the
        /// axis minimum and maximum values, MasterGrowthChartDataType, LastModifiedByUid and
        /// LastModifiedDate are optional.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return this.Row["GrowthChartUid"] != DBNull.Value && this.Row["Inactive"] != DBNull.Value && this.Row["Name"] != DBNull.Value && this.Row["Female"] != DBNull.Value && this.Row["Male"] != DBNull.Value && this.Row["AgeRangeUnit"] != DBNull.Value && this.Row["AgeRangeMin"] != DBNull.Value && this.Row["AgeRangeMax"] != DBNull.Value && this.Row["VitalType"] != DBNull.Value && this.Row["ShowSmooth"] != DBNull.Value && this.Row["ShowLine"] != DBNull.Value && this.Row["PlotingColor"] != DBNull.Value && this.Row["PlotLeft"] != DBNull.Value && this.Row["PlotTop"] != DBNull.Value && this.Row["PlotWidth"] != DBNull.Value && this.Row["PlotHeight"] != DBNull.Value && this.Row["XAxisUnit"] != DBNull.Value && this.Row["YAxisUnit"] != DBNull.Value && this.Row["UserDefined"] != DBNull.Value;
            }
        }
    
        /// <summary>
        /// Returns a column's value by property name, boxing value types and giving null where the
        /// column holds DBNull. Names not handled here fall through to the base entity.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // GrowthChartUid is returned straight from its typed getter; SetProperty pairs
                // with this by turning a null into Guid.Empty rather than DBNull.
                case "GrowthChartUid":
                    return this.GrowthChartUid;
                case "ExternalID":
                    // For reference-typed columns both branches are already compatible with
                    // object, so no cast on null is needed.
                    return (this.Row["ExternalID"] == DBNull.Value) ? null : this.ExternalID;
                case "Inactive":
                    // The (object)null cast gives both branches the common type object, so the
                    // bool is boxed; without it the conditional would not compile.
                    return (this.Row["Inactive"] == DBNull.Value) ? (object)null : this.Inactive;
                case "Name":
                    return (this.Row["Name"] == DBNull.Value) ? null : this.Name;
                case "Notes":
                    return (this.Row["Notes"] == DBNull.Value) ? null : this.Notes;
                case "Female":
                    return (this.Row["Female"] == DBNull.Value) ? (object)null : this.Female;
                case "Male":
                    return (this.Row["Male"] == DBNull.Value) ? (object)null : this.Male;
                case "AgeRangeUnit":
                    return (this.Row["AgeRangeUnit"] == DBNull.Value) ? (object)null : this.AgeRangeUnit;
                case "AgeRangeMin":
                    return (this.Row["AgeRangeMin"] == DBNull.Value) ? (object)null : this.AgeRangeMin;
                case "AgeRangeMax":
                    return (this.Row["AgeRangeMax"] == DBNull.Value) ? (object)null : this.AgeRangeMax;
                case "VitalType":
                    return (this.Row["VitalType"] == DBNull.Value) ? (object)null : this.VitalType;
                case "ShowSmooth":
                    return (this.Row["ShowSmooth"] == DBNull.Value) ? (object)null : this.ShowSmooth;
                case "ShowLine":
                    return (this.Row["ShowLine"] == DBNull.Value) ? (object)null : this.ShowLine;
                case "PlotingColor":
                    return (this.Row["PlotingColor"] == DBNull.Value) ? (object)null : this.PlotingColor;
                case "PlotLeft":
                    return (this.Row["PlotLeft"] == DBNull.Value) ? (object)null : this.PlotLeft;
                case "PlotTop":
                    return (this.Row["PlotTop"] == DBNull.Value) ? (object)null : this.PlotTop;
                case "PlotWidth":
                    return (this.Row["PlotWidth"] == DBNull.Value) ? (object)null : this.PlotWidth;
                case "PlotHeight":
                    return (this.Row["PlotHeight"] == DBNull.Value) ? (object)null : this.PlotHeight;
                case "GrowthChartImage":
                    // The image bytes are returned as the array the typed getter yields.
                    return (this.Row["GrowthChartImage"] == DBNull.Value) ? null : this.GrowthChartImage;
                case "GrowthChartImageType":
                    return (this.Row["GrowthChartImageType"] == DBNull.Value) ? null : this.GrowthChartImageType;
                case "GrowthChartImageSize":
                    return (this.Row["GrowthChartImageSize"] == DBNull.Value) ? (object)null : this.GrowthChartImageSize;
                case "XAxisUnit":
                    return (this.Row["XAxisUnit"] == DBNull.Value) ? (object)null : this.XAxisUnit;
                case "XAxisMax":
                    return (this.Row["XAxisMax"] == DBNull.Value) ? (object)null : this.XAxisMax;
                case "XAxisMin":
                    return (this.Row["XAxisMin"] == DBNull.Value) ? (object)null : this.XAxisMin;
                case "YAxisUnit":
                    return (this.Row["YAxisUnit"] == DBNull.Value) ? (object)null : this.YAxisUnit;
                case "YAxisMax":
                    return (this.Row["YAxisMax"] == DBNull.Value) ? (object)null : this.YAxisMax;
                case "YAxisMin":
                    return (this.Row["YAxisMin"] == DBNull.Value) ? (object)null : this.YAxisMin;
                case "MasterGrowthChartDataType":
                    return (this.Row["MasterGrowthChartDataType"] == DBNull.Value) ? null : this.MasterGrowthChartDataType;
                case "LastModifiedByUid":
                    // LastModifiedByUid, like GrowthChartUid, is returned without a DBNull test.
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    // Goes through the typed getter, so the caller receives local time rather than
                    // the UTC value stored in the row.
                    return (this.Row["LastModifiedDate"] == DBNull.Value) ? (object)null : this.LastModifiedDate;
                case "UserDefined":
                    return (this.Row["UserDefined"] == DBNull.Value) ? (object)null : this.UserDefined;
            }
            // Unknown names are delegated so that members handled by the base entity stay
            // reachable by name.
            return base.GetProperty(propName);
        }
    
        /// <summary>
        /// Assigns a column by property name. A null clears the column to DBNull under the write
        /// lock and returns early, except for the two Guid columns. Any other value is converted
        /// with Convert.ChangeType to the column's type and assigned through the typed setter. A
        /// value that cannot be converted throws before anything is written.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "GrowthChartUid":
                    // Null becomes Guid.Empty here instead of DBNull. Convert.ChangeType only
                    // passes a value that is already a Guid; a string such as a Guid in text form
                    // throws InvalidCastException.
                    this.GrowthChartUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                    break;
                case "ExternalID":
                    // The null branch returns instead of breaking, so the typed setter is never
                    // reached with a null.
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ExternalID"] = DBNull.Value;});
                        return;
                    }
                    // ChangeType to String formats any IConvertible value, so 42 is stored as
                    // "42".
                    this.ExternalID = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Inactive":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Inactive"] = DBNull.Value;});
                        return;
                    }
                    // Accepts true or false text in any letter case, or a number where non-zero
                    // means true. Text such as "1" throws FormatException.
                    this.Inactive = (bool)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "Name":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Name"] = DBNull.Value;});
                        return;
                    }
                    this.Name = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Notes":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Notes"] = DBNull.Value;});
                        return;
                    }
                    this.Notes = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Female":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Female"] = DBNull.Value;});
                        return;
                    }
                    this.Female = (bool)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "Male":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Male"] = DBNull.Value;});
                        return;
                    }
                    this.Male = (bool)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "AgeRangeUnit":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AgeRangeUnit"] = DBNull.Value;});
                        return;
                    }
                    // Conversion to Int16 is checked: 70000 throws OverflowException and 12.0
                    // becomes 12.
                    this.AgeRangeUnit = (short)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "AgeRangeMin":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AgeRangeMin"] = DBNull.Value;});
                        return;
                    }
                    // Fractional input is rounded to the nearest even integer, so 2.5 becomes 2
                    // and 3.5 becomes 4. The text "12" becomes 12.
                    this.AgeRangeMin = (int)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "AgeRangeMax":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AgeRangeMax"] = DBNull.Value;});
                        return;
                    }
                    this.AgeRangeMax = (int)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "VitalType":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["VitalType"] = DBNull.Value;});
                        return;
                    }
                    this.VitalType = (int)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "ShowSmooth":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ShowSmooth"] = DBNull.Value;});
                        return;
                    }
                    this.ShowSmooth = (bool)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "ShowLine":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ShowLine"] = DBNull.Value;});
                        return;
                    }
                    this.ShowLine = (bool)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "PlotingColor":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["PlotingColor"] = DBNull.Value;});
                        return;
                    }
                    // The colour is converted to a plain Int32, so a number outside the Int32
                    // range throws OverflowException.
                    this.PlotingColor = (int)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "PlotLeft":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["PlotLeft"] = DBNull.Value;});
                        return;
                    }
                    // PlotLeft, PlotTop, PlotWidth and PlotHeight share one conversion rule: Int32
                    // with rounding to even, as for AgeRangeMin.
                    this.PlotLeft = (int)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "PlotTop":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["PlotTop"] = DBNull.Value;});
                        return;
                    }
                    this.PlotTop = (int)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "PlotWidth":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["PlotWidth"] = DBNull.Value;});
                        return;
                    }
                    this.PlotWidth = (int)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "PlotHeight":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["PlotHeight"] = DBNull.Value;});
                        return;
                    }
                    this.PlotHeight = (int)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "GrowthChartImage":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["GrowthChartImage"] = DBNull.Value;});
                        return;
                    }
                    // byte[] does not implement IConvertible, so only an actual byte array passes
                    // this conversion; any other type throws InvalidCastException.
                    this.GrowthChartImage = (byte[])Convert.ChangeType(value, typeof(System.Byte[]));
                    break;
                case "GrowthChartImageType":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["GrowthChartImageType"] = DBNull.Value;});
                        return;
                    }
                    this.GrowthChartImageType = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "GrowthChartImageSize":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["GrowthChartImageSize"] = DBNull.Value;});
                        return;
                    }
                    // The plain int property is set here, which has the same effect on the row as
                    // setting GrowthChartImageSizeNull to a value.
                    this.GrowthChartImageSize = (int)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "XAxisUnit":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["XAxisUnit"] = DBNull.Value;});
                        return;
                    }
                    // XAxisUnit and YAxisUnit follow the same checked Int16 conversion as
                    // AgeRangeUnit.
                    this.XAxisUnit = (short)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "XAxisMax":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["XAxisMax"] = DBNull.Value;});
                        return;
                    }
                    // Numeric input widens to double, and text is parsed with the current culture,
                    // so "1,5" and "1.5" can give different results on different machines.
                    this.XAxisMax = (double)Convert.ChangeType(value, typeof(System.Double));
                    break;
                case "XAxisMin":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["XAxisMin"] = DBNull.Value;});
                        return;
                    }
                    this.XAxisMin = (double)Convert.ChangeType(value, typeof(System.Double));
                    break;
                case "YAxisUnit":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["YAxisUnit"] = DBNull.Value;});
                        return;
                    }
                    this.YAxisUnit = (short)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "YAxisMax":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["YAxisMax"] = DBNull.Value;});
                        return;
                    }
                    this.YAxisMax = (double)Convert.ChangeType(value, typeof(System.Double));
                    break;
                case "YAxisMin":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["YAxisMin"] = DBNull.Value;});
                        return;
                    }
                    this.YAxisMin = (double)Convert.ChangeType(value, typeof(System.Double));
                    break;
                case "MasterGrowthChartDataType":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["MasterGrowthChartDataType"] = DBNull.Value;});
                        return;
                    }
                    this.MasterGrowthChartDataType = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "LastModifiedByUid":
                    // Null becomes Guid.Empty, as with GrowthChartUid, so this column is never
                    // cleared to DBNull through SetProperty.
                    this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value;});
                        return;
                    }
                    // Text is parsed as a date using the current culture, then the typed setter
                    // shifts the value to UTC before storing it.
                    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "UserDefined":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["UserDefined"] = DBNull.Value;});
                        return;
                    }
                    // UserDefined uses the same checked Int16 conversion as the other short
                    // columns.
                    this.UserDefined = (short)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                default:
                    // Names outside this entity's columns are handed to the base entity unchanged.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
