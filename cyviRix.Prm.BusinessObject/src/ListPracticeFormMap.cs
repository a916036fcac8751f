/*
 * Describes the ListPracticeForm table to the entity framework: its columns, key, relations, SQL
 * types, sizes and required flags. The arrays are static and shared by every instance, so the
 * property getters return the same array objects each time and callers must not modify them. The
 * same property names appear in the column list, the switch statements, WriteBasicSchema and the
 * entity class, so adding or renaming a column means changing all of them together.
 * WriteBasicSchema builds the in-memory DataTable, and WriteRelations links it to neighbouring
 * tables already in the same DataSet.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;



namespace cyviRix.Prm.BusinessObject
	{

		/// <summary>
		/// Class ListPracticeFormMap
		/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListPracticeFormMap : EntityMap 
		{
			#region Member Variables

        /// <summary>
        /// The primary key is the single Guid column, which WriteBasicSchema also marks unique and
        /// sets as the table's PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"PracticeFormUid"};
        /// <summary>
        /// Column order here matches the order in which WriteBasicSchema adds them; HasColumn scans
        /// this array.
        /// </summary>
        private static readonly string[] columns = new string[] {"PracticeFormUid","ExternalID","AttachmentGroupUid","Inactive","Name","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"};
        private static readonly string[] attributes = new string[] {"PracticeFormUid","ExternalID","AttachmentGroupUid","Inactive","Name","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"};
        /// <summary>
        /// These names must match the keys built in GetRelationInfos and the names the entity class
        /// passes to AddRelation.
        /// </summary>
        private static readonly string[] relations = new string[] {"AttachmentGroup","RelPracticeFormPatientPracticeForm"};
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object,Type> classMaps = null;

			#endregion

		// Class Factory Override Functions
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input gives an empty typed list rather than an exception.
            IEntityObjectList la = new EntityObjectList<ListPracticeForm>();

            if (list != null)
            {
                ((EntityObjectCollection<ListPracticeForm>)la).AddRange(list);
            }

            return la;
        }

        public override Type ObjectType
        {
            get { return typeof(ListPracticeForm); }
        }

        public override Type ObjectTypeList
        {
            get
            {
				return typeof( EntityObjectList<ListPracticeForm>);
			}
        }

        public override string TableName
        {
            get { return @"ListPracticeForm"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }
			// Attributes array including primary key values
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

 		/// <summary>
 		/// Returns null, and ClassMapColumn also returns null, so this map declares no column for
 		/// choosing subclasses.
 		/// </summary>
 		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}  // end get
		}  // end ClassMaps

        public override bool IsView
        {
            get { return false; }
        }
        public override bool IsUDFView
        {
            get { return false;  }
        }

        public override bool CustomUpdateCommand
        {
            get { return false; }
        }
        
        public override bool CustomInsertCommand
        {
            get { return false; }
        }
        
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        public override String DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties;}
        }

		/// <summary>
		/// The table has two relations, so the Hashtable is sized for two. In AttachmentGroup this
		/// table is the child, holding AttachmentGroupUid; in RelPracticeFormPatientPracticeForm it
		/// is the parent, whose PracticeFormUid is referenced by RelPracticeFormPatient rows.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(2);

			relationInfos.Add( "AttachmentGroup", new RelationInfo(Factory, typeof(AttachmentGroup), typeof(ListPracticeForm), "AttachmentGroupUid", "AttachmentGroupUid") );
			relationInfos.Add( "RelPracticeFormPatientPracticeForm", new RelationInfo(Factory, typeof(ListPracticeForm), typeof(RelPracticeFormPatient), "PracticeFormUid", "PracticeFormUid", Rule.None, Rule.None) );
			return relationInfos;
		}

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();        
        }

        /// <summary>
        /// Only ExternalID, Notes and LastModifiedByUid are given AllowDBNull here, which are
        /// exactly the properties IsRequired reports as optional.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn c;
            
            c = table.Columns.Add("PracticeFormUid", typeof(System.Guid));
			c.Unique = true;
            
            c = table.Columns.Add("ExternalID", typeof(System.String));
			c.AllowDBNull = true;
            
            c = table.Columns.Add("AttachmentGroupUid", typeof(System.Guid));
            
            c = table.Columns.Add("Inactive", typeof(System.Boolean));
            
            c = table.Columns.Add("Name", typeof(System.String));
            
            c = table.Columns.Add("UserDefined", typeof(System.Int16));
            
            c = table.Columns.Add("Notes", typeof(System.String));
			c.AllowDBNull = true;
            
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
            
            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            
            // primary keys
            table.PrimaryKey = new DataColumn[] {table.Columns["PracticeFormUid"]};
            
        }
        
        /// <summary>
        /// Each relation is named "Parent*Child.Column" and is added only when it does not already
        /// exist and the other table is already in the DataSet, so calling this again, or before
        /// the neighbour table is loaded, adds nothing twice. Rule.None on update and delete means
        /// key changes and deletions are not carried over to related rows.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
			// See if relation is configured.
			if (table.DataSet.Relations["AttachmentGroup*ListPracticeForm.AttachmentGroupUid"] == null)
			{
				if (table.DataSet.Tables.Contains("AttachmentGroup"))
				{
					DataRelation rel = table.DataSet.Relations.Add("AttachmentGroup*ListPracticeForm.AttachmentGroupUid", table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentGroupUid"], table.DataSet.Tables["ListPracticeForm"].Columns["AttachmentGroupUid"]);
		            rel.ChildKeyConstraint.UpdateRule =  Rule.None;
            		rel.ChildKeyConstraint.DeleteRule =  Rule.None;
				}
			}
			// See if relation is configured.
			if (table.DataSet.Relations["ListPracticeForm*RelPracticeFormPatient.PracticeFormUid"] == null)
			{
				if (table.DataSet.Tables.Contains("RelPracticeFormPatient"))
				{
					DataRelation rel = table.DataSet.Relations.Add("ListPracticeForm*RelPracticeFormPatient.PracticeFormUid", table.DataSet.Tables["ListPracticeForm"].Columns["PracticeFormUid"], table.DataSet.Tables["RelPracticeFormPatient"].Columns["PracticeFormUid"]);
		            rel.ChildKeyConstraint.UpdateRule =  Rule.None;
            		rel.ChildKeyConstraint.DeleteRule =  Rule.None;
				}
			}
        }

        /// <summary>
        /// This is an exact, case-sensitive match against the column array: "Name" returns true,
        /// "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }
            return false;
        }

       /// <summary>
       /// Six properties are required. LastModifiedDate is among them, although the entity's
       /// IsComplete check does not test it.
       /// </summary>
       public override bool IsRequired(string propName)
        { 
            switch(propName)
            {
                case "PracticeFormUid" :
                    return true;
                case "AttachmentGroupUid" :
                    return true;
                case "Inactive" :
                    return true;
                case "Name" :
                    return true;
                case "UserDefined" :
                    return true;
                case "LastModifiedDate" :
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
           return false;
        }


        /// <summary>
        /// Only the two strings have a length limit: ExternalID 25 and Name 100. Notes, a TEXT
        /// column, and all non-string columns return -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 100;
            }
            return -1;
        }
        
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
            }
            return -1;
        }
        
        /// <summary>
        /// UserDefined is held as Int16 in .NET but typed TINYINT in SQL, and its precision of 3
        /// allows values up to 255.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                case "UserDefined":
                    return 3;
            }
            return -1;
        }
        
        /// <summary>
        /// LastModifiedDate is marked as UTC to match the entity property, which converts to UTC on
        /// set and back to local time on get, unless the value is DateTime.MinValue.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "LastModifiedDate":
                   return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Unknown names throw ApplicationException here, while GetPropertyType passes unknown
        /// names to the base class instead.
        /// </summary>
        public override System.String GetPropertyTypeName(System.String propName)
        {
            switch(propName)
            {
                case "PracticeFormUid":
                    return"UNIQUEIDENTIFIER";
                case "ExternalID":
                    return"VARCHAR";
                case "AttachmentGroupUid":
                    return"UNIQUEIDENTIFIER";
                case "Inactive":
                    return"BIT";
                case "Name":
                    return"VARCHAR";
                case "UserDefined":
                    return"TINYINT";
                case "Notes":
                    return"TEXT";
                case "LastModifiedByUid":
                    return"UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return"DATETIME";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
				case "PracticeFormUid" :
				    return typeof(System.Guid);
				case "ExternalID" :
				    return typeof(System.String);
				case "AttachmentGroupUid" :
				    return typeof(System.Guid);
				case "Inactive" :
				    return typeof(System.Boolean);
				case "Name" :
				    return typeof(System.String);
				case "UserDefined" :
				    return typeof(System.Int16);
				case "Notes" :
				    return typeof(System.String);
				case "LastModifiedByUid" :
				    return typeof(System.Guid);
				case "LastModifiedDate" :
				    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Only the foreign key AttachmentGroupUid has relation info. Each call builds a new
        /// RelationInfo with the same arguments as the "AttachmentGroup" entry in GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                case "AttachmentGroupUid":
                    return new RelationInfo(Factory, typeof(AttachmentGroup), typeof(ListPracticeForm), "AttachmentGroupUid", "AttachmentGroupUid");
            }
            return null;
        }
        
        /// <summary>
        /// The switch has no cases, so no property has an XML root name and every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
