/*
 * Describes the ListAttachmentType table to the entity layer and gives typed access to its
 * objects. ListAttachmentTypeMap keeps static metadata that every instance shares: 19 columns, the
 * single Guid key AttachmentTypeUid and 16 named relations. It uses that metadata to answer
 * per-property questions and to build an ADO.NET DataTable with its DataRelations.
 * ListAttachmentTypeFactory wraps the one Guid key into the object[] form its base takes and casts
 * untyped finder results to IEntityObjectList<ListAttachmentType>. ListAttachmentTypeRelation
 * copies a relation's members into new lists made by the context's EntityMapFactory.
 * WriteBasicSchema must run for every table before WriteRelations, which looks the other tables up
 * in the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    //======================================================
    // BusinessObject/ListAttachmentType
    //======================================================
    
    //------------------------------------------------------
	// ListAttachmentTypeRelation Definition Class
	//------------------------------------------------------
	/// <summary>
	/// Relation collection of ListAttachmentType objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListAttachmentTypeRelation : ObjectRelationBase<ListAttachmentType>
	{
		/// <summary>
		/// Binds the collection to the owning entity eo under the relation name aRelation, passing
		/// no update or delete rule to the base.
		/// </summary>
		public ListAttachmentTypeRelation(IEntityObject eo, string aRelation) : base (eo, aRelation) {}
		/// <summary>
		/// Same as the two-argument form, but also hands the System.Data Rule values for updates
		/// and deletes to the base.
		/// </summary>
		public ListAttachmentTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		#region Collection Methods
		
        // GetReadOnlyList
        public IEntityObjectList<ListAttachmentType> GetReadOnlyList()
        {
            // A new list comes from the ObjectContext's EntityMapFactory on each call before it is
            // filled, so repeated calls return separate list objects.
            IEntityObjectList<ListAttachmentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAttachmentType>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        // GetSortedList
        public IEntityObjectList<ListAttachmentType> GetSortedList(string propName, SortDirection dir)
        {
            // The relation's members are copied into a new list, which is then sorted by propName
            // in direction dir.
            IEntityObjectList<ListAttachmentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAttachmentType>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Overload that takes several property names at once; all of them share the single
        /// direction dir.
        /// </summary>
        public IEntityObjectList<ListAttachmentType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListAttachmentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAttachmentType>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }        

        /// <summary>
        /// The order comes entirely from the caller's non-generic IComparer rather than from
        /// property names.
        /// </summary>
        public IEntityObjectList<ListAttachmentType> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListAttachmentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAttachmentType>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        // Find Method
		public IEntityObjectList<ListAttachmentType> Find(string qualifierFormat, params object[] parameters)
		{
			// The base returns an untyped list; the explicit cast throws InvalidCastException if
			// that list is not an IEntityObjectList<ListAttachmentType>.
			return (IEntityObjectList<ListAttachmentType>)base.Find(qualifierFormat, parameters);
		}

		#endregion		
	}

    //------------------------------------------------------
	// ListAttachmentTypeFactory Definition Class
	//------------------------------------------------------
	/// <summary>
	/// Represents a factory that is used to create new data entity objects.  The initial
	/// values of each data object are set through setting the default value of the schema
	/// but can be modified through the XML file.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListAttachmentTypeFactory : ObjectFactoryTable<ListAttachmentType>
	{
		/// <summary>
		/// The factory is bound to one ObjectContext, which the finders below and ReplaceEntityList
		/// work against.
		/// </summary>
		public ListAttachmentTypeFactory(ObjectContext context) : base(context) {}
		
        /// <summary>
        /// Creates the object.
        /// </summary>
        /// <param name="pkvalue">The primary key value of the AttachmentTypeUid</param>
        public ListAttachmentType CreateObject(Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the map declares exactly one
			// primary-key column, AttachmentTypeUid; a multi-column key would need its values in
			// pkcolumns order.
			return base.CreateObject(new object[] {pkvalue});
		}

        /// <summary>
        /// Reloads the object referred by the AttachmentTypeUid from the database.
        /// </summary>
        /// <param name="arg0">The primary key value (AttachmentTypeUid) of the Attachment Type.</param>
        public ListAttachmentType ReplaceObject(Guid arg0)
		{
			// Despite the name, this forwards to ReloadObject, using the same one-element key
			// array as CreateObject.
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Finds the existing object referred by the primary key, or
		/// return null object if it does not exist.
		/// Note: only object in memory will be returned, does not look up the database
		/// </summary>
		public ListAttachmentType FindObject(Guid arg0)
		{
			// The explicit object[] argument selects the array overload, so this call does not
			// recurse into this Guid method.
			return FindObject(new object[] { arg0 });			
		}

		/// <summary>
		/// Passes an already built Qualifier straight to the base; the base result needs no cast to
		/// match the typed return.
		/// </summary>
		public IEntityObjectList<ListAttachmentType> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListAttachmentType> Find(string qualifierFormat, params object[] parameters)
		{
            // Qualifier.Format first combines the qualifier text with its parameters; the result
            // then takes the same path as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListAttachmentType> FetchEntityList(string sSPName, params object[] args)
		{
			// Passes sSPName and args to FindStoredProcedure and casts the untyped result; the
			// cast throws InvalidCastException if the result is not this entity's typed list.
			return (IEntityObjectList<ListAttachmentType>)base.FindStoredProcedure(sSPName, args);
		}

        public IEntityObjectList<ListAttachmentType> FindAllObjects()
        {
			// Same cast pattern, applied to the untyped result of the base FindAllObjects.
			return (IEntityObjectList<ListAttachmentType>)base.FindAllObjects();
        }

        /// <summary>
        /// Find the object and replace it if it has been fetch before.
        /// </summary>
        /// <param name="sSPName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public IEntityObjectList<ListAttachmentType> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other finders, this goes through Context instead of the factory base, so
            // no entity type is passed along; the cast depends on the returned list being of
            // ListAttachmentType.
            return (IEntityObjectList<ListAttachmentType>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListAttachmentType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // limit is passed through unchanged, and the qualifier is built exactly as in
            // Find(string, params object[]).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListAttachmentType>)base.FindWithLimit(limit, q);
        }

    }
	

	//------------------------------------------------------
	// ListAttachmentTypeMap Definition Class
	//------------------------------------------------------
	/// <summary>
	/// Represents the entity mapping information between the physical schema and 
	/// the entity schema generated.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAttachmentTypeMap : EntityMap
	{
        // Property Constant Definition
        private static readonly string[] pkcolumns = new string[] {  
             "AttachmentTypeUid"
            };
		/// <summary>
		/// Holds the column names in the order WriteBasicSchema adds DataTable columns. HasColumn
		/// scans this array, so a column added to the schema must also be added here.
		/// </summary>
		private static readonly string[] columns = new string[] {  
             "AttachmentTypeUid",
             "ExternalID",
             "Inactive",
             "Name",
             "Notes",
             "NeedReview",
             "DisplayOnOPS",
             "DisplayTypeID",
             "Color",
             "ShowInFNC",
             "ShowInPatientPortal",
             "SummaryOfCare",
             "SnomedConceptID",
             "DescriptionUid",
             "LastModifiedDate",
             "LastModifiedByUid",
             "MessageSubTypeUid",
             "UserDefined",
             "LOINCUid"
            };

		/// <summary>
		/// Holds the same 19 names in the same order as columns, so this map exposes no attributes
		/// beyond its stored columns.
		/// </summary>
		private static readonly string[] attributes = new string[] {  
             "AttachmentTypeUid",
             "ExternalID",
             "Inactive",
             "Name",
             "Notes",
             "NeedReview",
             "DisplayOnOPS",
             "DisplayTypeID",
             "Color",
             "ShowInFNC",
             "ShowInPatientPortal",
             "SummaryOfCare",
             "SnomedConceptID",
             "DescriptionUid",
             "LastModifiedDate",
             "LastModifiedByUid",
             "MessageSubTypeUid",
             "UserDefined",
             "LOINCUid"
            };

		/// <summary>
		/// Sixteen names, one for each key GetRelationInfos registers. In the first three, this
		/// table holds the foreign key; the other thirteen point at child tables that refer back to
		/// AttachmentTypeUid.
		/// </summary>
		private static readonly string[] relations = new string[] {  
             "LOINC",
             "MessageSubType",
             "Description",
             "AttachmentAttachmentType",
             "AttachmentGroupAttachmentType",
             "ListAddInAttachmentType",
             "ListCDASectionAttachmentType",
             "ListConsentFormAttachmentType",
             "ListFormattingTemplateAttachmentType",
             "ListLaboratoryOrderAttachmentType",
             "ListObservationAttachmentType",
             "ListUserSettingRxConsentAttachmentType",
             "ObservationOrderAttachmentType",
             "RelObservationViewOptionAttachmentTypeAttachmentType",
             "VisitVoiceAttachmentAttachmentType",
             "ViewMessageFilterAttachmentType"
            };

		/// <summary>
		/// Empty, which is consistent with GetUniqueIndexColumns returning null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };
	    /// <summary>
	    /// Empty, matching IsLargeProperty, which returns false for every property.
	    /// </summary>
	    private static readonly string[] largeProperties = new string[] { };

	    //map datatablename/column field to entity field/property
        private readonly static StringDictionary extendedProperties = new StringDictionary();

		#region Methods
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null list gives an empty typed list instead of an exception; otherwise the
			// elements are added through the EntityObjectCollection<ListAttachmentType> view of
			// the new list.
			EntityObjectList<ListAttachmentType> el =  new EntityObjectList<ListAttachmentType>();
			if (list != null) ((EntityObjectCollection<ListAttachmentType>)el).AddRange(list);
			return el;
		}
		#endregion

		#region Properties
		public override Type ObjectType
		{
			get
			{
				// The same entity class that the factory and relation classes above are typed on.
				return typeof(ListAttachmentType);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
                // Must stay the concrete list type that CreateEntityList builds.
                return typeof(EntityObjectList<ListAttachmentType>);
			}
		}
         
		/// <summary>
		/// Gets the underlying database table name.
		/// </summary>
		public override string TableName
		{
			get
			{
				// This value must equal the DataTable name, because WriteRelations looks this
				// table up in the DataSet as "ListAttachmentType".
				return "ListAttachmentType";
			}
		}
        		
		/// <summary>
		/// Gets the name of the primary key columns.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
                // Returns the static array itself, which every instance of this map shares.
                return ListAttachmentTypeMap.pkcolumns;
			}
		}

		/// <summary>
		/// Gets the columns mapping according to the EntityObject property.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return ListAttachmentTypeMap.columns;
			}
		}

		/// <summary>
		/// Entity public additional calculated attributes
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				// Same content as Columns, but held in a separate array.
				return ListAttachmentTypeMap.attributes;
			}
		}

        /// <summary>
        /// Gets the relation list.
        /// </summary>
        public override string[] Relations
        {
            get
            {
                // The names returned here are the keys that GetRelationInfos registers.
                return ListAttachmentTypeMap.relations;
            }
        }



		/// <summary>
		/// Gets the names of the large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return ListAttachmentTypeMap.largeProperties;
			}
		}
		
		/// <summary>
		/// Gets the dictionary of TPT types keyed by their criteria.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				// classMaps is a static field left null, so this map declares no per-type class
				// mapping; ClassMapColumn returns null to match.
				return ListAttachmentTypeMap.classMaps;
			}
		}

		/// <summary>
		/// Maps is the physical table a view?
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}


		/// <summary>
		/// All three custom-command flags return false for this table.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

        /// <summary>
        /// Gets the unique indexes set for this specific entity
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return ListAttachmentTypeMap.uniqueindexes;
            }
        }

        /// <summary>
        /// Gets the columns of the given unique index
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // The switch has no cases because uniqueindexes is empty, so every name, known or not,
            // gets null.
            switch (uniqueIndex)
            {
            }
            return null;
        }
	
		/// <summary>
		/// Gets the classMapping column if any
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
                // Null, paired with the null classMaps.
                return null;
			}
		}        

        /// <summary>
        /// Get ExtendedProperties
        /// </summary>
        /// <returns>Returns ExtendedProperties as a StringDictionary</returns>
        public override StringDictionary ExtendedProperties
        {
            get
            {
                // A static StringDictionary shared by every instance, with case-insensitive keys;
                // nothing in this class adds entries to it, so it stays empty here.
                return ListAttachmentTypeMap.extendedProperties;
            }
        }

		#endregion

        #region Create Map

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 16 equals the number of entries added below. Hashtable.Add throws
			// ArgumentException on a repeated key, so each property name must stay unique; each
			// one also matches an entry in the relations array.
			IDictionary infos = new System.Collections.Hashtable(16);

			////////////////////////////////////////
			// Add relations that are parent 
			// (e.g. the child is in this table)
			////////////////////////////////////////

			infos.Add
			(
				"LOINC", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListLOINC), //aParentType
					typeof(ListAttachmentType), //aChildType
					"LOINCUid", //keyProperties(Parent)
					"LOINCUid" //keyProperties(Child)
				)
			);

			// As with LOINC, this table is the child here: MessageSubTypeUid refers to the
			// same-named key of ListMessageSubType, and this constructor form passes no update or
			// delete rule.
			infos.Add
			(
				"MessageSubType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListMessageSubType), //aParentType
					typeof(ListAttachmentType), //aChildType
					"MessageSubTypeUid", //keyProperties(Parent)
					"MessageSubTypeUid" //keyProperties(Child)
				)
			);

			// The last of the three parent relations, linking through DescriptionUid; these three
			// are the same relations GetPropertyRelationInfo returns.
			infos.Add
			(
				"Description", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(MasterSnomedDescription), //aParentType
					typeof(ListAttachmentType), //aChildType
					"DescriptionUid", //keyProperties(Parent)
					"DescriptionUid" //keyProperties(Child)
				)
			);

			// From here on this table is the parent, and each child refers to its
			// AttachmentTypeUid. Every one of these passes explicit update and delete rules.
			infos.Add
			(
				"AttachmentAttachmentType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListAttachmentType), //aParentType
					typeof(Attachment), //aChildType
					"AttachmentTypeUid", //keyProperties(Parent)
					"AttachmentTypeUid", //keyProperties(Child)
					Rule.None, //updateRule
					Rule.None //deleteRule
				)
			);

			infos.Add
			(
				"AttachmentGroupAttachmentType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListAttachmentType), //aParentType
					typeof(AttachmentGroup), //aChildType
					"AttachmentTypeUid", //keyProperties(Parent)
					"AttachmentTypeUid", //keyProperties(Child)
					Rule.None, //updateRule
					Rule.None //deleteRule
				)
			);

			infos.Add
			(
				"ListAddInAttachmentType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListAttachmentType), //aParentType
					typeof(ListAddIn), //aChildType
					"AttachmentTypeUid", //keyProperties(Parent)
					"AttachmentTypeUid", //keyProperties(Child)
					Rule.None, //updateRule
					Rule.None //deleteRule
				)
			);

			infos.Add
			(
				"ListCDASectionAttachmentType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListAttachmentType), //aParentType
					typeof(ListCDASection), //aChildType
					"AttachmentTypeUid", //keyProperties(Parent)
					"AttachmentTypeUid", //keyProperties(Child)
					Rule.None, //updateRule
					Rule.None //deleteRule
				)
			);

			infos.Add
			(
				"ListConsentFormAttachmentType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListAttachmentType), //aParentType
					typeof(ListConsentForm), //aChildType
					"AttachmentTypeUid", //keyProperties(Parent)
					"AttachmentTypeUid", //keyProperties(Child)
					Rule.None, //updateRule
					Rule.None //deleteRule
				)
			);

			infos.Add
			(
				"ListFormattingTemplateAttachmentType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListAttachmentType), //aParentType
					typeof(ListFormattingTemplate), //aChildType
					"AttachmentTypeUid", //keyProperties(Parent)
					"AttachmentTypeUid", //keyProperties(Child)
					Rule.None, //updateRule
					Rule.None //deleteRule
				)
			);

			infos.Add
			(
				"ListLaboratoryOrderAttachmentType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListAttachmentType), //aParentType
					typeof(ListLaboratoryOrder), //aChildType
					"AttachmentTypeUid", //keyProperties(Parent)
					"AttachmentTypeUid", //keyProperties(Child)
					Rule.None, //updateRule
					Rule.None //deleteRule
				)
			);

			infos.Add
			(
				"ListObservationAttachmentType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListAttachmentType), //aParentType
					typeof(ListObservation), //aChildType
					"AttachmentTypeUid", //keyProperties(Parent)
					"AttachmentTypeUid", //keyProperties(Child)
					Rule.None, //updateRule
					Rule.None //deleteRule
				)
			);

			// The only relation whose child column name differs from the parent key:
			// ListUserSetting refers to this table through RxConsentAttachmentTypeUid.
			infos.Add
			(
				"ListUserSettingRxConsentAttachmentType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListAttachmentType), //aParentType
					typeof(ListUserSetting), //aChildType
					"AttachmentTypeUid", //keyProperties(Parent)
					"RxConsentAttachmentTypeUid", //keyProperties(Child)
					Rule.None, //updateRule
					Rule.None //deleteRule
				)
			);

			infos.Add
			(
				"ObservationOrderAttachmentType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListAttachmentType), //aParentType
					typeof(ObservationOrder), //aChildType
					"AttachmentTypeUid", //keyProperties(Parent)
					"AttachmentTypeUid", //keyProperties(Child)
					Rule.None, //updateRule
					Rule.None //deleteRule
				)
			);

			// The only relation given Rule.Cascade for delete. WriteRelations sets the same rule
			// on the matching DataRelation.
			infos.Add
			(
				"RelObservationViewOptionAttachmentTypeAttachmentType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListAttachmentType), //aParentType
					typeof(RelObservationViewOptionAttachmentType), //aChildType
					"AttachmentTypeUid", //keyProperties(Parent)
					"AttachmentTypeUid", //keyProperties(Child)
					Rule.None, //updateRule
					Rule.Cascade //deleteRule
				)
			);

			infos.Add
			(
				"VisitVoiceAttachmentAttachmentType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListAttachmentType), //aParentType
					typeof(VisitVoiceAttachment), //aChildType
					"AttachmentTypeUid", //keyProperties(Parent)
					"AttachmentTypeUid", //keyProperties(Child)
					Rule.None, //updateRule
					Rule.None //deleteRule
				)
			);

			infos.Add
			(
				"ViewMessageFilterAttachmentType", //aPropertyName
				new RelationInfo //RelationInfo -> aRelationInfo
				(
					Factory, //rule -> context
					typeof(ListAttachmentType), //aParentType
					typeof(ViewMessageFilter), //aChildType
					"AttachmentTypeUid", //keyProperties(Parent)
					"AttachmentTypeUid", //keyProperties(Child)
					Rule.None, //updateRule
					Rule.None //deleteRule
				)
			);

			// A new Hashtable is built and returned on each call.
			return infos;
		}

        /// <summary>
        /// Returns the PkInitializer for this EntityMap
        /// </summary>
        /// <returns>Returns an IPkInitializer</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // Returns a new initializer on each call; the key it serves, AttachmentTypeUid, is a
            // Guid.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Writes the Basic Schema(without relations)
        /// </summary>
        /// <returns>Returns table definition</returns>
        protected override void WriteBasicSchema(DataTable table)
        {
            // Columns are added in the order of the columns array, each with the CLR type that
            // GetPropertyType reports for it.
            DataColumn dataColumn;
			
            // AttachmentTypeUid
            dataColumn = table.Columns.Add("AttachmentTypeUid", typeof(System.Guid));
            // Unique adds a UniqueConstraint, so a second row with the same key is rejected when
            // added to the DataTable.
            dataColumn.Unique = true;
			
            // ExternalID
            dataColumn = table.Columns.Add("ExternalID", typeof(String));
            // The columns marked AllowDBNull = true are exactly the ten that IsRequired does not
            // list.
            dataColumn.AllowDBNull = true;
			
            // Inactive
            dataColumn = table.Columns.Add("Inactive", typeof(Boolean));
			
            // Name
            dataColumn = table.Columns.Add("Name", typeof(String));
			
            // Notes
            dataColumn = table.Columns.Add("Notes", typeof(String));
            dataColumn.AllowDBNull = true;
			
            // NeedReview
            dataColumn = table.Columns.Add("NeedReview", typeof(Boolean));
			
            // DisplayOnOPS
            dataColumn = table.Columns.Add("DisplayOnOPS", typeof(Boolean));
			
            // DisplayTypeID
            dataColumn = table.Columns.Add("DisplayTypeID", typeof(Int16));
            dataColumn.AllowDBNull = true;
			
            // Color
            dataColumn = table.Columns.Add("Color", typeof(Int32));
			
            // ShowInFNC
            dataColumn = table.Columns.Add("ShowInFNC", typeof(Boolean));
            dataColumn.AllowDBNull = true;
			
            // ShowInPatientPortal
            dataColumn = table.Columns.Add("ShowInPatientPortal", typeof(Boolean));
			
            // SummaryOfCare
            dataColumn = table.Columns.Add("SummaryOfCare", typeof(Boolean));
            dataColumn.AllowDBNull = true;
			
            // SnomedConceptID
            dataColumn = table.Columns.Add("SnomedConceptID", typeof(String));
            dataColumn.AllowDBNull = true;
			
            // DescriptionUid
            dataColumn = table.Columns.Add("DescriptionUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
			
            // LastModifiedDate
            dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
            // LastModifiedByUid
            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
			
            // MessageSubTypeUid
            dataColumn = table.Columns.Add("MessageSubTypeUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
			
            // UserDefined
            dataColumn = table.Columns.Add("UserDefined", typeof(Int16));
			
            // LOINCUid
            dataColumn = table.Columns.Add("LOINCUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
			
            // Making this column the primary key also sets it non-nullable, on top of the
            // uniqueness already set.
            table.PrimaryKey = new DataColumn[] { table.Columns["AttachmentTypeUid"] };
        }

        /// <summary>
        /// Writes the relations (needs to be called after all tables have been added first)
        /// </summary>
        /// <param name="table">Table to write relations to</param>
        /// <returns>Returns void</returns>
        protected override void WriteRelations(System.Data.DataTable table)
        {
			// Each block adds its named relation only if no relation with that name exists yet and
			// the other table is already in the DataSet. This way a second pass does not make
			// Relations.Add throw DuplicateNameException, and links to tables that are absent are
			// skipped; table.DataSet must not be null.
			DataRelation dataRelation;
			
            // ListLOINC*ListAttachmentType.LOINCUid
            if(table.DataSet.Relations["ListLOINC*ListAttachmentType.LOINCUid"] == null && table.DataSet.Tables.Contains("ListLOINC")) 
            {
                // The parent is ListLOINC.LOINCUid and the child is this table's LOINCUid; Add
                // also creates the ForeignKeyConstraint whose rules are set next.
                dataRelation = table.DataSet.Relations.Add("ListLOINC*ListAttachmentType.LOINCUid", table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"], table.DataSet.Tables["ListAttachmentType"].Columns["LOINCUid"]);
                // With Rule.None for both update and delete, changing or deleting a parent row
                // leaves the child rows in the DataSet as they are.
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // ListMessageSubType*ListAttachmentType.MessageSubTypeUid
            if(table.DataSet.Relations["ListMessageSubType*ListAttachmentType.MessageSubTypeUid"] == null && table.DataSet.Tables.Contains("ListMessageSubType")) 
            {
                dataRelation = table.DataSet.Relations.Add("ListMessageSubType*ListAttachmentType.MessageSubTypeUid", table.DataSet.Tables["ListMessageSubType"].Columns["MessageSubTypeUid"], table.DataSet.Tables["ListAttachmentType"].Columns["MessageSubTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // MasterSnomedDescription*ListAttachmentType.DescriptionUid
            if(table.DataSet.Relations["MasterSnomedDescription*ListAttachmentType.DescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription")) 
            {
                dataRelation = table.DataSet.Relations.Add("MasterSnomedDescription*ListAttachmentType.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListAttachmentType"].Columns["DescriptionUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // ListAttachmentType*Attachment.AttachmentTypeUid
            if(table.DataSet.Relations["ListAttachmentType*Attachment.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("Attachment")) 
            {
                // From this block on the roles reverse, and this table's AttachmentTypeUid is the
                // parent column.
                dataRelation = table.DataSet.Relations.Add("ListAttachmentType*Attachment.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["Attachment"].Columns["AttachmentTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // ListAttachmentType*AttachmentGroup.AttachmentTypeUid
            if(table.DataSet.Relations["ListAttachmentType*AttachmentGroup.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("AttachmentGroup")) 
            {
                dataRelation = table.DataSet.Relations.Add("ListAttachmentType*AttachmentGroup.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // ListAttachmentType*ListAddIn.AttachmentTypeUid
            if(table.DataSet.Relations["ListAttachmentType*ListAddIn.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAddIn")) 
            {
                dataRelation = table.DataSet.Relations.Add("ListAttachmentType*ListAddIn.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ListAddIn"].Columns["AttachmentTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // ListAttachmentType*ListCDASection.AttachmentTypeUid
            if(table.DataSet.Relations["ListAttachmentType*ListCDASection.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListCDASection")) 
            {
                dataRelation = table.DataSet.Relations.Add("ListAttachmentType*ListCDASection.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ListCDASection"].Columns["AttachmentTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // ListAttachmentType*ListConsentForm.AttachmentTypeUid
            if(table.DataSet.Relations["ListAttachmentType*ListConsentForm.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListConsentForm")) 
            {
                dataRelation = table.DataSet.Relations.Add("ListAttachmentType*ListConsentForm.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ListConsentForm"].Columns["AttachmentTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // ListAttachmentType*ListFormattingTemplate.AttachmentTypeUid
            if(table.DataSet.Relations["ListAttachmentType*ListFormattingTemplate.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListFormattingTemplate")) 
            {
                dataRelation = table.DataSet.Relations.Add("ListAttachmentType*ListFormattingTemplate.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ListFormattingTemplate"].Columns["AttachmentTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // ListAttachmentType*ListLaboratoryOrder.AttachmentTypeUid
            if(table.DataSet.Relations["ListAttachmentType*ListLaboratoryOrder.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListLaboratoryOrder")) 
            {
                dataRelation = table.DataSet.Relations.Add("ListAttachmentType*ListLaboratoryOrder.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ListLaboratoryOrder"].Columns["AttachmentTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // ListAttachmentType*ListObservation.AttachmentTypeUid
            if(table.DataSet.Relations["ListAttachmentType*ListObservation.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListObservation")) 
            {
                dataRelation = table.DataSet.Relations.Add("ListAttachmentType*ListObservation.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ListObservation"].Columns["AttachmentTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // ListAttachmentType*ListUserSetting.RxConsentAttachmentTypeUid
            if(table.DataSet.Relations["ListAttachmentType*ListUserSetting.RxConsentAttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListUserSetting")) 
            {
                // The child column is RxConsentAttachmentTypeUid, matching the RelationInfo entry
                // for ListUserSetting.
                dataRelation = table.DataSet.Relations.Add("ListAttachmentType*ListUserSetting.RxConsentAttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ListUserSetting"].Columns["RxConsentAttachmentTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // ListAttachmentType*ObservationOrder.AttachmentTypeUid
            if(table.DataSet.Relations["ListAttachmentType*ObservationOrder.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ObservationOrder")) 
            {
                dataRelation = table.DataSet.Relations.Add("ListAttachmentType*ObservationOrder.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ObservationOrder"].Columns["AttachmentTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // ListAttachmentType*RelObservationViewOptionAttachmentType.AttachmentTypeUid
            if(table.DataSet.Relations["ListAttachmentType*RelObservationViewOptionAttachmentType.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("RelObservationViewOptionAttachmentType")) 
            {
                dataRelation = table.DataSet.Relations.Add("ListAttachmentType*RelObservationViewOptionAttachmentType.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["RelObservationViewOptionAttachmentType"].Columns["AttachmentTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                // With Cascade here, deleting an attachment type row in the DataSet also deletes
                // its RelObservationViewOptionAttachmentType rows.
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
			
            // ListAttachmentType*VisitVoiceAttachment.AttachmentTypeUid
            if(table.DataSet.Relations["ListAttachmentType*VisitVoiceAttachment.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("VisitVoiceAttachment")) 
            {
                dataRelation = table.DataSet.Relations.Add("ListAttachmentType*VisitVoiceAttachment.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["VisitVoiceAttachment"].Columns["AttachmentTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
            // ListAttachmentType*ViewMessageFilter.AttachmentTypeUid
            if(table.DataSet.Relations["ListAttachmentType*ViewMessageFilter.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ViewMessageFilter")) 
            {
                dataRelation = table.DataSet.Relations.Add("ListAttachmentType*ViewMessageFilter.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ViewMessageFilter"].Columns["AttachmentTypeUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
			
        }

        #endregion

        #region Meta Property

        /// <summary>
        /// Checks if an entity object has a column
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>Returns true if the entity object has a matching column</returns>
        public override bool HasColumn(string propName)
        {
            // A linear, case-sensitive scan of columns: "Name" returns true, but "name" returns
            // false.
            foreach (string structure in ListAttachmentTypeMap.columns)
			{
				if (structure == propName) return true;
			}
			return false;     
        }

        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                // The nine required properties are exactly the columns WriteBasicSchema leaves
                // without AllowDBNull = true; any other name, including an unknown one, gives
                // false.
                case "AttachmentTypeUid" : return true;
                case "Inactive" : return true;
                case "Name" : return true;
                case "NeedReview" : return true;
                case "DisplayOnOPS" : return true;
                case "Color" : return true;
                case "ShowInPatientPortal" : return true;
                case "LastModifiedDate" : return true;
                case "UserDefined" : return true;
            }      
            return false;
        }

        public override bool IsHidden(string propName)
        {
            // No property is hidden, so every name yields false.
            switch(propName)
            {
            }      
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            // Empty, matching the empty largeProperties array, so every name gives false.
            switch(propName)
            {
            }      
            return false;
        }

        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                // Maximum lengths apply to the three VARCHAR columns only. Notes (TEXT), every
                // non-string column and any unknown name get -1.
                case "ExternalID" : return 25;
                case "Name" : return 50;
                case "SnomedConceptID" : return 50;
            }
            return -1;
        }
        
        public override int GetPropertyScale(string propName)
        {
            // No column has a scale, so every name gets -1.
            switch(propName)
            {
            }
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                // Each precision matches the integer SQL type: 5 digits for SMALLINT, 10 for
                // INTEGER and 3 for TINYINT (0 to 255); every other name gets -1.
                case "DisplayTypeID" : return 5;
                case "Color" : return 10;
                case "UserDefined" : return 3;
            }
            return -1;
        }

        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                // The single case returns the same value as the default, so every name gets
                // DateTimeBehavior.None.
                case "LastModifiedDate" : return DateTimeBehavior.None;
            }      
            return DateTimeBehavior.None;
        }
        
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                // SQL type names per column. Unlike GetPropertyType, an unknown name throws
                // ApplicationException here instead of falling back to the base.
                case "AttachmentTypeUid" : return "UNIQUEIDENTIFIER";
                case "ExternalID" : return "VARCHAR";
                case "Inactive" : return "BIT";
                case "Name" : return "VARCHAR";
                case "Notes" : return "TEXT";
                case "NeedReview" : return "BIT";
                case "DisplayOnOPS" : return "BIT";
                case "DisplayTypeID" : return "SMALLINT";
                case "Color" : return "INTEGER";
                case "ShowInFNC" : return "BIT";
                case "ShowInPatientPortal" : return "BIT";
                case "SummaryOfCare" : return "BIT";
                case "SnomedConceptID" : return "VARCHAR";
                case "DescriptionUid" : return "UNIQUEIDENTIFIER";
                case "LastModifiedDate" : return "DATETIME";
                case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
                case "MessageSubTypeUid" : return "UNIQUEIDENTIFIER";
                // This TINYINT column is typed Int16 in GetPropertyType and WriteBasicSchema, and
                // its range of 0 to 255 fits in Int16.
                case "UserDefined" : return "TINYINT";
                case "LOINCUid" : return "UNIQUEIDENTIFIER";
            }
            throw new System.ApplicationException( "Unable to find property " + propName );
        }
        
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                // These are the same CLR types WriteBasicSchema uses; an unknown name goes to the
                // base implementation.
                case "AttachmentTypeUid" : return typeof(System.Guid);
                case "ExternalID" : return typeof(System.String);
                case "Inactive" : return typeof(System.Boolean);
                case "Name" : return typeof(System.String);
                case "Notes" : return typeof(System.String);
                case "NeedReview" : return typeof(System.Boolean);
                case "DisplayOnOPS" : return typeof(System.Boolean);
                case "DisplayTypeID" : return typeof(System.Int16);
                case "Color" : return typeof(System.Int32);
                case "ShowInFNC" : return typeof(System.Boolean);
                case "ShowInPatientPortal" : return typeof(System.Boolean);
                case "SummaryOfCare" : return typeof(System.Boolean);
                case "SnomedConceptID" : return typeof(System.String);
                case "DescriptionUid" : return typeof(System.Guid);
                case "LastModifiedDate" : return typeof(System.DateTime);
                case "LastModifiedByUid" : return typeof(System.Guid);
                case "MessageSubTypeUid" : return typeof(System.Guid);
                case "UserDefined" : return typeof(System.Int16);
                case "LOINCUid" : return typeof(System.Guid);
            }
            return base.GetPropertyType(propName);
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                // Only the three foreign-key columns resolve to a relation, each built new with
                // the same arguments as its entry in GetRelationInfos; any other name gives null.
                case "LOINCUid" : return new RelationInfo(Factory, typeof(ListLOINC), typeof(ListAttachmentType), "LOINCUid", "LOINCUid");
                case "MessageSubTypeUid" : return new RelationInfo(Factory, typeof(ListMessageSubType), typeof(ListAttachmentType), "MessageSubTypeUid", "MessageSubTypeUid");
                case "DescriptionUid" : return new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListAttachmentType), "DescriptionUid", "DescriptionUid");
            }
            return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, known columns included.
            throw new System.ApplicationException( "Unable to find property " + propName );
        }
        

        #endregion
        #region Construction
    	/// <summary>
    	/// Left null and never assigned in this class; ClassMaps returns it unchanged.
    	/// </summary>
    	static readonly IDictionary<object, System.Type> classMaps = null;

		#endregion
	}
}
