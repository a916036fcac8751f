namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Framework = Neo.Framework;
	
	
	/// <summary>
	/// Represents a record in the ListPatientTrackingEventType table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPatientTrackingEventTypeBase : Neo.Framework.EntityObject<ListPatientTrackingEventType>
	{
		private readonly PatientTrackingEventRelation _PatientTrackingEventPatientTrackingEventType;

		/// <summary>
		/// Creates a new ListPatientTrackingEventTypeBase object to encapsulate the given row.
		/// </summary>
		public ListPatientTrackingEventTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// after the new object has been constructed and properly initialized, set the necessary default values
			if (IsCreated)
			{
				// Defaults are filled only for newly created rows and only where the column is
				// still DBNull, so values already set on the row are kept. The write lock is keyed
				// by table name, which serialises row writes with other readers and writers of
				// this table.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (Row["PatientTrackingEventTypeUid"] == DBNull.Value)
						Row["PatientTrackingEventTypeUid"] = Guid.NewGuid();

					if (Row["GraphByDefault"] == DBNull.Value)
						Row["GraphByDefault"] = false;

					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;

					// UserDefined is a short column, so new rows are marked user-defined with 1
					// rather than a bool.
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;

					// Stored in UTC; the LastModifiedDate getter converts to local time on read.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Relation to PatientTrackingEvent rows with Rule.None for update and delete, so
			// changing or deleting this type does not cascade to its events.
			this._PatientTrackingEventPatientTrackingEventType = new PatientTrackingEventRelation(this, "PatientTrackingEventPatientTrackingEventType", Rule.None, Rule.None);
			// The relation name must match the key used in the map's GetRelationInfos, or the
			// lookup for the relation info fails.
			this.AddRelation<PatientTrackingEvent>("PatientTrackingEventPatientTrackingEventType", EntityMap.GetRelationInfo("PatientTrackingEventPatientTrackingEventType"), this._PatientTrackingEventPatientTrackingEventType);

		}
		
		
		/// <summary>
		/// Gets or sets the value of the 'PatientTrackingEventTypeUid' column property.
		/// </summary>
		public virtual Guid PatientTrackingEventTypeUid
		{
			get { return this.GetRowValue<Guid>("PatientTrackingEventTypeUid", false); }
			set { this.SetRowValue<Guid>("PatientTrackingEventTypeUid", value, true); }
		}
		
		
		/// <summary>
		/// Gets or sets the value of the 'ExternalID' column property.
		/// </summary>
		public virtual string ExternalID
		{
			get { return this.GetRowValue<string>("ExternalID", false); }
			set { this.SetRowValue<string>("ExternalID", value, false); }
		}
		
		
		/// <summary>
		/// Gets or sets the value of the 'Name' column property.
		/// </summary>
		public virtual string Name
		{
			get { return this.GetRowValue<string>("Name", true); }
			set { this.SetRowValue<string>("Name", value, true); }
		}
		
		
		/// <summary>
		/// Gets or sets the value of the 'Notes' column property.
		/// </summary>
		public virtual string Notes
		{
			get { return this.GetRowValue<string>("Notes", false); }
			set { this.SetRowValue<string>("Notes", value, false); }
		}
		
		
		/// <summary>
		/// Gets or sets the value of the 'GraphByDefault' column property.
		/// </summary>
		public virtual bool GraphByDefault
		{
			get { return this.GetRowValue<bool>("GraphByDefault", true); }
			set { this.SetRowValue<bool>("GraphByDefault", value, true); }
		}
		
		
		/// <summary>
		/// Gets or sets the value of the 'Inactive' column property.
		/// </summary>
		public virtual bool Inactive
		{
			get { return this.GetRowValue<bool>("Inactive", true); }
			set { this.SetRowValue<bool>("Inactive", value, true); }
		}
		
		
		/// <summary>
		/// Gets or sets the value of the 'UserDefined' column property.
		/// </summary>
		public virtual short UserDefined
		{
			get { return this.GetRowValue<short>("UserDefined", true); }
			set { this.SetRowValue<short>("UserDefined", value, true); }
		}
		
		
		/// <summary>
		/// Gets or sets the value of the 'LastModifiedDate' column property.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{ 
				DateTime val = this.GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unconverted so an unset value stays
				// recognisable and is not shifted by the local offset.
				return (val == DateTime.MinValue)? val : val.ToLocalTime(); 
			}
			
			set 
			{ 
				// Convert.ChangeType on a value already typed DateTime returns it unchanged.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Converted to UTC before storing, matching the Utc date behaviour declared for
				// this column in the map. MinValue is stored as is.
				this.SetRowValue<DateTime>("LastModifiedDate", ((val == DateTime.MinValue)? val : val.ToUniversalTime()), true); 
			}
		}
		
		
		/// <summary>
		/// Gets or sets the value of the 'LastModifiedByUid' column property.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return this.GetRowValue<Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		
		
		/// <summary>
		/// Gets object
		/// </summary>
		public PatientTrackingEventRelation PatientTrackingEventPatientTrackingEventType
		{
			get { return this._PatientTrackingEventPatientTrackingEventType; }
		}
		
		
		/// <summary>
		/// Determines whether the value of the specified property is a DBNull value.
		/// </summary>
		/// <returns>true if the current value is a DBNull value; otherwise, false.</returns>	
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				// Unknown property names fall through to the last test and yield false.
				return propName == "PatientTrackingEventTypeUid" ? Row["PatientTrackingEventTypeUid"] == DBNull.Value 
							: propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value 
							: propName == "Name" ? Row["Name"] == DBNull.Value 
							: propName == "Notes" ? Row["Notes"] == DBNull.Value 
							: propName == "GraphByDefault" ? Row["GraphByDefault"] == DBNull.Value 
							: propName == "Inactive" ? Row["Inactive"] == DBNull.Value 
							: propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value 
							: propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value 
							: propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value;
			});
		}
		
		
		/// <summary>
		/// Determines whether all required property instance values are non-null.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				// LastModifiedDate and the optional columns are not checked here, although the map
				// reports LastModifiedDate as required.
				return Row["PatientTrackingEventTypeUid"] != DBNull.Value 
					&& Row["Name"] != DBNull.Value 
					&& Row["GraphByDefault"] != DBNull.Value 
					&& Row["Inactive"] != DBNull.Value 
					&& Row["UserDefined"] != DBNull.Value;
			}
		}
		
		
		/// <summary>
		/// Gets the value (possibly DBNull.Value) of a property.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PatientTrackingEventTypeUid":
					// Returned through the typed getter, so a DBNull key is not turned into null
					// here.
					return this.PatientTrackingEventTypeUid;
							
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value? null : this.ExternalID;
							
				case "Name":
					return Row["Name"] == DBNull.Value? null : this.Name;
							
				case "Notes":
					return Row["Notes"] == DBNull.Value? null : this.Notes;
							
				case "GraphByDefault":
					return Row["GraphByDefault"] == DBNull.Value? null : (bool?)this.GraphByDefault;
							
				case "Inactive":
					return Row["Inactive"] == DBNull.Value? null : (bool?)this.Inactive;
							
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value? null : (short?)this.UserDefined;
							
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value? null : (DateTime?)this.LastModifiedDate;
							
				case "LastModifiedByUid":
					// Returned through the typed getter rather than mapped to null, unlike the
					// other nullable columns.
					return this.LastModifiedByUid;
							
				default:
					return base.GetProperty(propName);
						
			}
		}
		
		
		/// <summary>
		/// Sets the value (possibly DBNull.Value) of a property.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "PatientTrackingEventTypeUid":
					// A null value becomes Guid.Empty rather than DBNull, so the key column never
					// receives DBNull through this path.
					this.PatientTrackingEventTypeUid = (Guid)Convert.ChangeType(value == null? (object)Guid.Empty: value, typeof(Guid));
					break;
							
				case "ExternalID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ExternalID"] = DBNull.Value; });
					else
						this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
							
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = DBNull.Value; });
					else
						this.Name = (string)Convert.ChangeType(value, typeof(string));
					break;
							
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; });
					else
						this.Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
							
				case "GraphByDefault":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["GraphByDefault"] = DBNull.Value; });
					else
						this.GraphByDefault = (bool)Convert.ChangeType(value, typeof(bool));
					break;
							
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; });
					else
						this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
							
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; });
					else
						this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
							
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; });
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
							
				case "LastModifiedByUid":
					// Null becomes Guid.Empty rather than DBNull, even though the column allows
					// DBNull.
					this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null? (object)Guid.Empty: value, typeof(Guid));
					break;
							
				default:
					base.SetProperty(propName, value);
					break;
						
			}
		}
	}
}
