#pragma warning disable 1591
#define MYSQL_SUPPORT
// This is a generated class and is not intended for modification!
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListLaboratoryMap : EntityMap
	{
		#region EntityMap Methods
		
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListLaboratory> entityList = new EntityObjectList<ListLaboratory>();

			if (list != null)
			{
				entityList.AddRange(list);
			}

			return entityList;
		}
		
		#endregion

		#region Map Properties
		
		public override Type ObjectType 
		{
			get
			{
				return typeof(ListLaboratory);
			}
		}

		public override Type ObjectTypeList 
		{
			get
			{
				return typeof(EntityObjectList<ListLaboratory>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ListLaboratory";
			}
		}

		private static readonly string[] pkcolumns = 
		{
			"LaboratoryUid"
		};
		public override string[] PrimaryKeyColumns 
		{
			get
			{
				return pkcolumns;
			}
		}

		private static readonly string[] columns = 
		{
			"LaboratoryUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined",
			"Req",
			"ReportUid",
			"SpecimenLabelUid",
			"BillCodeRequiredFlag",
			"AllowCancelOrders",
			"SendFutureOrders"
		};
		public override string[] Columns 
		{
			get
			{
				return columns;
			}
		}

		private static readonly string[] attributes = 
		{
			"LaboratoryUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined",
			"Req",
			"ReportUid",
			"SpecimenLabelUid",
			"BillCodeRequiredFlag",
			"AllowCancelOrders",
			"SendFutureOrders"
		};
		public override string[] Attributes 
		{
			get
			{
				return attributes;
			}
		}

		private static readonly string[] relations =
		{
			"Laboratory",
			"Report",
			"SpecimenLabel",
			"AccessionTrackingLaboratory",
			"LaboratoryLocationLaboratory",
			"ListLaboratoryOrderLaboratory",
			"ObservationOrderLaboratory",
			"ObservationValueLaboratory",
			"RelObservationItemLaboratoryLaboratory",
			"RelObservationViewOptionLaboratoryLaboratory",
			"RelServiceSiteLaboratoryLaboratory"
		};

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		private static readonly string[] largeProperties = { };
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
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

#if MYSQL_SUPPORT
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
#endif

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		
		private static readonly string[] uniqueindexes = 
		{
		};
		public override string[] UniqueIndexes 
		{
			get
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
			}

			return null;
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{ 
			get 
			{ 
				return extendedProperties; 
			} 
		}
		
		#endregion
		#region Public Methods

		protected override IDictionary GetRelationInfos() 
		{
			IDictionary hash = new Hashtable(11);
			

			hash.Add("Laboratory", new RelationInfo(this.Factory, typeof(ListLaboratory), typeof(Corporation), "LaboratoryUid", "CorporationUid", Rule.None, Rule.None));
			hash.Add("Report", new RelationInfo(this.Factory, typeof(ListReport), typeof(ListLaboratory), "ReportUid", "ReportUid"));
			hash.Add("SpecimenLabel", new RelationInfo(this.Factory, typeof(ListReport), typeof(ListLaboratory), "ReportUid", "SpecimenLabelUid"));
			hash.Add("AccessionTrackingLaboratory", new RelationInfo(this.Factory, typeof(ListLaboratory), typeof(AccessionTracking), "LaboratoryUid", "LaboratoryUid", Rule.None,Rule.None));
			hash.Add("LaboratoryLocationLaboratory", new RelationInfo(this.Factory, typeof(ListLaboratory), typeof(LaboratoryLocation), "LaboratoryUid", "LaboratoryUid", Rule.None,Rule.Cascade));
			hash.Add("ListLaboratoryOrderLaboratory", new RelationInfo(this.Factory, typeof(ListLaboratory), typeof(ListLaboratoryOrder), "LaboratoryUid", "LaboratoryUid", Rule.None,Rule.Cascade));
			hash.Add("ObservationOrderLaboratory", new RelationInfo(this.Factory, typeof(ListLaboratory), typeof(ObservationOrder), "LaboratoryUid", "LaboratoryUid", Rule.None,Rule.None));
			hash.Add("ObservationValueLaboratory", new RelationInfo(this.Factory, typeof(ListLaboratory), typeof(ObservationValue), "LaboratoryUid", "LaboratoryUid", Rule.None,Rule.None));
			hash.Add("RelObservationItemLaboratoryLaboratory", new RelationInfo(this.Factory, typeof(ListLaboratory), typeof(RelObservationItemLaboratory), "LaboratoryUid", "LaboratoryUid", Rule.None,Rule.Cascade));
			hash.Add("RelObservationViewOptionLaboratoryLaboratory", new RelationInfo(this.Factory, typeof(ListLaboratory), typeof(RelObservationViewOptionLaboratory), "LaboratoryUid", "LaboratoryUid", Rule.None,Rule.Cascade));
			hash.Add("RelServiceSiteLaboratoryLaboratory", new RelationInfo(this.Factory, typeof(ListLaboratory), typeof(RelServiceSiteLaboratory), "LaboratoryUid", "LaboratoryUid", Rule.None,Rule.None));
			
			return hash;
		}

		/// <returns>
		///	This implementation returns a <see cref="NewGuidPkInitializer" /> instance.
		///	</returns>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn;
			
			dataColumn = table.Columns.Add("LaboratoryUid", typeof(Guid));
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("ExternalID", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Inactive", typeof(bool));
			dataColumn = table.Columns.Add("Name", typeof(string));
			dataColumn = table.Columns.Add("Notes", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			dataColumn = table.Columns.Add("UserDefined", typeof(short));
			dataColumn = table.Columns.Add("Req", typeof(bool));
			dataColumn = table.Columns.Add("ReportUid", typeof(Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("SpecimenLabelUid", typeof(Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("BillCodeRequiredFlag", typeof(bool));
			dataColumn = table.Columns.Add("AllowCancelOrders", typeof(bool));
			dataColumn = table.Columns.Add("SendFutureOrders", typeof(bool));
						
			// Create Primary Key
			table.PrimaryKey = new DataColumn[] { table.Columns["LaboratoryUid"] };
		}
		
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			
			if (table.DataSet.Relations["ListLaboratory*Corporation.CorporationUid"] == null && table.DataSet.Tables.Contains("Corporation"))
			{
				relation = table.DataSet.Relations.Add("ListLaboratory*Corporation.CorporationUid", table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], table.DataSet.Tables["Corporation"].Columns["CorporationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListReport*ListLaboratory.ReportUid"] == null && table.DataSet.Tables.Contains("ListReport"))
			{
				relation = table.DataSet.Relations.Add("ListReport*ListLaboratory.ReportUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"] , table.DataSet.Tables["ListLaboratory"].Columns["ReportUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListReport*ListLaboratory.SpecimenLabelUid"] == null && table.DataSet.Tables.Contains("ListReport"))
			{
				relation = table.DataSet.Relations.Add("ListReport*ListLaboratory.SpecimenLabelUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"] , table.DataSet.Tables["ListLaboratory"].Columns["SpecimenLabelUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListLaboratory*AccessionTracking.LaboratoryUid"] == null && table.DataSet.Tables.Contains("AccessionTracking"))
			{
				relation = table.DataSet.Relations.Add("ListLaboratory*AccessionTracking.LaboratoryUid", table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], table.DataSet.Tables["AccessionTracking"].Columns["LaboratoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListLaboratory*LaboratoryLocation.LaboratoryUid"] == null && table.DataSet.Tables.Contains("LaboratoryLocation"))
			{
				relation = table.DataSet.Relations.Add("ListLaboratory*LaboratoryLocation.LaboratoryUid", table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], table.DataSet.Tables["LaboratoryLocation"].Columns["LaboratoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListLaboratory*ListLaboratoryOrder.LaboratoryUid"] == null && table.DataSet.Tables.Contains("ListLaboratoryOrder"))
			{
				relation = table.DataSet.Relations.Add("ListLaboratory*ListLaboratoryOrder.LaboratoryUid", table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], table.DataSet.Tables["ListLaboratoryOrder"].Columns["LaboratoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListLaboratory*ObservationOrder.LaboratoryUid"] == null && table.DataSet.Tables.Contains("ObservationOrder"))
			{
				relation = table.DataSet.Relations.Add("ListLaboratory*ObservationOrder.LaboratoryUid", table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], table.DataSet.Tables["ObservationOrder"].Columns["LaboratoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListLaboratory*ObservationValue.LaboratoryUid"] == null && table.DataSet.Tables.Contains("ObservationValue"))
			{
				relation = table.DataSet.Relations.Add("ListLaboratory*ObservationValue.LaboratoryUid", table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], table.DataSet.Tables["ObservationValue"].Columns["LaboratoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListLaboratory*RelObservationItemLaboratory.LaboratoryUid"] == null && table.DataSet.Tables.Contains("RelObservationItemLaboratory"))
			{
				relation = table.DataSet.Relations.Add("ListLaboratory*RelObservationItemLaboratory.LaboratoryUid", table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], table.DataSet.Tables["RelObservationItemLaboratory"].Columns["LaboratoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListLaboratory*RelObservationViewOptionLaboratory.LaboratoryUid"] == null && table.DataSet.Tables.Contains("RelObservationViewOptionLaboratory"))
			{
				relation = table.DataSet.Relations.Add("ListLaboratory*RelObservationViewOptionLaboratory.LaboratoryUid", table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], table.DataSet.Tables["RelObservationViewOptionLaboratory"].Columns["LaboratoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListLaboratory*RelServiceSiteLaboratory.LaboratoryUid"] == null && table.DataSet.Tables.Contains("RelServiceSiteLaboratory"))
			{
				relation = table.DataSet.Relations.Add("ListLaboratory*RelServiceSiteLaboratory.LaboratoryUid", table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], table.DataSet.Tables["RelServiceSiteLaboratory"].Columns["LaboratoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

	 	/// <summary>
		/// Check if property is present in this class
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (var column in columns)
			{
				if (column == propName)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Check if property is required in this class, handles 
		/// required properties that are not serialized.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{	
				case "LaboratoryUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				case "Req":
					return true;
				case "BillCodeRequiredFlag":
					return true;
				case "AllowCancelOrders":
					return true;
				case "SendFutureOrders":
					return true;
			}

			return false;
		}

		/// <summary>
		/// Return true if the property is marked hidden to be
		/// excluded from the serialization.
		/// </summary>
		/// <param name="propName">The property name to test</param> 
		/// <returns>True if property is hidden. </returns>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Return true if the property is marked as a large property
		/// and excluded from the serialization.
		/// </summary>
		/// <param name="propName">The property name to test</param> 
		/// <returns>True if property is a large property. </returns>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Get the maximum size of the specified property.  Will return -1
		/// if the property type does not have a size.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
			}
			return -1;
		}

		/// <summary>
		/// Get the scale for the property (i.e. 2 in 5, 2)
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Get the precision for the property (i.e. 5 in 5, 2)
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
		/// Get the property date time behavior for the specified
		/// property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.Utc;
		}

		/// <summary>
		/// Get the type name of the property for the table implementation.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "LaboratoryUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				case "Req":
					return "BIT";
				case "ReportUid":
					return "UNIQUEIDENTIFIER";
				case "SpecimenLabelUid":
					return "UNIQUEIDENTIFIER";
				case "BillCodeRequiredFlag":
					return "BIT";
				case "AllowCancelOrders":
					return "BIT";
				case "SendFutureOrders":
					return "BIT";
			}

			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// Get the type of a property
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The type of the property.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "LaboratoryUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "UserDefined":
					return typeof(short);
				case "Req":
					return typeof(bool);
				case "ReportUid":
					return typeof(Guid);
				case "SpecimenLabelUid":
					return typeof(Guid);
				case "BillCodeRequiredFlag":
					return typeof(bool);
				case "AllowCancelOrders":
					return typeof(bool);
				case "SendFutureOrders":
					return typeof(bool);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Return the relation info for a property, returns null if no relation.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "ReportUid":
					return new RelationInfo(this.Factory, typeof(ListReport), typeof(ListLaboratory), "ReportUid", "ReportUid");
				case "SpecimenLabelUid":
					return new RelationInfo(this.Factory, typeof(ListReport), typeof(ListLaboratory), "ReportUid", "SpecimenLabelUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			}

			throw new ApplicationException("Unable to find property " + propName);
		}
		
		#endregion
	}
}
