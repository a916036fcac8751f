/*
 * Describes the ListClaimClearingHouse entity to a DataTable-based persistence layer through three
 * cooperating types: a relation wrapper that hands out typed lists, a factory that runs typed
 * queries, and a map that supplies the table's schema and metadata. The factory and relation
 * methods forward to base or context calls and cast each result to ListClaimClearingHouse or its
 * typed list. The map returns shared static arrays for its column, attribute and relation names,
 * and its per-property switches must agree with those arrays. WriteBasicSchema builds the columns
 * and primary key. WriteRelations expects the table to already sit in a DataSet under the name
 * ListClaimClearingHouse, because it looks the table up there by that name.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Data;
using Neo.Core.Util;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over ObjectRelationBase for one named relation of an owning entity object.
	/// Each Get method asks the context's EntityMapFactory for a new list and lets a base helper
	/// fill it, so every call hands the caller a separate list object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListClaimClearingHouseRelation : ObjectRelationBase<ListClaimClearingHouse>
	{
        #region [ Constructor ]
        /// <summary>
        /// The owning entity object and the relation name are passed unchanged to the base
        /// constructor.
        /// </summary>
        public ListClaimClearingHouseRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
		{
		}

		/// <summary>
		/// Also passes the update and delete Rule values to the base, while the first constructor
		/// passes no rule choice at all.
		/// </summary>
		public ListClaimClearingHouseRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{
		}
        #endregion
        #region [ Methods ]
        /// <summary>
        /// The list comes from ObjectContext.EntityMapFactory rather than being created here, so
        /// its concrete type is whatever that factory builds for ListClaimClearingHouse;
        /// CopyToListAndMakeReadOnly then fills it.
        /// </summary>
        public IEntityObjectList<ListClaimClearingHouse> GetReadOnlyList() {
			IEntityObjectList<ListClaimClearingHouse> tmp = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimClearingHouse>() ;
			CopyToListAndMakeReadOnly(tmp) ;
			return tmp;
		}

		/// <summary>
		/// Single-key sort: propName names one property, and the base CopyToListAndSort does the
		/// work on the new list.
		/// </summary>
		public IEntityObjectList<ListClaimClearingHouse> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListClaimClearingHouse> tmp = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimClearingHouse>() ;
			CopyToListAndSort(tmp, propName, dir);
			return tmp;
		}

		/// <summary>
		/// Multi-key variant with one SortDirection for the whole propertyNames array; this
		/// overload has no per-key direction.
		/// </summary>
		public IEntityObjectList<ListClaimClearingHouse> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListClaimClearingHouse> tmp = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimClearingHouse>() ;
			CopyToListAndSort(tmp, propertyNames, dir);
			return tmp;
		}


		/// <summary>
		/// For orderings that property names cannot express; the comparer is the non-generic
		/// IComparer, so it receives plain objects and must cast them itself.
		/// </summary>
		public IEntityObjectList<ListClaimClearingHouse> GetSortedList(IComparer comparer) {
			IEntityObjectList<ListClaimClearingHouse> tmp = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimClearingHouse>() ;
			CopyToListAndSort(tmp, comparer);
			return tmp;
		}

		/// <summary>
		/// Declared with new rather than override, so a caller holding this object through the base
		/// type gets the base Find; here the result is cast, which throws InvalidCastException if
		/// it is not an IEntityObjectList&lt;ListClaimClearingHouse&gt;.
		/// </summary>
		public new IEntityObjectList<ListClaimClearingHouse> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ListClaimClearingHouse>) base.Find(qualifierFormat, parameters) ;
		}
        #endregion
    }
	
	/// <summary>
	/// Typed front for ObjectFactoryTable&lt;ListClaimClearingHouse&gt;. Every method forwards to a
	/// base or context call and casts the result, so a wrong runtime type from below surfaces as an
	/// InvalidCastException here.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListClaimClearingHouseFactory : ObjectFactoryTable<ListClaimClearingHouse>
	{
        #region [ Constructor ]
        public ListClaimClearingHouseFactory(ObjectContext context) : base(context)
		{
		}
        #endregion
        #region [ Methods ]
        /// <summary>
        /// pkvalue is the Guid primary key value; the reference cast passes null through unchanged
        /// and throws only on an object of another type.
        /// </summary>
        public ListClaimClearingHouse CreateObject(System.Guid pkvalue) 
		{
			return (ListClaimClearingHouse)base.CreateObject(
			 pkvalue
			);
		}

		/// <summary>
		/// Forwards to ReloadObject with the key arg0, not to a replace call of the same name.
		/// </summary>
		public ListClaimClearingHouse ReplaceObject(System.Guid arg0)
        {
			return (ListClaimClearingHouse)ReloadObject(
			 arg0
			);
		}

		/// <summary>
		/// Typed key lookup through base.FindObject; a null result stays null through the cast.
		/// </summary>
		public ListClaimClearingHouse FindObject(System.Guid arg0) 
        {
			return (ListClaimClearingHouse)base.FindObject(
			 arg0
			);
		}

		/// <summary>
		/// Hides the base Find(Qualifier) with new, so only callers typed as this factory get the
		/// typed list.
		/// </summary>
		public new IEntityObjectList<ListClaimClearingHouse> Find(Qualifier q) {
			return (IEntityObjectList<ListClaimClearingHouse>) base.Find(q) ;
		}

		/// <summary>
		/// Turns the format string and parameters into a Qualifier with Qualifier.Format, then
		/// takes the same base.Find(Qualifier) path as the overload above.
		/// </summary>
		public new IEntityObjectList<ListClaimClearingHouse> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters) ;
			return (IEntityObjectList<ListClaimClearingHouse>) base.Find(q) ;
		}

        /// <summary>
        /// Runs the stored procedure named sSPName with args through base FindStoredProcedure and
        /// casts the rows returned to the typed list.
        /// </summary>
        public IEntityObjectList<ListClaimClearingHouse> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListClaimClearingHouse>)base.FindStoredProcedure(sSPName, args);
        }

		/// <summary>
		/// Hides the base FindAllObjects with new; the base result is cast to the typed list.
		/// </summary>
		public new IEntityObjectList<ListClaimClearingHouse> FindAllObjects() {
			return (IEntityObjectList<ListClaimClearingHouse>) base.FindAllObjects() ;
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the ObjectContext's ReplaceEntityList rather
		/// than a factory base method.
		/// </summary>
		public IEntityObjectList<ListClaimClearingHouse> ReplaceEntityList(string sSPName, params object[] args)
        {
			return (IEntityObjectList<ListClaimClearingHouse>) this.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Shares the Qualifier.Format step with Find(string, ...) and passes limit along with the
		/// qualifier to base.FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListClaimClearingHouse> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListClaimClearingHouse>)base.FindWithLimit(limit, q);
		}

        #endregion
    }
	
	/// <summary>
	/// Metadata for the ListClaimClearingHouse table: names, types, sizes, required flags and
	/// relations. Its switch statements and static arrays must name the same properties, or lookups
	/// fall into their default branches.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListClaimClearingHouseMap : EntityMap
	{
        #region [ Methods ]
        /// <summary>
        /// A null input yields an empty list, never null; otherwise every element of list is added
        /// through AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListClaimClearingHouse> theList = new EntityObjectList<ListClaimClearingHouse>();
			if (list != null) {
				theList.AddRange(list);
			}
			return theList;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(ListClaimClearingHouse);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListClaimClearingHouse>) ;
			}
		}

		public override string TableName
		{
			get
			{
				return "ListClaimClearingHouse";
			}
		}

		/// <summary>
		/// Returns the shared static array itself, not a copy, so callers must treat it as
		/// read-only or every instance sees the change.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// columns and attributes hold the same 23 names in the same order; HasColumn searches
		/// columns.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// These names match the keys added in GetRelationInfos one for one; adding a relation
		/// means updating both.
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// largeProperties is empty, in line with IsLargeProperty returning false for every name.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// classMaps is null, as is ClassMapColumn below, so no class-map column or type table is
		/// supplied.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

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

		public override string ClassMapColumn
		{
			get
			{
				return null ;
			}
		}

		/// <summary>
		/// uniqueindexes is empty, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// One static StringDictionary shared by all instances and handed out directly, so an entry
		/// added through any map instance is seen by every one.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds the ten relation descriptors keyed by the names in relations, into a Hashtable
		/// sized for ten. Every update rule is None. Delete rules differ: SetNull for ClaimBatch
		/// and eClaimFile, Cascade for ListElectronicPayer and PlugInSettings, and None for the
		/// rest.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary dict = new System.Collections.Hashtable(10);
            // The first entry runs the other way: ListClaimFormatValueType is the parent and this
            // type the child over ClaimFormatValueTypeUid, with no rules given;
            // GetPropertyRelationInfo builds the same descriptor.
            dict.Add("ClaimFormatValueType", new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(ListClaimClearingHouse), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid"));
            dict.Add("ClaimBatchClaimClearingHouse", new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(ClaimBatch), "ClaimClearingHouseUid", "ClaimClearingHouseUid", System.Data.Rule.None, System.Data.Rule.SetNull));
            dict.Add("eClaimFileClaimClearingHouse", new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(eClaimFile), "ClaimClearingHouseUid", "ClaimClearingHouseUid", System.Data.Rule.None, System.Data.Rule.SetNull));
            // Three InsuranceCarrier relations share this table's key but target three different
            // child columns, so one carrier row can point here through each of them separately.
            dict.Add("InsuranceCarrierDemographicsClearingHouse", new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(InsuranceCarrier), "ClaimClearingHouseUid", "DemographicsClearingHouseUid", System.Data.Rule.None, System.Data.Rule.None));
            dict.Add("InsuranceCarrierEnrollmentClearingHouse", new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(InsuranceCarrier), "ClaimClearingHouseUid", "EnrollmentClearingHouseUid", System.Data.Rule.None, System.Data.Rule.None));
            dict.Add("InsuranceCarrierEligibilityClearingHouse", new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(InsuranceCarrier), "ClaimClearingHouseUid", "EligibilityClearingHouseUid", System.Data.Rule.None, System.Data.Rule.None));
            // With Cascade, deleting a clearing house row also removes its ListElectronicPayer
            // rows; the next entry treats PlugInSettings the same way.
            dict.Add("ListElectronicPayerClaimClearingHouse", new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(ListElectronicPayer), "ClaimClearingHouseUid", "ClaimClearingHouseUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            dict.Add("PlugInSettingsClaimClearingHouse", new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(PlugInSettings), "ClaimClearingHouseUid", "ClaimClearingHouseUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            dict.Add("TransmissionConfigurationClaimClearingHouse", new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(TransmissionConfiguration), "ClaimClearingHouseUid", "ClaimClearingHouseUid", System.Data.Rule.None, System.Data.Rule.None));
            dict.Add("TransmissionDataClaimClearingHouse", new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(TransmissionData), "ClaimClearingHouseUid", "ClaimClearingHouseUid", System.Data.Rule.None, System.Data.Rule.None));
			return dict;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, which fits the Guid key column
		/// ClaimClearingHouseUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the 23 columns in the same order as the columns array. The eight columns left
		/// without an AllowDBNull line are exactly the eight that IsRequired reports as required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			// Marked Unique here and made the primary key at the end of the method.
			col = table.Columns.Add("ClaimClearingHouseUid", typeof(System.Guid));
			col.Unique = true;

			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("Inactive", typeof(System.Boolean));

			col = table.Columns.Add("Name", typeof(System.String));

			col = table.Columns.Add("ContactName", typeof(System.String));
			col.AllowDBNull = true;

			// Address, Phone1 and Phone2 are stored as strings in the table, while GetPropertyType
			// reports Address or Phone and GetPropertyTypeName reports XML for them.
			col = table.Columns.Add("Address", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("Phone1", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("Phone2", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;

			// UserDefined, ClearingHouseType and ERAStatus are Int16 in the table but are reported
			// as TINYINT with precision 3.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));

			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			col = table.Columns.Add("ClaimCreatorAQN", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("TransmissionAQN", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("OrganizationName", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("ReceiverID", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("ClaimFormatValueTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;

			// Both key-file columns are byte arrays reported as VARBINARY; GetPropertyMaxSize
			// gives -1 for them.
			col = table.Columns.Add("ClearingHousePublicKeyFile", typeof(System.Byte[]));
			col.AllowDBNull = true;

			col = table.Columns.Add("SubmitterPrivateKeyFile", typeof(System.Byte[]));
			col.AllowDBNull = true;

			col = table.Columns.Add("IsEligibility", typeof(System.Boolean));

			col = table.Columns.Add("ConnectionType", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("TransmissionSettingsEditorAQN", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("ClearingHouseType", typeof(System.Int16));

			col = table.Columns.Add("ERAStatus", typeof(System.Int16));

			// Set after all columns exist, because it indexes the key column by name.
			table.PrimaryKey = new DataColumn[]{table.Columns["ClaimClearingHouseUid"]};
		}

		/// <summary>
		/// Links this table to each related table found in the same DataSet, with the same delete
		/// rules as GetRelationInfos. Each relation is named "Parent*Child.ChildColumn".
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;

            // Skipping an existing name keeps DataRelationCollection.Add from throwing on a
            // duplicate, and skipping a missing related table means that relation is left out
            // until this runs again after the table is added.
            if (table.DataSet.Relations["ListClaimFormatValueType*ListClaimClearingHouse.ClaimFormatValueTypeUid"] == null) {
                if (table.DataSet.Tables.Contains("ListClaimFormatValueType")) {
                    // In the reversed relation, ListClaimFormatValueType.ClaimFormatValueTypeUid
                    // is the parent and this table's column of the same name the child; both rules
                    // are None.
                    rel = table.DataSet.Relations.Add("ListClaimFormatValueType*ListClaimClearingHouse.ClaimFormatValueTypeUid", table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"], table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimFormatValueTypeUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
            if (table.DataSet.Relations["ListClaimClearingHouse*ClaimBatch.ClaimClearingHouseUid"] == null) {
                if (table.DataSet.Tables.Contains("ClaimBatch")) {
                    // SetNull: deleting a clearing house row in the DataSet sets
                    // ClaimBatch.ClaimClearingHouseUid to DBNull instead of removing the batch.
                    rel = table.DataSet.Relations.Add("ListClaimClearingHouse*ClaimBatch.ClaimClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["ClaimBatch"].Columns["ClaimClearingHouseUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
                }
            }
            if (table.DataSet.Relations["ListClaimClearingHouse*eClaimFile.ClaimClearingHouseUid"] == null) {
                if (table.DataSet.Tables.Contains("eClaimFile")) {
                    rel = table.DataSet.Relations.Add("ListClaimClearingHouse*eClaimFile.ClaimClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["eClaimFile"].Columns["ClaimClearingHouseUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
                }
            }
            // InsuranceCarrier is checked three times, once per child column: Demographics,
            // Enrollment and Eligibility. Each gets its own relation name, so all three can
            // coexist.
            if (table.DataSet.Relations["ListClaimClearingHouse*InsuranceCarrier.DemographicsClearingHouseUid"] == null) {
                if (table.DataSet.Tables.Contains("InsuranceCarrier")) {
                    rel = table.DataSet.Relations.Add("ListClaimClearingHouse*InsuranceCarrier.DemographicsClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["DemographicsClearingHouseUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
            if (table.DataSet.Relations["ListClaimClearingHouse*InsuranceCarrier.EnrollmentClearingHouseUid"] == null) {
                if (table.DataSet.Tables.Contains("InsuranceCarrier")) {
                    rel = table.DataSet.Relations.Add("ListClaimClearingHouse*InsuranceCarrier.EnrollmentClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["EnrollmentClearingHouseUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
            if (table.DataSet.Relations["ListClaimClearingHouse*InsuranceCarrier.EligibilityClearingHouseUid"] == null) {
                if (table.DataSet.Tables.Contains("InsuranceCarrier")) {
                    rel = table.DataSet.Relations.Add("ListClaimClearingHouse*InsuranceCarrier.EligibilityClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["EligibilityClearingHouseUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
            if (table.DataSet.Relations["ListClaimClearingHouse*ListElectronicPayer.ClaimClearingHouseUid"] == null) {
                if (table.DataSet.Tables.Contains("ListElectronicPayer")) {
                    // Cascade: deleting a clearing house row in the DataSet also deletes its
                    // ListElectronicPayer child rows.
                    rel = table.DataSet.Relations.Add("ListClaimClearingHouse*ListElectronicPayer.ClaimClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["ListElectronicPayer"].Columns["ClaimClearingHouseUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
                }
            }
            if (table.DataSet.Relations["ListClaimClearingHouse*PlugInSettings.ClaimClearingHouseUid"] == null) {
                if (table.DataSet.Tables.Contains("PlugInSettings")) {
                    rel = table.DataSet.Relations.Add("ListClaimClearingHouse*PlugInSettings.ClaimClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["PlugInSettings"].Columns["ClaimClearingHouseUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
                }
            }
            if (table.DataSet.Relations["ListClaimClearingHouse*TransmissionConfiguration.ClaimClearingHouseUid"] == null) {
                if (table.DataSet.Tables.Contains("TransmissionConfiguration")) {
                    rel = table.DataSet.Relations.Add("ListClaimClearingHouse*TransmissionConfiguration.ClaimClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["TransmissionConfiguration"].Columns["ClaimClearingHouseUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
            if (table.DataSet.Relations["ListClaimClearingHouse*TransmissionData.ClaimClearingHouseUid"] == null) {
                if (table.DataSet.Tables.Contains("TransmissionData")) {
                    rel = table.DataSet.Relations.Add("ListClaimClearingHouse*TransmissionData.ClaimClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["TransmissionData"].Columns["ClaimClearingHouseUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
		}

		/// <summary>
		/// Linear scan with ordinal, case-sensitive string equality, so "name" gives false while
		/// "Name" gives true; null matches nothing and gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string name in columns)
				if(name == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// Returns true only for the eight listed names; any other name, including null, reaches
		/// the final false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ClaimClearingHouseUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				case "IsEligibility":
					return true;
				case "ClearingHouseType":
					return true;
				case "ERAStatus":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the listed maximum length, for example 50 for "Name" and 255 for
		/// "OrganizationName"; Notes, the XML columns, the byte arrays and unknown names all get
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "ContactName":
					return 100;
				case "ClaimCreatorAQN":
					return 100;
				case "TransmissionAQN":
					return 100;
				case "OrganizationName":
					return 255;
				case "ReceiverID":
					return 50;
				case "ConnectionType":
					return 20;
				case "TransmissionSettingsEditorAQN":
					return 255;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only the three Int16 columns have a precision, 3; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					return 3;
				case "ClearingHouseType":
					return 3;
				case "ERAStatus":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// LastModifiedDate and every other name return DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
                    return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Maps each of the 23 properties to its database type name and throws ApplicationException
		/// for any other name.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ClaimClearingHouseUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "ContactName":
					return "VARCHAR";
				case "Address":
					return "XML";
				case "Phone1":
					return "XML";
				case "Phone2":
					return "XML";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "ClaimCreatorAQN":
					return "VARCHAR";
				case "TransmissionAQN":
					return "VARCHAR";
				case "OrganizationName":
					return "VARCHAR";
				case "ReceiverID":
					return "VARCHAR";
				case "ClaimFormatValueTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ClearingHousePublicKeyFile":
					return "VARBINARY";
				case "SubmitterPrivateKeyFile":
					return "VARBINARY";
				case "IsEligibility":
					return "BIT";
				case "ConnectionType":
					return "VARCHAR";
				case "TransmissionSettingsEditorAQN":
					return "VARCHAR";
				case "ClearingHouseType":
					return "TINYINT";
				case "ERAStatus":
					return "TINYINT";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Unlike GetPropertyTypeName, unknown names fall through to base.GetPropertyType instead
		/// of throwing here.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ClaimClearingHouseUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "ContactName":
					return typeof(System.String);
				case "Address":
					return typeof(Address);
				case "Phone1":
					return typeof(Phone);
				case "Phone2":
					return typeof(Phone);
				case "Notes":
					return typeof(System.String);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "ClaimCreatorAQN":
					return typeof(System.String);
				case "TransmissionAQN":
					return typeof(System.String);
				case "OrganizationName":
					return typeof(System.String);
				case "ReceiverID":
					return typeof(System.String);
				case "ClaimFormatValueTypeUid":
					return typeof(System.Guid);
				case "ClearingHousePublicKeyFile":
					return typeof(System.Byte[]);
				case "SubmitterPrivateKeyFile":
					return typeof(System.Byte[]);
				case "IsEligibility":
					return typeof(System.Boolean);
				case "ConnectionType":
					return typeof(System.String);
				case "TransmissionSettingsEditorAQN":
					return typeof(System.String);
				case "ClearingHouseType":
					return typeof(System.Int16);
				case "ERAStatus":
					return typeof(System.Int16);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only ClaimFormatValueTypeUid has a relation descriptor, built anew on each call; every
		/// other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "ClaimFormatValueTypeUid":
					return new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(ListClaimClearingHouse), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid");

			}
			return null;
		}

		/// <summary>
		/// Only the three XML-typed properties have a root name, taken from AddressBase or
		/// PhoneBase; any other name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{

			switch(propName)
			{
				case "Address":
					return AddressBase.RootName;
				case "Phone1":
					return PhoneBase.RootName;
				case "Phone2":
					return PhoneBase.RootName;
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
        #endregion
        #region [ Variables ]
        /// <summary>
        /// The single key column, the same one WriteBasicSchema makes the primary key.
        /// </summary>
        static readonly string[] pkcolumns = new string[] {
			"ClaimClearingHouseUid"};
		
		/// <summary>
		/// Order matches the column order in WriteBasicSchema.
		/// </summary>
		static readonly string[] columns = new string[] {
			"ClaimClearingHouseUid",
			"ExternalID",
			"Inactive",
			"Name",
			"ContactName",
			"Address",
			"Phone1",
			"Phone2",
			"Notes",
			"UserDefined",
			"LastModifiedDate",
			"ClaimCreatorAQN",
			"TransmissionAQN",
			"OrganizationName",
			"ReceiverID",
			"ClaimFormatValueTypeUid",
			"ClearingHousePublicKeyFile",
			"SubmitterPrivateKeyFile",
			"IsEligibility",
			"ConnectionType",
			"TransmissionSettingsEditorAQN",
			"ClearingHouseType",
			"ERAStatus"};

		static readonly string[] attributes = new string[] {
			"ClaimClearingHouseUid",
			"ExternalID",
			"Inactive",
			"Name",
			"ContactName",
			"Address",
			"Phone1",
			"Phone2",
			"Notes",
			"UserDefined",
			"LastModifiedDate",
			"ClaimCreatorAQN",
			"TransmissionAQN",
			"OrganizationName",
			"ReceiverID",
			"ClaimFormatValueTypeUid",
			"ClearingHousePublicKeyFile",
			"SubmitterPrivateKeyFile",
			"IsEligibility",
			"ConnectionType",
			"TransmissionSettingsEditorAQN",
			"ClearingHouseType",
			"ERAStatus"};

		/// <summary>
		/// Same names, in the same order, as the keys in GetRelationInfos.
		/// </summary>
		static readonly string[] relations = new string[] {
			"ClaimFormatValueType",
			"ClaimBatchClaimClearingHouse",
			"eClaimFileClaimClearingHouse",
			"InsuranceCarrierDemographicsClearingHouse",
			"InsuranceCarrierEnrollmentClearingHouse",
			"InsuranceCarrierEligibilityClearingHouse",
			"ListElectronicPayerClaimClearingHouse",
			"PlugInSettingsClaimClearingHouse",
			"TransmissionConfigurationClaimClearingHouse",
			"TransmissionDataClaimClearingHouse"};

		static readonly string[] uniqueindexes = new string[] {
			};
		static readonly string[] largeProperties = new string[] {
			};

		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        #endregion
    }
}
