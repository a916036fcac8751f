/*
 * Describes two database views to an entity mapping framework and gives typed, read-oriented
 * access to rows of the second. Each Map class tells the framework a view's eleven column names,
 * their .NET and SQL types, size limits, required columns and Guid primary key, and builds the
 * matching DataTable schema and typed lists. ViewTransmission_AutoQueueBase wraps a DataRow laid
 * out by that schema, reads columns by name and turns DBNull into null in GetProperty. The
 * Relation and Factory classes hand back lists and objects typed to ViewTransmission_AutoQueue by
 * key, qualifier, stored procedure or all rows. Both maps report IsView as true and declare no
 * relations.
 */
namespace cyviRix.Prm.BusinessObject
{
	//
	// ViewTransmission_AutoDownload - Map
	//
	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewTransmission_AutoDownloadMap : global::Neo.Framework.EntityMap
	{

		#region Constructors

		/// <summary>
		/// Holds no instance state; everything the map reports comes from constant switch results
		/// or from the static arrays declared at the end of the class.
		/// </summary>
		public ViewTransmission_AutoDownloadMap()
		{
		}

		#endregion
		#region Implementation
		
		/// <summary>
		/// Builds a list typed to ViewTransmission_AutoDownload. A null input gives an empty list
		/// rather than an error; otherwise the input elements are added through AddRange.
		/// </summary>
		public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list)
		{ 
			global::Neo.Framework.EntityObjectList<ViewTransmission_AutoDownload> eolist = new global::Neo.Framework.EntityObjectList<ViewTransmission_AutoDownload>();
			if (list != null)
				eolist.AddRange(list);

			return eolist;
		}

		/// <summary>
		/// ObjectType, ObjectTypeList and TableName tie the map to its entity class, its list class
		/// and the database object name, which must agree with the view's real name.
		/// </summary>
		public override global::System.Type ObjectType { get { return typeof(ViewTransmission_AutoDownload); } }
		public override global::System.Type ObjectTypeList { get { return typeof(global::Neo.Framework.EntityObjectList<ViewTransmission_AutoDownload>); } }
		public override string TableName { get { return "ViewTransmission_AutoDownload"; } }

		/// <summary>
		/// Returns a new, empty Hashtable on each call, with initial capacity 0. This matches the
		/// empty relations array, so no property of this view resolves to a related entity.
		/// </summary>
		protected override global::System.Collections.IDictionary GetRelationInfos()
		{
			global::System.Collections.IDictionary relations = new global::System.Collections.Hashtable(0);

            return relations;
		}
	
		/// <summary>
		/// Returns a fresh instance of the framework's NewGuidPkInitializer on each call, which
		/// fits the single Guid key column TransmissionConfigurationUid.
		/// </summary>
		public override global::Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new global::Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Addes the following properties to the given DataTable: <br/>
		///<ul>
		///<li>Column: TransmissionConfigurationUid</li>
		///<li>Column: TransmissionType</li>
		///<li>Column: CorepointClientID</li>
		///<li>Column: CorepointMachineID</li>
		///<li>Column: CorepointInboundConnectionID</li>
		///<li>Column: CorepointOutboundConnectionID</li>
		///<li>Column: CorepointUsername</li>
		///<li>Column: CorepointPassword</li>
		///<li>Column: AutoDownload</li>
		///<li>Column: CorepointDownloadProcessorAQN</li>
		///<li>Column: Description</li>
		///</ul>
		/// </summary>
		/// <param name="table">The table to add the columns to.</param>
        protected override void WriteBasicSchema(global::System.Data.DataTable table)
		{
			// Each Add call creates a column and returns it in column, so the Unique or
			// AllowDBNull line after it applies to the column just added. The order of the Add
			// calls sets the column ordinals, and this order matches the columns array.
			global::System.Data.DataColumn column;

			column = table.Columns.Add("TransmissionConfigurationUid", typeof(global::System.Guid));
			
			// Setting PrimaryKey at the end of this method also makes this column unique and
			// non-null in ADO.NET, so the row can be found by this Guid alone.
			column.Unique = true;
			
			// No AllowDBNull line follows, so the DataColumn default applies; this column's
			// required status is reported through IsRequired instead.
			column = table.Columns.Add("TransmissionType", typeof(string));
			
			
			column = table.Columns.Add("CorepointClientID", typeof(string));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CorepointMachineID", typeof(string));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CorepointInboundConnectionID", typeof(string));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CorepointOutboundConnectionID", typeof(string));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CorepointUsername", typeof(string));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CorepointPassword", typeof(string));
			
			column.AllowDBNull = true;
			
			// Stored as a .NET bool; GetPropertyTypeName reports BIT for it, and IsRequired treats
			// it as required.
			column = table.Columns.Add("AutoDownload", typeof(bool));
			
			
			column = table.Columns.Add("CorepointDownloadProcessorAQN", typeof(string));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Description", typeof(string));
			
			column.AllowDBNull = true;
			
			// The lookup by name only works because the column was added above. A single-column
			// key means DataTable.Rows.Find takes one Guid.
			table.PrimaryKey = new global::System.Data.DataColumn[] { table.Columns["TransmissionConfigurationUid"] };
		}
	    #endregion

		#region properties

		/// <summary>
		/// Returns the shared static array itself, holding one name; it must stay in step with the
		/// PrimaryKey set in WriteBasicSchema.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		/// <summary>
		/// These getters return the static arrays by reference, so any element a caller writes is
		/// seen by every instance of this map.
		/// </summary>
		public override string[] Columns { get {	return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps { get { return classMaps; } }

		#endregion

		#region Column info methods

		/// <summary>
		/// A linear scan that uses ordinal, case-sensitive string equality. For example,
		/// HasColumn("Description") is true, but HasColumn("description") is false, and a null name
		/// is false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true for exactly the three columns that WriteBasicSchema leaves without an
		/// AllowDBNull = true line. Every other name, including an unknown one, is treated as
		/// optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "TransmissionConfigurationUid": return true;
				case "TransmissionType": return true;
				case "AutoDownload": return true;
				default: return false;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so every name, known or not, reports false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// False for every name, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Sizes apply only to the string columns. For example, CorepointUsername gives 100 and
		/// Description gives 512, while the Guid key, the bool AutoDownload and any unknown name
		/// all give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
            {
				case "TransmissionType": return 50;
				case "CorepointClientID": return 100;
				case "CorepointMachineID": return 100;
				case "CorepointInboundConnectionID": return 100;
				case "CorepointOutboundConnectionID": return 100;
				case "CorepointUsername": return 100;
				case "CorepointPassword": return 100;
				case "CorepointDownloadProcessorAQN": return 512;
				case "Description": return 512;
				default: return -1;
			}
		}

		/// <summary>
		/// -1 for every name, since no column here is decimal or numeric.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// As with scale, -1 for every name.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the enum's zero value for every name, because none of the columns is a date or
		/// time.
		/// </summary>
		public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default: return 0;
			}
		}

		/// <summary>
		/// Maps each column to its SQL type name. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException with the name in the message, instead of falling back to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{	
			switch (propName)
			{
				case "TransmissionConfigurationUid": return "UNIQUEIDENTIFIER";
				case "TransmissionType": return "VARCHAR";
				case "CorepointClientID": return "VARCHAR";
				case "CorepointMachineID": return "VARCHAR";
				case "CorepointInboundConnectionID": return "VARCHAR";
				case "CorepointOutboundConnectionID": return "VARCHAR";
				case "CorepointUsername": return "VARCHAR";
				case "CorepointPassword": return "VARCHAR";
				case "AutoDownload": return "BIT";
				case "CorepointDownloadProcessorAQN": return "VARCHAR";
				case "Description": return "VARCHAR";
				default: throw new global::System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Each Type here agrees with the typeof used for the same column in WriteBasicSchema.
		/// Names outside the switch fall through to the base implementation instead of throwing
		/// here.
		/// </summary>
		public override global::System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "TransmissionConfigurationUid": return typeof(global::System.Guid);
				case "TransmissionType": return typeof(string);
				case "CorepointClientID": return typeof(string);
				case "CorepointMachineID": return typeof(string);
				case "CorepointInboundConnectionID": return typeof(string);
				case "CorepointOutboundConnectionID": return typeof(string);
				case "CorepointUsername": return typeof(string);
				case "CorepointPassword": return typeof(string);
				case "AutoDownload": return typeof(bool);
				case "CorepointDownloadProcessorAQN": return typeof(string);
				case "Description": return typeof(string);
			}

			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Null for every name, since the view has no relations.
		/// </summary>
		public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// The switch has only the throwing default, so every name, including the eleven columns,
		/// raises ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new global::System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name and goes with the empty UniqueIndexes array, even though
		/// the key column is marked Unique in the DataTable schema.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns true if this class represents a view, false if it represents a table.
		/// </summary>
		public override bool IsView { get { return true; } }

		/// <summary>
		/// Returns true if this class represents a user defined function view, false otherwise.
		/// </summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// Returns true if this class uses a custom UPDATE command, false otherwise.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary>
		/// Returns true if this class uses a custom INSERT command, false otherwise.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary>
		/// Returns true if this class uses a custom DELETE command, false otherwise.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// A static StringDictionary shared by all instances, so any entry added through one map is
		/// visible through every other.
		/// </summary>
		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#endregion

		/// <summary>
		/// Holds the one key column name that PrimaryKeyColumns returns.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "TransmissionConfigurationUid" };
		/// <summary>
		/// Same names and order as the Add calls in WriteBasicSchema; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "TransmissionConfigurationUid", "TransmissionType", "CorepointClientID", "CorepointMachineID", "CorepointInboundConnectionID", "CorepointOutboundConnectionID", "CorepointUsername", "CorepointPassword", "AutoDownload", "CorepointDownloadProcessorAQN", "Description" };
		/// <summary>
		/// Holds the same eleven names as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] { "TransmissionConfigurationUid", "TransmissionType", "CorepointClientID", "CorepointMachineID", "CorepointInboundConnectionID", "CorepointOutboundConnectionID", "CorepointUsername", "CorepointPassword", "AutoDownload", "CorepointDownloadProcessorAQN", "Description" };
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Stays null, so ClassMaps reports no subclass mapping, in line with ClassMapColumn
		/// returning null.
		/// </summary>
		private static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;
	}
	//
	// ViewTransmission_AutoQueue - Base Object
	//
	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewTransmission_AutoQueueBase : global::Neo.Framework.EntityObject<ViewTransmission_AutoQueue>
	{
		#region Constructors
		/// <summary>
		/// Row and context go to the base EntityObject. The IsCreated result is discarded, so only
		/// evaluating that getter during construction matters.
		/// </summary>
		public ViewTransmission_AutoQueueBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			var dummy = IsCreated;
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Each getter reads its column by name from the wrapped row through GetRowValue. The names
		/// must match those that ViewTransmission_AutoQueueMap adds in WriteBasicSchema.
		/// </summary>
		public virtual global::System.Guid TransmissionConfigurationUid { get { return GetRowValue<global::System.Guid>("TransmissionConfigurationUid", false); } }
		
		
		public virtual string TransmissionType { get { return GetRowValue<string>("TransmissionType", true); } }
		
		
		public virtual string CorepointClientID { get { return GetRowValue<string>("CorepointClientID", false); } }
		
		
		public virtual string CorepointMachineID { get { return GetRowValue<string>("CorepointMachineID", false); } }
		
		
		public virtual string CorepointInboundConnectionID { get { return GetRowValue<string>("CorepointInboundConnectionID", false); } }
		
		
		public virtual string CorepointOutboundConnectionID { get { return GetRowValue<string>("CorepointOutboundConnectionID", false); } }
		
		
		public virtual string CorepointUsername { get { return GetRowValue<string>("CorepointUsername", false); } }
		
		
		public virtual string CorepointPassword { get { return GetRowValue<string>("CorepointPassword", false); } }
		
		
		/// <summary>
		/// GetProperty checks this column for DBNull before calling the getter, so callers going
		/// through GetProperty get null instead of whatever GetRowValue&lt;bool&gt; does with
		/// DBNull.
		/// </summary>
		public virtual bool AutoQueue { get { return GetRowValue<bool>("AutoQueue", true); } }
		
		
		public virtual string OutboundQueueGeneratorAQN { get { return GetRowValue<string>("OutboundQueueGeneratorAQN", false); } }
		
		
		public virtual string Description { get { return GetRowValue<string>("Description", false); } }
		
		#endregion

		#region Methods

        /// <summary>
        /// Runs inside the context's read lock for this table name, so the row is read under that
        /// lock. Each known name compares its cell with DBNull.Value, and any other name falls to
        /// the final false. For example, IsDBNullValue("Description") on an empty description cell
        /// is true, while IsDBNullValue("Foo") is false rather than an error.
        /// </summary>
        public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
						return propName == "TransmissionConfigurationUid" ? Row["TransmissionConfigurationUid"] == global::System.DBNull.Value :
				propName == "TransmissionType" ? Row["TransmissionType"] == global::System.DBNull.Value :
				propName == "CorepointClientID" ? Row["CorepointClientID"] == global::System.DBNull.Value :
				propName == "CorepointMachineID" ? Row["CorepointMachineID"] == global::System.DBNull.Value :
				propName == "CorepointInboundConnectionID" ? Row["CorepointInboundConnectionID"] == global::System.DBNull.Value :
				propName == "CorepointOutboundConnectionID" ? Row["CorepointOutboundConnectionID"] == global::System.DBNull.Value :
				propName == "CorepointUsername" ? Row["CorepointUsername"] == global::System.DBNull.Value :
				propName == "CorepointPassword" ? Row["CorepointPassword"] == global::System.DBNull.Value :
				propName == "AutoQueue" ? Row["AutoQueue"] == global::System.DBNull.Value :
				propName == "OutboundQueueGeneratorAQN" ? Row["OutboundQueueGeneratorAQN"] == global::System.DBNull.Value :
				propName == "Description" ? Row["Description"] == global::System.DBNull.Value :
						false;
				});
		}

		/// 
		/// <returns>
		/// False if any required fields are unset.<br/>
		/// True otherwise.
		/// </returns>
        public override bool IsComplete
		{
			// Checks the same three columns that ViewTransmission_AutoQueueMap.IsRequired reports
			// as required. A row missing any one of them is incomplete.
			get { return Row["TransmissionConfigurationUid"] != global::System.DBNull.Value && Row["TransmissionType"] != global::System.DBNull.Value && Row["AutoQueue"] != global::System.DBNull.Value; }
		}

		/// <summary>
		/// Gives callers that only know a property name an object value, and turns DBNull cells
		/// into null before the typed getter runs.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// There is no DBNull check here, because the map makes this the primary key column
				// and ADO.NET does not let a key column hold DBNull.
				case "TransmissionConfigurationUid": return this.TransmissionConfigurationUid;
				case "TransmissionType": return Row["TransmissionType"] == global::System.DBNull.Value ? null : this.TransmissionType;
				case "CorepointClientID": return Row["CorepointClientID"] == global::System.DBNull.Value ? null : this.CorepointClientID;
				case "CorepointMachineID": return Row["CorepointMachineID"] == global::System.DBNull.Value ? null : this.CorepointMachineID;
				case "CorepointInboundConnectionID": return Row["CorepointInboundConnectionID"] == global::System.DBNull.Value ? null : this.CorepointInboundConnectionID;
				case "CorepointOutboundConnectionID": return Row["CorepointOutboundConnectionID"] == global::System.DBNull.Value ? null : this.CorepointOutboundConnectionID;
				case "CorepointUsername": return Row["CorepointUsername"] == global::System.DBNull.Value ? null : this.CorepointUsername;
				case "CorepointPassword": return Row["CorepointPassword"] == global::System.DBNull.Value ? null : this.CorepointPassword;
				// The cast to object lets both branches of the conditional share a type. The
				// result is null for DBNull and a boxed bool otherwise.
				case "AutoQueue": return Row["AutoQueue"] == global::System.DBNull.Value ? null : (object)this.AutoQueue;
				case "OutboundQueueGeneratorAQN": return Row["OutboundQueueGeneratorAQN"] == global::System.DBNull.Value ? null : this.OutboundQueueGeneratorAQN;
				case "Description": return Row["Description"] == global::System.DBNull.Value ? null : this.Description;
				// Names that are not columns of this view go to the base class.
				default: return base.GetProperty(propName);
			}
		}

		#endregion
	}
	//
	// ViewTransmission_AutoQueue - List Relation
	//
	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewTransmission_AutoQueueRelation : global::Neo.Framework.ObjectRelationBase<ViewTransmission_AutoQueue>
	{
		/// <summary>
		/// Both constructors pass through to ObjectRelationBase. The second also passes the update
		/// and delete Rule values that the base class receives.
		/// </summary>
		public ViewTransmission_AutoQueueRelation(global::Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public ViewTransmission_AutoQueueRelation(global::Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		
		
		/// <summary>
		/// Creates an empty typed list through the shared EntityMapFactory, then lets the base
		/// class copy the related objects into it and make it read-only.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> GetReadOnlyList()
		{
			global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> eolist = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmission_AutoQueue>();
			
			CopyToListAndMakeReadOnly(eolist);

			return eolist;
		}


		/// <summary>
		/// Same pattern as GetReadOnlyList, but the copy is sorted by one property name in the
		/// given direction.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> GetSortedList(string propName, global::Neo.Core.SortDirection dir)
		{
			global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> eolist = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmission_AutoQueue>();
			
			CopyToListAndSort(eolist, propName, dir);

			return eolist;

		}

		/// <summary>
		/// Sorts by several property names, all in the single given direction.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> GetSortedList(string[] propertyNames, global::Neo.Core.SortDirection dir)
		{
			global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> eolist = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmission_AutoQueue>();
			
			CopyToListAndSort(eolist, propertyNames, dir);

			return eolist;
		}

		/// <summary>
		/// The caller's non-generic IComparer sets the order of the copied list.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> GetSortedList(global::System.Collections.IComparer comparer)
		{
			global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> eolist = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmission_AutoQueue>();
			
			CopyToListAndSort(eolist, comparer);

			return eolist;
		}

		/// <summary>
		/// Hides the base Find with new and casts the base result to the typed list, so the cast
		/// relies on the base returning that list type.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> Find(string qualifierFormat, params object[] parameters)
		{
			return (global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue>) base.Find(qualifierFormat, parameters);
		}
	}
	//
	// ViewTransmission_AutoQueue - Factory
	//
	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewTransmission_AutoQueueFactory : global::Neo.Framework.ObjectFactoryView<ViewTransmission_AutoQueue>
	{
		/// <summary>
		/// The context passed in goes to ObjectFactoryView, which the finders below use.
		/// </summary>
		public ViewTransmission_AutoQueueFactory(global::Neo.Core.ObjectContext context) : base (context)
		{
		}

		#region Finder Methods
		#region Replacement Finders
		/// <summary>
		/// Calls ReloadObject rather than FindObject, so the object for this key is reloaded
		/// instead of simply looked up.
		/// </summary>
		public ViewTransmission_AutoQueue ReplaceObject(global::System.Guid arg0)
		{
			return base.ReloadObject(arg0); 
		}
		#endregion
		/// <summary>
		/// The Guid is the value of TransmissionConfigurationUid, the map's only primary key
		/// column.
		/// </summary>
		public ViewTransmission_AutoQueue FindObject(global::System.Guid arg0)
		{
			return base.FindObject(arg0); 
		}
		#endregion

		#region Find with Qualifiers

		public global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> Find(global::Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then takes the same path as
		/// Find(Qualifier).
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> Find(string qualifierFormat, params object[] parameters)
		{
			global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		#endregion

		#region Find with Stored Procedure

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result to the
		/// typed list.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> FetchEntityList(string sSPName, params object[] args)
		{
			return (global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue>) base.FindStoredProcedure(sSPName, args);
		}
		#endregion

		#region Find all Objects
		/// <summary>
		/// Hides the base FindAllObjects with new, so this typed result is returned only when
		/// called through this factory type.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> FindAllObjects()
		{
			return (global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue>) base.FindAllObjects();
		}
		#endregion

		#region Replacement Finders
		
		/// <summary>
		/// Goes through Context.ReplaceEntityList rather than through a method of the factory base.
		/// The cast expects that call to return a list of ViewTransmission_AutoQueue.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (global::Neo.Core.IEntityObjectList<ViewTransmission_AutoQueue>) base.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion
	}
	//
	// ViewTransmission_AutoQueue - Map
	//
	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewTransmission_AutoQueueMap : global::Neo.Framework.EntityMap
	{

		#region Constructors

		/// <summary>
		/// Like ViewTransmission_AutoDownloadMap, this map holds no instance state and answers from
		/// constants and static arrays.
		/// </summary>
		public ViewTransmission_AutoQueueMap()
		{
		}

		#endregion
		#region Implementation
		
		/// <summary>
		/// Gives an empty ViewTransmission_AutoQueue list when the input is null; otherwise the
		/// input elements are added to it.
		/// </summary>
		public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list)
		{ 
			global::Neo.Framework.EntityObjectList<ViewTransmission_AutoQueue> eolist = new global::Neo.Framework.EntityObjectList<ViewTransmission_AutoQueue>();
			if (list != null)
				eolist.AddRange(list);

			return eolist;
		}

		public override global::System.Type ObjectType { get { return typeof(ViewTransmission_AutoQueue); } }
		public override global::System.Type ObjectTypeList { get { return typeof(global::Neo.Framework.EntityObjectList<ViewTransmission_AutoQueue>); } }
		/// <summary>
		/// IsDBNullValue on the base object uses this name to pick its read lock.
		/// </summary>
		public override string TableName { get { return "ViewTransmission_AutoQueue"; } }

		protected override global::System.Collections.IDictionary GetRelationInfos()
		{
			global::System.Collections.IDictionary relations = new global::System.Collections.Hashtable(0);

            return relations;
		}
	
		/// <summary>
		/// Returns a new initializer on each call, for the single Guid key column.
		/// </summary>
		public override global::Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new global::Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Addes the following properties to the given DataTable: <br/>
		///<ul>
		///<li>Column: TransmissionConfigurationUid</li>
		///<li>Column: TransmissionType</li>
		///<li>Column: CorepointClientID</li>
		///<li>Column: CorepointMachineID</li>
		///<li>Column: CorepointInboundConnectionID</li>
		///<li>Column: CorepointOutboundConnectionID</li>
		///<li>Column: CorepointUsername</li>
		///<li>Column: CorepointPassword</li>
		///<li>Column: AutoQueue</li>
		///<li>Column: OutboundQueueGeneratorAQN</li>
		///<li>Column: Description</li>
		///</ul>
		/// </summary>
		/// <param name="table">The table to add the columns to.</param>
        protected override void WriteBasicSchema(global::System.Data.DataTable table)
		{
			// The Add order sets the column ordinals and must line up with the columns array. The
			// Unique or AllowDBNull line after each Add acts on the column just added.
			global::System.Data.DataColumn column;

			column = table.Columns.Add("TransmissionConfigurationUid", typeof(global::System.Guid));
			
			column.Unique = true;
			
			column = table.Columns.Add("TransmissionType", typeof(string));
			
			
			column = table.Columns.Add("CorepointClientID", typeof(string));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CorepointMachineID", typeof(string));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CorepointInboundConnectionID", typeof(string));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CorepointOutboundConnectionID", typeof(string));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CorepointUsername", typeof(string));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CorepointPassword", typeof(string));
			
			column.AllowDBNull = true;
			
			// Stored as a .NET bool and reported as BIT. With TransmissionConfigurationUid and
			// TransmissionType, it is one of the three columns that IsRequired and IsComplete
			// check.
			column = table.Columns.Add("AutoQueue", typeof(bool));
			
			
			column = table.Columns.Add("OutboundQueueGeneratorAQN", typeof(string));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Description", typeof(string));
			
			column.AllowDBNull = true;
			
			// Declaring the key also makes TransmissionConfigurationUid non-null. That is why
			// GetProperty on the base object reads this column without a DBNull test.
			table.PrimaryKey = new global::System.Data.DataColumn[] { table.Columns["TransmissionConfigurationUid"] };
		}
	    #endregion

		#region properties

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		public override string[] Columns { get {	return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps { get { return classMaps; } }

		#endregion

		#region Column info methods

		/// <summary>
		/// Ordinal, case-sensitive match against columns. For example, "AutoQueue" is found, while
		/// "AutoDownload", a column of the other view, is not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true for exactly the three columns that IsComplete on the base object checks.
		/// Any other name returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "TransmissionConfigurationUid": return true;
				case "TransmissionType": return true;
				case "AutoQueue": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// For example, OutboundQueueGeneratorAQN gives 512 and TransmissionType gives 50, while
		/// AutoQueue, the Guid key and unknown names give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
            {
				case "TransmissionType": return 50;
				case "CorepointClientID": return 100;
				case "CorepointMachineID": return 100;
				case "CorepointInboundConnectionID": return 100;
				case "CorepointOutboundConnectionID": return 100;
				case "CorepointUsername": return 100;
				case "CorepointPassword": return 100;
				case "OutboundQueueGeneratorAQN": return 512;
				case "Description": return 512;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default: return 0;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType below defers
		/// to the base class for it.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{	
			switch (propName)
			{
				case "TransmissionConfigurationUid": return "UNIQUEIDENTIFIER";
				case "TransmissionType": return "VARCHAR";
				case "CorepointClientID": return "VARCHAR";
				case "CorepointMachineID": return "VARCHAR";
				case "CorepointInboundConnectionID": return "VARCHAR";
				case "CorepointOutboundConnectionID": return "VARCHAR";
				case "CorepointUsername": return "VARCHAR";
				case "CorepointPassword": return "VARCHAR";
				case "AutoQueue": return "BIT";
				case "OutboundQueueGeneratorAQN": return "VARCHAR";
				case "Description": return "VARCHAR";
				default: throw new global::System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// These types must match the typeof arguments in WriteBasicSchema and the generic
		/// arguments of the GetRowValue calls on the base object.
		/// </summary>
		public override global::System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "TransmissionConfigurationUid": return typeof(global::System.Guid);
				case "TransmissionType": return typeof(string);
				case "CorepointClientID": return typeof(string);
				case "CorepointMachineID": return typeof(string);
				case "CorepointInboundConnectionID": return typeof(string);
				case "CorepointOutboundConnectionID": return typeof(string);
				case "CorepointUsername": return typeof(string);
				case "CorepointPassword": return typeof(string);
				case "AutoQueue": return typeof(bool);
				case "OutboundQueueGeneratorAQN": return typeof(string);
				case "Description": return typeof(string);
			}

			return base.GetPropertyType(propName);
		}

		public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// Throws for every name, since the switch has only its default branch.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new global::System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Null for any index name, alongside the empty UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns true if this class represents a view, false if it represents a table.
		/// </summary>
		public override bool IsView { get { return true; } }

		/// <summary>
		/// Returns true if this class represents a user defined function view, false otherwise.
		/// </summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// Returns true if this class uses a custom UPDATE command, false otherwise.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary>
		/// Returns true if this class uses a custom INSERT command, false otherwise.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary>
		/// Returns true if this class uses a custom DELETE command, false otherwise.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }

		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#endregion

		/// <summary>
		/// Holds one name, matching the PrimaryKey that WriteBasicSchema sets.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "TransmissionConfigurationUid" };
		/// <summary>
		/// HasColumn scans this array. attributes below holds the same eleven names in the same
		/// order.
		/// </summary>
		private static readonly string[] columns = new string[] { "TransmissionConfigurationUid", "TransmissionType", "CorepointClientID", "CorepointMachineID", "CorepointInboundConnectionID", "CorepointOutboundConnectionID", "CorepointUsername", "CorepointPassword", "AutoQueue", "OutboundQueueGeneratorAQN", "Description" };
		private static readonly string[] attributes = new string[] { "TransmissionConfigurationUid", "TransmissionType", "CorepointClientID", "CorepointMachineID", "CorepointInboundConnectionID", "CorepointOutboundConnectionID", "CorepointUsername", "CorepointPassword", "AutoQueue", "OutboundQueueGeneratorAQN", "Description" };
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();
		private static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;
	}

}
