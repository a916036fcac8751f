/*
 * Describes how Attachment entities map onto the Attachment table: its columns and their types,
 * its primary key, 21 named links to other tables, and per-property metadata such as required
 * flags, maximum sizes, precision, SQL type names and date-time behavior. Most answers come from
 * static arrays or switch statements keyed by property name, so the same list of 33 names appears
 * in several places and must be kept in step by hand. WriteBasicSchema builds the DataTable
 * columns and key. WriteRelations then links that table to related tables already in the same
 * DataSet, so it needs the columns WriteBasicSchema adds. GetRelationInfos and
 * GetPropertyRelationInfo describe the same links as RelationInfo objects.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Collections.Generic;
	using System;
	using System.Collections.Specialized;

	/// <summary>
	/// Every member is an override of EntityMap, and the class keeps no instance state, so all
	/// instances give identical answers from the static fields below.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AttachmentMap : EntityMap
	{
		/// <summary>
		/// Single-column key; WriteBasicSchema makes the same column the DataTable primary key, and
		/// GetPkInitializer supplies the initializer for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"AttachmentUid"};
		/// <summary>
		/// All 33 table columns in schema order; HasColumn scans only this array, so a column added
		/// to WriteBasicSchema or the type switches must also be added here or HasColumn will
		/// report it missing.
		/// </summary>
		private static readonly string[] columns = new string[] {"AttachmentUid","AttachmentGroupUid","AttachmentTypeUid","AttachmentContentType","AttachmentContentSize","CompressionUid","UncompressedAttachmentContentSize","ThumbnailAttachmentContent","ThumbnailAttachmentContentType","DisplayOrder","ViewMode","PrintingOptions","GraphicNoteUid","ConsentFormUid","ConsentFormHash","ConsentFormSignature","ConsentFormSignatureHash","FilePath","FileName","FileExtension","FileDate","Name","Notes","Inactive","Received","LastModifiedDate","LastModifiedByUid","UserDefined","StrikeOut","StrikeOutNotes","IntermediateData","FormattingTemplateUid","CDASectionUid"};
		/// <summary>
		/// Same 33 names in the same order as columns, so every attribute corresponds one-to-one to
		/// a column of the same name.
		/// </summary>
		private static readonly string[] attributes = new string[] {"AttachmentUid","AttachmentGroupUid","AttachmentTypeUid","AttachmentContentType","AttachmentContentSize","CompressionUid","UncompressedAttachmentContentSize","ThumbnailAttachmentContent","ThumbnailAttachmentContentType","DisplayOrder","ViewMode","PrintingOptions","GraphicNoteUid","ConsentFormUid","ConsentFormHash","ConsentFormSignature","ConsentFormSignatureHash","FilePath","FileName","FileExtension","FileDate","Name","Notes","Inactive","Received","LastModifiedDate","LastModifiedByUid","UserDefined","StrikeOut","StrikeOutNotes","IntermediateData","FormattingTemplateUid","CDASectionUid"};
		/// <summary>
		/// The 21 relation names, identical to the keys GetRelationInfos adds; the first seven are
		/// links where Attachment holds the foreign key, the remaining fourteen are links where
		/// another table refers to AttachmentUid.
		/// </summary>
		private static readonly string[] relations = new string[] {"AttachmentGroup","AttachmentType","CDASection","Compression","ConsentForm","FormattingTemplate","GraphicNote","AttachmentApprovalAttachment","ClinicCenterAttachmentAttachment","HIEPatientDocumentAttachment","ListEduFormAttachment","PersonPhotoAttachment","PersonInsurancePlanInsuranceCardAttachment","ProviderAttachmentAttachment","RelMessageVoiceAttachmentAttachment","StatementBatchDetailAttachment","UnlinkedDocumentAttachment","VisitCompleteNoteAttachment","VisitTranscriptionAttachment","VoiceAttachmentAttachment","RawAttachmentAttachment"};
		/// <summary>
		/// No unique indexes besides the key are declared, in line with GetUniqueIndexColumns
		/// returning null.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};
		/// <summary>
		/// IntermediateData is the only large property, the same single name IsLargeProperty
		/// accepts; the two must agree.
		/// </summary>
		private static readonly string[] largeProperties = new string[]{"IntermediateData"};
		/// <summary>
		/// Shared by every AttachmentMap instance and returned by reference from
		/// ExtendedProperties, so anything a caller adds is seen through every instance. It starts
		/// empty.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, paired with ClassMapColumn returning null, so no column selects a different class
		/// per row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps any sequence of entity objects in a typed EntityObjectList&lt;Attachment&gt;; a
		/// null argument yields an empty list rather than null, so callers can always enumerate the
		/// result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<Attachment> newList = new EntityObjectList<Attachment>();
			if (list != null)
				newList.AddRange(list);
			return newList;
		}

		public override Type ObjectType
		{
			get{return typeof(Attachment);}
		}

		/// <summary>
		/// List type matching what CreateEntityList builds, so the two must change together.
		/// </summary>
		public override Type ObjectTypeList
		{
			get{return typeof(EntityObjectList<Attachment>);}
		}

		/// <summary>
		/// WriteRelations looks up table.DataSet.Tables["Attachment"] by this literal name rather
		/// than through this property, so renaming the table here alone would break those lookups.
		/// </summary>
		public override string TableName
		{
			get{return "Attachment";}
		}

		public override string[] PrimaryKeyColumns
		{
			get{return pkcolumns;}
		}

		public override string[] Columns
		{
			get{return columns;}
		}

		public override string[] Attributes
		{
			get{return attributes;}
		}

		public override string[] Relations
		{
			get{return relations;}
		}

		public override string[] LargeProperties
		{
			get{return largeProperties;}
		}

		public override System.Collections.Generic.IDictionary<object,Type> ClassMaps
		{
			get{return classMaps;}
		}

		/// <summary>
		/// A plain table, not a view, with no custom insert, update or delete commands, as the
		/// flags below all return false.
		/// </summary>
		public override bool IsView
		{
			get{return false;}
		}

		public override bool IsUDFView
		{
			get{return false;}
		}

		public override bool CustomUpdateCommand
		{
			get{return false;}
		}

		public override bool CustomInsertCommand
		{
			get{return false;}
		}

		public override bool CustomDeleteCommand
		{
			get{return false;}
		}

		public override string DatabaseSuffix
		{
			get{return "";}
		}

		public override string ClassMapColumn
		{
			get{return null;}
		}

		public override string[] UniqueIndexes
		{
			get{return uniqueindexes;}
		}

		/// <summary>
		/// Returns null for every name, not an empty array, so callers must test for null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return AttachmentMap.extendedProperties;
			}
		}

		/// <summary>
		/// Builds a new table of 21 RelationInfo entries on every call, keyed by the names in the
		/// relations array. The Hashtable capacity of 21 equals the entry count; a second entry
		/// under an existing name would make Hashtable.Add throw ArgumentException. In the first
		/// seven entries Attachment is the second type argument and owns the foreign key column; in
		/// the rest Attachment is the first type argument and the other type's column refers to
		/// AttachmentUid.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(21);

			// These seven entries pass no Rule values, unlike the fourteen below, and are the same
			// seven that GetPropertyRelationInfo returns by column name.
			infos.Add( "AttachmentGroup", new RelationInfo(Factory, typeof(AttachmentGroup), typeof(Attachment), "AttachmentGroupUid", "AttachmentGroupUid"));
			infos.Add( "AttachmentType", new RelationInfo(Factory, typeof(ListAttachmentType), typeof(Attachment), "AttachmentTypeUid", "AttachmentTypeUid"));
			infos.Add( "CDASection", new RelationInfo(Factory, typeof(ListCDASection), typeof(Attachment), "CDASectionUid", "CDASectionUid"));
			infos.Add( "Compression", new RelationInfo(Factory, typeof(ListCompression), typeof(Attachment), "CompressionUid", "CompressionUid"));
			infos.Add( "ConsentForm", new RelationInfo(Factory, typeof(ListConsentForm), typeof(Attachment), "ConsentFormUid", "ConsentFormUid"));
			infos.Add( "FormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(Attachment), "FormattingTemplateUid", "FormattingTemplateUid"));
			infos.Add( "GraphicNote", new RelationInfo(Factory, typeof(ListGraphicNote), typeof(Attachment), "GraphicNoteUid", "GraphicNoteUid"));
			// From here each entry carries two Rule values that line up with the UpdateRule and
			// DeleteRule WriteRelations sets on the matching DataRelation, so a change to one
			// should be mirrored in the other.
			infos.Add( "AttachmentApprovalAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(AttachmentApproval), "AttachmentUid", "AttachmentUid", Rule.None, Rule.Cascade));
			infos.Add( "ClinicCenterAttachmentAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(ClinicCenterAttachment), "AttachmentUid", "AttachmentUid", Rule.None, Rule.None));
			infos.Add( "HIEPatientDocumentAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(HIEPatientDocument), "AttachmentUid", "AttachmentUid", Rule.None, Rule.None));
			infos.Add( "ListEduFormAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(ListEduForm), "AttachmentUid", "AttachmentUid", Rule.Cascade, Rule.Cascade));
			// The child column name differs from the parent key here: Person refers to the
			// attachment through PhotoAttachmentUid, and the next entry uses
			// InsuranceCardAttachmentUid.
			infos.Add( "PersonPhotoAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(Person), "AttachmentUid", "PhotoAttachmentUid", Rule.None, Rule.SetNull));
			infos.Add( "PersonInsurancePlanInsuranceCardAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(PersonInsurancePlan), "AttachmentUid", "InsuranceCardAttachmentUid", Rule.None, Rule.SetNull));
			infos.Add( "ProviderAttachmentAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(ProviderAttachment), "AttachmentUid", "AttachmentUid", Rule.None, Rule.Cascade));
			infos.Add( "RelMessageVoiceAttachmentAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(RelMessageVoiceAttachment), "AttachmentUid", "AttachmentUid", Rule.None, Rule.None));
			infos.Add( "StatementBatchDetailAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(StatementBatchDetail), "AttachmentUid", "AttachmentUid", Rule.None, Rule.None));
			infos.Add( "UnlinkedDocumentAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(UnlinkedDocument), "AttachmentUid", "AttachmentUid", Rule.None, Rule.None));
			infos.Add( "VisitCompleteNoteAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(VisitCompleteNote), "AttachmentUid", "AttachmentUid", Rule.None, Rule.Cascade));
			infos.Add( "VisitTranscriptionAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(VisitTranscription), "AttachmentUid", "AttachmentUid", Rule.None, Rule.None));
			infos.Add( "VoiceAttachmentAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(VoiceAttachment), "AttachmentUid", "AttachmentUid", Rule.Cascade, Rule.Cascade));
			// Last of the 21 entries; the keys now match the relations array one-to-one.
			infos.Add( "RawAttachmentAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(RawAttachment), "AttachmentUid", "AttachmentUid", Rule.None, Rule.None));

			return infos;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, for the Guid-typed AttachmentUid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the 33 columns in the same order as the columns array, with the CLR types
		/// GetPropertyType reports. Each column gets an explicit AllowDBNull = true except the six
		/// IsRequired reports, which keep the DataColumn default; in ADO.NET that default is also
		/// true, so only AttachmentUid ends up non-nullable, through the primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("AttachmentUid", typeof(Guid));
			// Setting PrimaryKey below also enforces uniqueness on this column, so this flag and
			// the key constraint agree.
			col.Unique = true;
			col = table.Columns.Add("AttachmentGroupUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AttachmentTypeUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AttachmentContentType", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AttachmentContentSize", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("CompressionUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("UncompressedAttachmentContentSize", typeof(int));
			col.AllowDBNull = true;
			// Byte[] columns hold binary content; the thumbnail has no entry in GetPropertyMaxSize
			// and reports -1, while the two hash columns further down report 16.
			col = table.Columns.Add("ThumbnailAttachmentContent", typeof(Byte[]));
			col.AllowDBNull = true;
			col = table.Columns.Add("ThumbnailAttachmentContentType", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("ViewMode", typeof(Int16));
			col.AllowDBNull = true;
			// Like Inactive, LastModifiedDate, UserDefined and StrikeOut below, PrintingOptions is
			// a required property and gets no AllowDBNull line.
			col = table.Columns.Add("PrintingOptions", typeof(int));
			col = table.Columns.Add("GraphicNoteUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ConsentFormUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ConsentFormHash", typeof(Byte[]));
			col.AllowDBNull = true;
			col = table.Columns.Add("ConsentFormSignature", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ConsentFormSignatureHash", typeof(Byte[]));
			col.AllowDBNull = true;
			col = table.Columns.Add("FilePath", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("FileName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("FileExtension", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("FileDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Received", typeof(bool));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			// Held as Int16 here and in GetPropertyType, while GetPropertyTypeName reports TINYINT
			// and GetPropertyPrecision gives 3.
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("StrikeOut", typeof(bool));
			col = table.Columns.Add("StrikeOutNotes", typeof(string));
			col.AllowDBNull = true;
			// A string column in the DataTable, typed XML in GetPropertyTypeName and flagged as
			// the one large property.
			col = table.Columns.Add("IntermediateData", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("FormattingTemplateUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("CDASectionUid", typeof(Guid));
			col.AllowDBNull = true;

			// Set the primary key for the table
			DataColumn pk = table.Columns["AttachmentUid"];
			// Making AttachmentUid the key also sets its AllowDBNull to false, so every row needs
			// an id before it is added to the table.
			table.PrimaryKey = new DataColumn[]{pk};
		}

		/// <summary>
		/// Links this table to each related table already in the same DataSet, creating one
		/// DataRelation per pair. The table must belong to a DataSet and be named Attachment, since
		/// both sides of each link are found by name through table.DataSet. Each block runs only
		/// when no relation of that name exists and the other table is present, so repeated calls
		/// add each link at most once, and a related table that is absent is skipped and stays
		/// unlinked by this call.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dataRelation;
			// Names follow the pattern Parent*Child.ChildColumn; here AttachmentGroup is the
			// parent and Attachment the child. The three-argument Relations.Add also creates a
			// ForeignKeyConstraint, which is what ChildKeyConstraint returns below; without one
			// that property would be null.
			if (table.DataSet.Relations["AttachmentGroup*Attachment.AttachmentGroupUid"] == null && table.DataSet.Tables.Contains("AttachmentGroup") )
			{
				dataRelation = table.DataSet.Relations.Add("AttachmentGroup*Attachment.AttachmentGroupUid", table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentGroupUid"], table.DataSet.Tables["Attachment"].Columns["AttachmentGroupUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting an AttachmentGroup row in the DataSet also deletes its Attachment rows,
				// while Rule.None leaves Attachment rows untouched when the group key changes.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			// Lookup parents carry the List prefix here, unlike the keys in GetRelationInfos, so
			// these names cannot be built from the relations array; the lookup links below use
			// Rule.None for both update and delete.
			if (table.DataSet.Relations["ListAttachmentType*Attachment.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType") )
			{
				dataRelation = table.DataSet.Relations.Add("ListAttachmentType*Attachment.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["Attachment"].Columns["AttachmentTypeUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListCDASection*Attachment.CDASectionUid"] == null && table.DataSet.Tables.Contains("ListCDASection") )
			{
				dataRelation = table.DataSet.Relations.Add("ListCDASection*Attachment.CDASectionUid", table.DataSet.Tables["ListCDASection"].Columns["CDASectionUid"], table.DataSet.Tables["Attachment"].Columns["CDASectionUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListCompression*Attachment.CompressionUid"] == null && table.DataSet.Tables.Contains("ListCompression") )
			{
				dataRelation = table.DataSet.Relations.Add("ListCompression*Attachment.CompressionUid", table.DataSet.Tables["ListCompression"].Columns["CompressionUid"], table.DataSet.Tables["Attachment"].Columns["CompressionUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListConsentForm*Attachment.ConsentFormUid"] == null && table.DataSet.Tables.Contains("ListConsentForm") )
			{
				dataRelation = table.DataSet.Relations.Add("ListConsentForm*Attachment.ConsentFormUid", table.DataSet.Tables["ListConsentForm"].Columns["ConsentFormUid"], table.DataSet.Tables["Attachment"].Columns["ConsentFormUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListFormattingTemplate*Attachment.FormattingTemplateUid"] == null && table.DataSet.Tables.Contains("ListFormattingTemplate") )
			{
				dataRelation = table.DataSet.Relations.Add("ListFormattingTemplate*Attachment.FormattingTemplateUid", table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["Attachment"].Columns["FormattingTemplateUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListGraphicNote*Attachment.GraphicNoteUid"] == null && table.DataSet.Tables.Contains("ListGraphicNote") )
			{
				dataRelation = table.DataSet.Relations.Add("ListGraphicNote*Attachment.GraphicNoteUid", table.DataSet.Tables["ListGraphicNote"].Columns["GraphicNoteUid"], table.DataSet.Tables["Attachment"].Columns["GraphicNoteUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// From here Attachment is the parent and each child table's column refers to
			// AttachmentUid; with DeleteRule Cascade, deleting an attachment row also removes its
			// approval rows in the DataSet.
			if (table.DataSet.Relations["Attachment*AttachmentApproval.AttachmentUid"] == null && table.DataSet.Tables.Contains("AttachmentApproval") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*AttachmentApproval.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["AttachmentApproval"].Columns["AttachmentUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["Attachment*ClinicCenterAttachment.AttachmentUid"] == null && table.DataSet.Tables.Contains("ClinicCenterAttachment") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*ClinicCenterAttachment.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["ClinicCenterAttachment"].Columns["AttachmentUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["Attachment*HIEPatientDocument.AttachmentUid"] == null && table.DataSet.Tables.Contains("HIEPatientDocument") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*HIEPatientDocument.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["HIEPatientDocument"].Columns["AttachmentUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["Attachment*ListEduForm.AttachmentUid"] == null && table.DataSet.Tables.Contains("ListEduForm") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*ListEduForm.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["ListEduForm"].Columns["AttachmentUid"] );
				// ListEduForm and VoiceAttachment are the only two links with UpdateRule Cascade,
				// so a changed AttachmentUid is copied into their rows; the other links leave
				// child rows as they are.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["Attachment*Person.PhotoAttachmentUid"] == null && table.DataSet.Tables.Contains("Person") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*Person.PhotoAttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["Person"].Columns["PhotoAttachmentUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// SetNull clears Person.PhotoAttachmentUid to DBNull when the attachment row is
				// deleted, keeping the person row; the PersonInsurancePlan link below does the
				// same with InsuranceCardAttachmentUid.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}

			if (table.DataSet.Relations["Attachment*PersonInsurancePlan.InsuranceCardAttachmentUid"] == null && table.DataSet.Tables.Contains("PersonInsurancePlan") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*PersonInsurancePlan.InsuranceCardAttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["PersonInsurancePlan"].Columns["InsuranceCardAttachmentUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}

			if (table.DataSet.Relations["Attachment*ProviderAttachment.AttachmentUid"] == null && table.DataSet.Tables.Contains("ProviderAttachment") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*ProviderAttachment.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["ProviderAttachment"].Columns["AttachmentUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["Attachment*RelMessageVoiceAttachment.AttachmentUid"] == null && table.DataSet.Tables.Contains("RelMessageVoiceAttachment") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*RelMessageVoiceAttachment.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["RelMessageVoiceAttachment"].Columns["AttachmentUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["Attachment*StatementBatchDetail.AttachmentUid"] == null && table.DataSet.Tables.Contains("StatementBatchDetail") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*StatementBatchDetail.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["StatementBatchDetail"].Columns["AttachmentUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["Attachment*UnlinkedDocument.AttachmentUid"] == null && table.DataSet.Tables.Contains("UnlinkedDocument") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*UnlinkedDocument.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["UnlinkedDocument"].Columns["AttachmentUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["Attachment*VisitCompleteNote.AttachmentUid"] == null && table.DataSet.Tables.Contains("VisitCompleteNote") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*VisitCompleteNote.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["VisitCompleteNote"].Columns["AttachmentUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["Attachment*VisitTranscription.AttachmentUid"] == null && table.DataSet.Tables.Contains("VisitTranscription") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*VisitTranscription.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["VisitTranscription"].Columns["AttachmentUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["Attachment*VoiceAttachment.AttachmentUid"] == null && table.DataSet.Tables.Contains("VoiceAttachment") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*VoiceAttachment.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["VoiceAttachment"].Columns["AttachmentUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["Attachment*RawAttachment.AttachmentUid"] == null && table.DataSet.Tables.Contains("RawAttachment") )
			{
				dataRelation = table.DataSet.Relations.Add("Attachment*RawAttachment.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["RawAttachment"].Columns["AttachmentUid"] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Case-sensitive linear search of the 33 names in columns; for example "Name" returns true
		/// while "name" and a relation name such as "AttachmentGroup" return false. A null propName
		/// matches nothing and returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Six properties are required: the key plus PrintingOptions, Inactive, LastModifiedDate,
		/// UserDefined and StrikeOut, the same six columns WriteBasicSchema adds without an
		/// AllowDBNull line. Any other name, including null or one not in columns, falls to default
		/// and is reported not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "AttachmentUid":
					return true;
				case "PrintingOptions":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				case "StrikeOut":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Every name, known or not, is reported visible.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Matches the single entry in largeProperties; every other name, including unknown ones,
		/// is reported not large.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				case "IntermediateData" :
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Sizes are given for the sized VARCHAR columns and for the two BINARY hash columns, which
		/// report 16. Every other name yields -1, including TEXT columns such as Notes, the
		/// VARBINARY thumbnail and names that are not properties.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "AttachmentContentType":
					return 50;
				case "ThumbnailAttachmentContentType":
					return 50;
				case "ConsentFormHash":
					return 16;
				case "ConsentFormSignatureHash":
					return 16;
				case "FilePath":
					return 512;
				case "FileName":
					return 260;
				case "FileExtension":
					return 50;
				case "Name":
					return 255;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No property declares a scale; every name yields -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Precision is set only for integer columns and follows their SQL type: 10 for INTEGER,
		/// whose largest value 2147483647 has ten digits, 5 for SMALLINT ViewMode (32767), and 3
		/// for TINYINT UserDefined (255). All other names yield -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "AttachmentContentSize":
					return 10;
				case "UncompressedAttachmentContentSize":
					return 10;
				case "DisplayOrder":
					return 10;
				case "ViewMode":
					return 5;
				case "PrintingOptions":
					return 10;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only FileDate and LastModifiedDate are treated as Utc; every other name falls to Local,
		/// including non-date properties and unknown names, so a new DateTime column is Local
		/// unless it is added here.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "FileDate":
					return DateTimeBehavior.Utc;
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// SQL type name for each of the 33 columns. Unlike GetPropertyType, an unknown name is not
		/// passed to the base class but throws ApplicationException naming it, so a column added
		/// elsewhere must also be added here.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "AttachmentUid":
					return "UNIQUEIDENTIFIER";
				case "AttachmentGroupUid":
					return "UNIQUEIDENTIFIER";
				case "AttachmentTypeUid":
					return "UNIQUEIDENTIFIER";
				case "AttachmentContentType":
					return "VARCHAR";
				case "AttachmentContentSize":
					return "INTEGER";
				case "CompressionUid":
					return "UNIQUEIDENTIFIER";
				case "UncompressedAttachmentContentSize":
					return "INTEGER";
				case "ThumbnailAttachmentContent":
					return "VARBINARY";
				case "ThumbnailAttachmentContentType":
					return "VARCHAR";
				case "DisplayOrder":
					return "INTEGER";
				case "ViewMode":
					return "SMALLINT";
				case "PrintingOptions":
					return "INTEGER";
				case "GraphicNoteUid":
					return "UNIQUEIDENTIFIER";
				case "ConsentFormUid":
					return "UNIQUEIDENTIFIER";
				case "ConsentFormHash":
					return "BINARY";
				case "ConsentFormSignature":
					return "TEXT";
				case "ConsentFormSignatureHash":
					return "BINARY";
				case "FilePath":
					return "VARCHAR";
				case "FileName":
					return "VARCHAR";
				case "FileExtension":
					return "VARCHAR";
				case "FileDate":
					return "DATETIME";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "Received":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "StrikeOut":
					return "BIT";
				case "StrikeOutNotes":
					return "TEXT";
				case "IntermediateData":
					return "XML";
				case "FormattingTemplateUid":
					return "UNIQUEIDENTIFIER";
				case "CDASectionUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property "+propName);
			}
		}

		/// <summary>
		/// CLR type for each column, matching the types WriteBasicSchema gives the DataTable
		/// columns; names not listed, such as relation names, are passed to
		/// EntityMap.GetPropertyType.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "AttachmentUid":
					return typeof(Guid);
				case "AttachmentGroupUid":
					return typeof(Guid);
				case "AttachmentTypeUid":
					return typeof(Guid);
				case "AttachmentContentType":
					return typeof(string);
				case "AttachmentContentSize":
					return typeof(int);
				case "CompressionUid":
					return typeof(Guid);
				case "UncompressedAttachmentContentSize":
					return typeof(int);
				case "ThumbnailAttachmentContent":
					return typeof(Byte[]);
				case "ThumbnailAttachmentContentType":
					return typeof(string);
				case "DisplayOrder":
					return typeof(int);
				case "ViewMode":
					return typeof(Int16);
				case "PrintingOptions":
					return typeof(int);
				case "GraphicNoteUid":
					return typeof(Guid);
				case "ConsentFormUid":
					return typeof(Guid);
				case "ConsentFormHash":
					return typeof(Byte[]);
				case "ConsentFormSignature":
					return typeof(string);
				case "ConsentFormSignatureHash":
					return typeof(Byte[]);
				case "FilePath":
					return typeof(string);
				case "FileName":
					return typeof(string);
				case "FileExtension":
					return typeof(string);
				case "FileDate":
					return typeof(DateTime);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Received":
					return typeof(bool);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "UserDefined":
					return typeof(Int16);
				case "StrikeOut":
					return typeof(bool);
				case "StrikeOutNotes":
					return typeof(string);
				case "IntermediateData":
					return typeof(string);
				case "FormattingTemplateUid":
					return typeof(Guid);
				case "CDASectionUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call for the seven foreign-key columns Attachment
		/// holds, with the same arguments as the first seven entries of GetRelationInfos.
		/// AttachmentUid and every other name return null, so the fourteen links where Attachment
		/// is the parent are not reachable through this method.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "AttachmentGroupUid":
					return new RelationInfo(Factory, typeof(AttachmentGroup), typeof(Attachment), "AttachmentGroupUid", "AttachmentGroupUid");
				case "AttachmentTypeUid":
					return new RelationInfo(Factory, typeof(ListAttachmentType), typeof(Attachment), "AttachmentTypeUid", "AttachmentTypeUid");
				case "CDASectionUid":
					return new RelationInfo(Factory, typeof(ListCDASection), typeof(Attachment), "CDASectionUid", "CDASectionUid");
				case "CompressionUid":
					return new RelationInfo(Factory, typeof(ListCompression), typeof(Attachment), "CompressionUid", "CompressionUid");
				case "ConsentFormUid":
					return new RelationInfo(Factory, typeof(ListConsentForm), typeof(Attachment), "ConsentFormUid", "ConsentFormUid");
				case "FormattingTemplateUid":
					return new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(Attachment), "FormattingTemplateUid", "FormattingTemplateUid");
				case "GraphicNoteUid":
					return new RelationInfo(Factory, typeof(ListGraphicNote), typeof(Attachment), "GraphicNoteUid", "GraphicNoteUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, including IntermediateData whose type name
		/// is XML, so this map never supplies an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property "+propName);
			}
		}
	}
}
