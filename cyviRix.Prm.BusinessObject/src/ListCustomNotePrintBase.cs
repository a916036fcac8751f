#pragma warning disable 1591
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Generated base for ListCustomNotePrint: maps each column to a typed property, fills defaults on
/// new rows and wires its parent and child relations.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCustomNotePrintBase : EntityObject< ListCustomNotePrint>
	{
		private readonly ListUserSettingRelation _ListUserSettingOPSPrintButton;
		private readonly ListUserSettingRelation _ListUserSettingRPNPrintButton;
		private readonly PrintSetDetailRelation _PrintSetDetailCustomNotePrint;
		private readonly RecordDisclosureAuditRelation _RecordDisclosureAuditCustomNotePrint;

		public ListCustomNotePrintBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Only new rows get defaults; rows loaded from the database keep their stored values.
			// Each default is written only where the column is still DBNull, so values the caller
			// already set survive. The row is changed under the table write lock.
			if(IsCreated)
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["CustomNotePrintUid"] == DBNull.Value)
                        Row["CustomNotePrintUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = (short)1;
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    if (Row["UseVisitContext"] == DBNull.Value)
                        Row["UseVisitContext"] = false;
                });
		    }
			// Relation objects must exist before AddRelation registers them; the relation names
			// must match the map's relation infos.
			_ListUserSettingOPSPrintButton = new ListUserSettingRelation(this, "ListUserSettingOPSPrintButton", Rule.None, Rule.None);
			AddRelation("ListUserSettingOPSPrintButton", EntityMap.GetRelationInfo("ListUserSettingOPSPrintButton"), _ListUserSettingOPSPrintButton);
			_ListUserSettingRPNPrintButton = new ListUserSettingRelation(this, "ListUserSettingRPNPrintButton", Rule.None, Rule.None);
			AddRelation("ListUserSettingRPNPrintButton", EntityMap.GetRelationInfo("ListUserSettingRPNPrintButton"), _ListUserSettingRPNPrintButton);
			// This is the only relation whose delete rule is Cascade: deleting a print template
			// also removes its PrintSetDetail rows.
			_PrintSetDetailCustomNotePrint = new PrintSetDetailRelation(this, "PrintSetDetailCustomNotePrint", Rule.None, Rule.Cascade);
			AddRelation("PrintSetDetailCustomNotePrint", EntityMap.GetRelationInfo("PrintSetDetailCustomNotePrint"), _PrintSetDetailCustomNotePrint);
			_RecordDisclosureAuditCustomNotePrint = new RecordDisclosureAuditRelation(this, "RecordDisclosureAuditCustomNotePrint", Rule.None, Rule.None);
			AddRelation("RecordDisclosureAuditCustomNotePrint", EntityMap.GetRelationInfo("RecordDisclosureAuditCustomNotePrint"), _RecordDisclosureAuditCustomNotePrint);
			// Report is the parent relation, found through ReportUid, so it is registered without
			// a child relation object.
			AddRelation("Report", EntityMap.GetRelationInfo("Report"));
		}
		/// <summary>
		///Gets or sets the underlying member CustomNotePrintUid defined as System.Guid.
		/// </summary>
		public virtual System.Guid CustomNotePrintUid
		{
			//Map to the database
			get
			{
				// The false flag is used for the nullable and key columns, and true for the
				// columns that get a default in the constructor.
				return GetRowValue<System.Guid>("CustomNotePrintUid",false); 
			}
			set
			{
				SetRowValue<System.Guid>("CustomNotePrintUid", value, true);
			}
		}

		/// <summary>
		///Gets or sets the underlying member Name defined as System.String.
		/// </summary>
		public virtual string Name
		{
			//Map to the database
			get
			{
				return GetRowValue<string>("Name",false); 
			}
			set
			{
				SetRowValue<string>("Name", value, false);
			}
		}

		/// <summary>
		///Gets or sets the underlying member CustomizationOptions defined as System.String.
		/// </summary>
		public virtual string CustomizationOptions
		{
			//Map to the database
			get
			{
				return GetRowValue<string>("CustomizationOptions",false); 
			}
			set
			{
				SetRowValue<string>("CustomizationOptions", value, false);
			}
		}

		/// <summary>
		///Gets or sets the underlying member ReportUid defined as System.Guid.
		/// </summary>
		public virtual System.Guid ReportUid
		{
			//Map to the database
			get
			{
				return GetRowValue<System.Guid>("ReportUid",false); 
			}
			set
			{
				SetRowValue<System.Guid>("ReportUid", value, false);
			}
		}

		/// <summary>
		///Gets or sets the underlying member Notes defined as System.String.
		/// </summary>
		public virtual string Notes
		{
			//Map to the database
			get
			{
				return GetRowValue<string>("Notes",false); 
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}

		/// <summary>
		///Gets or sets the underlying member Inactive defined as System.Boolean.
		/// </summary>
		public virtual bool Inactive
		{
			//Map to the database
			get
			{
				return GetRowValue<bool>("Inactive",true); 
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}

		/// <summary>
		///Gets or sets the underlying member UserDefined defined as System.Int16.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			//Map to the database
			get
			{
				return GetRowValue<System.Int16>("UserDefined",true); 
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		/// <summary>
		///Gets or sets the underlying member LastModifiedByUid defined as System.Guid.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			//Map to the database
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid",false); 
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		///Gets or sets the underlying member LastModifiedDate defined as System.DateTime.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			//Map to the database and adjust for time zones.
			//if Null, pass null thru. Otherwise adjust for time zone and return value.
			get
			{
				/* receive data from object */
				System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate",true);
								/* receive data from DB */
				if (value != System.DateTime.MinValue) 
				{
					// DateTime.MinValue stands for an empty value and is passed through
					// unconverted, so it never shifts with the time zone.
					return value.ToLocalTime();
				}
				/* else pass through */
				return value;
			}
			// Values are stored in UTC. A Local-kind value is converted. MinValue is kept as the
			// empty marker.
			set
			{
				//Convert System.DateTime into System.DateTime
				System.DateTime tmpValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				//if Null, pass null thru. Otherwise adjust for time zone and set value.
				SetRowValue<System.DateTime>("LastModifiedDate", tmpValue == System.DateTime.MinValue 
					? tmpValue 
					: tmpValue.ToUniversalTime(), true);
			}
		}

		/// <summary>
		///Gets or sets the underlying member ExternalID defined as System.String.
		/// </summary>
		public virtual string ExternalID
		{
			//Map to the database
			get
			{
				return GetRowValue<string>("ExternalID",false); 
			}
			set
			{
				SetRowValue<string>("ExternalID", value, false);
			}
		}

		/// <summary>
		///Gets or sets the underlying member UseVisitContext defined as System.Boolean.
		/// </summary>
		public virtual bool UseVisitContext
		{
			//Map to the database
			get
			{
				return GetRowValue<bool>("UseVisitContext",true); 
			}
			set
			{
				SetRowValue<bool>("UseVisitContext", value, true);
			}
		}


		/// <summary>
		///ListReport associated with this instance via its child relation, ListCustomNotePrintReport.   Setting a new value does not persist that related object to the database until this ListCustomNotePrint object is persisted to the database (such as by committing, etc).  Related values are defined in the database by a foreign key defined in this table.
		/// </summary>
		public virtual ListReport Report
		{
			get
			{
				// Only the key read is under the read lock; GetRelatedObject runs outside it.
				object tmpRelatedKeyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  Row["ReportUid"] );
				/* If we know the related key value is null, we're done  */
				if (tmpRelatedKeyValue != DBNull.Value) 
				{
				/* Otherwise, use GetRelatedObject()  */
					return (ListReport)GetRelatedObject("ListReport", tmpRelatedKeyValue);
				}
				// A DBNull ReportUid means there is no report, so null is returned without a
				// lookup.
				return null;
			}
			set
			{
				SetRelatedObject(value, "ReportUid", "ReportUid");
			}
		}

		/// <summary>
		///Propery retrieving ListReport associated with this instance via its child relation, ListCustomNotePrintReport.  Default retrieval source is local cache first, then database.  Setting a new value does not persist that related object to the database until this ListCustomNotePrint object is persisted to the database (such as by committing, etc).  Related values are defined in the database by a foreign key defined in this table.
		/// </summary>
		public virtual ListReport ReportPreferred
		{
			/* set uses same code as regular Report property */
			get
			{
				// Unlike Report, the whole lookup runs inside the read lock. It searches the local
				// context first and goes to the database only when the object is not found there.
				ListReport tmpObject = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    var tmpRelatedKeyValue = Row["ReportUid"];
				    /* If we know the related key value is null, we're done  */
				    if (tmpRelatedKeyValue != DBNull.Value)
				    {
				        /* Otherwise, retrieve using using following ObjectStore.LoadRules  - Search local context, retrieving from database as necessary  */
				        return (ListReport) Context.GetObjectFromTable<ListReport>(tmpRelatedKeyValue,
				            ObjectContext.LoadRules.Preferred);
				    }
				    return null;
				} );
				return tmpObject;
			}
			set
			{
				SetRelatedObject(value, "ReportUid", "ReportUid");
			}
		}
		/// <summary>
		///Retrieve access to the entire ListUserSetting related object to this instance, with the current one returned by the property of the same name.
		/// </summary>
		public ListUserSettingRelation ListUserSettingOPSPrintButton
		{
			get { return _ListUserSettingOPSPrintButton; }
		}
		/// <summary>
		///Retrieve access to the entire ListUserSetting related object to this instance, with the current one returned by the property of the same name.
		/// </summary>
		public ListUserSettingRelation ListUserSettingRPNPrintButton
		{
			get { return _ListUserSettingRPNPrintButton; }
		}
		/// <summary>
		///Retrieve access to the entire PrintSetDetail related object to this instance, with the current one returned by the property of the same name.
		/// </summary>
		public PrintSetDetailRelation PrintSetDetailCustomNotePrint
		{
			get { return _PrintSetDetailCustomNotePrint; }
		}
		/// <summary>
		///Retrieve access to the entire RecordDisclosureAudit related object to this instance, with the current one returned by the property of the same name.
		/// </summary>
		public RecordDisclosureAuditRelation RecordDisclosureAuditCustomNotePrint
		{
			get { return _RecordDisclosureAuditCustomNotePrint; }
		}
		/// <summary>
		///Tests if a given property maps to a NULL in the database
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names report false, not-null, rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) 
				{
					case "CustomNotePrintUid" : return Row["CustomNotePrintUid"] == DBNull.Value;
					case "Name" : return Row["Name"] == DBNull.Value;
					case "CustomizationOptions" : return Row["CustomizationOptions"] == DBNull.Value;
					case "ReportUid" : return Row["ReportUid"] == DBNull.Value;
					case "Notes" : return Row["Notes"] == DBNull.Value;
					case "Inactive" : return Row["Inactive"] == DBNull.Value;
					case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
					case "ExternalID" : return Row["ExternalID"] == DBNull.Value;
					case "UseVisitContext" : return Row["UseVisitContext"] == DBNull.Value;
				}
				return false;
			} );
		}

		/// <summary>
		///Tests if the current instance represents a complete(non-Null) database record
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only the key and the columns that get constructor defaults are checked; Name and
				// the other nullable columns may still be null.
				return Row["CustomNotePrintUid"] != DBNull.Value   &&    Row["Inactive"] != DBNull.Value   &&    Row["UserDefined"] != DBNull.Value   &&    Row["UseVisitContext"] != DBNull.Value;
			}
		}
		/// <summary>
		///Returns value of property by string name
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName) 
			{
				case "CustomNotePrintUid":
					return CustomNotePrintUid;
				case "Name":
					// The nullable columns return null for DBNull instead of a default value, so
					// callers can tell an empty value from a stored one.
					if (Row["Name"] == DBNull.Value) {return null;}
					return Name;
				case "CustomizationOptions":
					if (Row["CustomizationOptions"] == DBNull.Value) {return null;}
					return CustomizationOptions;
				case "ReportUid":
					// Guid columns have no DBNull check here, so an empty ReportUid comes back
					// through the typed getter instead of as null.
					return ReportUid;
				case "Notes":
					if (Row["Notes"] == DBNull.Value) {return null;}
					return Notes;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) {return null;}
					return Inactive;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) {return null;}
					return UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) {return null;}
					return LastModifiedDate;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value) {return null;}
					return ExternalID;
				case "UseVisitContext":
					if (Row["UseVisitContext"] == DBNull.Value) {return null;}
					return UseVisitContext;
				case "Report" :
					return Report;
			}
			return base.GetProperty (propName);
		}

		/// <summary>
		///Sets property by string name
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName) 
			{
				case "CustomNotePrintUid":
					// For Guid columns a null value becomes Guid.Empty and is not written as
					// DBNull.
					CustomNotePrintUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid));
					break;
				case "Name":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value );
					else
						Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "CustomizationOptions":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CustomizationOptions"] = DBNull.Value );
					else
						CustomizationOptions = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "ReportUid":
					ReportUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid));
					break;
				case "Notes":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value );
					else
						Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Inactive":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value );
					else
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "UserDefined":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value );
					else
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid));
					break;
				case "LastModifiedDate":
					if (value == null) 
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					} 
					else 
					{
						LastModifiedDate = (DateTime) Convert.ChangeType(value,typeof(DateTime));
					}
					break;
				case "ExternalID":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value );
					else
						ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "UseVisitContext":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseVisitContext"] = DBNull.Value );
					else
						UseVisitContext = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
			default:
					base.SetProperty(propName,value);
					return;
			}
		}
	}
}

#pragma warning restore 1591
