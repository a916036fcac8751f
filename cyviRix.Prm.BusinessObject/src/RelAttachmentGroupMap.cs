#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// Object map for RelAttachmentGroup. Serves as metadata collection as well as class loader for the object.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelAttachmentGroupMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Helper function to return a type-safe list based on an enumeration of IEntityObject.
		/// </summary>
		/// <param name="list">Enumeration to copy into list.</param>
		/// <returns>IEntityObjectList</returns>
		public override Neo.Core.IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A list is always returned, even when the input is null, so callers never need to
			// check for null.
			Neo.Framework.EntityObjectList<RelAttachmentGroup> convertedlist = new Neo.Framework.EntityObjectList<RelAttachmentGroup>();
			if(list != null)
				((Neo.Framework.EntityObjectCollection<RelAttachmentGroup>)convertedlist).AddRange(list);
			return convertedlist;
		}

		/// <summary>
		/// Type reference to the list class holding objects of this map.
		/// </summary>
		public override global::System.Type ObjectTypeList
		{
			get
			{
				return typeof(Neo.Framework.EntityObjectList<RelAttachmentGroup>);
			}
		}
		
		/// <summary>
		/// Type reference to the class used to produce objects with this map.
		/// </summary>
		public override global::System.Type ObjectType
		{
			get { return typeof(RelAttachmentGroup); }
		}

		/// <summary>
		/// Name of the database table.
		/// </summary>
		public override string TableName
		{
			// This must match the database table name exactly. The same name is used in the
			// DataSet lookups inside WriteRelations.
			get { return "RelAttachmentGroup";  }
		}

		/// <summary>
		/// Gets the names of all the primary key columns in the database.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Property names to all columns.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Property names to all columns.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Names of all relations.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Property names to large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Mapping of enum values to class types for updating classes in place.
		/// </summary>
		public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Determines if an object based on this maps table is a result of a view query. This means the object contains information from a table other than the one from which it gets its name. As a result, in certain cases, the text of the query may have to be duplicated or otherwise altered. This generally applies to using relationships and child lists.
		/// </summary>
		public override bool IsView
		{
			get {return false;}
		}

		/// <summary>
		/// Determines if objects created from this map are result of a view query that contains one or more user-defined functions.
		/// </summary>
		public override bool IsUDFView
		{
			get {return false;}
		}

		/// <summary>
		/// If true, then this map has an override UpdateString property.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get {return false;}
		}
		/// <summary>
		/// If true, then this map has an override InsertString property.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get {return false;}
		}
		/// <summary>
		/// If true, then this map has an override DeleteString property.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get {return false;}
		}

		/// <summary>
		/// Suffix to use for the database attached to the ObjectContext. Use to determine table names for UDF views. Can also be used in a database-specific way to determine some behavior.
		/// </summary>
		public override string DatabaseSuffix
		{
			// An empty suffix means the table name is used as-is, with nothing added to it.
			get {return "";}
		}

		/// <summary>
		/// ClassMap column name, if applicable.
		/// </summary>
		public override string ClassMapColumn
		{
			// Null means no class-map column exists, so every row maps to RelAttachmentGroup. This
			// agrees with classMaps being null.
			get { return null; }
		}

		/// <summary>
		/// List of the names of indexes in this table that must have unique values.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Gets the list of property names that make up this unique index.
		/// </summary>
		/// <param name="uniqueIndex">Unique index to look for.</param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for every name. This is consistent with uniqueindexes being empty.
			return null;
		}

		/// <summary>
		/// Extended properties of this object map, such as descriptions.
		/// </summary>
		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties;}
		}
		
		/// <summary>
		/// For overriding in inherited classes. This method imports virtual object references.
		/// </summary>
		/// <returns>IDictionary OF STRING,RELATIONINFO</returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// number of child and virtual children relationships + any external
			System.Collections.IDictionary list = new System.Collections.Hashtable(13);
			// The keys here must match the relations array and the names used by the Relation
			// class. The first ten are parent lookups, each joined on a foreign key column of the
			// same name.
			list.Add("AccountResponsibleParty", new Neo.Core.Util.RelationInfo(this.Factory, typeof(AccountResponsibleParty), typeof(RelAttachmentGroup), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"));
			list.Add("AttachmentGroup", new Neo.Core.Util.RelationInfo(this.Factory, typeof(AttachmentGroup), typeof(RelAttachmentGroup), "AttachmentGroupUid", "AttachmentGroupUid"));
			list.Add("Deposit", new Neo.Core.Util.RelationInfo(this.Factory, typeof(Deposit), typeof(RelAttachmentGroup), "DepositUid", "DepositUid"));
			list.Add("Message", new Neo.Core.Util.RelationInfo(this.Factory, typeof(Message), typeof(RelAttachmentGroup), "MessageUid", "MessageUid"));
			list.Add("ObservationOrder", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ObservationOrder), typeof(RelAttachmentGroup), "ObservationOrderUid", "ObservationOrderUid"));
			list.Add("PatientProcedureHistory", new Neo.Core.Util.RelationInfo(this.Factory, typeof(PatientProcedureHistory), typeof(RelAttachmentGroup), "PatientProcedureHistoryUid", "PatientProcedureHistoryUid"));
			list.Add("PatientProviderRelationship", new Neo.Core.Util.RelationInfo(this.Factory, typeof(PatientProviderRelationship), typeof(RelAttachmentGroup), "PatientProviderRelationshipUid", "PatientProviderRelationshipUid"));
			list.Add("PatientReferral", new Neo.Core.Util.RelationInfo(this.Factory, typeof(PatientReferral), typeof(RelAttachmentGroup), "PatientReferralUid", "PatientReferralUid"));
			list.Add("Person", new Neo.Core.Util.RelationInfo(this.Factory, typeof(Person), typeof(RelAttachmentGroup), "PersonUid", "PersonUid"));
			list.Add("Visit", new Neo.Core.Util.RelationInfo(this.Factory, typeof(Visit), typeof(RelAttachmentGroup), "VisitUid", "VisitUid"));
			// From here on, RelAttachmentGroup is the parent. Deleting a link cascades to its
			// CollectionLetterPrintQueue rows, while MessageAA rows only get their reference set
			// to null.
			list.Add("CollectionLetterPrintQueueRelAttachmentGroup", new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelAttachmentGroup), typeof(CollectionLetterPrintQueue),"RelAttachmentGroupUid", "RelAttachmentGroupUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			list.Add("MessageAARelAttachmentGroup", new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelAttachmentGroup), typeof(MessageAA),"RelAttachmentGroupUid", "RelAttachmentGroupUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			// Rule.None on delete means VisitProcedureOrderAction rows are not changed
			// automatically. They keep their reference to the deleted link.
			list.Add("VisitProcedureOrderActionRelAttachmentGroup", new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelAttachmentGroup), typeof(VisitProcedureOrderAction),"RelAttachmentGroupUid", "RelAttachmentGroupUid", System.Data.Rule.None, System.Data.Rule.None));
			return list;
		}
		
		/// <summary>
		/// Gets the primary key initializer for the object.
		/// </summary>
		/// <returns>Neo.Core.IPkInitializer</returns>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New objects get a freshly generated Guid as their primary key, so callers do not
			// need to supply one before inserting.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Writes the database schema for the object.
		/// </summary>
		/// <param name="table">Table to write out</param>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// default columns
			System.Data.DataColumn col;
			// The columns are added in the same order as the static columns array, so the two
			// lists should be edited together.
			col = table.Columns.Add("RelAttachmentGroupUid", typeof(System.Guid));
			col.Unique = true;
			// AttachmentGroupUid does not set AllowDBNull, and IsRequired reports it as required.
			// Every link belongs to exactly one attachment group.
			col = table.Columns.Add("AttachmentGroupUid", typeof(System.Guid));
			col = table.Columns.Add("PersonUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("DepositUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("MessageUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientProcedureHistoryUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// IncludeInSummary, Inactive and LastModifiedDate also leave AllowDBNull unset and are
			// listed as required in IsRequired.
			col = table.Columns.Add("IncludeInSummary", typeof(System.Boolean));
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("PatientProviderRelationshipUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientReferralUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// PracticeFormUid has no relation in WriteRelations or GetRelationInfos, so nothing
			// checks its value against another table in memory.
			col = table.Columns.Add("PracticeFormUid", typeof(System.Guid));
			col.AllowDBNull = true;
			
			// primary key
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["RelAttachmentGroupUid"] };
			
		}
		
		/// <summary>
		/// This writes out all of the relations of the table.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation rel;
			// Each relation is added only when it does not exist yet and the other table is
			// loaded. This makes the call repeatable and lets the map work with a partial DataSet.
			if(table.DataSet.Relations["AccountResponsibleParty*RelAttachmentGroup.AccountResponsiblePartyUid"] == null && table.DataSet.Tables.Contains("AccountResponsibleParty"))
			{
				rel = table.DataSet.Relations.Add("AccountResponsibleParty*RelAttachmentGroup.AccountResponsiblePartyUid",
				table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
				table.DataSet.Tables["RelAttachmentGroup"].Columns["AccountResponsiblePartyUid"]);
				// Both the update and delete rules are None, so deleting an
				// AccountResponsibleParty row in memory leaves this table's rows unchanged.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["AttachmentGroup*RelAttachmentGroup.AttachmentGroupUid"] == null && table.DataSet.Tables.Contains("AttachmentGroup"))
			{
				rel = table.DataSet.Relations.Add("AttachmentGroup*RelAttachmentGroup.AttachmentGroupUid",
				table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentGroupUid"],
				table.DataSet.Tables["RelAttachmentGroup"].Columns["AttachmentGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Deposit*RelAttachmentGroup.DepositUid"] == null && table.DataSet.Tables.Contains("Deposit"))
			{
				rel = table.DataSet.Relations.Add("Deposit*RelAttachmentGroup.DepositUid",
				table.DataSet.Tables["Deposit"].Columns["DepositUid"],
				table.DataSet.Tables["RelAttachmentGroup"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a Deposit in memory clears DepositUid on linked rows instead of
				// deleting those rows. Message, ObservationOrder, procedure history, provider
				// relationship and Visit behave the same way.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if(table.DataSet.Relations["Message*RelAttachmentGroup.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
			{
				rel = table.DataSet.Relations.Add("Message*RelAttachmentGroup.MessageUid",
				table.DataSet.Tables["Message"].Columns["MessageUid"],
				table.DataSet.Tables["RelAttachmentGroup"].Columns["MessageUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if(table.DataSet.Relations["ObservationOrder*RelAttachmentGroup.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("ObservationOrder"))
			{
				rel = table.DataSet.Relations.Add("ObservationOrder*RelAttachmentGroup.ObservationOrderUid",
				table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"],
				table.DataSet.Tables["RelAttachmentGroup"].Columns["ObservationOrderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if(table.DataSet.Relations["PatientProcedureHistory*RelAttachmentGroup.PatientProcedureHistoryUid"] == null && table.DataSet.Tables.Contains("PatientProcedureHistory"))
			{
				rel = table.DataSet.Relations.Add("PatientProcedureHistory*RelAttachmentGroup.PatientProcedureHistoryUid",
				table.DataSet.Tables["PatientProcedureHistory"].Columns["PatientProcedureHistoryUid"],
				table.DataSet.Tables["RelAttachmentGroup"].Columns["PatientProcedureHistoryUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if(table.DataSet.Relations["PatientProviderRelationship*RelAttachmentGroup.PatientProviderRelationshipUid"] == null && table.DataSet.Tables.Contains("PatientProviderRelationship"))
			{
				rel = table.DataSet.Relations.Add("PatientProviderRelationship*RelAttachmentGroup.PatientProviderRelationshipUid",
				table.DataSet.Tables["PatientProviderRelationship"].Columns["PatientProviderRelationshipUid"],
				table.DataSet.Tables["RelAttachmentGroup"].Columns["PatientProviderRelationshipUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if(table.DataSet.Relations["PatientReferral*RelAttachmentGroup.PatientReferralUid"] == null && table.DataSet.Tables.Contains("PatientReferral"))
			{
				rel = table.DataSet.Relations.Add("PatientReferral*RelAttachmentGroup.PatientReferralUid",
				table.DataSet.Tables["PatientReferral"].Columns["PatientReferralUid"],
				table.DataSet.Tables["RelAttachmentGroup"].Columns["PatientReferralUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Person*RelAttachmentGroup.PersonUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				rel = table.DataSet.Relations.Add("Person*RelAttachmentGroup.PersonUid",
				table.DataSet.Tables["Person"].Columns["PersonUid"],
				table.DataSet.Tables["RelAttachmentGroup"].Columns["PersonUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Person, PatientReferral, AttachmentGroup and AccountResponsibleParty use None on
				// delete. Any rows that point at them must be handled explicitly.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Visit*RelAttachmentGroup.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				rel = table.DataSet.Relations.Add("Visit*RelAttachmentGroup.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["RelAttachmentGroup"].Columns["VisitUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if(table.DataSet.Relations["RelAttachmentGroup*CollectionLetterPrintQueue.RelAttachmentGroupUid"] == null && table.DataSet.Tables.Contains("CollectionLetterPrintQueue"))
			{
				// The relation name puts the parent first, before the asterisk, then the child
				// table and column. Here this table is the parent.
				rel = table.DataSet.Relations.Add("RelAttachmentGroup*CollectionLetterPrintQueue.RelAttachmentGroupUid", 
				table.DataSet.Tables["RelAttachmentGroup"].Columns["RelAttachmentGroupUid"],
				table.DataSet.Tables["CollectionLetterPrintQueue"].Columns["RelAttachmentGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["RelAttachmentGroup*MessageAA.RelAttachmentGroupUid"] == null && table.DataSet.Tables.Contains("MessageAA"))
			{
				rel = table.DataSet.Relations.Add("RelAttachmentGroup*MessageAA.RelAttachmentGroupUid", 
				table.DataSet.Tables["RelAttachmentGroup"].Columns["RelAttachmentGroupUid"],
				table.DataSet.Tables["MessageAA"].Columns["RelAttachmentGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if(table.DataSet.Relations["RelAttachmentGroup*VisitProcedureOrderAction.RelAttachmentGroupUid"] == null && table.DataSet.Tables.Contains("VisitProcedureOrderAction"))
			{
				rel = table.DataSet.Relations.Add("RelAttachmentGroup*VisitProcedureOrderAction.RelAttachmentGroupUid", 
				table.DataSet.Tables["RelAttachmentGroup"].Columns["RelAttachmentGroupUid"],
				table.DataSet.Tables["VisitProcedureOrderAction"].Columns["RelAttachmentGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			 
		}
		
		/// <summary>
		/// Returns whether the RelAttachmentGroup class has a certain column. 
		/// </summary>
		/// <param name="propName"></param>
		public override bool HasColumn(string propName)
		{
			// This is a linear scan over 16 names with a case-sensitive comparison, so "personuid"
			// is not found.
			foreach ( string s in columns)
			{
				if (s == propName )
					return true;
			}
			return false;
		}
		/// <summary>
		/// Indicates whether this property is required, either via a column requirment, or via some other policy reuiqred by the object or database.
		/// </summary>
		/// <param name="propName"></param>
		public override bool IsRequired(string propName)
		{
			// This matches the columns that WriteBasicSchema leaves non-nullable. Any unknown name
			// falls through to not required.
			switch(propName)
			{
				case "RelAttachmentGroupUid": return true;
				case "AttachmentGroupUid": return true;
				case "IncludeInSummary": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		
		/// <summary>
		/// Indicates whether this property is designated as "hidden" within the application.
		/// </summary>
		/// <param name="propName"></param>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}
		
		/// <summary>
		/// Indicates whether this property is a "large property", which in the context of this system should be treated as a non-resident property. That means when fetching an entity, it should be initialized lazily by default. Primary keys cannot be large. In addition, other properties cannot refer to large properties to be determined large themselves. If more customized behavior is desired, simply override EntityBase.Init() in any child class to force initialization in specific situations. (Even force the normal init to specify a large property represents some level of failure.)
		/// </summary>
		/// <param name="propName"></param>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}
		
		/// <summary>
		/// Gets the database column length. Applicable only to strings.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// Gets the database column scale (decimal digits). Applicable only to certain types of columns.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// Gets the database column precision (total decimal digits). Applicable only to certain types of columns..
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// Gets the DateTime behavior for the specified property.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// LastModifiedDate is marked as a last-modified stamp. Every other date property
				// defaults to local time.
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior.Local;
			}
		}
		
		/// <summary>
		/// Gets the type name in string format as would be in the database.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelAttachmentGroupUid": return "UNIQUEIDENTIFIER";
				case "AttachmentGroupUid": return "UNIQUEIDENTIFIER";
				case "PersonUid": return "UNIQUEIDENTIFIER";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
				case "DepositUid": return "UNIQUEIDENTIFIER";
				case "ObservationOrderUid": return "UNIQUEIDENTIFIER";
				case "MessageUid": return "UNIQUEIDENTIFIER";
				case "PatientProcedureHistoryUid": return "UNIQUEIDENTIFIER";
				case "IncludeInSummary": return "BIT";
				case "Inactive": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "PatientProviderRelationshipUid": return "UNIQUEIDENTIFIER";
				case "PatientReferralUid": return "UNIQUEIDENTIFIER";
				case "PracticeFormUid": return "UNIQUEIDENTIFIER";
				// Any name not in the column list throws here, unlike GetPropertyType, which
				// passes it on to the base class.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Gets the type in Type format as would be in C#.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override global::System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelAttachmentGroupUid": return typeof(System.Guid);
				case "AttachmentGroupUid": return typeof(System.Guid);
				case "PersonUid": return typeof(System.Guid);
				case "VisitUid": return typeof(System.Guid);
				case "AccountResponsiblePartyUid": return typeof(System.Guid);
				case "DepositUid": return typeof(System.Guid);
				case "ObservationOrderUid": return typeof(System.Guid);
				case "MessageUid": return typeof(System.Guid);
				case "PatientProcedureHistoryUid": return typeof(System.Guid);
				case "IncludeInSummary": return typeof(System.Boolean);
				case "Inactive": return typeof(System.Boolean);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "PatientProviderRelationshipUid": return typeof(System.Guid);
				case "PatientReferralUid": return typeof(System.Guid);
				case "PracticeFormUid": return typeof(System.Guid);
				// Unknown names are left to the base map instead of throwing.
				default: return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Gets relationship information for a particular property.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "AccountResponsiblePartyUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(AccountResponsibleParty), typeof(RelAttachmentGroup), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
				case "AttachmentGroupUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(AttachmentGroup), typeof(RelAttachmentGroup), "AttachmentGroupUid", "AttachmentGroupUid");
				case "DepositUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(Deposit), typeof(RelAttachmentGroup), "DepositUid", "DepositUid");
				case "MessageUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(Message), typeof(RelAttachmentGroup), "MessageUid", "MessageUid");
				case "ObservationOrderUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ObservationOrder), typeof(RelAttachmentGroup), "ObservationOrderUid", "ObservationOrderUid");
				case "PatientProcedureHistoryUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(PatientProcedureHistory), typeof(RelAttachmentGroup), "PatientProcedureHistoryUid", "PatientProcedureHistoryUid");
				case "PatientProviderRelationshipUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(PatientProviderRelationship), typeof(RelAttachmentGroup), "PatientProviderRelationshipUid", "PatientProviderRelationshipUid");
				case "PatientReferralUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(PatientReferral), typeof(RelAttachmentGroup), "PatientReferralUid", "PatientReferralUid");
				case "PersonUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(Person), typeof(RelAttachmentGroup), "PersonUid", "PersonUid");
				case "VisitUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(Visit), typeof(RelAttachmentGroup), "VisitUid", "VisitUid");
				// Null means the property is not a foreign key. PracticeFormUid, LastModifiedByUid
				// and the non-Guid columns all end up here.
				default: return null ;
			}
		}


		/// <summary>
		/// Gets the name of the xml writer node name for raw properties. Used by the objectmerge / xmldiff functionality.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>Name of the node</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				// No property of this entity has an XML root name, so every call throws.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}


		#region static variables

		// property multiplicities
		static readonly string[] pkcolumns = new string[] {"RelAttachmentGroupUid"};
		/// <summary>
		/// Columns and attributes hold identical lists. Both must stay in sync with
		/// WriteBasicSchema and the switch statements above.
		/// </summary>
		static readonly string[] columns = new string[] {"RelAttachmentGroupUid", "AttachmentGroupUid", "PersonUid", "VisitUid", "AccountResponsiblePartyUid", "DepositUid", "ObservationOrderUid", "MessageUid", "PatientProcedureHistoryUid", "IncludeInSummary", "Inactive", "LastModifiedByUid", "LastModifiedDate", "PatientProviderRelationshipUid", "PatientReferralUid", "PracticeFormUid"};
		static readonly string[] attributes = new string[] {"RelAttachmentGroupUid", "AttachmentGroupUid", "PersonUid", "VisitUid", "AccountResponsiblePartyUid", "DepositUid", "ObservationOrderUid", "MessageUid", "PatientProcedureHistoryUid", "IncludeInSummary", "Inactive", "LastModifiedByUid", "LastModifiedDate", "PatientProviderRelationshipUid", "PatientReferralUid", "PracticeFormUid"};
		/// <summary>
		/// The order and names must match the keys in GetRelationInfos.
		/// </summary>
		static readonly string[] relations = new string[] {"AccountResponsibleParty", "AttachmentGroup", "Deposit", "Message", "ObservationOrder", "PatientProcedureHistory", "PatientProviderRelationship", "PatientReferral", "Person", "Visit", "CollectionLetterPrintQueueRelAttachmentGroup", "MessageAARelAttachmentGroup", "VisitProcedureOrderActionRelAttachmentGroup"};
		static readonly string[] uniqueindexes = new string[] {};
		static readonly string[] largeProperties = new string[] {};
		static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();
		static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;

		#endregion
	}
}
#pragma warning restore 1591
