/*
 * Describes the RelMessageVoiceAttachment table to the Neo framework. It gives the column and
 * property names, the single Guid key, the Attachment and Message relations, the SQL types, and
 * how to build the in-memory DataTable and its DataRelations. Property names equal column names,
 * so the same strings serve as both. The relation names declared here are the ones the entity
 * looks up in its constructor. LastModifiedDate is marked UTC, which matches the conversion done
 * in the entity's property.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelMessageVoiceAttachmentMap : EntityMap
    {
        /// <summary>
        /// A single key column, which is why the factory wraps each key in a one-element array.
        /// </summary>
        private static readonly String[] pkcolumns = { "RelMessageVoiceAttachmentUid" };
        

        /// <summary>
        /// HasColumn scans this array. Its names match the cases in the entity's GetProperty and
        /// SetProperty.
        /// </summary>
        private static readonly String[] columns = {
					"RelMessageVoiceAttachmentUid", 
					"MessageUid", 
					"AttachmentUid", 
					"LastModifiedDate", 
					"LastModifiedByUid"
            	};
		        	 
        private static readonly String[] attributes = {
					"RelMessageVoiceAttachmentUid",
					"MessageUid",
					"AttachmentUid",
					"LastModifiedDate",
					"LastModifiedByUid"
        		};

		/// <summary>
		/// These names must match the keys added in GetRelationInfos and the names the entity
		/// passes to AddRelation.
		/// </summary>
		private static readonly String[] relations = { "Attachment", "Message" };
		
		/// <summary>
		/// No unique indexes are declared, so GetUniqueIndexColumns returns null for every name.
		/// </summary>
		private static readonly String[] uniqueindexes = {  };

		private static readonly String[] largeProperties = {			
			};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Both this and ClassMapColumn are null, so no class-map column is declared for this
		/// table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;


        /// <summary>
        /// A null input gives an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            IEntityObjectList<RelMessageVoiceAttachment> temp = new EntityObjectList<RelMessageVoiceAttachment>();

            if (list != null)
                temp.AddRange(list);

            return temp;

        }

        public override Type ObjectType
        {
			get { return typeof(RelMessageVoiceAttachment); }
		}

		public override Type ObjectTypeList { 
			get { return typeof(EntityObjectList<RelMessageVoiceAttachment>); }
		}

		public override String TableName {
            get { return "RelMessageVoiceAttachment"; }
        }
	
		public override String[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		public override String[] Columns {
			get { return columns; }
		}

        public override String[] Attributes {
			get { return attributes; }
		}

		public override String[] Relations {
			get { return relations; }
		}
		
		public override String[] LargeProperties {
			get { return largeProperties; }
		}

		
		public override IDictionary<object,Type> ClassMaps {
			get { return classMaps; }
		}

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override String[] UniqueIndexes {
			get { return uniqueindexes; }
		}
		

		public override String[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex) {
			}
			return null;
	
		}
		

		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		/// <summary>
		/// The Hashtable keys are the relation names the entity looks up with GetRelationInfo. Each
		/// RelationInfo links the parent type's key column to the same-named foreign-key column
		/// here.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rs = new Hashtable(2);
			rs.Add("Attachment", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Attachment), typeof(cyviRix.Prm.BusinessObject.RelMessageVoiceAttachment), "AttachmentUid", "AttachmentUid"));
			rs.Add("Message", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Message), typeof(cyviRix.Prm.BusinessObject.RelMessageVoiceAttachment), "MessageUid", "MessageUid"));
			return rs;
		}

		/// <summary>
		/// New rows get their key from NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
            return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Only the key column is set Unique and made the PrimaryKey. MessageUid and AttachmentUid
		/// keep DataColumn's default AllowDBNull of true, so the DataTable does not require them;
		/// that is left to IsRequired and the entity's IsComplete.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
            DataColumn col;
            

            col = table.Columns.Add("RelMessageVoiceAttachmentUid", typeof(System.Guid));
            col.Unique = true;
            
            col = table.Columns.Add("MessageUid", typeof(System.Guid));
            
            col = table.Columns.Add("AttachmentUid", typeof(System.Guid));
            
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        	col.AllowDBNull = true;
            
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        	col.AllowDBNull = true;
            
			table.PrimaryKey = new DataColumn[] { table.Columns["RelMessageVoiceAttachmentUid"] };
			

		}		

		/// <summary>
		/// Each relation is added only if one with that name is not already in the DataSet and the
		/// parent table is present. If the Attachment or Message table has not been added yet, that
		/// relation is skipped for this call.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			
			DataRelation rel;
			if(table.DataSet.Relations["Attachment*RelMessageVoiceAttachment.AttachmentUid"] == null) {
			    if(table.DataSet.Tables.Contains("Attachment")) {
		            rel = table.DataSet.Relations.Add("Attachment*RelMessageVoiceAttachment.AttachmentUid", 
					    table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], 
					    table.DataSet.Tables["RelMessageVoiceAttachment"].Columns["AttachmentUid"]);
				
				    // Rule.None means changing or deleting a parent Attachment row does not
				    // cascade to the link rows.
				    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			    }
			}
			if(table.DataSet.Relations["Message*RelMessageVoiceAttachment.MessageUid"] == null) {
			    if(table.DataSet.Tables.Contains("Message")) {
		            rel = table.DataSet.Relations.Add("Message*RelMessageVoiceAttachment.MessageUid", 
					    table.DataSet.Tables["Message"].Columns["MessageUid"], 
					    table.DataSet.Tables["RelMessageVoiceAttachment"].Columns["MessageUid"]);
				
				    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			    }
			}
		}
	
		/// <summary>
		/// Linear, case-sensitive scan of the column names. Relation names such as "Attachment"
		/// return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns) {
				if(s ==propName)
					return true;
			}
			return false;
		}
	
		/// <summary>
		/// The same three columns the entity's IsComplete checks. Every other name, including
		/// unknown ones, is optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName) {
				case "RelMessageVoiceAttachmentUid": return true;
				case "MessageUid": return true;
				case "AttachmentUid": return true;
			}
			return false;
		}

        public override bool IsHidden(String propName)
		{
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns -1 for every property, as do GetPropertyScale and GetPropertyPrecision.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}
		public override Int32 GetPropertyScale(string propName)
		{
			return -1;
		}
		public override Int32 GetPropertyPrecision(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// Marks only LastModifiedDate as UTC, matching the entity's conversion when it reads and
		/// writes that column.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		    if(propName =="LastModifiedDate") return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName) {
				case "RelMessageVoiceAttachmentUid": {
					return "UNIQUEIDENTIFIER";
				}
				case "MessageUid": {
					return "UNIQUEIDENTIFIER";
				}
				case "AttachmentUid": {
					return "UNIQUEIDENTIFIER";
				}
				case "LastModifiedDate": {
					return "DATETIME";
				}
				case "LastModifiedByUid": {
					return "UNIQUEIDENTIFIER";
				}
				default: {
					throw new System.ApplicationException("Unable to find property " + propName);
				}
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName) {
				case "RelMessageVoiceAttachmentUid": {
					return typeof(System.Guid);
				}
				case "MessageUid": {
					return typeof(System.Guid);
				}
				case "AttachmentUid": {
					return typeof(System.Guid);
				}
				case "LastModifiedDate": {
					return typeof(System.DateTime);
				}
				case "LastModifiedByUid": {
					return typeof(System.Guid);
				}
				default: {
					return base.GetPropertyType(propName);
				}
			}
		}
		
		/// <summary>
		/// Only the two foreign-key columns have relation info, and a new RelationInfo is built on
		/// each call. Any other name, including the key column, returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName) {
				case "AttachmentUid": {
					return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Attachment), typeof(cyviRix.Prm.BusinessObject.RelMessageVoiceAttachment), "AttachmentUid", "AttachmentUid");
				}
				case "MessageUid": {
					return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Message), typeof(cyviRix.Prm.BusinessObject.RelMessageVoiceAttachment), "MessageUid", "MessageUid");
				}
			}
			return null;
		}


		/// <summary>
		/// The switch has only a default case, so this throws for every property name.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName)
		{
			switch(propName) {
				default: {
					throw new System.ApplicationException("Unable to find property " + propName);
				}
			}
		}

			

	}
}
