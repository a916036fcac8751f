namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
    /// <summary>
    /// ViewResourceAppointment objects respresent a single row within the ViewResourceAppointment table
    /// <para>
    /// The ViewResourceAppointment table has the following column attributes
    /// ===========================================================
    /// 
    /// Name : ResourceAppointmentUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <ResourceAppointmentUid>
    ///
    /// Name : AppointmentUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <AppointmentUid>
    ///
    /// Name : CalendarUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <CalendarUid>
    ///
    /// Name : ResourceCalendarUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <ResourceCalendarUid>
    ///
    /// Name : RelAppointmentResourceAppointmentUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <RelAppointmentResourceAppointmentUid>
    ///
    /// ===========================================================
    /// </para>
    /// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ViewResourceAppointmentRelation : ObjectRelationBase<ViewResourceAppointment>
	{
		/// <summary>
		///	Constructor
		/// </summary>
		public ViewResourceAppointmentRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
        
		/// <summary>
		///	Constructor
		/// </summary>
		public ViewResourceAppointmentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a filtered list of ViewResourceAppointment objects
		/// That filtered list is a special type of read-only list
		/// </summary>
		public IEntityObjectList<ViewResourceAppointment> GetReadOnlyList()
		{
			// The list comes from the context's map factory, so it has the list type the map
			// registers for this entity; the relation's members are then copied in and the list is
			// locked against changes.
			IEntityObjectList<ViewResourceAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResourceAppointment>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Returns a sorted list of ViewResourceAppointment objects
		/// </summary>
		public IEntityObjectList<ViewResourceAppointment> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting works on a fresh copy, so the relation's own order stays as it was; propName
			// must name a property the sort can read.
			IEntityObjectList<ViewResourceAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResourceAppointment>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Returns a sorted list of ViewResourceAppointment objects
		/// </summary>
		public IEntityObjectList<ViewResourceAppointment> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// With several property names the sort goes by the first and uses the later ones only
			// to break ties, in the one direction given.
			IEntityObjectList<ViewResourceAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResourceAppointment>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Returns a sorted list of ViewResourceAppointment objects
		/// </summary>
		public IEntityObjectList<ViewResourceAppointment> GetSortedList(IComparer comparer)
		{
			// The comparer gets the entity objects themselves, since IComparer is not generic
			// here, and must cast them before comparing.
			IEntityObjectList<ViewResourceAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResourceAppointment>();
			CopyToListAndSort(list, comparer);
			return list;
		}
	
		/// <summary>
		/// This hides the base Find only to narrow its return type; filtering is still done by the
		/// base over the related objects.
		/// </summary>
		new public IEntityObjectList<ViewResourceAppointment> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewResourceAppointment>)base.Find(qualifierFormat, parameters);
		}
	}
	
    /// <summary>
    /// ViewResourceAppointment objects respresent a single row within the ViewResourceAppointment table
    /// <para>
    /// The ViewResourceAppointment table has the following column attributes
    /// ===========================================================
    /// 
    /// Name : ResourceAppointmentUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <ResourceAppointmentUid>
    ///
    /// Name : AppointmentUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <AppointmentUid>
    ///
    /// Name : CalendarUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <CalendarUid>
    ///
    /// Name : ResourceCalendarUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <ResourceCalendarUid>
    ///
    /// Name : RelAppointmentResourceAppointmentUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <RelAppointmentResourceAppointmentUid>
    ///
    /// ===========================================================
    /// </para>
    /// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ViewResourceAppointmentFactory : ObjectFactoryView<ViewResourceAppointment>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ViewResourceAppointmentFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Reloads a ViewResourceAppointment object for the ViewResourceAppointment table by primary key
		/// </summary>
		/// <param name="arg0">primary key in the ViewResourceAppointment table</param>
		/// <returns>ViewResourceAppointment object found for this primary key, or null if the primary key was not found in the database</returns>
		public ViewResourceAppointment ReplaceObject(Guid arg0)
		{
			// Goes straight to the store and replaces the cached copy, unlike FindObject, which
			// may serve the cached row.
			return ReloadObject(arg0);
		}

		/// <summary>
		/// Returns a ViewResourceAppointment object for the ViewResourceAppointment table by primary key
		/// </summary>
		/// <param name="arg0">primary key in the ViewResourceAppointment table</param>
		/// <returns>ViewResourceAppointment object found for this primary key, or null if the primary key was not found in the database</returns>
		public ViewResourceAppointment FindObject(Guid arg0)
		{
			// The key goes in as a one-element array because the base lookup takes composite keys;
			// this view has only ResourceAppointmentUid as key.
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ViewResourceAppointment> Find(Qualifier q)
		{
			return base.Find(q);
		}
		new public IEntityObjectList<ViewResourceAppointment> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format fills the placeholders with the parameters, so values pass as
			// arguments and are not pasted into the text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewResourceAppointment> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return columns that match this view's map, because the
			// rows are loaded as ViewResourceAppointment objects.
			return (IEntityObjectList<ViewResourceAppointment>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewResourceAppointment> FindAllObjects()
		{
			// This loads every row of the view, so on a large appointment table it can cost a lot.
			return (IEntityObjectList<ViewResourceAppointment>)base.FindAllObjects();
		}
		public IEntityObjectList<ViewResourceAppointment> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList, so rows
			// already cached are replaced by the newly loaded ones.
			return (IEntityObjectList<ViewResourceAppointment>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	
    /// <summary>
    /// ViewResourceAppointment objects respresent a single row within the ViewResourceAppointment table
    /// <para>
    /// The ViewResourceAppointment table has the following column attributes
    /// ===========================================================
    /// 
    /// Name : ResourceAppointmentUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <ResourceAppointmentUid>
    ///
    /// Name : AppointmentUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <AppointmentUid>
    ///
    /// Name : CalendarUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <CalendarUid>
    ///
    /// Name : ResourceCalendarUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <ResourceCalendarUid>
    ///
    /// Name : RelAppointmentResourceAppointmentUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <RelAppointmentResourceAppointmentUid>
    ///
    /// ===========================================================
    /// </para>
    /// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ViewResourceAppointmentMap : EntityMap
	{
		/// <summary>
		/// These arrays are shared by every map instance and handed out directly by the getters
		/// below, so a caller that writes into one changes it for all.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "ResourceAppointmentUid" };
		/// <summary>
		/// The order here must match WriteBasicSchema and the attribute list, since column and
		/// property names are paired one to one.
		/// </summary>
		private static readonly string[] columns = new string[] { "ResourceAppointmentUid", "AppointmentUid", "CalendarUid", "ResourceCalendarUid", "RelAppointmentResourceAppointmentUid" };
		private static readonly string[] attributes = new string[] { "ResourceAppointmentUid", "AppointmentUid", "CalendarUid", "ResourceCalendarUid", "RelAppointmentResourceAppointmentUid" };
		private static readonly string[] relations = new string[] { "RelAppointmentResourceAppointment", "AppointmentAppointment" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null means no class-map column, matching ClassMapColumn returning null, so every row
		/// loads as the same type.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewResourceAppointment> eolist = new EntityObjectList<ViewResourceAppointment>();
			// A null source gives an empty list instead of an exception.
			if(list != null)
				eolist.AddRange(list);

			return(IEntityObjectList)eolist;
		}

		public override System.Type ObjectType
		{
			get { return typeof(ViewResourceAppointment); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewResourceAppointment>); }
		}

		public override string TableName
		{
			get { return "ViewResourceAppointment"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// The map is marked as a view, so the framework treats these objects as read-only; the
		/// Custom*Command flags stay false because no write commands are defined.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
      // No unique indexes are declared, so every index name gets null, not an empty array.
      return null;
		}
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The Hashtable capacity of 2 matches the two relations added below and the relations
			// array above.
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(2);

            relationInfos.Add("RelAppointmentResourceAppointment", new RelationInfo(Factory, typeof(RelAppointmentResourceAppointment), typeof(ViewResourceAppointment), "RelAppointmentResourceAppointmentUid", "RelAppointmentResourceAppointmentUid" ));
            // This relation joins this view's ResourceAppointmentUid to
            // Appointment.AppointmentUid, not the view's own AppointmentUid column, and both rules
            // are None.
            relationInfos.Add("AppointmentAppointment", new RelationInfo(Factory, typeof(ViewResourceAppointment), typeof(Appointment), "ResourceAppointmentUid", "AppointmentUid" , Rule.None, Rule.None ));

			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

        protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			column = table.Columns.Add("ResourceAppointmentUid", typeof(System.Guid));
			// Marking the key column unique and setting it as primary key lets the DataTable
			// reject duplicate ResourceAppointmentUid rows.
			column.Unique = true;
			column = table.Columns.Add("AppointmentUid", typeof(System.Guid));
			column = table.Columns.Add("CalendarUid", typeof(System.Guid));
			column = table.Columns.Add("ResourceCalendarUid", typeof(System.Guid));
			column = table.Columns.Add("RelAppointmentResourceAppointmentUid", typeof(System.Guid));
			table.PrimaryKey = new DataColumn[] { table.Columns["ResourceAppointmentUid"] };
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			// A relation is added only when it is not there yet and the parent table is already in
			// the DataSet, so calling this again, or before the other table is loaded, does not
			// throw.
			if(table.DataSet.Relations["RelAppointmentResourceAppointment*ViewResourceAppointment.RelAppointmentResourceAppointmentUid"] == null && table.DataSet.Tables.Contains("RelAppointmentResourceAppointment"))
			{
				DataRelation relation = table.DataSet.Relations.Add("RelAppointmentResourceAppointment*ViewResourceAppointment.RelAppointmentResourceAppointmentUid", table.DataSet.Tables["RelAppointmentResourceAppointment"].Columns["RelAppointmentResourceAppointmentUid"], table.DataSet.Tables["ViewResourceAppointment"].Columns["RelAppointmentResourceAppointmentUid"]);
				// Rule.None on both sides means changes to a parent row never cascade into these
				// view rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if(table.DataSet.Relations["ViewResourceAppointment*Appointment.AppointmentUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				// In this relation the view row is the parent and Appointment is the child, the
				// reverse of the first relation.
				DataRelation relation = table.DataSet.Relations.Add("ViewResourceAppointment*Appointment.AppointmentUid", table.DataSet.Tables["ViewResourceAppointment"].Columns["ResourceAppointmentUid"], table.DataSet.Tables["Appointment"].Columns["AppointmentUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

		}

		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				// The match is ordinal and case-sensitive, so property names must be spelled
				// exactly as in the columns array.
				if(col == propName)
					return true;
			}

			return false;
		}
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ResourceAppointmentUid": return true;
				case "AppointmentUid": return true;
				case "CalendarUid": return true;
				case "ResourceCalendarUid": return true;
				case "RelAppointmentResourceAppointmentUid": return true;
				default: return false;
			}
		}
    
		public override bool IsHidden(string propName)
		{
			return false;
		}
    
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return new DateTimeBehavior();
		}
    
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ResourceAppointmentUid": return "UNIQUEIDENTIFIER";
				case "AppointmentUid": return "UNIQUEIDENTIFIER";
				case "CalendarUid": return "UNIQUEIDENTIFIER";
				case "ResourceCalendarUid": return "UNIQUEIDENTIFIER";
				case "RelAppointmentResourceAppointmentUid": return "UNIQUEIDENTIFIER";
				// An unknown name throws here, while IsRequired, IsHidden and HasColumn just
				// return false for it.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}


        public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ResourceAppointmentUid": return typeof(Guid);
				case "AppointmentUid": return typeof(Guid);
				case "CalendarUid": return typeof(Guid);
				case "ResourceCalendarUid": return typeof(Guid);
				case "RelAppointmentResourceAppointmentUid": return typeof(Guid);
				// Unknown names fall back to the base class, so relation names can still resolve
				// there.
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// Only the RelAppointmentResourceAppointmentUid foreign key has relation info; the
				// Appointment relation has none per property.
				case "RelAppointmentResourceAppointmentUid": return new RelationInfo(Factory, typeof(RelAppointmentResourceAppointment), typeof(ViewResourceAppointment), "RelAppointmentResourceAppointmentUid", "RelAppointmentResourceAppointmentUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws, even for real column names.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
