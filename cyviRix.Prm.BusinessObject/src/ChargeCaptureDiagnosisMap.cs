/*
 * Describes how ChargeCaptureDiagnosis rows map to the ChargeCaptureDiagnosis table: column names,
 * key, types, sizes and required flags, answered per property name through switch statements. The
 * static arrays are shared by every instance and handed out directly by the overridden properties.
 * WriteBasicSchema builds the DataTable columns and key, and WriteRelations then links the table
 * to a ChargeCapture table if one is already in the same DataSet. GetRelationInfos and
 * GetPropertyRelationInfo describe that same link to ChargeCapture through ChargeCaptureUid for
 * the object layer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object ChargeCaptureDiagnosisMap contains extended attribute information and object
	/// manipulation methods for the ChargeCaptureDiagnosis object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ChargeCaptureDiagnosisMap : EntityMap
	{
		/// <summary>
		/// The key is the single Guid column; the factory's one-element key arrays rely on this.
		/// </summary>
		private static readonly String[] pkcolumns = new String[]{"ChargeCaptureDiagnosisUid"};
		/// <summary>
		/// Column and attribute names are identical, and both lists keep the order WriteBasicSchema
		/// adds the columns in.
		/// </summary>
		private static readonly String[] columns = new String[]{"ChargeCaptureDiagnosisUid", "ChargeCaptureUid", "DisplayOrder", "Code9", "Code10", "CodeDescription", "LastModifiedDate", "LastModifiedByUid", "DateApplied"};
		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			IEntityObjectList eol = new EntityObjectList<ChargeCaptureDiagnosis>();
			if ( list != null )
			{
				eol.AddRange( list );
			}
			return eol;
		}

		public override Type ObjectType { get { return typeof(cyviRix.Prm.BusinessObject.ChargeCaptureDiagnosis); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<cyviRix.Prm.BusinessObject.ChargeCaptureDiagnosis>); } }
		public override String TableName { get { return "ChargeCaptureDiagnosis"; } }
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override String[] Columns { get { return columns; } }
		private static readonly String[] attributes = new String[]{"ChargeCaptureDiagnosisUid", "ChargeCaptureUid", "DisplayOrder", "Code9", "Code10", "CodeDescription", "LastModifiedDate", "LastModifiedByUid", "DateApplied"};
		public override String[] Attributes { get { return attributes; } }
		/// <summary>
		/// The one relation name here must match the key used in GetRelationInfos.
		/// </summary>
		private static readonly String[] relations = new String[]{"ChargeCapture"};
		public override String[] Relations { get { return relations; } }
		/// <summary>
		/// No unique indexes, large properties, extended properties or class maps are defined, so
		/// the matching lookups return empty arrays or null.
		/// </summary>
		private static readonly String[] uniqueindexes = new String[0];
		private static readonly String[] largeProperties = new String[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		public override String[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override String DatabaseSuffix { get { return ""; } }
		public override String ClassMapColumn { get { return null; } }
		public override String[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns( string uniqueIndex ) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// The capacity of 1 matches the single relation: the parent ChargeCapture is joined to
		/// this type on ChargeCaptureUid on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new System.Collections.Hashtable( 1 );
			relInfos.Add( "ChargeCapture", new RelationInfo (Factory, typeof(cyviRix.Prm.BusinessObject.ChargeCapture), typeof( cyviRix.Prm.BusinessObject.ChargeCaptureDiagnosis ), "ChargeCaptureUid", "ChargeCaptureUid")); 
			return relInfos;
		}

		/// <summary>
		/// New objects get their key from a NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array, and their types agree with
		/// GetPropertyType.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn dc;
			dc = table.Columns.Add( "ChargeCaptureDiagnosisUid", typeof( System.Guid ) );
			dc.Unique = 	true;
			dc = table.Columns.Add( "ChargeCaptureUid", typeof( System.Guid ) );
			dc = table.Columns.Add( "DisplayOrder", typeof( int ) );
			dc = table.Columns.Add( "Code9", typeof( string ) );
			// The columns explicitly allowed to be null here are the same ones IsRequired reports
			// as not required.
			dc.AllowDBNull = 	true;
			dc = table.Columns.Add( "Code10", typeof( string ) );
			dc.AllowDBNull = 	true;
			dc = table.Columns.Add( "CodeDescription", typeof( string ) );
			dc.AllowDBNull = 	true;
			dc = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );
			dc = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
			dc.AllowDBNull = 	true;
			dc = table.Columns.Add( "DateApplied", typeof( System.DateTime ) );
			dc.AllowDBNull = 	true;
			// Setting the primary key in System.Data also makes the key column unique and
			// non-nullable.
			table.PrimaryKey = new DataColumn[]{ table.Columns["ChargeCaptureDiagnosisUid"]};
		}

		/// <summary>
		/// Adds the DataRelation only once per DataSet, and only if a ChargeCapture table is
		/// already there. Otherwise it does nothing, so calling it repeatedly or before the parent
		/// table exists is harmless.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			if ( table.DataSet.Relations["ChargeCapture*ChargeCaptureDiagnosis.ChargeCaptureUid"] == null && table.DataSet.Tables.Contains( "ChargeCapture" ) )
			{
				DataRelation relation = table.DataSet.Relations.Add( "ChargeCapture*ChargeCaptureDiagnosis.ChargeCaptureUid",
					table.DataSet.Tables["ChargeCapture"].Columns["ChargeCaptureUid"],
					table.DataSet.Tables["ChargeCaptureDiagnosis"].Columns["ChargeCaptureUid"]);
				// In System.Data, Rule.Cascade here means deleting a ChargeCapture row removes its
				// diagnosis rows from the DataSet. A change to the parent key is not carried down
				// to the child rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// The match is exact and case-sensitive over the columns array, so "chargecaptureuid"
		/// returns false.
		/// </summary>
		public override bool HasColumn( String propName )
		{
			foreach( string column in columns )
			{
				if ( column == propName ) { return true; }
			}
			return false;
		}
		/// <summary>
		/// The key, the parent link, DisplayOrder and LastModifiedDate are required; unknown names
		/// also return false.
		/// </summary>
		public override bool IsRequired( String propName )
		{
			switch ( propName )
			{
				case "ChargeCaptureDiagnosisUid": return true;
				case "ChargeCaptureUid": return true;
				case "DisplayOrder": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		public override bool IsHidden( String propName )
		{
			switch ( propName )
			{
				default: return false;
			}
		}
		public override bool IsLargeProperty( String propName )
		{
			switch ( propName )
			{
				default: return false;
			}
		}
		/// <summary>
		/// Only the string columns have a recorded length, for example Code9 allows 25 and
		/// CodeDescription 255; -1 means no limit is recorded.
		/// </summary>
		public override int GetPropertyMaxSize( String propName )
		{
			switch ( propName )
			{
				case "Code9":
					return 25;
				case "Code10":
					return 25;
				case "CodeDescription":
					return 255;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale( String propName )
		{
			switch ( propName )
			{
				default:
					return -1;
			}
		}
		/// <summary>
		/// DisplayOrder reports precision 10; every other property, including unknown names,
		/// reports -1.
		/// </summary>
		public override int GetPropertyPrecision( String propName )
		{
			switch ( propName )
			{
				case "DisplayOrder":
					return 10;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Each date column returns DateTimeBehavior.None, the same as the default branch.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( String propName )
		{
			switch ( propName )
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				case "DateApplied":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType hands them to the base class.
		/// </summary>
		public override String GetPropertyTypeName( String propName )
		{
			switch ( propName )
			{
				case "ChargeCaptureDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "ChargeCaptureUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "Code9":
					return "VARCHAR";
				case "Code10":
					return "VARCHAR";
				case "CodeDescription":
					return "VARCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "DateApplied":
					return "DATETIME";
				default: throw new ApplicationException( "Unable to find property " + propName );
			}
		}
		public override Type GetPropertyType( String propName )
		{
			switch ( propName )
			{
				case "ChargeCaptureDiagnosisUid":
					return typeof( System.Guid );
				case "ChargeCaptureUid":
					return typeof( System.Guid );
				case "DisplayOrder":
					return typeof( int );
				case "Code9":
					return typeof( string );
				case "Code10":
					return typeof( string );
				case "CodeDescription":
					return typeof( string );
				case "LastModifiedDate":
					return typeof( System.DateTime );
				case "LastModifiedByUid":
					return typeof( System.Guid );
				case "DateApplied":
					return typeof( System.DateTime );
				default : return base.GetPropertyType ( propName );;
			}
		}
		/// <summary>
		/// Only ChargeCaptureUid maps to a relation, built with the same types and columns as in
		/// GetRelationInfos. Each call creates a new RelationInfo, and every other name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( String propName )
		{
			switch ( propName )
			{
				case "ChargeCaptureUid": return new RelationInfo (Factory, typeof(ChargeCapture), typeof(cyviRix.Prm.BusinessObject.ChargeCaptureDiagnosis), "ChargeCaptureUid", "ChargeCaptureUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws, whatever the name.
		/// </summary>
		public override String GetXmlPropertyRootName( string propName )
		{
			switch ( propName )
			{
				default:
					throw new ApplicationException( "Unable to find property " + propName );
			}	
		}
	}		// End of class ChargeCaptureDiagnosisMap
}		// End of namespace
