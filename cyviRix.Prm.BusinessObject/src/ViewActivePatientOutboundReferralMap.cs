using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
   /// Provides mapping semantics for view ViewActivePatientOutboundReferral.
   /// </summary>
   /// <remarks>
   /// Auto-generated. Manual changes will be lost.
   /// </remarks>
   [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated sql can have a lot of references")]
   [ExcludeFromCodeCoverage]
	public class ViewActivePatientOutboundReferralMap : EntityMap
   {
      /// <summary>
      /// Creates the entity list.
      /// </summary>
      /// <param name="list">The list.</param>
      /// <returns></returns>
      public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
      {
         // A typed list is built so the result can be cast to the type reported by ObjectTypeList.
         EntityObjectList<ViewActivePatientOutboundReferral> typedList = new EntityObjectList<ViewActivePatientOutboundReferral>();
         // A null input gives back an empty typed list, never null, so callers can enumerate the
         // result without a check.
         if ( list != null )
            typedList.AddRange( list );
         return typedList;
      }

      /// <summary>Gets the type of the object.</summary>
      /// <value>The type of the object.</value>
      public override Type ObjectType { get { return typeof(ViewActivePatientOutboundReferral); } }

      /// <summary>Gets the type of the object list.</summary>
      /// <value>The type of the object list.</value>
      public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewActivePatientOutboundReferral>); } }

      /// <summary>Gets the name of the data store table.</summary>
      /// <value>The name of the table.</value>
      public override string TableName { get { return "ViewActivePatientOutboundReferral"; } }

      /// <summary>Gets primary key columns.</summary>
      /// <value>Primary key columns.</value>
      public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
      /// <summary>
      /// This is the only key column. It must also appear in columns, and WriteBasicSchema makes
      /// the same column the DataTable primary key.
      /// </summary>
      private static readonly string[] pkcolumns = new string[] { "ViewUid" };

      /// <summary>Gets columns.</summary>
      /// <value>Columns.</value>
      public override string[] Columns { get { return columns; } }
      /// <summary>
      /// These names must match the attributes array, the columns added in WriteBasicSchema and the
      /// switch cases below, spelling and case included. HasColumn compares them exactly.
      /// </summary>
      private static readonly string[] columns = new string[] { "ViewUid", "PatientProviderRelationshipUid", "PatientUid", "ReferralTrackingStatusUid", "VisitUid", "ProviderUid", "ProviderCareTypeUid", "ServiceSiteUid", "ReferredByProviderUid", "DefinesRelationship", "DefinesRelationshipText", "VisitDate", "AppointmentDate", "AppointmentNotes", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "PatientName", "ReferToProviderName", "ProviderRole", "RoleActiveFrom", "RoleActiveUntil", "ServiceSiteName", "ReferByProviderName", "StatusName", "StatusLastModifiedDate", "ReferToSpecialtyUid", "ReferToSpecialtyName", "MedicalServicesProviderUid", "ReferredToMedicalServicesProviderName", "DisplayName", "CreatedDate", "RequestingName", "OwnerName", "OwnerUid" };

      /// <summary>Gets attributes for this type.</summary>
      /// <value>Attributes.</value>
      public override string[] Attributes { get { return attributes; } }
      /// <summary>
      /// This holds the same 36 names in the same order as columns, because every property of this
      /// view is named after its column.
      /// </summary>
      private static readonly string[] attributes = new string[] { "ViewUid", "PatientProviderRelationshipUid", "PatientUid", "ReferralTrackingStatusUid", "VisitUid", "ProviderUid", "ProviderCareTypeUid", "ServiceSiteUid", "ReferredByProviderUid", "DefinesRelationship", "DefinesRelationshipText", "VisitDate", "AppointmentDate", "AppointmentNotes", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "PatientName", "ReferToProviderName", "ProviderRole", "RoleActiveFrom", "RoleActiveUntil", "ServiceSiteName", "ReferByProviderName", "StatusName", "StatusLastModifiedDate", "ReferToSpecialtyUid", "ReferToSpecialtyName", "MedicalServicesProviderUid", "ReferredToMedicalServicesProviderName", "DisplayName", "CreatedDate", "RequestingName", "OwnerName", "OwnerUid" };

      /// <summary>Gets relations to other object types.</summary>
      /// <value>Table names.</value>
      public override string[] Relations { get { return relations; } }
      /// <summary>
      /// Each name here must also be a key added in GetRelationInfos. There are five in both
      /// places.
      /// </summary>
      private static readonly string[] relations = new string[] { "Patient", "ReferralTrackingStatus", "Provider", "ServiceSite", "ReferToSpecialty" };

      /// <summary>Gets unique indexes.</summary>
      /// <value>Unique indexes.</value>
      public override string[] UniqueIndexes { get { return uniqueindexes; } }
      /// <summary>
      /// This is an empty array rather than null, so callers can loop over it without a null check.
      /// GetUniqueIndexColumns returns null to match.
      /// </summary>
      private static readonly string[] uniqueindexes = new string[] {  };

      /// <summary>Gets large properties.</summary>
      /// <value>Large properties.</value>
      public override string[] LargeProperties { get { return largeProperties; } }
      /// <summary>
      /// This is empty because no column is large, which agrees with IsLargeProperty returning
      /// false for every name.
      /// </summary>
      private static readonly string[] largeProperties = new string[] {  };

      /// <summary>Gets column based extended properties.</summary>
      /// <value>Extended properties.</value>
      public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
      /// <summary>
      /// One static, empty dictionary is shared by every instance of this map.
      /// </summary>
      private static readonly StringDictionary extendedProperties = new StringDictionary();

      /// <summary>Creates the relation info object from relation name.</summary>
      /// <returns></returns>
      protected override IDictionary GetRelationInfos()
      {
         // The capacity of 5 matches the five relations. Hashtable.Add throws on a duplicate key,
         // so each relation name may be added only once.
         IDictionary tmp = new Hashtable( 5 );
         // The arguments are parent type, child type, parent column and child column. The key
         // names differ here: ViewFindPatient.PersonUid joins to PatientUid.
         tmp.Add( "Patient", new RelationInfo( Factory, typeof(ViewFindPatient), typeof(ViewActivePatientOutboundReferral), "PersonUid", "PatientUid" ) );
         tmp.Add( "ReferralTrackingStatus", new RelationInfo( Factory, typeof(ListReferralTrackingStatus), typeof(ViewActivePatientOutboundReferral), "ReferralTrackingStatusUid", "ReferralTrackingStatusUid" ) );
         // ViewProvider is joined on its PersonUid column, not on a column named ProviderUid.
         tmp.Add( "Provider", new RelationInfo( Factory, typeof(ViewProvider), typeof(ViewActivePatientOutboundReferral), "PersonUid", "ProviderUid" ) );
         tmp.Add( "ServiceSite", new RelationInfo( Factory, typeof(ListServiceSite), typeof(ViewActivePatientOutboundReferral), "ServiceSiteUid", "ServiceSiteUid" ) );
         // The specialty list is keyed by SpecialtyUid, while this view holds the value as
         // ReferToSpecialtyUid.
         tmp.Add( "ReferToSpecialty", new RelationInfo( Factory, typeof(ListSpecialty), typeof(ViewActivePatientOutboundReferral), "SpecialtyUid", "ReferToSpecialtyUid" ) );
         return tmp;
      }

      /// <summary>
      /// Gets the primary key initializer to use for this entity type. If primary key columns
      /// are not of type Guid or the builtin id columns, you must implement and provide an
      /// implementation that will initialize primary keys when new objects are created. When
      /// no IPkInitializer is implmented the EntityPkInitializer using Guid values is used.
      /// If your primary key does not use Guid columns you must associate an IPkInitializer
      /// either using the AssociateClasses method of the EntityMapFactory instance or using the
      /// PkInitializerMap attribute on this class, to initialize your keys. Please see the
      /// IPkInitializer source for implmenetation notes.
      /// </summary>
      /// <returns>The IPkInitializer to use for initializing new entities.</returns>
      public override IPkInitializer GetPkInitializer()
      {
         // ViewUid is a Guid column, so new keys come from fresh Guid values.
         return new NewGuidPkInitializer();
      }

      /// <summary>
      /// Gets the list of class maps.
      /// </summary>
      /// <value>The class maps.</value>
      public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
      /// <summary>
      /// This is null because one type maps to one view. ClassMapColumn is null for the same
      /// reason.
      /// </summary>
      private static readonly IDictionary<object, Type> classMaps = null;

      /// <summary>
      /// Gets a value indicating whether this instance is view.
      /// </summary>
      /// <value><c>true</c> if this instance is view; otherwise, <c>false</c>.</value>
      public override bool IsView { get { return true; } }

      /// <summary>
      /// Gets a value indicating whether this instance is view.
      /// </summary>
      /// <value><c>true</c> if this instance is view; otherwise, <c>false</c>.</value>
      public override bool IsUDFView { get { return false; } }

      /// <summary>Gets a value indicating whether this instance has custom update command.</summary>
      /// <value><c>true</c> if this instance has custom update command; otherwise, <c>false</c>.</value>
      public override bool CustomUpdateCommand { get { return false; } }

      /// <summary>
      /// Gets a value indicating whether this instance has custom insert command.
      /// </summary>
      /// <value>
      /// 	<c>true</c> if this instance has custom insert command; otherwise, <c>false</c>.
      /// </value>
      public override bool CustomInsertCommand { get { return false; } }

      /// <summary>
      /// Gets a value indicating whether this instance has custom delete command.
      /// </summary>
      /// <value>
      /// 	<c>true</c> if this instance has custom delete command; otherwise, <c>false</c>.
      /// </value>
      public override bool CustomDeleteCommand { get { return false; } }

      /// <summary>
      /// Gets the physical name suffix for this object database object.
      /// </summary>
      /// <value>The database suffix.</value>
      public override string DatabaseSuffix { get { return ""; } }

      /// <summary>Gets the class map column. Only used if mapping a single type to multiple tables.</summary>
      /// <value>The class map column.</value>
      public override string ClassMapColumn { get { return null; } }

      /// <summary>Gets the unique index columns.</summary>
      /// <param name="uniqueIndex">Index of the unique.</param>
      /// <returns></returns>
      public override string[] GetUniqueIndexColumns(string uniqueIndex) 
      {
      	return null;
      }

      /// <summary>
      /// Writes the basic schema used for this type when creating the table relation in a DataSet.
      /// </summary>
      /// <param name="table">The table.</param>
      protected override void WriteBasicSchema( DataTable table )
      {
         // The DataColumn types here are CLR storage types. DATE columns are stored as DateTime in
         // the DataTable, even where GetPropertyType reports NeoDate.
         DataColumn col = table.Columns.Add( "ViewUid", typeof(Guid) );
         // Unique stops two rows with the same ViewUid from sitting in the DataTable at once.
         col.Unique = true;
         col.AllowDBNull = true;

         // This column and PatientUid keep the DataColumn default for AllowDBNull. Being required
         // is reported through IsRequired, not through the schema.
         col = table.Columns.Add( "PatientProviderRelationshipUid", typeof(Guid) );
         col = table.Columns.Add( "PatientUid", typeof(Guid) );
         col = table.Columns.Add( "ReferralTrackingStatusUid", typeof(Guid) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "VisitUid", typeof(Guid) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "ProviderUid", typeof(Guid) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "ProviderCareTypeUid", typeof(Guid) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "ServiceSiteUid", typeof(Guid) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "ReferredByProviderUid", typeof(Guid) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "DefinesRelationship", typeof(bool) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "DefinesRelationshipText", typeof(string) );
         col = table.Columns.Add( "VisitDate", typeof(DateTime) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "AppointmentDate", typeof(DateTime) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "AppointmentNotes", typeof(string) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "Notes", typeof(string) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "Inactive", typeof(bool) );
         col = table.Columns.Add( "LastModifiedByUid", typeof(Guid) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "LastModifiedDate", typeof(DateTime) );
         col = table.Columns.Add( "PatientName", typeof(string) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "ReferToProviderName", typeof(string) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "ProviderRole", typeof(string) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "RoleActiveFrom", typeof(DateTime) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "RoleActiveUntil", typeof(DateTime) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "ServiceSiteName", typeof(string) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "ReferByProviderName", typeof(string) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "StatusName", typeof(string) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "StatusLastModifiedDate", typeof(DateTime) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "ReferToSpecialtyUid", typeof(Guid) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "ReferToSpecialtyName", typeof(string) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "MedicalServicesProviderUid", typeof(Guid) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "ReferredToMedicalServicesProviderName", typeof(string) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "DisplayName", typeof(string) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "CreatedDate", typeof(DateTime) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "RequestingName", typeof(string) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "OwnerName", typeof(string) );
         col.AllowDBNull = true;
         col = table.Columns.Add( "OwnerUid", typeof(Guid) );
         col.AllowDBNull = true;
         // Setting PrimaryKey makes ADO.NET set AllowDBNull to false on ViewUid. The next line
         // must therefore come after it to turn nulls back on; if the two lines are swapped, that
         // setting is lost.
         table.PrimaryKey = new DataColumn[] { table.Columns["ViewUid"] };
         table.Columns["ViewUid"].AllowDBNull = true;
      }

      /// <summary>
      /// Writes relations for this object into the relation table.
      /// </summary>
      /// <param name="table">The table.</param>
      protected override void WriteRelations( DataTable table )
      {
         DataRelation dr;
         // A relation is added only when the parent table is already in the DataSet and the name
         // is not yet used. Relations.Add throws on a duplicate name. Names follow the form
         // Parent*Child.ChildColumn.
         if ( table.DataSet.Relations["ViewFindPatient*ViewActivePatientOutboundReferral.PatientUid"] == null && table.DataSet.Tables.Contains( "ViewFindPatient" ) )
         {
            dr = table.DataSet.Relations.Add( "ViewFindPatient*ViewActivePatientOutboundReferral.PatientUid", table.DataSet.Tables["ViewFindPatient"].Columns["PersonUid"], table.DataSet.Tables["ViewActivePatientOutboundReferral"].Columns["PatientUid"] );
            // Rule.None means key changes or deletes in the parent table do not cascade into rows
            // of this view.
            dr.ChildKeyConstraint.UpdateRule = Rule.None;
            dr.ChildKeyConstraint.DeleteRule = Rule.None;
         }
         if ( table.DataSet.Relations["ListReferralTrackingStatus*ViewActivePatientOutboundReferral.ReferralTrackingStatusUid"] == null && table.DataSet.Tables.Contains( "ListReferralTrackingStatus" ) )
         {
            dr = table.DataSet.Relations.Add( "ListReferralTrackingStatus*ViewActivePatientOutboundReferral.ReferralTrackingStatusUid", table.DataSet.Tables["ListReferralTrackingStatus"].Columns["ReferralTrackingStatusUid"], table.DataSet.Tables["ViewActivePatientOutboundReferral"].Columns["ReferralTrackingStatusUid"] );
            dr.ChildKeyConstraint.UpdateRule = Rule.None;
            dr.ChildKeyConstraint.DeleteRule = Rule.None;
         }
         if ( table.DataSet.Relations["ViewProvider*ViewActivePatientOutboundReferral.ProviderUid"] == null && table.DataSet.Tables.Contains( "ViewProvider" ) )
         {
            dr = table.DataSet.Relations.Add( "ViewProvider*ViewActivePatientOutboundReferral.ProviderUid", table.DataSet.Tables["ViewProvider"].Columns["PersonUid"], table.DataSet.Tables["ViewActivePatientOutboundReferral"].Columns["ProviderUid"] );
            dr.ChildKeyConstraint.UpdateRule = Rule.None;
            dr.ChildKeyConstraint.DeleteRule = Rule.None;
         }
         if ( table.DataSet.Relations["ListServiceSite*ViewActivePatientOutboundReferral.ServiceSiteUid"] == null && table.DataSet.Tables.Contains( "ListServiceSite" ) )
         {
            dr = table.DataSet.Relations.Add( "ListServiceSite*ViewActivePatientOutboundReferral.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ViewActivePatientOutboundReferral"].Columns["ServiceSiteUid"] );
            dr.ChildKeyConstraint.UpdateRule = Rule.None;
            dr.ChildKeyConstraint.DeleteRule = Rule.None;
         }
         if ( table.DataSet.Relations["ListSpecialty*ViewActivePatientOutboundReferral.ReferToSpecialtyUid"] == null && table.DataSet.Tables.Contains( "ListSpecialty" ) )
         {
            dr = table.DataSet.Relations.Add( "ListSpecialty*ViewActivePatientOutboundReferral.ReferToSpecialtyUid", table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], table.DataSet.Tables["ViewActivePatientOutboundReferral"].Columns["ReferToSpecialtyUid"] );
            dr.ChildKeyConstraint.UpdateRule = Rule.None;
            dr.ChildKeyConstraint.DeleteRule = Rule.None;
         }
      }

      #region Property Info

      /// <summary>Determines if property exists on object.</summary>
      /// <param name="propName">Name of the prop.</param>
      /// <returns>true if column exists</returns>
      public override bool HasColumn( string propName )
      {
         // This is a linear, case-sensitive scan over the 36 names. A null or unknown name returns
         // false.
         foreach (string str in columns)
         {
            if (str == propName)
               return true;
         }
         return false;
      }

      /// <summary>
      /// Determines if the property is required.
      /// </summary>
      /// <param name="propName">Name of the property.</param>
      /// <returns></returns>
      public override bool IsRequired( string propName )
      {
         // Only these five columns are required. Every other name, including an unknown one,
         // returns false.
         switch (propName)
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
            default: return false;
         }
      }

      /// <summary>
      /// Determines if the property is hidden property.
      /// </summary>
      /// <param name="propName">Name of the property.</param>
      /// <returns></returns>
      public override bool IsHidden( string propName )
      {
         switch (propName)
         {
            default: return false;
         }
      }

      /// <summary>
      /// Determines if the property is a large property.
      /// </summary>
      /// <param name="propName">Name of the property.</param>
      /// <returns></returns>
      public override bool IsLargeProperty( string propName )
      {
         switch (propName)
         {
            default: return false;
         }
      }

      /// <summary>
      /// Gets the size of the column defined with propName.
      /// </summary>
      /// <param name="propName">Name of the property.</param>
      /// <returns>The max size, or -1.</returns>
      public override int GetPropertyMaxSize( string propName )
      {
         // The value -1 means there is no size limit to report. That applies to Guid, bit, date
         // and TEXT columns; AppointmentNotes, for example, returns -1.
         switch (propName)
         {
         	case "DefinesRelationshipText":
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
            default: return -1;
         }
      }

      /// <summary>
      /// Gets the scale of the column defined with propName.
      /// </summary>
      /// <param name="propName">Name of the property.</param>
      /// <returns>The scale, column must be DECIMAL or NUMERIC.</returns>
      public override int GetPropertyScale( string propName )
      {
         switch (propName)
         {
            default: return -1;
         }
      }

      /// <summary>
      /// Gets the precision of the column defined with propName.
      /// </summary>
      /// <param name="propName">Name of the property.</param>
      /// <returns>The precision, column must be DECIMAL or NUMERIC.</returns>
      public override int GetPropertyPrecision( string propName )
      {
         switch (propName)
         {
            default: return -1;
         }
      }

      /// <summary>
      /// Gets the date time behavior of the column defined with propName.
      /// </summary>
      /// <param name="propName">Name of the property.</param>
      /// <returns>DateTimeBehavior</returns>
      public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
      {
         // Only these three DATETIME columns get Default. DATE columns and CreatedDate, like every
         // other name, get Normal.
         switch (propName)
         {
         	case "AppointmentDate":
         		return DateTimeBehavior.None;
         	case "LastModifiedDate":
         		return DateTimeBehavior.None;
         	case "StatusLastModifiedDate":
         		return DateTimeBehavior.None;
            default: return DateTimeBehavior.None;
         }
      }

      /// <summary>
      /// Gets the type of the property.
      /// </summary>
      /// <param name="propName">Name of the property.</param>
      /// <returns>The CLI type.</returns>
      public override string GetPropertyTypeName( string propName )
      {
         // These are database type names. An unknown name throws here, whereas GetPropertyType
         // hands it to the base class.
         switch (propName)
         {
         	case "ViewUid":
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
         	case "PatientName":
         		return "VARCHAR";
         	case "ReferToProviderName":
         		return "VARCHAR";
         	case "ProviderRole":
         		return "VARCHAR";
         	case "RoleActiveFrom":
         		return "DATE";
         	case "RoleActiveUntil":
         		return "DATE";
         	case "ServiceSiteName":
         		return "VARCHAR";
         	case "ReferByProviderName":
         		return "VARCHAR";
         	case "StatusName":
         		return "VARCHAR";
         	case "StatusLastModifiedDate":
         		return "DATETIME";
         	case "ReferToSpecialtyUid":
         		return "UNIQUEIDENTIFIER";
         	case "ReferToSpecialtyName":
         		return "VARCHAR";
         	case "MedicalServicesProviderUid":
         		return "UNIQUEIDENTIFIER";
         	case "ReferredToMedicalServicesProviderName":
         		return "VARCHAR";
         	case "DisplayName":
         		return "VARCHAR";
         	case "CreatedDate":
         		return "DATE";
         	case "RequestingName":
         		return "VARCHAR";
         	case "OwnerName":
         		return "VARCHAR";
         	case "OwnerUid":
         		return "UNIQUEIDENTIFIER";
            default: throw new ApplicationException( "Unable to find property " + propName );
         }
      }

      /// <summary>
      /// Gets the type of the property.
      /// </summary>
      /// <param name="propName">Name of the property.</param>
      /// <returns>The CLI type.</returns>
      public override Type GetPropertyType( string propName )
      {
         switch (propName)
         {
         	case "ViewUid":
         		return typeof(Guid);
         	case "PatientProviderRelationshipUid":
         		return typeof(Guid);
         	case "PatientUid":
         		return typeof(Guid);
         	case "ReferralTrackingStatusUid":
         		return typeof(Guid);
         	case "VisitUid":
         		return typeof(Guid);
         	case "ProviderUid":
         		return typeof(Guid);
         	case "ProviderCareTypeUid":
         		return typeof(Guid);
         	case "ServiceSiteUid":
         		return typeof(Guid);
         	case "ReferredByProviderUid":
         		return typeof(Guid);
         	case "DefinesRelationship":
         		return typeof(Boolean);
         	case "DefinesRelationshipText":
         		return typeof(String);
         	case "VisitDate":
         		// DATE columns map to NeoDate and DATETIME columns map to DateTime.
         		return typeof(NeoDate);
         	case "AppointmentDate":
         		return typeof(DateTime);
         	case "AppointmentNotes":
         		return typeof(String);
         	case "Notes":
         		return typeof(String);
         	case "Inactive":
         		return typeof(Boolean);
         	case "LastModifiedByUid":
         		return typeof(Guid);
         	case "LastModifiedDate":
         		return typeof(DateTime);
         	case "PatientName":
         		return typeof(String);
         	case "ReferToProviderName":
         		return typeof(String);
         	case "ProviderRole":
         		return typeof(String);
         	case "RoleActiveFrom":
         		return typeof(NeoDate);
         	case "RoleActiveUntil":
         		return typeof(NeoDate);
         	case "ServiceSiteName":
         		return typeof(String);
         	case "ReferByProviderName":
         		return typeof(String);
         	case "StatusName":
         		return typeof(String);
         	case "StatusLastModifiedDate":
         		return typeof(DateTime);
         	case "ReferToSpecialtyUid":
         		return typeof(Guid);
         	case "ReferToSpecialtyName":
         		return typeof(String);
         	case "MedicalServicesProviderUid":
         		return typeof(Guid);
         	case "ReferredToMedicalServicesProviderName":
         		return typeof(String);
         	case "DisplayName":
         		return typeof(String);
         	case "CreatedDate":
         		return typeof(NeoDate);
         	case "RequestingName":
         		return typeof(String);
         	case "OwnerName":
         		return typeof(String);
         	case "OwnerUid":
         		return typeof(Guid);
            // Names not in this view are passed to the base class rather than rejected here.
            default: return base.GetPropertyType( propName );
         }
      }

      /// <summary>
      /// Gets relation for propName, if it exists.
      /// </summary>
      /// <param name="propName">Name of the property.</param>
      /// <returns>RelationInfo if property follows relation rules, otherwise null</returns>
      public override RelationInfo GetPropertyRelationInfo( string propName )
      {
         switch (propName)
         {
            // A new RelationInfo is built on every call. The arguments must stay in step with
            // GetRelationInfos and WriteRelations.
            case "PatientUid": return new RelationInfo( Factory, typeof( ViewFindPatient ), typeof( ViewActivePatientOutboundReferral ), "PersonUid", "PatientUid" );
            case "ReferralTrackingStatusUid": return new RelationInfo( Factory, typeof( ListReferralTrackingStatus ), typeof( ViewActivePatientOutboundReferral ), "ReferralTrackingStatusUid", "ReferralTrackingStatusUid" );
            case "ProviderUid": return new RelationInfo( Factory, typeof( ViewProvider ), typeof( ViewActivePatientOutboundReferral ), "PersonUid", "ProviderUid" );
            case "ServiceSiteUid": return new RelationInfo( Factory, typeof( ListServiceSite ), typeof( ViewActivePatientOutboundReferral ), "ServiceSiteUid", "ServiceSiteUid" );
            case "ReferToSpecialtyUid": return new RelationInfo( Factory, typeof( ListSpecialty ), typeof( ViewActivePatientOutboundReferral ), "SpecialtyUid", "ReferToSpecialtyUid" );
            default: return null;
         }
      }

		/// <summary>
      /// Gets the XML root name for this property. This is used for mapping collection
      /// properties to objects in the XML (assuming persistence is XML).
      /// NOTE: Will be null unless this is a collection property. Cannot be used to
      /// determine whether or not something is a collection property.
      /// </summary>
      /// <param name="propName">Name of the property.</param>
		public override string GetXmlPropertyRootName( string propName )
		{
		   // No property of this view is a collection, so every name throws.
		   switch (propName)
         {
            default: throw new ApplicationException( "Unable to find property " + propName );
         }
      }

      #endregion
    }
}
