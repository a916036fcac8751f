/*
 * Row-backed entity for a Dx tile configuration: each typed property reads and writes one column
 * of the underlying DataRow, and the generic GetProperty, SetProperty and IsDBNullValue dispatch
 * by name to those same columns. A newly created row is filled with defaults in the constructor,
 * which also builds and registers a relation to RelObservationItemDxTileConfiguration. The
 * constructor defaults, null writes in SetProperty and DBNull checks in IsDBNullValue run under
 * the context's EntityObjectLock, keyed by table name. LastModifiedDate is kept in UTC in the row
 * and exposed in local time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Data;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListDxTileConfigurationBase : EntityObject<ListDxTileConfiguration>
	{
		/// <summary>
		/// Built once per instance in the constructor; it is readonly, so the exposed relation
		/// object never changes.
		/// </summary>
		private readonly RelObservationItemDxTileConfigurationRelation _RelObservationItemDxTileConfigurationDxTileConfiguration;


		public ListDxTileConfigurationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Runs only when IsCreated is true. Each default is written only where the column is
			// still DBNull, so values already placed in the row are kept.
			if(this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
				if(Row["DxTileConfigurationUid"] == DBNull.Value)
				{
					Row["DxTileConfigurationUid"] = System.Guid.NewGuid();
				}
				if(Row["DefaultWidth"] == DBNull.Value)
				{
					// 0 corresponds to DefaultWidths.Short.
					Row["DefaultWidth"] = 0;
				}
				if(Row["DefaultState"] == DBNull.Value)
				{
					Row["DefaultState"] = false;
				}
				if(Row["DisplayByDefault"] == DBNull.Value)
				{
					Row["DisplayByDefault"] = false;
				}
				if(Row["AutoSyncDxs"] == DBNull.Value)
				{
					Row["AutoSyncDxs"] = false;
				}
				if(Row["Inactive"] == DBNull.Value)
				{
					Row["Inactive"] = false;
				}
				if(Row["UserDefined"] == DBNull.Value)
				{
					// New rows start with UserDefined set to 1, while the flag columns start
					// false.
					Row["UserDefined"] = 1;
				}
				if(Row["LastModifiedDate"] == DBNull.Value)
				{
					// Stored as UTC, matching the conversion in the LastModifiedDate setter.
					Row["LastModifiedDate"] = System.DateTime.UtcNow;
				}
				});
			}
			// The update rule is None and the delete rule is Cascade, so deleting this
			// configuration is set to cascade to its related rows while key updates are not
			// propagated. The same relation name is used to fetch its RelationInfo from the entity
			// map, so the two names must stay equal.
			_RelObservationItemDxTileConfigurationDxTileConfiguration = new RelObservationItemDxTileConfigurationRelation(this, "RelObservationItemDxTileConfigurationDxTileConfiguration", Rule.None, Rule.Cascade);
			this.AddRelation("RelObservationItemDxTileConfigurationDxTileConfiguration", base.EntityMap.GetRelationInfo("RelObservationItemDxTileConfigurationDxTileConfiguration"), _RelObservationItemDxTileConfigurationDxTileConfiguration);
		}
		public virtual System.Guid DxTileConfigurationUid
		{
			get { return GetRowValue<System.Guid>("DxTileConfigurationUid", false); }
			set { SetRowValue<System.Guid>("DxTileConfigurationUid", value, true); }
		}
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
		}
		public virtual System.String Range
		{
			get { return GetRowValue<System.String>("Range", false); }
			set { SetRowValue<System.String>("Range", value, false); }
		}
		public virtual DefaultWidths DefaultWidth
		{
			get { return GetRowValue<DefaultWidths>("DefaultWidth", true); }
			set { SetRowValue<DefaultWidths>("DefaultWidth", value, true); }
		}
		/// <summary>
		/// Backed by short, so SetProperty can convert input to Int16 and cast it straight to this
		/// enum.
		/// </summary>
		public enum DefaultWidths: short
		{
			Short = 0,
			Medium = 1,
			Long = 2,
		}
		public virtual System.Boolean DefaultState
		{
			get { return GetRowValue<System.Boolean>("DefaultState", true); }
			set { SetRowValue<System.Boolean>("DefaultState", value, true); }
		}
		public virtual System.Boolean DisplayByDefault
		{
			get { return GetRowValue<System.Boolean>("DisplayByDefault", true); }
			set { SetRowValue<System.Boolean>("DisplayByDefault", value, true); }
		}
		public virtual System.Boolean AutoSyncDxs
		{
			get { return GetRowValue<System.Boolean>("AutoSyncDxs", true); }
			set { SetRowValue<System.Boolean>("AutoSyncDxs", value, true); }
		}
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue passes through unchanged in both directions, so it stays
			// recognizable as the unset value. Any other value is converted; for example, a stored
			// 14:00 UTC reads back as 15:00 on a machine at UTC+1.
			get { DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime();}
			set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
		}
		
		public RelObservationItemDxTileConfigurationRelation RelObservationItemDxTileConfigurationDxTileConfiguration
		{
			get { return _RelObservationItemDxTileConfigurationDxTileConfiguration; }
		}
		public override bool IsDBNullValue(string propName)
		{
			// The whole name switch runs inside a read lock on the table. Names not listed return
			// false rather than throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate
			{
				switch(propName)
				{
					case "DxTileConfigurationUid": return Row["DxTileConfigurationUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "Range": return Row["Range"] == DBNull.Value;
					case "DefaultWidth": return Row["DefaultWidth"] == DBNull.Value;
					case "DefaultState": return Row["DefaultState"] == DBNull.Value;
					case "DisplayByDefault": return Row["DisplayByDefault"] == DBNull.Value;
					case "AutoSyncDxs": return Row["AutoSyncDxs"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					default:
					return false;
				}
			});
		}				

		public override bool IsComplete
		{
			get {
				// Requires the key, Name and the six width and flag columns, while ExternalID,
				// Range, LastModifiedByUid and LastModifiedDate may be DBNull. Name is the only
				// checked column the constructor leaves unset, so a new row reports incomplete
				// until Name is assigned.
				return Row["DxTileConfigurationUid"] != DBNull.Value 
&& Row["Name"] != DBNull.Value 
&& Row["DefaultWidth"] != DBNull.Value 
&& Row["DefaultState"] != DBNull.Value 
&& Row["DisplayByDefault"] != DBNull.Value 
&& Row["AutoSyncDxs"] != DBNull.Value 
&& Row["Inactive"] != DBNull.Value 
&& Row["UserDefined"] != DBNull.Value 
;			}
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// Most cases turn DBNull into null before calling the typed getter. The two Guid
				// columns are read through their getters with no DBNull check, and unknown names
				// go to the base class.
				case "DxTileConfigurationUid": return DxTileConfigurationUid;
				case "ExternalID": return Row["ExternalID"] != DBNull.Value ? ExternalID as object : null;
				case "Name": return Row["Name"] != DBNull.Value ? Name as object : null;
				case "Range": return Row["Range"] != DBNull.Value ? Range as object : null;
				case "DefaultWidth": return Row["DefaultWidth"] != DBNull.Value ? DefaultWidth as object : null;
				case "DefaultState": return Row["DefaultState"] != DBNull.Value ? DefaultState as object : null;
				case "DisplayByDefault": return Row["DisplayByDefault"] != DBNull.Value ? DisplayByDefault as object : null;
				case "AutoSyncDxs": return Row["AutoSyncDxs"] != DBNull.Value ? AutoSyncDxs as object : null;
				case "Inactive": return Row["Inactive"] != DBNull.Value ? Inactive as object : null;
				case "UserDefined": return Row["UserDefined"] != DBNull.Value ? UserDefined as object : null;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] != DBNull.Value ? LastModifiedDate as object : null;
				default:
				return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// A null Guid becomes Guid.Empty rather than DBNull. Most other columns instead
				// write DBNull under the table write lock when value is null.
				case "DxTileConfigurationUid": DxTileConfigurationUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); break;
				case "ExternalID": if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["ExternalID"] = DBNull.Value); } else { ExternalID = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "Name": if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Name"] = DBNull.Value); } else { Name = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "Range": if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Range"] = DBNull.Value); } else { Range = (string)Convert.ChangeType(value, typeof(string)); } break;
				// Input is converted to Int16 and then cast, so 2 or "2" yields
				// DefaultWidths.Long. The cast itself does not reject a number outside 0..2.
				case "DefaultWidth": if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["DefaultWidth"] = DBNull.Value); } else { DefaultWidth = (DefaultWidths)Convert.ChangeType(value, typeof(System.Int16)); } break;
				case "DefaultState": if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["DefaultState"] = DBNull.Value); } else { DefaultState = (bool)Convert.ChangeType(value, typeof(System.Boolean)); } break;
				case "DisplayByDefault": if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["DisplayByDefault"] = DBNull.Value); } else { DisplayByDefault = (bool)Convert.ChangeType(value, typeof(System.Boolean)); } break;
				case "AutoSyncDxs": if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["AutoSyncDxs"] = DBNull.Value); } else { AutoSyncDxs = (bool)Convert.ChangeType(value, typeof(System.Boolean)); } break;
				case "Inactive": if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Inactive"] = DBNull.Value); } else { Inactive = (bool)Convert.ChangeType(value, typeof(System.Boolean)); } break;
				case "UserDefined": if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["UserDefined"] = DBNull.Value); } else { UserDefined = (Int16)Convert.ChangeType(value, typeof(System.Int16)); } break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); break;
				// Goes through the LastModifiedDate setter, so a local time passed in is converted
				// to UTC before it reaches the row.
				case "LastModifiedDate": if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } break;
				default:
				base.SetProperty(propName, value);
				break;
			}
		}

	}
}
