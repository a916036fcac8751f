namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;
	using System.Data;
	using System.Xml.Serialization;



	/// <summary>
	/// The base object class for ViewFindGrowthChart.<br/>
	/// <br/>
	/// Summary: This view object is for property page growth chart find.<br/>
	/// Usage: The following code snippet demonstrates how to create (add), <br/>
	/// retrieve (find), update (modify) and delete (remove) instances of this EntityObject.<br/>
	/// <br/>
	/// This table maps to the ViewFindGrowthChart Object.<br/>
	/// <br/>
	/// Add:<br/>
	/// ViewFindGrowthChart entityobject = new ViewFindGrowthChart(aContext);<br/>
	/// entityobject.Save();<br/>
	/// <br/>
	/// Find:<br/>
	/// CriteriaWhere criteria = new CriteriaWhere();<br/>
	/// criteria.And(ViewFindGrowthChart.GrowthChartUidProp, propertyvalue);<br/>
	/// IEntityObjectList&lt;ViewFindGrowthChart&gt; list = aContext.FetchEntityList&lt;ViewFindGrowthChart&gt;(aContext, criteria);<br/>
	/// <br/>
	/// Modify:<br/>
	/// ViewFindGrowthChart entityobject = (ViewFindGrowthChart) aEntityObject;<br/>
	/// entityobject.Save();<br/>
	/// <br/>
	/// Delete:<br/>
	/// ViewFindGrowthChart entityobject = (ViewFindGrowthChart) aEntityObject;<br/>
	/// entityobject.Remove();<br/>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewFindGrowthChartBase : EntityObject<ViewFindGrowthChart>
	{

		#region constructor 
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ViewFindGrowthChartBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){bool a = IsCreated;}
		#endregion


		#region public properties
		/// <summary>
		/// Primary Key column that is part of the GrowthChartUid table.
		/// NOT NULL : 
		/// </summary>
		public virtual System.Guid GrowthChartUid 
		{ 
			// The false argument is kept as generated; what GetRowValue does with it is decided in
			// the base class, so change it only together with the matching columns.
			get { return GetRowValue<System.Guid>("GrowthChartUid", false); }
		}

		/// <summary>
		/// property for the ExternalID column.
		/// Maps to the ExternalID table. 
		/// Size of 25.
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual string ExternalID 
		{ 
			get { return GetRowValue<string>("ExternalID", false); }
		}

		/// <summary>
		/// property for the Inactive column.
		/// Maps to the Inactive column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
		}

		/// <summary>
		/// property for the Name column.
		/// Maps to the Name table. 
		/// Size of 50.
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual string Name 
		{ 
			get { return GetRowValue<string>("Name", true); }
		}

		/// <summary>
		/// property for the Notes column.
		/// Maps to the Notes table. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual string Notes 
		{ 
			get { return GetRowValue<string>("Notes", false); }
		}

		/// <summary>
		/// property for the AgeRange column.
		/// Maps to the AgeRange table. 
		/// Size of 31.
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual string AgeRange 
		{ 
			get { return GetRowValue<string>("AgeRange", false); }
		}

		/// <summary>
		/// property for the Gender column.
		/// Maps to the Gender table. 
		/// Size of 6.
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual string Gender 
		{ 
			get { return GetRowValue<string>("Gender", true); }
		}

		/// <summary>
		/// property for the Female column.
		/// Maps to the Female column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual bool Female
		{
			get { return GetRowValue<System.Boolean>("Female", true); }
		}

		/// <summary>
		/// property for the Male column.
		/// Maps to the Male column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual bool Male
		{
			get { return GetRowValue<System.Boolean>("Male", true); }
		}

		/// <summary>
		/// property for the XAxisUnit column.
		/// Maps to the XAxisUnit column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual short XAxisUnit
		{
			get { return GetRowValue<System.Int16>("XAxisUnit", true); }
		}

		/// <summary>
		/// property for the XAxisMin column.
		/// Maps to the XAxisMin column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual double XAxisMin
		{
			get { return GetRowValue<Double>("XAxisMin", false); }
		}

		/// <summary>
		/// property for the XAxisMin column which may be null.
		/// </summary>
		public virtual double? XAxisMinNull
		{
			get
			{
				// The read lock is taken per table name, so every view object of this map shares
				// it while the cell is read.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
					()=>
					{
						// Reading the raw cell first lets DBNull come back as null; going straight
						// to XAxisMin would not show a missing value as null.
						object v = Row["XAxisMin"];
						if(v is DBNull)
							return (System.Double?) null;
		
						// Reached only when the cell holds a value, so the non-nullable getter
						// never sees DBNull here.
						return XAxisMin;
					});
			}
		}

		/// <summary>
		/// property for the XAxisMax column.
		/// Maps to the XAxisMax column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual double XAxisMax
		{
			get { return GetRowValue<Double>("XAxisMax", false); }
		}

		/// <summary>
		/// property for the XAxisMax column which may be null.
		/// </summary>
		public virtual double? XAxisMaxNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
					()=>
					{
						// Same pattern as XAxisMinNull: a missing maximum comes back as null, not
						// as a default number.
						object v = Row["XAxisMax"];
						if(v is DBNull)
							return (System.Double?) null;
		
						return XAxisMax;
					});
			}
		}

		/// <summary>
		/// property for the YAxisUnit column.
		/// Maps to the YAxisUnit column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual short YAxisUnit
		{
			get { return GetRowValue<System.Int16>("YAxisUnit", true); }
		}

		/// <summary>
		/// property for the YAxisMin column.
		/// Maps to the YAxisMin column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual double YAxisMin
		{
			get { return GetRowValue<Double>("YAxisMin", false); }
		}

		/// <summary>
		/// property for the YAxisMin column which may be null.
		/// </summary>
		public virtual double? YAxisMinNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
					()=>
					{
						// Same pattern: a DBNull cell returns null before the non-nullable
						// YAxisMin getter is called.
						object v = Row["YAxisMin"];
						if(v is DBNull)
							return (System.Double?) null;
		
						return YAxisMin;
					});
			}
		}

		/// <summary>
		/// property for the YAxisMax column.
		/// Maps to the YAxisMax column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual double YAxisMax
		{
			get { return GetRowValue<Double>("YAxisMax", false); }
		}

		/// <summary>
		/// property for the YAxisMax column which may be null.
		/// </summary>
		public virtual double? YAxisMaxNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
					()=>
					{
						// Same pattern: a DBNull cell returns null before the non-nullable
						// YAxisMax getter is called.
						object v = Row["YAxisMax"];
						if(v is DBNull)
							return (System.Double?) null;
		
						return YAxisMax;
					});
			}
		}

		/// <summary>
		/// property for the AgeRangeUnit column.
		/// Maps to the AgeRangeUnit column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual short AgeRangeUnit
		{
			get { return GetRowValue<System.Int16>("AgeRangeUnit", true); }
		}

		/// <summary>
		/// property for the AgeRangeMin column.
		/// Maps to the AgeRangeMin column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual int AgeRangeMin
		{
			get { return GetRowValue<System.Int32>("AgeRangeMin", true); }
		}

		/// <summary>
		/// property for the AgeRangeMax column.
		/// Maps to the AgeRangeMax column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual int AgeRangeMax
		{
			get { return GetRowValue<System.Int32>("AgeRangeMax", true); }
		}

		/// <summary>
		/// property for the UserDefined column.
		/// Maps to the UserDefined column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
		}

		#endregion

		/// <summary>
		/// Answers per property name under the table read lock; a name not listed here returns
		/// false, not an error, so a misspelled name reads as "not null".
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
				()=>
				{
					// The cases must follow the columns array in the map; a column added there but
					// not here would always report false.
					switch(propName)
					{
						case "GrowthChartUid" : return Row["GrowthChartUid"] is DBNull;
						case "ExternalID" : return Row["ExternalID"] is DBNull;
						case "Inactive" : return Row["Inactive"] is DBNull;
						case "Name" : return Row["Name"] is DBNull;
						case "Notes" : return Row["Notes"] is DBNull;
						case "AgeRange" : return Row["AgeRange"] is DBNull;
						case "Gender" : return Row["Gender"] is DBNull;
						case "Female" : return Row["Female"] is DBNull;
						case "Male" : return Row["Male"] is DBNull;
						case "XAxisUnit" : return Row["XAxisUnit"] is DBNull;
						case "XAxisMin" : return Row["XAxisMin"] is DBNull;
						case "XAxisMax" : return Row["XAxisMax"] is DBNull;
						case "YAxisUnit" : return Row["YAxisUnit"] is DBNull;
						case "YAxisMin" : return Row["YAxisMin"] is DBNull;
						case "YAxisMax" : return Row["YAxisMax"] is DBNull;
						case "AgeRangeUnit" : return Row["AgeRangeUnit"] is DBNull;
						case "AgeRangeMin" : return Row["AgeRangeMin"] is DBNull;
						case "AgeRangeMax" : return Row["AgeRangeMax"] is DBNull;
						case "UserDefined" : return Row["UserDefined"] is DBNull;
						default: return false;
					}
				});
		}


		#region Public Write Methods
		#endregion


		#region Other Public Methods
		/// <summary>
		/// use the IsComplete property to check if there are any null columns in this row which are prohibited by the database.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only the columns the map marks as required are checked; ExternalID, Notes,
				// AgeRange and the four axis limits may be null and still count as complete.
				return (!(Row["GrowthChartUid"] is DBNull) &&
					 !(Row["Inactive"] is DBNull) &&
					 !(Row["Name"] is DBNull) &&
					 !(Row["Gender"] is DBNull) &&
					 !(Row["Female"] is DBNull) &&
					 !(Row["Male"] is DBNull) &&
					 !(Row["XAxisUnit"] is DBNull) &&
					 !(Row["YAxisUnit"] is DBNull) &&
					 !(Row["AgeRangeUnit"] is DBNull) &&
					 !(Row["AgeRangeMin"] is DBNull) &&
					 !(Row["AgeRangeMax"] is DBNull) &&
					 !(Row["UserDefined"] is DBNull));
			}
		}

		/// <summary>
		/// Returns null for a DBNull cell so callers get a boxed value or null instead of a default
		/// such as 0 or false.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The key is read without a DBNull check, because the key column is always filled
				// on a loaded row.
				case "GrowthChartUid" :
					return GrowthChartUid;			
				case "ExternalID" :
					if(Row["ExternalID"] is DBNull)
						return null;
					else
						return ExternalID;			
				case "Inactive" :
					if(Row["Inactive"] is DBNull)
						return null;
					else
						return Inactive;			
				case "Name" :
					if(Row["Name"] is DBNull)
						return null;
					else
						return Name;			
				case "Notes" :
					if(Row["Notes"] is DBNull)
						return null;
					else
						return Notes;			
				case "AgeRange" :
					if(Row["AgeRange"] is DBNull)
						return null;
					else
						return AgeRange;			
				case "Gender" :
					if(Row["Gender"] is DBNull)
						return null;
					else
						return Gender;			
				case "Female" :
					if(Row["Female"] is DBNull)
						return null;
					else
						return Female;			
				case "Male" :
					if(Row["Male"] is DBNull)
						return null;
					else
						return Male;			
				case "XAxisUnit" :
					if(Row["XAxisUnit"] is DBNull)
						return null;
					else
						return XAxisUnit;			
				case "XAxisMin" :
					if(Row["XAxisMin"] is DBNull)
						return null;
					else
						return XAxisMin;			
				case "XAxisMax" :
					if(Row["XAxisMax"] is DBNull)
						return null;
					else
						return XAxisMax;			
				case "YAxisUnit" :
					if(Row["YAxisUnit"] is DBNull)
						return null;
					else
						return YAxisUnit;			
				case "YAxisMin" :
					if(Row["YAxisMin"] is DBNull)
						return null;
					else
						return YAxisMin;			
				case "YAxisMax" :
					if(Row["YAxisMax"] is DBNull)
						return null;
					else
						return YAxisMax;			
				case "AgeRangeUnit" :
					if(Row["AgeRangeUnit"] is DBNull)
						return null;
					else
						return AgeRangeUnit;			
				case "AgeRangeMin" :
					if(Row["AgeRangeMin"] is DBNull)
						return null;
					else
						return AgeRangeMin;			
				case "AgeRangeMax" :
					if(Row["AgeRangeMax"] is DBNull)
						return null;
					else
						return AgeRangeMax;			
				case "UserDefined" :
					if(Row["UserDefined"] is DBNull)
						return null;
					else
						return UserDefined;			
				// Names that are not columns of this view are passed to the base class.
				default:
					return base.GetProperty(propName);
			}
		}

		#endregion
	}
}
