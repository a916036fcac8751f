/*
 * Describes the RelSurveyPatient table to the Neo mapping layer: its columns and key, which
 * properties are required, their SQL type names and CLR types, how each date is treated, and its
 * links to ListSurvey, Patient, SurveyAttachment and SurveyResponse. The static arrays at the
 * bottom back the list properties, and HasColumn scans the same columns array, so a new column has
 * to be added there, in WriteBasicSchema and in each per-property switch. WriteBasicSchema shapes
 * the DataTable first; WriteRelations then ties it to whichever related tables already sit in the
 * same DataSet. The keys returned by GetRelationInfos match the names in the relations array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelSurveyPatientMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence of entities in a typed RelSurveyPatient list; a null sequence yields
		/// an empty list, not null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
            var entityList = new EntityObjectList<RelSurveyPatient>();
			if (list != null)
			{
				entityList.AddRange(list);

			}

			return entityList;
		}


		public override Type ObjectType
		{
			get { return typeof(RelSurveyPatient); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelSurveyPatient>); }
		}

		public override string TableName
		{
			get { return "RelSurveyPatient"; }
		}

		/// <summary>
		/// A single-column key, the same column WriteBasicSchema sets as the DataTable primary key.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Holds the same thirteen names as columns, in the same order.
		/// </summary>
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

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}

        public override bool IsUDFView
        {
            get { return false; }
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

        public override string DatabaseSuffix
        {
            get { return ""; }
        }

		/// <summary>
		/// Null here goes together with the null classMaps field: this map names no column and no
		/// class table.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds four relation descriptors keyed by the names in the relations array. The
		/// arguments run parent type, child type, parent column, child column, the same order
		/// WriteRelations uses, so Patient's PersonUid maps to this entity's PatientUid. The first
		/// two make this entity the child of a survey and a patient. The last two make it the
		/// parent of attachments and responses, with Rule.None on update and Rule.Cascade on
		/// delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{

			// The initial capacity of 4 matches the four entries added below.
			IDictionary relationInfos = new Hashtable(4);

			relationInfos.Add("Survey", new RelationInfo( Factory, typeof(ListSurvey), typeof(RelSurveyPatient), "SurveyUid", "SurveyUid"));
			relationInfos.Add("Patient", new RelationInfo( Factory, typeof(Patient), typeof(RelSurveyPatient), "PersonUid", "PatientUid"));
			relationInfos.Add("SurveyAttachmentRelSurveyPatient", new RelationInfo( Factory, typeof(RelSurveyPatient), typeof(SurveyAttachment), "RelSurveyPatientUid", "RelSurveyPatientUid", Rule.None, Rule.Cascade));
			relationInfos.Add("SurveyResponseRelSurveyPatient", new RelationInfo( Factory, typeof(RelSurveyPatient), typeof(SurveyResponse), "RelSurveyPatientUid", "RelSurveyPatientUid", Rule.None, Rule.Cascade));
			return relationInfos;
		}

		/// <summary>
		/// Each new row gets a fresh Guid as its RelSurveyPatientUid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. AllowDBNull already defaults to
		/// true in ADO.NET, so every column here accepts DBNull at the DataTable level. Which
		/// properties must hold a value is answered by IsRequired, not by this schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
 
			c = table.Columns.Add("RelSurveyPatientUid", typeof(Guid));
			// The same column becomes the primary key below, and that also makes it unique.
			c.Unique = true;
			c = table.Columns.Add("SurveyUid", typeof(Guid));
			c = table.Columns.Add("PatientUid", typeof(Guid));
			c = table.Columns.Add("EffectiveDate", typeof(DateTime));
			c = table.Columns.Add("ExpirationDate", typeof(DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("CompletionDate", typeof(DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("OneTime", typeof(Boolean));
			c = table.Columns.Add("Completed", typeof(Boolean));
			c = table.Columns.Add("Imported", typeof(Boolean));
			c = table.Columns.Add("ResponseXML", typeof(String));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			c = table.Columns.Add("LastModifiedByPatientDate", typeof(DateTime));
			c.AllowDBNull = true;

			// Set only after every column exists, because the key refers to a column already in
			// table.Columns.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["RelSurveyPatientUid"]
			};
		}

		/// <summary>
		/// Each of the four blocks looks the relation up by name before adding it, so a repeated
		/// call for the same DataSet adds no duplicate. A block adds nothing when the other table
		/// is not in the DataSet yet. Names follow "Parent*Child.ChildColumn". The table must
		/// already belong to a DataSet whose RelSurveyPatient table is found by name. Every
		/// relation here cascades deletes: removing a ListSurvey or Patient row removes its
		/// RelSurveyPatient rows, and removing one of those removes its attachment and response
		/// rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if(table.DataSet.Relations["ListSurvey*RelSurveyPatient.SurveyUid"] == null)
			{
				if(table.DataSet.Tables.Contains("ListSurvey"))
				{
					DataRelation r = table.DataSet.Relations.Add(
						"ListSurvey*RelSurveyPatient.SurveyUid",
						table.DataSet.Tables["ListSurvey"].Columns["SurveyUid"],
						table.DataSet.Tables["RelSurveyPatient"].Columns["SurveyUid"]);
					// Rule.None means a change to a parent key is not copied into child rows in
					// the DataSet.
					r.ChildKeyConstraint.UpdateRule = Rule.None;
					r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}
			if(table.DataSet.Relations["Patient*RelSurveyPatient.PatientUid"] == null)
			{
				if(table.DataSet.Tables.Contains("Patient"))
				{
					DataRelation r = table.DataSet.Relations.Add(
						"Patient*RelSurveyPatient.PatientUid",
						table.DataSet.Tables["Patient"].Columns["PersonUid"],
						table.DataSet.Tables["RelSurveyPatient"].Columns["PatientUid"]);
					r.ChildKeyConstraint.UpdateRule = Rule.None;
					r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}
			// Here RelSurveyPatient is the parent, so its own key column feeds the child table's
			// RelSurveyPatientUid.
			if(table.DataSet.Relations["RelSurveyPatient*SurveyAttachment.RelSurveyPatientUid"] == null)
			{
				if(table.DataSet.Tables.Contains("SurveyAttachment"))
				{
					DataRelation r = table.DataSet.Relations.Add(
						"RelSurveyPatient*SurveyAttachment.RelSurveyPatientUid",
						table.DataSet.Tables["RelSurveyPatient"].Columns["RelSurveyPatientUid"],
						table.DataSet.Tables["SurveyAttachment"].Columns["RelSurveyPatientUid"]);
					r.ChildKeyConstraint.UpdateRule = Rule.None;
					r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}
			if(table.DataSet.Relations["RelSurveyPatient*SurveyResponse.RelSurveyPatientUid"] == null)
			{
				if(table.DataSet.Tables.Contains("SurveyResponse"))
				{
					DataRelation r = table.DataSet.Relations.Add(
						"RelSurveyPatient*SurveyResponse.RelSurveyPatientUid",
						table.DataSet.Tables["RelSurveyPatient"].Columns["RelSurveyPatientUid"],
						table.DataSet.Tables["SurveyResponse"].Columns["RelSurveyPatientUid"]);
					r.ChildKeyConstraint.UpdateRule = Rule.None;
					r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}
		}

		/// <summary>
		/// A case-sensitive linear scan over the thirteen column names; a null or unknown name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
				if(s == propName) return true;
			return false;
		}

		/// <summary>
		/// Eight properties are required. ExpirationDate, CompletionDate, ResponseXML,
		/// LastModifiedByUid and LastModifiedByPatientDate return false, as does any unknown name.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelSurveyPatientUid":
					return true;
				case "SurveyUid":
					return true;
				case "PatientUid":
					return true;
				case "EffectiveDate":
					return true;
				case "OneTime":
					return true;
				case "Completed":
					return true;
				case "Imported":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns false for every name, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns -1 for every name; scale and precision below do the same.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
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

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// EffectiveDate, LastModifiedDate and LastModifiedByPatientDate are Local. Everything else
		/// falls to Utc, including ExpirationDate and CompletionDate, which are DATE columns mapped
		/// to NeoDate.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "EffectiveDate":
					return DateTimeBehavior.Local;
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
				case "LastModifiedByPatientDate":
					return DateTimeBehavior.Local;
				default:
					return DateTimeBehavior.Utc;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// deferring to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelSurveyPatientUid":
					return "UNIQUEIDENTIFIER";
				case "SurveyUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "EffectiveDate":
					return "DATETIME";
				case "ExpirationDate":
					return "DATE";
				case "CompletionDate":
					return "DATE";
				case "OneTime":
					return "BIT";
				case "Completed":
					return "BIT";
				case "Imported":
					return "BIT";
				case "ResponseXML":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByPatientDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

        /// <summary>
        /// A name outside the thirteen columns is passed to the base map rather than rejected.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelSurveyPatientUid":
                    return typeof(Guid);
                case "SurveyUid":
                    return typeof(Guid);
                case "PatientUid":
                    return typeof(Guid);
                case "EffectiveDate":
                    return typeof(DateTime);
                case "ExpirationDate":
                    return typeof(NeoDate);
                case "CompletionDate":
                    return typeof(NeoDate);
                case "OneTime":
                    return typeof(Boolean);
                case "Completed":
                    return typeof(Boolean);
                case "Imported":
                    return typeof(Boolean);
                case "ResponseXML":
                    return typeof(String);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByPatientDate":
                    return typeof(DateTime);
            }
            return base.GetPropertyType(propName);
        }

		/// <summary>
		/// Only the two foreign-key columns get relation info. Each is a new descriptor on every
		/// call, equal to the "Survey" or "Patient" entry built in GetRelationInfos. Any other name
		/// gets null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "SurveyUid":
					return new RelationInfo( Factory, typeof(ListSurvey), typeof(RelSurveyPatient), "SurveyUid", "SurveyUid");
				case "PatientUid":
					return new RelationInfo( Factory, typeof(Patient), typeof(RelSurveyPatient), "PersonUid", "PatientUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so every name throws, known columns included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		static readonly string[] pkcolumns = new string[] {
			"RelSurveyPatientUid"
		};

		/// <summary>
		/// The order matches the columns added in WriteBasicSchema.
		/// </summary>
		static readonly string[] columns = new string[] {
			"RelSurveyPatientUid",
			"SurveyUid",
			"PatientUid",
			"EffectiveDate",
			"ExpirationDate",
			"CompletionDate",
			"OneTime",
			"Completed",
			"Imported",
			"ResponseXML",
			"LastModifiedByUid",
			"LastModifiedDate",
			"LastModifiedByPatientDate"
		};

		static readonly string[] attributes = new string[] {
			"RelSurveyPatientUid",
			"SurveyUid",
			"PatientUid",
			"EffectiveDate",
			"ExpirationDate",
			"CompletionDate",
			"OneTime",
			"Completed",
			"Imported",
			"ResponseXML",
			"LastModifiedByUid",
			"LastModifiedDate",
			"LastModifiedByPatientDate"
		};

		/// <summary>
		/// The entries and their order match the keys added in GetRelationInfos.
		/// </summary>
		static readonly string[] relations = new string[] {
			"Survey",
			"Patient",
			"SurveyAttachmentRelSurveyPatient",
			"SurveyResponseRelSurveyPatient"
		};

		static readonly string[] uniqueindexes = new string[] {
		};

		static readonly string[] largeProperties = new string[] {
		};

		/// <summary>
		/// Static, so a single empty dictionary is shared by every instance of this map.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly IDictionary<object, Type> classMaps = null;
	}
}
