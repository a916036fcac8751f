namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// ViewPatientOutboundReferral is a read only database view listing the outbound referrals of patients
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPatientOutboundReferralMap : Neo.Framework.EntityMap
	{
		#region Public Methods

        ///<summary>
        /// Create an instance of an Entity List for this class map
        ///</summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
        {
            // The list is always non-null; a null input yields an empty list rather than an
            // exception.
            var newList = new Neo.Framework.EntityObjectList<ViewPatientOutboundReferral>();

            if (list != null)
            {
                newList.AddRange(list);
            }

            return newList;
        }

		#endregion

		#region Public Properties

        /// <summary>
        /// Default Type of this EO
        /// </summary>
        public override Type ObjectType
		{
			get
			{
				return typeof(ViewPatientOutboundReferral);
			}
		}

        /// <summary>
        /// Default Type of a list
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<ViewPatientOutboundReferral>);
            }
        }

        /// <summary>
        /// The name of the table in the database.
        /// </summary>
        public override string TableName
		{
			get
			{
				return "ViewPatientOutboundReferral";
			}
		}

		/// <summary>
		/// The list of properties that are Primary Keys.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		
		/// <summary>
		/// The list of properties for this business object
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// The list of attributes (columns) for this business object
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

        /// <summary>
        /// A list of relations that this BO has
        /// </summary>
        public override string[] Relations
        {
			get
			{
				return relations;
			}
		}

        /// <summary>
        /// Returns the list of properties that are considered large properties
        /// </summary>
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// Available mappings
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        /// <summary>
        /// Determines if the BO is based upon a view instead of a table
        /// </summary>
        public override Boolean IsView
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Determines whether the view is based on a User Defined Function or not
        /// </summary>
        public override Boolean IsUDFView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Whether or not there is a custom update command
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Whether or not there is a custom insert command
        /// </summary>
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Whether or not there is a custom delete command
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the suffix used for determining what database the map is in, defaults to "" for the primary database.
        /// </summary>
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// The property name within this object that contains the class map.
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// A list of the names of the unique indexes that apply to this business object
        /// </summary>
        /// <value>The unique indexes.</value>
        public override string[] UniqueIndexes
        {
            get
            {
				return uniqueindexes;
			}
		}

        /// <summary>
        /// A list of columns comprising a unique index
        /// </summary>
        /// <param name="uniqueIndex">The name of the unique Index</param>
        /// <returns>A list of column names</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        
        /// <summary>
        /// Returns all Extended Property in a readonly dictionary
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        #endregion
        
        #region Protected Methods
        
        /// <summary>
        /// Gets the relations for the map...
        /// </summary>
        /// <returns></returns>
        protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The capacity of 6 matches the six relations below and the entries in the relations
			// array; keep all three in step when adding a relation.
			System.Collections.IDictionary relationInfos = new Hashtable(6);

            // The patient is found through ViewFindPatient.PersonUid, not a PatientUid column on
            // the parent side.
            relationInfos.Add("Patient", new Neo.Core.Util.RelationInfo(Factory, typeof(ViewFindPatient), typeof(ViewPatientOutboundReferral), "PersonUid", "PatientUid"));
            relationInfos.Add("ReferralTrackingStatus", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReferralTrackingStatus), typeof(ViewPatientOutboundReferral), "ReferralTrackingStatusUid", "ReferralTrackingStatusUid"));
            relationInfos.Add("ReferredToProvider", new Neo.Core.Util.RelationInfo(Factory, typeof(ViewProvider), typeof(ViewPatientOutboundReferral), "PersonUid", "ProviderUid"));
            relationInfos.Add("ServiceSite", new Neo.Core.Util.RelationInfo(Factory, typeof(ListServiceSite), typeof(ViewPatientOutboundReferral), "ServiceSiteUid", "ServiceSiteUid"));
            relationInfos.Add("ReferredByProvider", new Neo.Core.Util.RelationInfo(Factory, typeof(ViewProvider), typeof(ViewPatientOutboundReferral), "PersonUid", "ReferredByProviderUid"));
            relationInfos.Add("ReferToSpecialty", new Neo.Core.Util.RelationInfo(Factory, typeof(ListSpecialty), typeof(ViewPatientOutboundReferral), "SpecialtyUid", "ReferToSpecialtyUid"));

            return relationInfos;
		}

        /// <summary>
        /// Gets the PkInitializer
        /// </summary>
        /// <returns>(Primary Key) PkInitializer</returns>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // New keys are fresh Guids, which matches the Guid type of ViewUid.
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Write the basic schema for this business object
        /// </summary>
        /// <param name="table"></param>
        protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			
			dc = table.Columns.Add("ViewUid", typeof(System.Guid));
			// Unique is enforced in the DataTable, so two rows with the same ViewUid in one
			// context throw on load.
			dc.Unique = true;
			dc.AllowDBNull = true;

			dc = table.Columns.Add("PatientProviderRelationshipUid", typeof(System.Guid));
			dc = table.Columns.Add("PatientUid", typeof(System.Guid));
			dc = table.Columns.Add("ReferralTrackingStatusUid", typeof(System.Guid));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("VisitUid", typeof(System.Guid));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("ProviderUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ProviderCareTypeUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ReferredByProviderUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DefinesRelationship", typeof(bool));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DefinesRelationshipText", typeof(string));

			dc = table.Columns.Add("VisitDate", typeof(DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("AppointmentDate", typeof(DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("AppointmentNotes", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Notes", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Inactive", typeof(bool));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
		
dc = table.Columns.Add("PatientName", typeof(string));
dc.AllowDBNull = true;

dc = table.Columns.Add("ReferToProviderName", typeof(string));
dc.AllowDBNull = true;

dc = table.Columns.Add("ProviderRole", typeof(string));
dc.AllowDBNull = true;

dc = table.Columns.Add("RoleActiveFrom", typeof(DateTime));
dc.AllowDBNull = true;

dc = table.Columns.Add("RoleActiveUntil", typeof(DateTime));
dc.AllowDBNull = true;

dc = table.Columns.Add("ServiceSiteName", typeof(string));
dc.AllowDBNull = true;

dc = table.Columns.Add("ReferByProviderName", typeof(string));
dc.AllowDBNull = true;

dc = table.Columns.Add("StatusName", typeof(string));
dc.AllowDBNull = true;

dc = table.Columns.Add("StatusLastModifiedDate", typeof(DateTime));
dc.AllowDBNull = true;

dc = table.Columns.Add("ReferToSpecialtyUid", typeof(System.Guid));
dc.AllowDBNull = true;

dc = table.Columns.Add("ReferToSpecialtyName", typeof(string));
dc.AllowDBNull = true;

dc = table.Columns.Add("MedicalServicesProviderUid", typeof(System.Guid));
dc.AllowDBNull = true;

dc = table.Columns.Add("ReferredToMedicalServicesProviderName", typeof(string));
dc.AllowDBNull = true;

dc = table.Columns.Add("DisplayName", typeof(string));
dc.AllowDBNull = true;

dc = table.Columns.Add("CreatedDate", typeof(DateTime));
dc.AllowDBNull = true;

dc = table.Columns.Add("RequestingName", typeof(string));
dc.AllowDBNull = true;

dc = table.Columns.Add("OwnerName", typeof(string));
dc.AllowDBNull = true;

dc = table.Columns.Add("OwnerUid", typeof(System.Guid));
dc.AllowDBNull = true;

			
            // ViewUid is the primary key yet still allows nulls, so rows from the view without a
            // key value can still load; AllowDBNull is set again after PrimaryKey because setting
            // the key turns it off.
            table.PrimaryKey = new DataColumn[] { table.Columns["ViewUid"] };
            table.Columns["ViewUid"].AllowDBNull = true;
		}

        /// <summary>
        /// Writes a relationship between a child and parent  [ParentTable]*[ChildTable]  note the delimiter between tables is an asterisk
        /// </summary>
        /// <param name="table">The table to which the BO is mapped to (usually DBEntity)</param>
        protected override void WriteRelations(DataTable table)
		{
            DataRelation drel;

            // Each relation is added only once per DataSet, and only when the parent table has
            // already been loaded into it; otherwise the column lookup would fail.
            if (table.DataSet.Relations["ViewFindPatient*ViewPatientOutboundReferral.PatientUid"] == null && table.DataSet.Tables.Contains("ViewFindPatient"))
            {
                drel = table.DataSet.Relations.Add("ViewFindPatient*ViewPatientOutboundReferral.PatientUid",
                    table.DataSet.Tables["ViewFindPatient"].Columns["PersonUid"], table.DataSet.Tables["ViewPatientOutboundReferral"].Columns["PatientUid"]);
                // Rule.None on both update and delete keeps changes to the parent rows from
                // cascading into this read-only view.
                drel.ChildKeyConstraint.UpdateRule = Rule.None;
                drel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListReferralTrackingStatus*ViewPatientOutboundReferral.ReferralTrackingStatusUid"] == null && table.DataSet.Tables.Contains("ListReferralTrackingStatus"))
            {
                drel = table.DataSet.Relations.Add("ListReferralTrackingStatus*ViewPatientOutboundReferral.ReferralTrackingStatusUid",
                    table.DataSet.Tables["ListReferralTrackingStatus"].Columns["ReferralTrackingStatusUid"], table.DataSet.Tables["ViewPatientOutboundReferral"].Columns["ReferralTrackingStatusUid"]);
                drel.ChildKeyConstraint.UpdateRule = Rule.None;
                drel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // ReferredToProvider and ReferredByProvider both point at ViewProvider.PersonUid, so
            // the relation names carry the child column to keep them distinct.
            if (table.DataSet.Relations["ViewProvider*ViewPatientOutboundReferral.ProviderUid"] == null && table.DataSet.Tables.Contains("ViewProvider")
                && table.Columns.Contains("ProviderUid"))
            {
                drel = table.DataSet.Relations.Add("ViewProvider*ViewPatientOutboundReferral.ProviderUid",
                    table.DataSet.Tables["ViewProvider"].Columns["PersonUid"], table.DataSet.Tables["ViewPatientOutboundReferral"].Columns["ProviderUid"]);
                drel.ChildKeyConstraint.UpdateRule = Rule.None;
                drel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListServiceSite*ViewPatientOutboundReferral.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
            {
                drel = table.DataSet.Relations.Add("ListServiceSite*ViewPatientOutboundReferral.ServiceSiteUid",
                    table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ViewPatientOutboundReferral"].Columns["ServiceSiteUid"]);
                drel.ChildKeyConstraint.UpdateRule = Rule.None;
                drel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ViewProvider*ViewPatientOutboundReferral.ReferredByProviderUid"] == null && table.DataSet.Tables.Contains("ViewProvider"))
            {
                drel = table.DataSet.Relations.Add("ViewProvider*ViewPatientOutboundReferral.ReferredByProviderUid",
                    table.DataSet.Tables["ViewProvider"].Columns["PersonUid"], table.DataSet.Tables["ViewPatientOutboundReferral"].Columns["ReferredByProviderUid"]);
                drel.ChildKeyConstraint.UpdateRule = Rule.None;
                drel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListSpecialty*ViewPatientOutboundReferral.ReferToSpecialtyUid"] == null && table.DataSet.Tables.Contains("ListSpecialty"))
            {
                drel = table.DataSet.Relations.Add("ListSpecialty*ViewPatientOutboundReferral.ReferToSpecialtyUid",
                    table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], table.DataSet.Tables["ViewPatientOutboundReferral"].Columns["ReferToSpecialtyUid"]);
                drel.ChildKeyConstraint.UpdateRule = Rule.None;
                drel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
        }
        
        #endregion
        
        #region General Business Rule Methods

        /// <summary>
        /// Returns true if a prop is one of this object.
        /// Does not throw an exception if the prop is not found.
        /// </summary>
        /// <param name="propName">Property name</param>
        /// <returns>True if this object has the named property</returns>
        public override bool HasColumn(string propName)
        {
            // The match is exact and case-sensitive.
            foreach (string col in columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// This property returns true if the field must be filled in.
        /// </summary>
        /// <param name="propName">Property name</param>
        /// <returns>True if this column may not be null</returns>
        public override bool IsRequired(string propName)
		{
			// These five columns are the only ones that must be non-null; every other name,
			// including unknown ones, is reported as optional.
			switch(propName)
			{
				case "PatientProviderRelationshipUid":
					return true;
				case "PatientUid":
					return true;
				case "DefinesRelationshipText":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

        /// <summary>
        /// This property identifies fields that are not visible in a DataEntry Form.
        /// </summary>
        /// <param name="propName">Property name</param>
        /// <returns>True if the column should be shown on data entry forms by default.</returns>
        public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

        /// <summary>
        /// A large property is generally ignored when displaying summary results.
        /// </summary>
        /// <param name="propName">Property Name</param>
        /// <returns>True if this is considered a large property</returns>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Will return zero if the max length in unknown
        /// </summary>
        /// <param name="propName">Property name</param>
        /// <returns>Maximum characters allowed in this column.</returns>
        public override int GetPropertyMaxSize(string propName)
        {
			// -1 means no fixed length is known, which covers Guid, date, bit and TEXT columns as
			// well as unknown names.
			switch(propName)
			{
				case "DefinesRelationshipText":
					// DefinesRelationshipText is limited to 8 characters, the shortest string
					// column here.
					return 8;
				case "PatientName":
					return 225;
				case "ReferToProviderName":
					return 250;
				case "ProviderRole":
					return 50;
				case "ServiceSiteName":
					return 50;
				case "ReferByProviderName":
					return 250;
				case "StatusName":
					return 50;
				case "ReferToSpecialtyName":
					return 50;
				case "ReferredToMedicalServicesProviderName":
					return 100;
				case "DisplayName":
					return 250;
				case "RequestingName":
					return 250;
				case "OwnerName":
					return 225;
				default:
					return -1;
			}
		}

        /// <summary>
        /// The scale indicates the number of digits to the right of the decimal point, if applicable to a field.
        /// Will return -1 for anything other than double precision floating point fields.
        /// </summary>
        /// <param name="propName">Property name</param>
        /// <returns>Number of decimal places (scale)</returns>
        public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

        /// <summary>
        /// The precision indicates the total number of possible digits, if applicable to a field.
        /// Will return -1 for anything other than double precision floating point fields.
        /// </summary>
        /// <param name="propName">Property name</param>
        /// <returns>The maximum number of digits allowed in the double.</returns>
        public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

        /// <summary>
        ///  Returns a behavior for DateTime conversion depending on the property
        /// </summary>
        /// <param name="propName">Property name</param>
        /// <returns>How the DataTime is treated when read from the database or set by code.</returns>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// Only these three DATETIME columns convert as local time; DATE columns such as
				// VisitDate use the default behavior.
				case "AppointmentDate":
					return Neo.Core.DateTimeBehavior.Local;
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Local;
				case "StatusLastModifiedDate":
					return Neo.Core.DateTimeBehavior.Local;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

        /// <summary>
        /// Returns the name of the data type for a property.  That information is
        /// useful for serialization and displays.
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>Type of the property</returns>
        public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ViewUid": // view
					return "UNIQUEIDENTIFIER";
				case "PatientProviderRelationshipUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "ReferralTrackingStatusUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderCareTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "ReferredByProviderUid":
					return "UNIQUEIDENTIFIER";
				case "DefinesRelationship":
					return "BIT";
				case "DefinesRelationshipText":
					return "VARCHAR";
				case "VisitDate":
					return "DATE";
				case "AppointmentDate":
					return "DATETIME";
				case "AppointmentNotes":
					return "TEXT";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "PatientName": // view
					return "VARCHAR";
				case "ReferToProviderName": // view
					return "VARCHAR";
				case "ProviderRole": // view
					return "VARCHAR";
				case "RoleActiveFrom": // view
					return "DATE";
				case "RoleActiveUntil": // view
					return "DATE";
				case "ServiceSiteName": // view
					return "VARCHAR";
				case "ReferByProviderName": // view
					return "VARCHAR";
				case "StatusName": // view
					return "VARCHAR";
				case "StatusLastModifiedDate": // view
					return "DATETIME";
				case "ReferToSpecialtyUid": // view
					return "UNIQUEIDENTIFIER";
				case "ReferToSpecialtyName": // view
					return "VARCHAR";
				case "MedicalServicesProviderUid": // view
					return "UNIQUEIDENTIFIER";
				case "ReferredToMedicalServicesProviderName": // view
					return "VARCHAR";
				case "DisplayName": // view
					return "VARCHAR";
				case "CreatedDate": // view
					return "DATE";
				case "RequestingName": // view
					return "VARCHAR";
				case "OwnerName": // view
					return "VARCHAR";
				case "OwnerUid": // view
					return "UNIQUEIDENTIFIER";
				default:
					// An unknown name throws here, while GetPropertyType falls back to the base
					// class; callers must not rely on the two agreeing for names outside the
					// column list.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

        /// <summary>
        /// Returns the System.Type of the property requested.
        /// </summary>
        /// <param name="propName">Property name</param>
        /// <returns>Type of Column</returns>
        public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ViewUid": // view
					return typeof(System.Guid);
				case "PatientProviderRelationshipUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "ReferralTrackingStatusUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "ProviderUid":
					return typeof(System.Guid);
				case "ProviderCareTypeUid":
					return typeof(System.Guid);
				case "ServiceSiteUid":
					return typeof(System.Guid);
				case "ReferredByProviderUid":
					return typeof(System.Guid);
				case "DefinesRelationship":
					return typeof(bool);
				case "DefinesRelationshipText":
					return typeof(string);
				case "VisitDate":
					// DATE columns map to NeoDate rather than DateTime, even though
					// WriteBasicSchema stores them as DateTime.
					return typeof(Neo.Core.NeoDate);
				case "AppointmentDate":
					return typeof(DateTime);
				case "AppointmentNotes":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "PatientName": // view
					return typeof(string);
				case "ReferToProviderName": // view
					return typeof(string);
				case "ProviderRole": // view
					return typeof(string);
				case "RoleActiveFrom": // view
					return typeof(Neo.Core.NeoDate);
				case "RoleActiveUntil": // view
					return typeof(Neo.Core.NeoDate);
				case "ServiceSiteName": // view
					return typeof(string);
				case "ReferByProviderName": // view
					return typeof(string);
				case "StatusName": // view
					return typeof(string);
				case "StatusLastModifiedDate": // view
					return typeof(DateTime);
				case "ReferToSpecialtyUid": // view
					return typeof(System.Guid);
				case "ReferToSpecialtyName": // view
					return typeof(string);
				case "MedicalServicesProviderUid": // view
					return typeof(System.Guid);
				case "ReferredToMedicalServicesProviderName": // view
					return typeof(string);
				case "DisplayName": // view
					return typeof(string);
				case "CreatedDate": // view
					return typeof(Neo.Core.NeoDate);
				case "RequestingName": // view
					return typeof(string);
				case "OwnerName": // view
					return typeof(string);
				case "OwnerUid": // view
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

        /// <summary>
        /// Returns the relationinfo for the specified property, or null if the property is not a foreign key.
        /// </summary>
        /// <param name="propName">Property name</param>
        /// <returns>Related Objects that lies within this object PkUid</returns>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
			// Only the six foreign keys return relation info; it must match the entries built in
			// GetRelationInfos.
			switch(propName)
			{
				case "PatientUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ViewFindPatient), typeof(ViewPatientOutboundReferral), "PersonUid", "PatientUid");
				case "ReferralTrackingStatusUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListReferralTrackingStatus), typeof(ViewPatientOutboundReferral), "ReferralTrackingStatusUid", "ReferralTrackingStatusUid");
				case "ProviderUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ViewProvider), typeof(ViewPatientOutboundReferral), "PersonUid", "ProviderUid");
				case "ServiceSiteUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListServiceSite), typeof(ViewPatientOutboundReferral), "ServiceSiteUid", "ServiceSiteUid");
				case "ReferredByProviderUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ViewProvider), typeof(ViewPatientOutboundReferral), "PersonUid", "ReferredByProviderUid");
				case "ReferToSpecialtyUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListSpecialty), typeof(ViewPatientOutboundReferral), "SpecialtyUid", "ReferToSpecialtyUid");
				default:
					return null;
			}
		}		

		/// <summary>
		/// Returns the XML root name to use based on the BO property.
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>XML root name</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					// No property has an XML root name, so every call throws.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Empty Constructor
		/// </summary>
		public ViewPatientOutboundReferralMap() : base() {}

		#endregion
		
		#region Private Properties

		static private readonly string[] pkcolumns = new string[]
		{
			"ViewUid"
		};
		
		/// <summary>
		/// Columns and attributes list the same names in the same order; HasColumn and the Columns
		/// property both read this array.
		/// </summary>
		static private readonly string[] columns = new string[] {
			"ViewUid", 
			"PatientProviderRelationshipUid", 
			"PatientUid", 
			"ReferralTrackingStatusUid", 
			"VisitUid", 
			"ProviderUid", 
			"ProviderCareTypeUid", 
			"ServiceSiteUid", 
			"ReferredByProviderUid", 
			"DefinesRelationship", 
			"DefinesRelationshipText", 
			"VisitDate", 
			"AppointmentDate", 
			"AppointmentNotes", 
			"Notes", 
			"Inactive", 
			"LastModifiedByUid", 
			"LastModifiedDate", 

"PatientName",
"ReferToProviderName",
"ProviderRole",
"RoleActiveFrom",
"RoleActiveUntil",
"ServiceSiteName",
"ReferByProviderName",
"StatusName",
"StatusLastModifiedDate",
"ReferToSpecialtyUid",
"ReferToSpecialtyName",
"MedicalServicesProviderUid",
"ReferredToMedicalServicesProviderName",

"DisplayName",
"CreatedDate",
"RequestingName",
"OwnerName",
"OwnerUid",

			};

		static private readonly string[] attributes = new string[] {
			"ViewUid", 
			"PatientProviderRelationshipUid", 
			"PatientUid", 
			"ReferralTrackingStatusUid", 
			"VisitUid", 
			"ProviderUid", 
			"ProviderCareTypeUid", 
			"ServiceSiteUid", 
			"ReferredByProviderUid", 
			"DefinesRelationship", 
			"DefinesRelationshipText", 
			"VisitDate", 
			"AppointmentDate", 
			"AppointmentNotes", 
			"Notes", 
			"Inactive", 
			"LastModifiedByUid", 
			"LastModifiedDate", 

"PatientName",
"ReferToProviderName",
"ProviderRole",
"RoleActiveFrom",
"RoleActiveUntil",
"ServiceSiteName",
"ReferByProviderName",
"StatusName",
"StatusLastModifiedDate",
"ReferToSpecialtyUid",
"ReferToSpecialtyName",
"MedicalServicesProviderUid",
"ReferredToMedicalServicesProviderName",

"DisplayName",
"CreatedDate",
"RequestingName",
"OwnerName",
"OwnerUid",

			};

		static private readonly string[] relations = new string[] {
			"Patient",
			"ReferralTrackingStatus",
			"ReferredToProvider",
			"ServiceSite",
			"ReferredByProvider",
			"ReferToSpecialty",
		};

		static private readonly string[] uniqueindexes = new string[] {
		};

        static private readonly string[] largeProperties = new string[]
        {
        };

        static private readonly StringDictionary extendedProperties = new StringDictionary();

        #endregion
        
        #region Static Mappings

        /// <summary>
        /// No class map column exists, so ClassMaps is null, in line with ClassMapColumn returning
        /// null.
        /// </summary>
        static private readonly Dictionary<object, Type> classMaps = null;

        #endregion
    }

    /// <summary>
    /// Business object base for view ViewPatientOutboundReferralStatusHistory.  Generated by BoBuilder.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewPatientOutboundReferralStatusHistoryBase : Neo.Framework.EntityObject<ViewPatientOutboundReferralStatusHistory>
	{
		#region Constructor

        /// <summary>
		/// Instantiate a new Object based on a row in the ObjectContext.
		/// </summary>
		/// <param name="aRow">The DataRow where data for this object lives.</param>
		/// <param name="aContext">The ObjectContext.</param>
		public ViewPatientOutboundReferralStatusHistoryBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// The isCreated value is never read; only the relation registration below has an
			// effect.
			bool isCreated = IsCreated;
			// Registers only the status relation; the map must supply relation info under the name
			// ReferralTrackingStatus.
			AddRelation("ReferralTrackingStatus", EntityMap.GetRelationInfo("ReferralTrackingStatus"));
		}

		#endregion

		#region AdditionalRelations

		#endregion
		
        #region Properties

		/// <summary>
		/// Gets the Primary Key Value from the underlying DataRow or returns Empty Guid if null.
		/// </summary>
		public virtual System.Guid PatientReferralHistoryUid
		{
			get { return GetRowValue<System.Guid>("PatientReferralHistoryUid"); }
		}

		/// <summary>
		/// Gets the value of ReferralTrackingStatusUid: 
		/// </summary>
		public virtual System.Guid ReferralTrackingStatusUid
		{
			get { return GetRowValue<System.Guid>("ReferralTrackingStatusUid"); }
		}

		/// <summary>
		/// Gets the value of PatientProviderRelationshipUid: 
		/// </summary>
		public virtual System.Guid PatientProviderRelationshipUid
		{
			get { return GetRowValue<System.Guid>("PatientProviderRelationshipUid"); }
		}

		/// <summary>
		/// Gets the value of LastModifiedByUid: 
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid"); }
		}

		/// <summary>
		/// Gets the value of the underlying column.
		/// </summary>
		public virtual string StatusName
		{
			get { return GetRowValue<string>("StatusName"); }
		}

		/// <summary>
		/// Gets the value of the underlying column.
		/// </summary>
		public virtual string ModifiedByName
		{
			get { return GetRowValue<string>("ModifiedByName"); }
		}

		/// <summary>
		/// Gets the value of LastModifiedDate: 
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is the value GetRowValue yields for a missing date, so it is
				// passed through unchanged; converting it to local time could shift it below the
				// minimum or away from the sentinel callers compare against.
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
		}

		/// <summary>
		/// Gets the value of the underlying column.
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes"); }
		}

		/// <summary>
		/// Gets the value of the underlying column.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
		}

		/// <summary>
		/// Gets or sets the referral tracking status of this history entry.
		/// </summary>
		/// <remarks>Depending on the context in which the business object was loaded, this may or may not contain the ListReferralTrackingStatus object(s).  If it is null, the object is not
		/// present in the ObjectContext.  In code generated by NAgGen, the virtual properties will make calls to the database to retreive the required objects if they
		/// are not present in the context.  To avoid that behavior, use the non-virtual properties (field name with Preferred on the end).</remarks>
		public virtual ListReferralTrackingStatus ReferralTrackingStatus
		{
			get 
			{ 
				// Only the key read is done under the read lock; GetRelatedObject runs outside it,
				// since it may load from the database and take locks of its own.
				var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ReferralTrackingStatusUid"]);
				// A null status key means the history entry has no status, so no lookup is
				// attempted and null is returned.
				if(key != DBNull.Value)
				{
					return (ListReferralTrackingStatus)GetRelatedObject("ListReferralTrackingStatus", key);
				}
				else
				{
					return null;
				}
			}
			set { SetRelatedObject(value, "ReferralTrackingStatusUid", "ReferralTrackingStatusUid"); }
		}

		/// <summary>
		/// Gets or sets the referral tracking status of this history entry without going to the database.
		/// </summary>
		/// <remarks>Use this property if you are concerned about virtual property behavior which will make a call to the database if the data is not present
		/// in the ObjectContext.  Non-virtual methods of retrieval will not go to the database if all of the tables defined in ObjectContext.LoadRule are not
		/// present.  You can opt to use these non-virtual properties whenever you know to load all tables when originally loading this object, or for cases where
		/// you can catch a null reference when not all tables were loaded.  The related object in this case is zero or one.</remarks>
		public virtual ListReferralTrackingStatus ReferralTrackingStatusPreferred
		{
			get 
			{ 
				// Unlike ReferralTrackingStatus, the whole lookup runs inside the read lock,
				// because GetObjectFromTable with the Preferred load rule only reads the context
				// and does not go to the database.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var key = Row["ReferralTrackingStatusUid"];
					if(key != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListReferralTrackingStatus>(key, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set { SetRelatedObject(value, "ReferralTrackingStatusUid", "ReferralTrackingStatusUid"); }
		}


        #endregion

        #region Methods

        /// <summary>
        /// Determines if a field is NULL in the database.  Primarily used by the data layer.
        /// </summary>
        /// <param name="propName">Name of the property</param>
        /// <returns>True if the corresponding database value is NULL.</returns>
        public override bool IsDBNullValue(String propName)
        {
			// Every row read in this method happens inside the read lock for this map's table, so
			// the check cannot interleave with a writer.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
					switch (propName)
					{
						case "PatientReferralHistoryUid":
							return Row["PatientReferralHistoryUid"] == DBNull.Value;
						case "ReferralTrackingStatusUid":
							return Row["ReferralTrackingStatusUid"] == DBNull.Value;
						case "PatientProviderRelationshipUid":
							return Row["PatientProviderRelationshipUid"] == DBNull.Value;
						case "LastModifiedByUid":
							return Row["LastModifiedByUid"] == DBNull.Value;
						case "StatusName":
							return Row["StatusName"] == DBNull.Value;
						case "ModifiedByName":
							return Row["ModifiedByName"] == DBNull.Value;
						case "LastModifiedDate":
							return Row["LastModifiedDate"] == DBNull.Value;
						case "Notes":
							return Row["Notes"] == DBNull.Value;
						case "Inactive":
							return Row["Inactive"] == DBNull.Value;
						default:
							// Unknown property names report false instead of throwing, so the data
							// layer can probe any name.
							return false;
					}
			});
        }

        /// <summary>
        /// Indicates whether all of the properties required to identify this object are set.
        /// </summary>
        public override bool IsComplete
        {
			get
			{
                    // A row counts as complete only when the key, the status, the relationship and
                    // Inactive are all non-null; the other columns may stay null.
                    return Row["PatientReferralHistoryUid"] != DBNull.Value
                        && Row["ReferralTrackingStatusUid"] != DBNull.Value
                        && Row["PatientProviderRelationshipUid"] != DBNull.Value
                        && Row["Inactive"] != DBNull.Value;
			}
        }

		#endregion

		#region Data Property Access

		/// <summary>
		/// Retrieves the value of the object based on a property name.
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Value that corresponds to the property name, throws if unrecognized.</returns>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "PatientReferralHistoryUid":
					return PatientReferralHistoryUid;
				case "ReferralTrackingStatusUid":
					return ReferralTrackingStatusUid;
				case "PatientProviderRelationshipUid":
					return PatientProviderRelationshipUid;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "StatusName":
					// Null-valued columns are returned as null rather than through the typed
					// property, so callers can tell a database NULL apart from an empty string,
					// MinValue or false.
					return Row["StatusName"] == DBNull.Value ? null : StatusName;
				case "ModifiedByName":
					return Row["ModifiedByName"] == DBNull.Value ? null : ModifiedByName;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : Notes;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "ReferralTrackingStatus":
					return ReferralTrackingStatus;
				default:
					return base.GetProperty(propName);
			}
		}

		#endregion

		
    }

    /// <summary>
    /// Object Relation class for ViewPatientOutboundReferralStatusHistory
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewPatientOutboundReferralStatusHistoryRelation : Neo.Framework.ObjectRelationBase<ViewPatientOutboundReferralStatusHistory>
    {
        /// <summary>
        /// Constructs a new ViewPatientOutboundReferralStatusHistoryRelation object
        /// </summary>
        /// <param name="eo">Object that this relation follows.</param>
        /// <param name="aRelation">Name of the relation.</param>
        public ViewPatientOutboundReferralStatusHistoryRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
        {}

        /// <summary>
        /// Constructs a new ViewPatientOutboundReferralStatusHistoryRelation object
        /// </summary>
        /// <param name="eo">Object that this relation follows.</param>
        /// <param name="aRelation">Name of the relation.</param>
        /// <param name="updateRule">The Update Rule</param>
        /// <param name="deleteRule">The Delete Rule</param>
        public ViewPatientOutboundReferralStatusHistoryRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
            base(eo, aRelation, updateRule, deleteRule)
        {}

        /// <summary>
        /// Gets a read-only list of objects related by this relation.
        /// </summary>
        /// <returns>Entity Object List</returns>
        public Neo.Core.IEntityObjectList<ViewPatientOutboundReferralStatusHistory> GetReadOnlyList()
        {
            // The returned list is a read-only copy, so changes to the relation afterwards do not
            // show up in it.
            var newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientOutboundReferralStatusHistory>();
            CopyToListAndMakeReadOnly(newList);
            return newList;
        }
        /// <summary>
        /// Returns a sorted list of all relations.
        /// </summary>
        /// <param name="propName">Property to sort by</param>
        /// <param name="dir">Sort order (ascending or descending)</param>
        /// <returns>Sorted list</returns>
        public Neo.Core.IEntityObjectList<ViewPatientOutboundReferralStatusHistory> GetSortedList(String propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ViewPatientOutboundReferralStatusHistory> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientOutboundReferralStatusHistory>();
            CopyToListAndSort(newList, propName, dir);
            return newList;
        }

        /// <summary>
        /// Returns a sorted list of all relations.
        /// </summary>
        /// <param name="propertyNames">Properties to sort by</param>
        /// <param name="dir">Sort order (ascending or descending)</param>
        /// <returns>Sorted list</returns>
        public Neo.Core.IEntityObjectList<ViewPatientOutboundReferralStatusHistory> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ViewPatientOutboundReferralStatusHistory> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientOutboundReferralStatusHistory>();
            CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }

        /// <summary>
        /// Returns a sorted list of all relations.
        /// </summary>
        /// <param name="comparer">Property comparer</param>
        /// <returns>Sorted list</returns>
        public Neo.Core.IEntityObjectList<ViewPatientOutboundReferralStatusHistory> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ViewPatientOutboundReferralStatusHistory> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientOutboundReferralStatusHistory>();
            CopyToListAndSort(newList, comparer);
            return newList;
        }

		/// <summary>
		/// Finds the related objects that match a qualifier.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format string</param>
		/// <param name="parameters">Values for the qualifier</param>
		/// <returns>Matching objects</returns>
		public Neo.Core.IEntityObjectList<ViewPatientOutboundReferralStatusHistory> Find(string qualifierFormat, params object[] parameters)
		{
            // The base Find result is cast to the typed list; it holds only related history
            // entries that match the qualifier.
            return (Neo.Core.IEntityObjectList<ViewPatientOutboundReferralStatusHistory>)base.Find(qualifierFormat, parameters);
		}
    }}
