/*
 * Wraps one DataRow as a typed entity whose properties read and write named columns through
 * GetRowValue and SetRowValue, with DBNull marking an unset column. When IsCreated is true, the
 * constructor fills in defaults for new rows under the context's write lock for emap.TableName.
 * Most numeric columns have a plain property and a companion ...Null property that turns DBNull
 * into a C# null and back. GetProperty and SetProperty pick a column by its exact name string and
 * pass unknown names to the base class. IsDBNullValue and IsComplete look at the raw row values
 * directly.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Row, Context and emap come from the EntityObject base. The lock keyed on emap.TableName
	/// guards the direct Row reads and writes in this class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MasterGrowthChartBase : EntityObject<MasterGrowthChart>
	{
		#region Constructor

		/// <summary>
		/// Defaults are applied only when IsCreated is true. Otherwise the row is kept exactly as
		/// passed in.
		/// </summary>
		public MasterGrowthChartBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// The four checks and assignments run inside one write lock. Another holder of the
				// same table lock therefore never sees the row with only some defaults filled.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A new Guid is made only when the column is still DBNull. A row that already
					// carries an id keeps it.
					if (Row["MasterGrowthChartUid"] == System.DBNull.Value)
						Row["MasterGrowthChartUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
					// UserDefined defaults to 1 and Inactive defaults to false. Together with the
					// Guid, these are the three columns IsComplete requires.
					if (Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = 1;
					// The default is stored as UtcNow, the same form the LastModifiedDate setter
					// stores. The getter turns it into local time on read.
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// This getter passes false to GetRowValue and the setter passes true. GetProperty returns
		/// this value without a DBNull check, and SetProperty writes Guid.Empty when given null.
		/// </summary>
		public virtual System.Guid MasterGrowthChartUid
		{
			get { return GetRowValue<System.Guid>("MasterGrowthChartUid", false); }
			set { SetRowValue<System.Guid>("MasterGrowthChartUid", value, true); }
		}

		/// <summary>
		/// Strings have no ...Null companion. Clearing this column to DBNull goes through
		/// SetProperty with a null value.
		/// </summary>
		public virtual string DataType
		{
			get { return GetRowValue<string>("DataType", false); }
			set { SetRowValue<string>("DataType", value, false); }
		}

		/// <summary>
		/// This getter hands the raw column to GetRowValue without checking for DBNull. GenderNull
		/// and GetProperty check for DBNull first and return null instead.
		/// </summary>
		public virtual short Gender
		{
			get { return GetRowValue<short>("Gender", false); }
			set { SetRowValue<short>("Gender", value, false); }
		}
		/// <summary>
		/// The getter checks the raw column under a read lock and calls Gender only when it holds a
		/// value. The setter writes DBNull for null, and otherwise goes through the Gender setter
		/// so SetRowValue still handles the value. Example: GenderNull = null leaves Row["Gender"]
		/// as DBNull; GenderNull = 2 sets Gender to 2.
		/// </summary>
		public virtual short? GenderNull
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["Gender"];
					return v == System.DBNull.Value ? null : (short?)this.Gender;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["Gender"] = System.DBNull.Value;
						// Without this return, the null case would reach value.Value below, which
						// throws InvalidOperationException on an empty Nullable.
						return;
					}
					this.Gender = value.Value;
				});
			}
		}

		/// <summary>
		/// A double column with the same plain-plus-companion pattern as Gender.
		/// </summary>
		public virtual double Agemos
		{
			get { return GetRowValue<double>("Agemos", false); }
			set { SetRowValue<double>("Agemos", value, false); }
		}
		/// <summary>
		/// Example: AgemosNull = 12.5 runs the Agemos setter with 12.5, and reading AgemosNull back
		/// yields 12.5. After AgemosNull = null, the getter sees DBNull and yields null without
		/// calling Agemos.
		/// </summary>
		public virtual double? AgemosNull
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["Agemos"];
					return v == System.DBNull.Value ? null : (double?)this.Agemos;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["Agemos"] = System.DBNull.Value;
						return;
					}
					this.Agemos = value.Value;
				});
			}
		}

		/// <summary>
		/// L, M, S and every P-prefixed column below repeat the Agemos pattern: a double read and
		/// written with false as the third argument, plus a ...Null companion.
		/// </summary>
		public virtual double L
		{
			get { return GetRowValue<double>("L", false); }
			set { SetRowValue<double>("L", value, false); }
		}
		/// <summary>
		/// A null here and a null through SetProperty("L", null) both leave the column as DBNull.
		/// After either, IsDBNullValue("L") returns true.
		/// </summary>
		public virtual double? LNull
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["L"];
					return v == System.DBNull.Value ? null : (double?)this.L;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["L"] = System.DBNull.Value;
						return;
					}
					this.L = value.Value;
				});
			}
		}

		public virtual double M
		{
			get { return GetRowValue<double>("M", false); }
			set { SetRowValue<double>("M", value, false); }
		}
		/// <summary>
		/// Each companion setter holds the write lock while it calls the plain setter. The whole
		/// SetRowValue call for a non-null value therefore runs under that lock.
		/// </summary>
		public virtual double? MNull
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["M"];
					return v == System.DBNull.Value ? null : (double?)this.M;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["M"] = System.DBNull.Value;
						return;
					}
					this.M = value.Value;
				});
			}
		}

		public virtual double S
		{
			get { return GetRowValue<double>("S", false); }
			set { SetRowValue<double>("S", value, false); }
		}
		/// <summary>
		/// The getter reads the raw column before calling S, so a DBNull column never reaches
		/// GetRowValue through this path.
		/// </summary>
		public virtual double? SNull
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["S"];
					return v == System.DBNull.Value ? null : (double?)this.S;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["S"] = System.DBNull.Value;
						return;
					}
					this.S = value.Value;
				});
			}
		}

		public virtual double P2
		{
			get { return GetRowValue<double>("P2", false); }
			set { SetRowValue<double>("P2", value, false); }
		}
		/// <summary>
		/// Example: P2Null = 0.0 stores a real zero, and P2Null then returns 0.0, not null. Only an
		/// explicit null produces DBNull.
		/// </summary>
		public virtual double? P2Null
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["P2"];
					return v == System.DBNull.Value ? null : (double?)this.P2;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["P2"] = System.DBNull.Value;
						return;
					}
					this.P2 = value.Value;
				});
			}
		}

		public virtual double P3
		{
			get { return GetRowValue<double>("P3", false); }
			set { SetRowValue<double>("P3", value, false); }
		}
		public virtual double? P3Null
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["P3"];
					return v == System.DBNull.Value ? null : (double?)this.P3;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["P3"] = System.DBNull.Value;
						return;
					}
					this.P3 = value.Value;
				});
			}
		}

		public virtual double P5
		{
			get { return GetRowValue<double>("P5", false); }
			set { SetRowValue<double>("P5", value, false); }
		}
		public virtual double? P5Null
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["P5"];
					return v == System.DBNull.Value ? null : (double?)this.P5;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["P5"] = System.DBNull.Value;
						return;
					}
					this.P5 = value.Value;
				});
			}
		}

		public virtual double P10
		{
			get { return GetRowValue<double>("P10", false); }
			set { SetRowValue<double>("P10", value, false); }
		}
		/// <summary>
		/// A value set here is returned boxed by GetProperty("P10"), and a DBNull value is returned
		/// as null. Both paths check the raw column first.
		/// </summary>
		public virtual double? P10Null
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["P10"];
					return v == System.DBNull.Value ? null : (double?)this.P10;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["P10"] = System.DBNull.Value;
						return;
					}
					this.P10 = value.Value;
				});
			}
		}

		public virtual double P25
		{
			get { return GetRowValue<double>("P25", false); }
			set { SetRowValue<double>("P25", value, false); }
		}
		public virtual double? P25Null
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["P25"];
					return v == System.DBNull.Value ? null : (double?)this.P25;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["P25"] = System.DBNull.Value;
						return;
					}
					this.P25 = value.Value;
				});
			}
		}

		public virtual double P50
		{
			get { return GetRowValue<double>("P50", false); }
			set { SetRowValue<double>("P50", value, false); }
		}
		/// <summary>
		/// Example: P50Null = null, then GetProperty("P50") returns null and IsDBNullValue("P50")
		/// returns true. All three paths read the same raw column.
		/// </summary>
		public virtual double? P50Null
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["P50"];
					return v == System.DBNull.Value ? null : (double?)this.P50;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["P50"] = System.DBNull.Value;
						return;
					}
					this.P50 = value.Value;
				});
			}
		}

		public virtual double P75
		{
			get { return GetRowValue<double>("P75", false); }
			set { SetRowValue<double>("P75", value, false); }
		}
		public virtual double? P75Null
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["P75"];
					return v == System.DBNull.Value ? null : (double?)this.P75;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["P75"] = System.DBNull.Value;
						return;
					}
					this.P75 = value.Value;
				});
			}
		}

		public virtual double P85
		{
			get { return GetRowValue<double>("P85", false); }
			set { SetRowValue<double>("P85", value, false); }
		}
		public virtual double? P85Null
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["P85"];
					return v == System.DBNull.Value ? null : (double?)this.P85;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["P85"] = System.DBNull.Value;
						return;
					}
					this.P85 = value.Value;
				});
			}
		}

		public virtual double P90
		{
			get { return GetRowValue<double>("P90", false); }
			set { SetRowValue<double>("P90", value, false); }
		}
		/// <summary>
		/// Same pattern as the columns above. Only the column name passed to Row, GetRowValue and
		/// SetRowValue changes.
		/// </summary>
		public virtual double? P90Null
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["P90"];
					return v == System.DBNull.Value ? null : (double?)this.P90;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["P90"] = System.DBNull.Value;
						return;
					}
					this.P90 = value.Value;
				});
			}
		}

		public virtual double P95
		{
			get { return GetRowValue<double>("P95", false); }
			set { SetRowValue<double>("P95", value, false); }
		}
		public virtual double? P95Null
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["P95"];
					return v == System.DBNull.Value ? null : (double?)this.P95;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["P95"] = System.DBNull.Value;
						return;
					}
					this.P95 = value.Value;
				});
			}
		}

		public virtual double P97
		{
			get { return GetRowValue<double>("P97", false); }
			set { SetRowValue<double>("P97", value, false); }
		}
		public virtual double? P97Null
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["P97"];
					return v == System.DBNull.Value ? null : (double?)this.P97;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["P97"] = System.DBNull.Value;
						return;
					}
					this.P97 = value.Value;
				});
			}
		}

		public virtual double P98
		{
			get { return GetRowValue<double>("P98", false); }
			set { SetRowValue<double>("P98", value, false); }
		}
		/// <summary>
		/// The last of the double columns. IsDBNullValue, GetProperty and SetProperty handle it by
		/// its exact name "P98".
		/// </summary>
		public virtual double? P98Null
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
					var v = Row["P98"];
					return v == System.DBNull.Value ? null : (double?)this.P98;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=> {
					if (value == null)
					{
						Row["P98"] = System.DBNull.Value;
						return;
					}
					this.P98 = value.Value;
				});
			}
		}

		/// <summary>
		/// Inactive, UserDefined and LastModifiedDate pass true to both GetRowValue and
		/// SetRowValue. Each of the three also gets a constructor default.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		/// <summary>
		/// The constructor default of 1 is read back through this short property. SetProperty
		/// converts its input to short, so an int 1 becomes (short)1.
		/// </summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		/// <summary>
		/// Stored in UTC and returned in local time. DateTime.MinValue is passed through
		/// unconverted in both directions, so that value is never shifted by the zone offset.
		/// Example: in a UTC+2 zone, a local time of 10:00 is stored as 08:00 and read back as
		/// 10:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
				var dt = GetRowValue<System.DateTime>("LastModifiedDate", true); 
				return dt.Equals(System.DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
			
			set 
			{ 
                var dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // ToUniversalTime treats a value whose Kind is Unspecified as local time, and
                // leaves a value whose Kind is Utc unchanged.
                SetRowValue<System.DateTime>("LastModifiedDate", dt.Equals(System.DateTime.MinValue)?dt:dt.ToUniversalTime(), true); 
			}
		}


		/// <summary>
		/// The constructor gives this column no default. GetProperty returns the getter's value
		/// without a DBNull check, and SetProperty writes Guid.Empty for null.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Each name is matched by exact, case-sensitive string equality under a read lock. A name
		/// that matches none of these returns false rather than going to the base class. Example:
		/// IsDBNullValue("gender") returns false even when the Gender column is DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				propName == "MasterGrowthChartUid" ? Row["MasterGrowthChartUid"] == System.DBNull.Value : 
				propName == "DataType" ? Row["DataType"] == System.DBNull.Value : 
				propName == "Gender" ? Row["Gender"] == System.DBNull.Value : 
				propName == "Agemos" ? Row["Agemos"] == System.DBNull.Value : 
				propName == "L" ? Row["L"] == System.DBNull.Value : 
				propName == "M" ? Row["M"] == System.DBNull.Value : 
				propName == "S" ? Row["S"] == System.DBNull.Value : 
				propName == "P2" ? Row["P2"] == System.DBNull.Value : 
				propName == "P3" ? Row["P3"] == System.DBNull.Value : 
				propName == "P5" ? Row["P5"] == System.DBNull.Value : 
				propName == "P10" ? Row["P10"] == System.DBNull.Value : 
				propName == "P25" ? Row["P25"] == System.DBNull.Value : 
				propName == "P50" ? Row["P50"] == System.DBNull.Value : 
				propName == "P75" ? Row["P75"] == System.DBNull.Value : 
				propName == "P85" ? Row["P85"] == System.DBNull.Value : 
				propName == "P90" ? Row["P90"] == System.DBNull.Value : 
				propName == "P95" ? Row["P95"] == System.DBNull.Value : 
				propName == "P97" ? Row["P97"] == System.DBNull.Value : 
				propName == "P98" ? Row["P98"] == System.DBNull.Value : 
				propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value : 
				propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value : 
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value : 
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value : false);
		}

		/// <summary>
		/// True only when the Guid, Inactive and UserDefined columns all hold values.
		/// LastModifiedDate is also defaulted by the constructor but is not checked here, and every
		/// other column may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					(Row["MasterGrowthChartUid"] != System.DBNull.Value) && 
					(Row["Inactive"] != System.DBNull.Value) && 
					(Row["UserDefined"] != System.DBNull.Value);
			}
		}

		/// <summary>
		/// Returns null for a DBNull column and otherwise the typed getter's value, boxed. Example:
		/// Agemos holding 12.5 returns a boxed double 12.5, while DBNull returns null. The two Guid
		/// columns return their getters directly, with no DBNull check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "MasterGrowthChartUid":
					return this.MasterGrowthChartUid;
				case "DataType":
					return this.Row["DataType"] == System.DBNull.Value ? null : (object)this.DataType;
				case "Gender":
					return this.Row["Gender"] == System.DBNull.Value ? null : (object)this.Gender;
				case "Agemos":
					return this.Row["Agemos"] == System.DBNull.Value ? null : (object)this.Agemos;
				case "L":
					return this.Row["L"] == System.DBNull.Value ? null : (object)this.L;
				case "M":
					return this.Row["M"] == System.DBNull.Value ? null : (object)this.M;
				case "S":
					return this.Row["S"] == System.DBNull.Value ? null : (object)this.S;
				case "P2":
					return this.Row["P2"] == System.DBNull.Value ? null : (object)this.P2;
				case "P3":
					return this.Row["P3"] == System.DBNull.Value ? null : (object)this.P3;
				case "P5":
					return this.Row["P5"] == System.DBNull.Value ? null : (object)this.P5;
				case "P10":
					return this.Row["P10"] == System.DBNull.Value ? null : (object)this.P10;
				case "P25":
					return this.Row["P25"] == System.DBNull.Value ? null : (object)this.P25;
				case "P50":
					return this.Row["P50"] == System.DBNull.Value ? null : (object)this.P50;
				case "P75":
					return this.Row["P75"] == System.DBNull.Value ? null : (object)this.P75;
				case "P85":
					return this.Row["P85"] == System.DBNull.Value ? null : (object)this.P85;
				case "P90":
					return this.Row["P90"] == System.DBNull.Value ? null : (object)this.P90;
				case "P95":
					return this.Row["P95"] == System.DBNull.Value ? null : (object)this.P95;
				case "P97":
					return this.Row["P97"] == System.DBNull.Value ? null : (object)this.P97;
				case "P98":
					return this.Row["P98"] == System.DBNull.Value ? null : (object)this.P98;
				case "Inactive":
					return this.Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;
				case "UserDefined":
					return this.Row["UserDefined"] == System.DBNull.Value ? null : (object)this.UserDefined;
				case "LastModifiedDate":
					return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				default:
					// Names not listed here are passed to the base class, not treated as missing
					// columns.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value writes DBNull under the write lock. Any other value is converted with
		/// Convert.ChangeType and assigned through the typed setter. Example: the string "3" for
		/// Gender becomes (short)3, and an int 1 for Inactive becomes true. An out-of-range value
		/// such as 100000 for Gender throws OverflowException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "MasterGrowthChartUid":
					// A null here becomes Guid.Empty rather than DBNull. Convert.ChangeType gives
					// back a Guid only when the value is already a Guid; a Guid written as a
					// string throws InvalidCastException.
					this.MasterGrowthChartUid = (System.Guid)System.Convert.ChangeType(value==null?Guid.Empty:value, typeof(System.Guid));
					break;
				case "DataType":
					// The null branch writes the row directly and skips SetRowValue. The non-null
					// branch goes through the DataType setter.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["DataType"] = System.DBNull.Value; });
					else
						this.DataType = (string)System.Convert.ChangeType(value, typeof(string));
					break;
				case "Gender":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["Gender"] = System.DBNull.Value; });
					else
						this.Gender = (short)System.Convert.ChangeType(value, typeof(short));
					break;
				case "Agemos":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["Agemos"] = System.DBNull.Value; });
					else
						this.Agemos = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "L":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["L"] = System.DBNull.Value; });
					else
						this.L = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "M":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["M"] = System.DBNull.Value; });
					else
						this.M = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "S":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["S"] = System.DBNull.Value; });
					else
						this.S = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "P2":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["P2"] = System.DBNull.Value; });
					else
						this.P2 = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "P3":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["P3"] = System.DBNull.Value; });
					else
						this.P3 = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "P5":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["P5"] = System.DBNull.Value; });
					else
						this.P5 = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "P10":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["P10"] = System.DBNull.Value; });
					else
						this.P10 = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "P25":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["P25"] = System.DBNull.Value; });
					else
						this.P25 = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "P50":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["P50"] = System.DBNull.Value; });
					else
						this.P50 = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "P75":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["P75"] = System.DBNull.Value; });
					else
						this.P75 = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "P85":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["P85"] = System.DBNull.Value; });
					else
						this.P85 = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "P90":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["P90"] = System.DBNull.Value; });
					else
						this.P90 = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "P95":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["P95"] = System.DBNull.Value; });
					else
						this.P95 = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "P97":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["P97"] = System.DBNull.Value; });
					else
						this.P97 = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "P98":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["P98"] = System.DBNull.Value; });
					else
						this.P98 = (double)System.Convert.ChangeType(value, typeof(double));
					break;
				case "Inactive":
					// Passing null clears Inactive to DBNull, after which IsComplete returns false
					// until the column is set again.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["Inactive"] = System.DBNull.Value; });
					else
						this.Inactive = (bool)System.Convert.ChangeType(value, typeof(bool));
					break;
				case "UserDefined":
					// As with Inactive, clearing UserDefined to DBNull makes IsComplete return
					// false.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["UserDefined"] = System.DBNull.Value; });
					else
						this.UserDefined = (short)System.Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { this.Row["LastModifiedDate"] = System.DBNull.Value; });
					else
						this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					// Like the key column, a null here is stored as Guid.Empty, and only an actual
					// Guid value converts.
					this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value==null?Guid.Empty:value, typeof(System.Guid));
					break;
				default:
					// Unknown names go to the base class, matching how GetProperty handles them.
					base.SetProperty(propName, value);
					break;
			}
		}


		#endregion
	}
}
