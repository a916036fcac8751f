/*
 * Describes to the Neo framework the row shape of the
 * ViewFindUserAndUserGroupAndPremiumPortalPerson view: its name, its fourteen columns, their CLR
 * and SQL types, sizes and which ones are required. The framework reads these overrides to build
 * the backing DataTable through WriteBasicSchema, to type and validate property values, and to
 * create typed lists of the entity. The static arrays at the bottom are the shared source for
 * PrimaryKeyColumns, Columns, Attributes and the other list properties. The map declares no
 * relations, unique indexes, large properties or subclass mapping, and UId is the single key
 * column.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindUserAndUserGroupAndPremiumPortalPersonMap : Neo.Framework.EntityMap { 

        #region EntityMap overrides

        #region Abstracts
        /// <summary>
        /// Wraps any entity sequence in a typed list; a null input yields an empty list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> el = new EntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson>();
            if (list != null) {
                el.AddRange(list);
            }
            return el;
        }

        public override Type ObjectType {
            get { return typeof(ViewFindUserAndUserGroupAndPremiumPortalPerson); }
        }
    
        public override Type ObjectTypeList {
            get { return typeof(EntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson>); }
        }    
        
        public override string TableName { 
            get { return "ViewFindUserAndUserGroupAndPremiumPortalPerson"; }
        }

        public override string[] PrimaryKeyColumns { 
            get { return pkcolumns; }
        }
        
        public override string[] Columns { 
            get { return columns; }
        }

        public override string[] Attributes { 
            get { return attributes; }
        }

        public override string[] Relations { 
            get { return relations; }
        }

        public override string[] LargeProperties { 
            get { return largeProperties; }
        }

        public override IDictionary<object,Type> ClassMaps {
            get { return classMaps; }
        }

        /// <summary>
        /// Marks the mapped source as a database view rather than a table.
        /// </summary>
        public override bool IsView {
            get { return true; }
        }

        public override bool IsUDFView {
            get { return false; }
        }

        public override bool CustomUpdateCommand {
            get { return false; }
        }

        public override bool CustomInsertCommand {
            get { return false; }
        }

        public override bool CustomDeleteCommand {
            get { return false; }
        }

        public override string DatabaseSuffix {
            get { return ""; }
        }

        /// <summary>
        /// Returns null, as does ClassMaps, so rows are not split into subtypes by a discriminator
        /// column.
        /// </summary>
        public override string ClassMapColumn {
            get { return null; }
        }

        public override string[] UniqueIndexes {
            get { return uniqueindexes; }
        }
        
        /// <summary>
        /// Lower-cases the name first so lookups would be case-insensitive, but the switch has no
        /// cases, so every name, including null, gets null, matching the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            if (uniqueIndex != null) uniqueIndex = uniqueIndex.ToLower();
            switch (uniqueIndex) {
                default: break;
            }
            return null;
        }

        public override StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Builds a new empty Hashtable on each call because the view has no relations.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary e = new Hashtable(0);
            return e;
        }

        /// <summary>
        /// New rows get their UId key from a fresh GUID initializer, created anew on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Column order here matches the columns array, and the CLR types must agree with
        /// GetPropertyType or row values will not convert as the typed getters expect.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn dc;

            // UId is made unique before it becomes the primary key below.
            dc = table.Columns.Add("UId", typeof(Guid));
            dc.Unique = true;
            dc = table.Columns.Add("ExternalID", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LoginID", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Inactive", typeof(bool));
            dc = table.Columns.Add("Name", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastName", typeof(string));
            dc = table.Columns.Add("FirstName", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MiddleName", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("AkaFirstName", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("AkaLastName", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Notes", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ForeignKeyIndex", typeof(int));
            dc = table.Columns.Add("UserGroupType", typeof(string));
            dc = table.Columns.Add("IsCareTeamGroupOrProvider", typeof(int));

            // Making UId the primary key lets the DataTable find rows by key, which FindObject and
            // ReloadObject in the factory rely on.
            table.PrimaryKey = new DataColumn[] { table.Columns["UId"] };
        }

        #endregion Abstracts

        #region Overrides
        
        /// <summary>
        /// Linear, case-sensitive scan of the columns array; for example "uid" returns false while
        /// "UId" returns true.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach(string c in columns) if (c == propName) return true;
            return false;
        }

        /// <summary>
        /// The six names returning true are the same columns that IsComplete in the base class
        /// checks for DBNull, so a change here should be mirrored there.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch(propName) {
                case "UId": return true;
                case "Inactive": return true;
                case "LastName": return true;
                case "ForeignKeyIndex": return true;
                case "UserGroupType": return true;
                case "IsCareTeamGroupOrProvider": return true;
                default: return false;
            }
        }
        
        public override bool IsHidden(string propName) {
            switch(propName) {
                default: return false;
            }
        }
        
        public override bool IsLargeProperty(string propName) {
            switch(propName) {
                default: return false;
            }
        }

        /// <summary>
        /// Sizes are character limits for the VARCHAR columns; -1 means no limit is declared, which
        /// covers Notes (TEXT), the GUID, bit and integer columns and unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
                case "ExternalID": return 25;
                case "LoginID": return 50;
                case "Name": return 250;
                case "LastName": return 50;
                case "FirstName": return 50;
                case "MiddleName": return 50;
                case "AkaFirstName": return 50;
                case "AkaLastName": return 50;
                case "UserGroupType": return 7;
                default: return -1;
            }
        }
        
        public override int GetPropertyScale(string propName) {
            switch(propName) {
                default: return -1;
            }
        }
        
        /// <summary>
        /// Only the two INTEGER columns report a precision of 10; every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
                case "ForeignKeyIndex": return 10;
                case "IsCareTeamGroupOrProvider": return 10;
                default: return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
        /// class, so callers must pass one of the fourteen mapped names.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "UId" : return "UNIQUEIDENTIFIER";
                case "ExternalID" : return "VARCHAR";
                case "LoginID" : return "VARCHAR";
                case "Inactive" : return "BIT";
                case "Name" : return "VARCHAR";
                case "LastName" : return "VARCHAR";
                case "FirstName" : return "VARCHAR";
                case "MiddleName" : return "VARCHAR";
                case "AkaFirstName" : return "VARCHAR";
                case "AkaLastName" : return "VARCHAR";
                case "Notes" : return "TEXT";
                case "ForeignKeyIndex" : return "INTEGER";
                case "UserGroupType" : return "VARCHAR";
                case "IsCareTeamGroupOrProvider" : return "INTEGER";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Unknown names are passed to the base implementation rather than throwing.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch(propName) {
                case "UId" : return typeof(Guid);
                case "ExternalID" : return typeof(string);
                case "LoginID" : return typeof(string);
                case "Inactive" : return typeof(bool);
                case "Name" : return typeof(string);
                case "LastName" : return typeof(string);
                case "FirstName" : return typeof(string);
                case "MiddleName" : return typeof(string);
                case "AkaFirstName" : return typeof(string);
                case "AkaLastName" : return typeof(string);
                case "Notes" : return typeof(string);
                case "ForeignKeyIndex" : return typeof(int);
                case "UserGroupType" : return typeof(string);
                case "IsCareTeamGroupOrProvider" : return typeof(int);
				default: return base.GetPropertyType(propName);
			}
        }

        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch(propName) {
                default: return null;
            }
        }

        /// <summary>
        /// The switch has no cases, so this throws for every property name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch(propName) {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        #endregion

        #endregion EntityMap overrides
        
        #region class variables
        
        /// <summary>
        /// Single-column key; FindObject and ReloadObject in the factory pass one Guid, which lines
        /// up with this one entry.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"UId"};

        /// <summary>
        /// Backs Columns and HasColumn; the order follows WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = new string[] {"UId", "ExternalID", "LoginID", "Inactive", "Name", "LastName", "FirstName", "MiddleName", "AkaFirstName", "AkaLastName", "Notes", "ForeignKeyIndex", "UserGroupType", "IsCareTeamGroupOrProvider"};

        /// <summary>
        /// Lists the same names in the same order as columns, so every column is also exposed as an
        /// attribute.
        /// </summary>
        private static readonly string[] attributes = new string[] {"UId", "ExternalID", "LoginID", "Inactive", "Name", "LastName", "FirstName", "MiddleName", "AkaFirstName", "AkaLastName", "Notes", "ForeignKeyIndex", "UserGroupType", "IsCareTeamGroupOrProvider"};
        
        private static readonly string[] relations = new string[] {};
        
        private static readonly string[] uniqueindexes = new string[] {};
        
        private static readonly string[] largeProperties = new string[] {};
        
        /// <summary>
        /// Shared by every instance through ExtendedProperties; it is created empty and nothing in
        /// this class adds entries to it.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        private static readonly IDictionary<object,Type> classMaps = null;
        
		#endregion
   }
}
