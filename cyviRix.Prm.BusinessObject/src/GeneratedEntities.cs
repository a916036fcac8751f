/*
 * Describes one table's schema and metadata to the Neo framework and provides a typed entity,
 * relation wrapper and factory for a second table. ListCollectionStatusMap reports its columns,
 * key, per-column sizes, types and requirements, builds a DataTable schema with WriteBasicSchema,
 * and then links it to child tables with WriteRelations. ListCompressionBase wraps one DataRow:
 * its constructor fills defaults for new rows, its typed properties read and write cells, and
 * GetProperty/SetProperty translate between null and DBNull by column name. Row access goes
 * through the context's lock keyed by table name. The relation and factory classes wrap untyped
 * base calls and cast their results to ListCompression lists.
 */
#pragma warning disable
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	#region Entity Collection Status Map
    /// <summary>
    /// Map for the ListCollectionStatus table: one Guid key column, ten columns and seven relations
    /// in which this table's CollectionStatusUid is the parent key for a column in another table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCollectionStatusMap : EntityMap 
	{
		/// <summary>
		/// Builds a typed list and copies in the given entities; a null input yields an empty list
		/// rather than an exception.
		/// </summary>
		override public IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var result = new EntityObjectList<ListCollectionStatus>();
			if (list != null) result.AddRange(list);
			return result;
		}
		override public Type ObjectType { get { return typeof(ListCollectionStatus); } } 
		override public Type ObjectTypeList { get { return typeof(EntityObjectList<ListCollectionStatus>); } }
		public override string TableName => "ListCollectionStatus";
		/// <summary>
		/// The single key column here is the same one WriteBasicSchema marks Unique and sets as the
		/// DataTable's PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"CollectionStatusUid"}; 
		override public string[] PrimaryKeyColumns { get{ return pkcolumns; } }
		/// <summary>
		/// Column names follow the order in which WriteBasicSchema adds them; HasColumn scans this
		/// array with a case-sensitive comparison.
		/// </summary>
		private static readonly string[] columns = new string[] {"CollectionStatusUid", "ExternalID", "Name", "Inactive", "SendStatement", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "RequireSecurityToBookAppointment", "AlertDays"}; 
		override public string[] Columns { get{ return columns; } }
		private static readonly string[] attributes = new string[] {"CollectionStatusUid", "ExternalID", "Name", "Inactive", "SendStatement", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "RequireSecurityToBookAppointment", "AlertDays"}; 
		override public string[] Attributes { get{ return attributes; } }
		/// <summary>
		/// Each name here is also a key of the table built by GetRelationInfos, seven in both
		/// places.
		/// </summary>
		private static readonly string[] relations = new string[] {"AccountResponsiblePartyCollectionStatus", "CollectionHistoryInitialCollectionStatus", "CollectionHistoryNewCollectionStatus", "CollectionStatusGlobalInitialCollectionStatus", "CollectionStatusLevelCollectionStatus", "CollectionStatusLevelExpirationNextStatusInsufficient", "CollectionStatusLevelExpirationNextStatusSufficient"}; 
		override public string[] Relations { get{ return relations; } }
		private static readonly string[] uniqueindexes = new string[] {}; 
		override public string[] UniqueIndexes { get{ return uniqueindexes; } }
		/// <summary>
		/// The UniqueIndexes array is empty, so this returns null for any index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		private static readonly string[] largeProperties = new string []
		 {}; 
		public override string[] LargeProperties { get { return largeProperties; } } 

		/// <summary>
		/// Each entry names this type as parent, the child type, the parent column (always
		/// CollectionStatusUid) and the child's column. CollectionHistory appears twice and
		/// CollectionStatusLevel three times, each time through a different child column, so the
		/// entry name, not the child type, tells them apart. The capacity of 7 equals the number of
		/// entries.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			var tmpRelations = new System.Collections.Hashtable(7);
			tmpRelations.Add("AccountResponsiblePartyCollectionStatus", new RelationInfo(base.Factory, typeof(ListCollectionStatus), typeof(AccountResponsibleParty), "CollectionStatusUid", "CollectionStatusUid", Rule.None, Rule.None));
			tmpRelations.Add("CollectionHistoryInitialCollectionStatus", new RelationInfo(base.Factory, typeof(ListCollectionStatus), typeof(CollectionHistory), "CollectionStatusUid", "InitialCollectionStatusUid", Rule.None, Rule.None));
			tmpRelations.Add("CollectionHistoryNewCollectionStatus", new RelationInfo(base.Factory, typeof(ListCollectionStatus), typeof(CollectionHistory), "CollectionStatusUid", "NewCollectionStatusUid", Rule.None, Rule.None));
			tmpRelations.Add("CollectionStatusGlobalInitialCollectionStatus", new RelationInfo(base.Factory, typeof(ListCollectionStatus), typeof(CollectionStatusGlobal), "CollectionStatusUid", "InitialCollectionStatusUid", Rule.None, Rule.None));
			tmpRelations.Add("CollectionStatusLevelCollectionStatus", new RelationInfo(base.Factory, typeof(ListCollectionStatus), typeof(CollectionStatusLevel), "CollectionStatusUid", "CollectionStatusUid", Rule.None, Rule.None));
			tmpRelations.Add("CollectionStatusLevelExpirationNextStatusInsufficient", new RelationInfo(base.Factory, typeof(ListCollectionStatus), typeof(CollectionStatusLevel), "CollectionStatusUid", "ExpirationNextStatusInsufficientUid", Rule.None, Rule.None));
			tmpRelations.Add("CollectionStatusLevelExpirationNextStatusSufficient", new RelationInfo(base.Factory, typeof(ListCollectionStatus), typeof(CollectionStatusLevel), "CollectionStatusUid", "ExpirationNextStatusSufficientUid", Rule.None, Rule.None));
			return tmpRelations;
		}
		/// <summary>
		/// New rows get a freshly generated Guid as their key.
		/// </summary>
		override public IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Columns are added in the same order as the columns array, with CLR types matching
		/// GetPropertyType. The PrimaryKey is set last because it looks the key column up by name,
		/// so the column must exist first.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn;

			dataColumn = table.Columns.Add("CollectionStatusUid", System.Type.GetType("System.Guid"));
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("ExternalID", System.Type.GetType("System.String"));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Name", System.Type.GetType("System.String"));
			dataColumn = table.Columns.Add("Inactive", System.Type.GetType("System.Boolean"));
			dataColumn = table.Columns.Add("SendStatement", System.Type.GetType("System.Boolean"));
			dataColumn = table.Columns.Add("LastModifiedByUid", System.Type.GetType("System.Guid"));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedDate", System.Type.GetType("System.DateTime"));
			dataColumn = table.Columns.Add("UserDefined", System.Type.GetType("System.Int16"));
			dataColumn = table.Columns.Add("RequireSecurityToBookAppointment", System.Type.GetType("System.Boolean"));
			dataColumn = table.Columns.Add("AlertDays", System.Type.GetType("System.Int32"));
			table.PrimaryKey = new DataColumn[] {
				table.Columns["CollectionStatusUid"]};
		}
		/// <summary>
		/// Each block adds one parent-to-child DataRelation named
		/// "ListCollectionStatus*Child.ChildColumn". A relation is only added when no relation of
		/// that name exists yet and the child table is already in the DataSet, so repeated calls,
		/// or calls made before a child table is loaded, do not fail on duplicate names. Rule.None
		/// on both the update and delete rules means changes to a parent row are not cascaded into
		/// child rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dataRelation;

			if(table.DataSet.Relations["ListCollectionStatus*AccountResponsibleParty.CollectionStatusUid"] == null && table.DataSet.Tables.Contains("AccountResponsibleParty"))
			{
				dataRelation = table.DataSet.Relations.Add("ListCollectionStatus*AccountResponsibleParty.CollectionStatusUid",
					new DataColumn[] {
					table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"]},
					new DataColumn[] {
					table.DataSet.Tables["AccountResponsibleParty"].Columns["CollectionStatusUid"]});
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// CollectionHistory gets two relations, one for each of its status columns, so each
			// block checks its own relation name rather than just the child table.
			if(table.DataSet.Relations["ListCollectionStatus*CollectionHistory.InitialCollectionStatusUid"] == null && table.DataSet.Tables.Contains("CollectionHistory"))
			{
				dataRelation = table.DataSet.Relations.Add("ListCollectionStatus*CollectionHistory.InitialCollectionStatusUid",
					new DataColumn[] {
					table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"]},
					new DataColumn[] {
					table.DataSet.Tables["CollectionHistory"].Columns["InitialCollectionStatusUid"]});
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListCollectionStatus*CollectionHistory.NewCollectionStatusUid"] == null && table.DataSet.Tables.Contains("CollectionHistory"))
			{
				dataRelation = table.DataSet.Relations.Add("ListCollectionStatus*CollectionHistory.NewCollectionStatusUid",
					new DataColumn[] {
					table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"]},
					new DataColumn[] {
					table.DataSet.Tables["CollectionHistory"].Columns["NewCollectionStatusUid"]});
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListCollectionStatus*CollectionStatusGlobal.InitialCollectionStatusUid"] == null && table.DataSet.Tables.Contains("CollectionStatusGlobal"))
			{
				dataRelation = table.DataSet.Relations.Add("ListCollectionStatus*CollectionStatusGlobal.InitialCollectionStatusUid",
					new DataColumn[] {
					table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"]},
					new DataColumn[] {
					table.DataSet.Tables["CollectionStatusGlobal"].Columns["InitialCollectionStatusUid"]});
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// CollectionStatusLevel is linked three times, through CollectionStatusUid and the two
			// ExpirationNextStatus columns; each of the three blocks runs independently.
			if(table.DataSet.Relations["ListCollectionStatus*CollectionStatusLevel.CollectionStatusUid"] == null && table.DataSet.Tables.Contains("CollectionStatusLevel"))
			{
				dataRelation = table.DataSet.Relations.Add("ListCollectionStatus*CollectionStatusLevel.CollectionStatusUid",
					new DataColumn[] {
					table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"]},
					new DataColumn[] {
					table.DataSet.Tables["CollectionStatusLevel"].Columns["CollectionStatusUid"]});
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListCollectionStatus*CollectionStatusLevel.ExpirationNextStatusInsufficientUid"] == null && table.DataSet.Tables.Contains("CollectionStatusLevel"))
			{
				dataRelation = table.DataSet.Relations.Add("ListCollectionStatus*CollectionStatusLevel.ExpirationNextStatusInsufficientUid",
					new DataColumn[] {
					table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"]},
					new DataColumn[] {
					table.DataSet.Tables["CollectionStatusLevel"].Columns["ExpirationNextStatusInsufficientUid"]});
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListCollectionStatus*CollectionStatusLevel.ExpirationNextStatusSufficientUid"] == null && table.DataSet.Tables.Contains("CollectionStatusLevel"))
			{
				dataRelation = table.DataSet.Relations.Add("ListCollectionStatus*CollectionStatusLevel.ExpirationNextStatusSufficientUid",
					new DataColumn[] {
					table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"]},
					new DataColumn[] {
					table.DataSet.Tables["CollectionStatusLevel"].Columns["ExpirationNextStatusSufficientUid"]});
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// Linear search of the columns array; for example "name" returns false because the
		/// comparison is case-sensitive.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string s in Columns )
				if( s == propName ) 
					return true;
			return false;
		}
		/// <summary>
		/// Eight of the ten columns are required; ExternalID and LastModifiedByUid fall to the
		/// default, and any unknown name also returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "CollectionStatusUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "SendStatement":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				case "RequireSecurityToBookAppointment":
					return true;
				case "AlertDays":
					return true;
				default:
					return false;
			}		
		}
		public override bool IsHidden(string propName)
		{
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}		
		}
		/// <summary>
		/// Only the two string columns report a length (25 and 150); every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 150;
				default:
					return -1;
			}		
		}
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}		
		}
		/// <summary>
		/// Precision is reported only for the two integer columns, 3 for UserDefined and 10 for
		/// AlertDays; other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					return 3;
				case "AlertDays":
					return 10;
				default:
					return -1;
			}		
		}
        /// <summary>
        /// LastModifiedDate is the only column reported as UTC; every other name gets
        /// DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc; 
                default:
                    return DateTimeBehavior.None; 
            }
        }
        /// <summary>
        /// Returns the SQL type name for each of the ten columns; unlike GetPropertyType, an
        /// unknown name throws ApplicationException instead of falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "CollectionStatusUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "SendStatement":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				case "RequireSecurityToBookAppointment":
					return "BIT";
				case "AlertDays":
					return "INTEGER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
        /// <summary>
        /// Unknown names are passed to the base map rather than rejected.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "CollectionStatusUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "SendStatement":
					return typeof(bool);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
				case "RequireSecurityToBookAppointment":
					return typeof(bool);
				case "AlertDays":
					return typeof(System.Int32);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// With no cases, every property name yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:	
				return null;
			}
		}
		/// <summary>
		/// These flags report a plain table, with no view, custom commands or database suffix.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get{ return extendedProperties; } }
		public override bool IsView { get{ return false; } }
		public override bool IsUDFView { get{ return false; } }
		public override bool CustomUpdateCommand { get{ return false; } }
		public override bool CustomInsertCommand { get{ return false; } }
		public override bool CustomDeleteCommand { get{ return false; } }
		public override string DatabaseSuffix { get{ return "";} }

		/// <summary>
		/// The switch has no cases, so every call throws ApplicationException with the property
		/// name in the message.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
            switch(propName)
			{
				default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// A single empty dictionary shared by all instances of the map.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties  = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// With both the class map dictionary and the class map column null, no subclass mapping is
		/// reported for this table.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override string ClassMapColumn { get{ return null; } }
	}
	#endregion
	#region Entity Compression Base Class
    /// <summary>
    /// Typed entity over one row of the compression table; its properties read and write the
    /// DataRow through GetRowValue and SetRowValue.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCompressionBase : EntityObject<ListCompression>
	{
		/// <summary>
		/// Defaults are only filled when IsCreated is true, and only into cells that are still
		/// DBNull, so values set before construction survive. For example, a new row with only Name
		/// set gets a new Guid key, Inactive false, UserDefined 1 and LastModifiedDate set to the
		/// current UTC time. The writes happen under the context's write lock for this table. The
		/// relation objects are created for both new and loaded rows.
		/// </summary>
		public ListCompressionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{			
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					if (Row["CompressionUid"] == DBNull.Value) Row["CompressionUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					// The cast boxes a short, matching the type the UserDefined property reads
					// back.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					return;
				});
			}
			// Each relation is registered under the same name the entity map uses for its relation
			// info, so the name passed to GetRelationInfo must match the map's key.
			_AttachmentCompression=new AttachmentRelation(this, "AttachmentCompression", Rule.None, Rule.None);
			AddRelation<Attachment>("AttachmentCompression", EntityMap.GetRelationInfo("AttachmentCompression"), _AttachmentCompression);
			_ListAttachmentHandlerCompression=new ListAttachmentHandlerRelation(this, "ListAttachmentHandlerCompression", Rule.None, Rule.None);
			AddRelation<ListAttachmentHandler>("ListAttachmentHandlerCompression", EntityMap.GetRelationInfo("ListAttachmentHandlerCompression"), _ListAttachmentHandlerCompression);
		}
		public virtual System.Guid CompressionUid 
		{
			get{ return GetRowValue<System.Guid>("CompressionUid", false); } 
			set{ SetRowValue<System.Guid>("CompressionUid", value, true); }
		}
		public virtual string ExternalID 
		{
			get{ return GetRowValue<string>("ExternalID", false); } 
			set{ SetRowValue<string>("ExternalID", value, false); }
		}
		public virtual string Name 
		{
			get{ return GetRowValue<string>("Name", true); } 
			set{ SetRowValue<string>("Name", value, true); }
		}
		public virtual string AQN 
		{
			get{ return GetRowValue<string>("AQN", true); } 
			set{ SetRowValue<string>("AQN", value, true); }
		}
		public virtual string Notes 
		{
			get{ return GetRowValue<string>("Notes", false); } 
			set{ SetRowValue<string>("Notes", value, false); }
		}
		public virtual bool Inactive 
		{
			get{ return GetRowValue<bool>("Inactive", true); } 
			set{ SetRowValue<bool>("Inactive", value, true); }
		}
		public virtual short UserDefined 
		{
			get{ return GetRowValue<short>("UserDefined", true); } 
			set{ SetRowValue<short>("UserDefined", value, true); }
		}
		public virtual System.Guid LastModifiedByUid 
		{
			get{ return GetRowValue<System.Guid>("LastModifiedByUid", false); } 
			set{ SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		public virtual System.DateTime LastModifiedDate 
		{
			// The cell holds UTC and the getter converts it to local time; DateTime.MinValue is
			// passed through unchanged both ways. ToLocalTime treats an Unspecified Kind as UTC,
			// so a value read back from the row is shifted correctly. For example, at UTC+2
			// setting 12:00 local stores 10:00 and reading returns 12:00 again.
			get{ var d = GetRowValue<System.DateTime>("LastModifiedDate", true); return (d == System.DateTime.MinValue) ? d : d.ToLocalTime(); } 
			set{ var d = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (d == DateTime.MinValue) ? d : d.ToUniversalTime(), true); }
		}
		/// <summary>
		/// Assigned once in the constructor and exposed read-only.
		/// </summary>
		private readonly AttachmentRelation _AttachmentCompression;
		public AttachmentRelation AttachmentCompression
		{
			get{ return _AttachmentCompression; }
		}
		private readonly  ListAttachmentHandlerRelation _ListAttachmentHandlerCompression;
		public ListAttachmentHandlerRelation ListAttachmentHandlerCompression
		{
			get{ return _ListAttachmentHandlerCompression; }
		}
		/// <summary>
		/// Runs under the read lock for this table. Because &amp;&amp; binds tighter than ||, each
		/// line is one test of "this name and this cell is DBNull", so the result is true only for
		/// one of these nine names whose cell is empty; any other name returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				return propName == "CompressionUid" && this.Row["CompressionUid"] == DBNull.Value ||
					propName == "ExternalID" && this.Row["ExternalID"] == DBNull.Value ||
					propName == "Name" && this.Row["Name"] == DBNull.Value ||
					propName == "AQN" && this.Row["AQN"] == DBNull.Value ||
					propName == "Notes" && this.Row["Notes"] == DBNull.Value ||
					propName == "Inactive" && this.Row["Inactive"] == DBNull.Value ||
					propName == "UserDefined" && this.Row["UserDefined"] == DBNull.Value ||
					propName == "LastModifiedByUid" && this.Row["LastModifiedByUid"] == DBNull.Value ||
					propName == "LastModifiedDate" && this.Row["LastModifiedDate"] == DBNull.Value;
			});
		}
		/// <summary>
		/// True once the key, Name, AQN, Inactive and UserDefined cells are all non-null; the other
		/// four columns do not affect the result.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["CompressionUid"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["AQN"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Nullable cells come back as null when they hold DBNull and otherwise as the boxed typed
		/// value, with LastModifiedDate already converted to local time by its getter. The two Guid
		/// columns go straight through their typed getters without that DBNull test. Unknown names
		/// are passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "CompressionUid":
					return CompressionUid;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? null : ((object)this.ExternalID);
				case "Name":
					return Row["Name"] == DBNull.Value ? null : ((object)this.Name);
				case "AQN":
					return Row["AQN"] == DBNull.Value ? null : ((object)this.AQN);
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : ((object)this.Notes);
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : ((object)this.Inactive);
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : ((object)this.UserDefined);
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : ((object)this.LastModifiedDate);
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// For a null value, most columns write DBNull directly under the write lock, bypassing the
		/// typed setter, since bool, short and DateTime cannot hold null. The two Guid columns
		/// instead turn null into Guid.Empty. Other values go through Convert.ChangeType, so
		/// SetProperty("UserDefined", 2) stores short 2 and SetProperty("Inactive", "true") stores
		/// true. For the Guid columns the value must already be a Guid, because ChangeType cannot
		/// convert a string to Guid.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "CompressionUid":
					CompressionUid =(System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)) ;
					break;
				case "ExternalID":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); break;}
					ExternalID =(string)Convert.ChangeType(value, typeof(string)) ;
					break;
				case "Name":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); break;}
					Name =(string)Convert.ChangeType(value, typeof(string)) ;
					break;
				case "AQN":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AQN"] = DBNull.Value); break;}
					AQN =(string)Convert.ChangeType(value, typeof(string)) ;
					break;
				case "Notes":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); break;}
					Notes =(string)Convert.ChangeType(value, typeof(string)) ;
					break;
				case "Inactive":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); break;}
					Inactive =(bool)Convert.ChangeType(value, typeof(System.Boolean)) ;
					break;
				case "UserDefined":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); break;}
					UserDefined =(short)Convert.ChangeType(value, typeof(System.Int16)) ;
					break;
				case "LastModifiedByUid":
					LastModifiedByUid =(System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)) ;
					break;
				case "LastModifiedDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); break;}
					LastModifiedDate =(System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)) ;
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	#endregion
	#region Entity Compression Relation
    /// <summary>
    /// Typed wrapper over the base relation. Each list method creates a new empty list from the
    /// entity map factory and has the base class fill it, so callers get a separate list rather
    /// than the relation's own collection.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCompressionRelation : ObjectRelationBase<ListCompression>
	{
		public ListCompressionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{			
		}

		public ListCompressionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{			
		}

        /// <summary>
        /// The base helper copies the related entities into the new list and makes it read-only.
        /// </summary>
        public IEntityObjectList<ListCompression> GetReadOnlyList()
        {
            var theList = ObjectContext.EntityMapFactory.CreateEntityList<ListCompression>();

            CopyToListAndMakeReadOnly(theList);

            return theList;
        }

        /// <summary>
        /// The overloads differ only in how sorting is specified: one property, several properties,
        /// or a caller-supplied comparer.
        /// </summary>
        public IEntityObjectList<ListCompression> GetSortedList(string propName, SortDirection dir)
        {
            var theList = ObjectContext.EntityMapFactory.CreateEntityList<ListCompression>();

            CopyToListAndSort(theList, propName, dir);

            return theList;
        }

        public IEntityObjectList<ListCompression> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var theList = ObjectContext.EntityMapFactory.CreateEntityList<ListCompression>();

            CopyToListAndSort(theList, propertyNames, dir);

            return theList;
        }

        public IEntityObjectList<ListCompression> GetSortedList(System.Collections.IComparer comparer)
        {
            var theList = ObjectContext.EntityMapFactory.CreateEntityList<ListCompression>();

            CopyToListAndSort(theList, comparer);

            return theList;
        }

        /// <summary>
        /// Formats and runs the query in the base relation and casts the untyped result to a
        /// ListCompression list.
        /// </summary>
        public IEntityObjectList<ListCompression> Find(string qualifierFormat, params object[] parameters)
		{ 
            return (IEntityObjectList<ListCompression>)base.Find(qualifierFormat, parameters);
		}

	}
	#endregion
	#region Entity Compression Factory
    /// <summary>
    /// Factory for ListCompression entities; the single-Guid overloads wrap the key in a
    /// one-element array, matching the table's one-column key.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCompressionFactory : ObjectFactoryTable<ListCompression>
	{
		public ListCompressionFactory(ObjectContext context) : base(context)
		{
		}

        public ListCompression CreateObject(System.Guid pkvalue)
        {
            return CreateObject(new object[]{pkvalue});
        }
        /// <summary>
        /// Reloads the entity with this key through ReloadObject.
        /// </summary>
        public ListCompression ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[]{arg0});
        }
        public ListCompression FindObject(System.Guid arg0)
        {
            return FindObject(new object[]{arg0});
        }
        public IEntityObjectList<ListCompression> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same base
		/// query as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<ListCompression> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the result to a typed
        /// list.
        /// </summary>
        public IEntityObjectList<ListCompression> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListCompression>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListCompression> FindAllObjects()
		{
			return (IEntityObjectList<ListCompression>)base.FindAllObjects();
		}
		/// <summary>
		/// Unlike the other finders, this goes through the context rather than the base factory
		/// before the cast.
		/// </summary>
		public IEntityObjectList<ListCompression> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListCompression>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// The limit is passed to the base query together with the qualifier built from the format
		/// string.
		/// </summary>
		public IEntityObjectList<ListCompression> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListCompression>)base.FindWithLimit(limit, q);
		}
		
		
	}
	#endregion
}
