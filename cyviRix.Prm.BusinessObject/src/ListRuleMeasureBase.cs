/*
 * Wraps one row of a data table as a typed rule-measure entity that reads and writes its columns
 * through base-class helpers. New rows get defaults for five columns in the constructor, inside a
 * write lock keyed by the table name, and one named relation to CDA sections is registered there
 * too. Typed properties convert between column values and C# types. The string-keyed
 * IsDBNullValue, GetProperty and SetProperty mirror those properties for callers that only know a
 * column name, and they map missing values to DBNull or null. The nested enum gives the Int16
 * codes stored in the Cat1_DocumentType column.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
 
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity whose properties are each backed by the same-named column of the wrapped DataRow. A
	/// new column needs a property, plus a case in IsDBNullValue, GetProperty and SetProperty, or
	/// the string-keyed access paths will miss it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListRuleMeasureBase: Neo.Framework.EntityObject<ListRuleMeasure>
	{
		/// <summary>
		/// Relation to ListCDASection rows. It is built once in the constructor and only exposed
		/// through the ListCDASectionRuleMeasure property.
		/// </summary>
		private readonly ListCDASectionRelation _ListCDASectionRuleMeasure;
		
		/// <summary>
		/// Defaults are filled only when IsCreated is true, so rows loaded with nulls keep them.
		/// The relation is set up for every instance, whether created or loaded.
		/// </summary>
		public ListRuleMeasureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Each default is written only if its column is still DBNull, so values already put in
			// the row before construction are kept. The write lock is keyed by emap.TableName, the
			// same key the null paths in SetProperty use.
			if (this.IsCreated)
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                
				// A fresh Guid per new row, so two created entities never share a RuleMeasureUid
				// unless a caller sets one.
				if (base.Row["RuleMeasureUid"] == DBNull.Value) base.Row["RuleMeasureUid"] = Guid.NewGuid();
				// Stored as Int16 to match the underlying type of Cat1_DocumentTypes. 0 is the raw
				// code written here, not one of the enum's named members.
				if (base.Row["Cat1_DocumentType"] == DBNull.Value) base.Row["Cat1_DocumentType"] = (Int16) 0;
				if (base.Row["Inactive"] == DBNull.Value) base.Row["Inactive"] = false;
				if (base.Row["UserDefined"] == DBNull.Value) base.Row["UserDefined"] = (Int16) 1;
				// Stored in UTC; the LastModifiedDate property turns it into local time on read.
				if (base.Row["LastModifiedDate"] == DBNull.Value) base.Row["LastModifiedDate"] = DateTime.UtcNow;
			});
			// The relation name string must match the key passed to AddRelation and to
			// EntityMap.GetRelationInfo on the next line.
			_ListCDASectionRuleMeasure = new ListCDASectionRelation(this, "ListCDASectionRuleMeasure", Rule.None, Rule.None);
			// Registers the relation with the base entity under its name, using the mapping's
			// relation info for that same name.
			AddRelation<ListCDASection>("ListCDASectionRuleMeasure", EntityMap.GetRelationInfo("ListCDASectionRuleMeasure"), _ListCDASectionRuleMeasure);
		}
		
		#region Properties
		
		
		/// <summary>
		/// The setter passes true as the last argument, while the getter passes false. This is the
		/// only property whose two sides differ in that flag.
		/// </summary>
		public virtual Guid RuleMeasureUid 
		{ 
			get { return GetRowValue<Guid>("RuleMeasureUid", false);}
			set { SetRowValue<Guid>("RuleMeasureUid", value, true);}
		}
		
		public virtual String ExternalID 
		{ 
			get { return GetRowValue<String>("ExternalID", false);}
			set { SetRowValue<String>("ExternalID", value, false);}
		}
		
		public virtual String Name 
		{ 
			get { return GetRowValue<String>("Name", false);}
			set { SetRowValue<String>("Name", value, false);}
		}
		
		public virtual String Notes 
		{ 
			get { return GetRowValue<String>("Notes", false);}
			set { SetRowValue<String>("Notes", value, false);}
		}
		
		public virtual String EditAQN 
		{ 
			get { return GetRowValue<String>("EditAQN", false);}
			set { SetRowValue<String>("EditAQN", value, false);}
		}
		
		public virtual String Cat1_FieldMapping 
		{ 
			get { return GetRowValue<String>("Cat1_FieldMapping", false);}
			set { SetRowValue<String>("Cat1_FieldMapping", value, false);}
		}
		
		public virtual String Cat1_XSLT 
		{ 
			get { return GetRowValue<String>("Cat1_XSLT", false);}
			set { SetRowValue<String>("Cat1_XSLT", value, false);}
		}
		
		public virtual String Cat1_Validation 
		{ 
			get { return GetRowValue<String>("Cat1_Validation", false);}
			set { SetRowValue<String>("Cat1_Validation", value, false);}
		}
		
		public virtual String Cat1_XSL 
		{ 
			get { return GetRowValue<String>("Cat1_XSL", false);}
			set { SetRowValue<String>("Cat1_XSL", value, false);}
		}
		
		public virtual String Cat1_Configuration 
		{ 
			get { return GetRowValue<String>("Cat1_Configuration", false);}
			set { SetRowValue<String>("Cat1_Configuration", value, false);}
		}
		
		public virtual String Cat1_ValidatorAQN 
		{ 
			get { return GetRowValue<String>("Cat1_ValidatorAQN", false);}
			set { SetRowValue<String>("Cat1_ValidatorAQN", value, false);}
		}
		
		public virtual String Cat1_GeneratorAQN 
		{ 
			get { return GetRowValue<String>("Cat1_GeneratorAQN", false);}
			set { SetRowValue<String>("Cat1_GeneratorAQN", value, false);}
		}
		
		public virtual String Cat1_DocumentAQN 
		{ 
			get { return GetRowValue<String>("Cat1_DocumentAQN", false);}
			set { SetRowValue<String>("Cat1_DocumentAQN", value, false);}
		}
		
		public virtual String Cat1_LoadSpanXml 
		{ 
			get { return GetRowValue<String>("Cat1_LoadSpanXml", false);}
			set { SetRowValue<String>("Cat1_LoadSpanXml", value, false);}
		}
		
		public virtual String Cat1_HintSectionGeneratorMethods 
		{ 
			get { return GetRowValue<String>("Cat1_HintSectionGeneratorMethods", false);}
			set { SetRowValue<String>("Cat1_HintSectionGeneratorMethods", value, false);}
		}
		
		public virtual String Cat1_CompleteChartFieldMapping 
		{ 
			get { return GetRowValue<String>("Cat1_CompleteChartFieldMapping", false);}
			set { SetRowValue<String>("Cat1_CompleteChartFieldMapping", value, false);}
		}
		
		/// <summary>
		/// Reads and writes the column as the Int16-backed enum. 0, which the constructor writes
		/// for new rows, is not a named member.
		/// </summary>
		public virtual ListRuleMeasureBase.Cat1_DocumentTypes Cat1_DocumentType 
		{ 
			get { return GetRowValue<ListRuleMeasureBase.Cat1_DocumentTypes>("Cat1_DocumentType", true);}
			set { SetRowValue<ListRuleMeasureBase.Cat1_DocumentTypes>("Cat1_DocumentType", value, true);}
		}
		
		public virtual String Cat3_FieldMapping 
		{ 
			get { return GetRowValue<String>("Cat3_FieldMapping", false);}
			set { SetRowValue<String>("Cat3_FieldMapping", value, false);}
		}
		
		public virtual String Cat3_XSLT 
		{ 
			get { return GetRowValue<String>("Cat3_XSLT", false);}
			set { SetRowValue<String>("Cat3_XSLT", value, false);}
		}
		
		public virtual String Cat3_Validation 
		{ 
			get { return GetRowValue<String>("Cat3_Validation", false);}
			set { SetRowValue<String>("Cat3_Validation", value, false);}
		}
		
		public virtual String Cat3_XSL 
		{ 
			get { return GetRowValue<String>("Cat3_XSL", false);}
			set { SetRowValue<String>("Cat3_XSL", value, false);}
		}
		
		public virtual String Cat3_Configuration 
		{ 
			get { return GetRowValue<String>("Cat3_Configuration", false);}
			set { SetRowValue<String>("Cat3_Configuration", value, false);}
		}
		
		public virtual String Cat3_PatientDetail_FieldMapping 
		{ 
			get { return GetRowValue<String>("Cat3_PatientDetail_FieldMapping", false);}
			set { SetRowValue<String>("Cat3_PatientDetail_FieldMapping", value, false);}
		}
		
		public virtual String Cat3_PatientDetail_XSLT 
		{ 
			get { return GetRowValue<String>("Cat3_PatientDetail_XSLT", false);}
			set { SetRowValue<String>("Cat3_PatientDetail_XSLT", value, false);}
		}
		
		public virtual String Cat3_PatientDetail_XSL 
		{ 
			get { return GetRowValue<String>("Cat3_PatientDetail_XSL", false);}
			set { SetRowValue<String>("Cat3_PatientDetail_XSL", value, false);}
		}
		
		public virtual String Cat3_GeneratorAQN 
		{ 
			get { return GetRowValue<String>("Cat3_GeneratorAQN", false);}
			set { SetRowValue<String>("Cat3_GeneratorAQN", value, false);}
		}
		
		public virtual String Cat3_Final_XSLT 
		{ 
			get { return GetRowValue<String>("Cat3_Final_XSLT", false);}
			set { SetRowValue<String>("Cat3_Final_XSLT", value, false);}
		}
		
		public virtual String Version 
		{ 
			get { return GetRowValue<String>("Version", false);}
			set { SetRowValue<String>("Version", value, false);}
		}
		
		/// <summary>
		/// Defaults to false on new rows. It is one of the four columns IsComplete requires.
		/// </summary>
		public virtual Boolean Inactive 
		{ 
			get { return GetRowValue<Boolean>("Inactive", true);}
			set { SetRowValue<Boolean>("Inactive", value, true);}
		}
		
		/// <summary>
		/// Defaults to 1 on new rows and is stored as Int16.
		/// </summary>
		public virtual Int16 UserDefined 
		{ 
			get { return GetRowValue<Int16>("UserDefined", true);}
			set { SetRowValue<Int16>("UserDefined", value, true);}
		}
		
		/// <summary>
		/// The column holds UTC. The getter converts to local time and the setter converts to UTC,
		/// except DateTime.MinValue, which passes through unchanged both ways so it can act as an
		/// unset marker. Example: on a UTC+2 machine, setting 10:00 with Kind Local or Unspecified
		/// stores 08:00, and reading it back returns 10:00 local. A value with Kind Utc is stored
		/// unchanged.
		/// </summary>
		public virtual DateTime LastModifiedDate 
		{ 
			get { var temp = GetRowValue<DateTime>("LastModifiedDate", true);return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime();}
			// Convert.ChangeType of a DateTime to DateTime returns the same value. The MinValue
			// test keeps ToUniversalTime from shifting it past the start of the range on zones
			// ahead of UTC.
			set { var temp = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (temp == DateTime.MinValue) ? temp : temp.ToUniversalTime(), true);}
		}
		
		/// <summary>
		/// Not defaulted by the constructor, unlike RuleMeasureUid.
		/// </summary>
		public virtual Guid LastModifiedByUid 
		{ 
			get { return GetRowValue<Guid>("LastModifiedByUid", false);}
			set { SetRowValue<Guid>("LastModifiedByUid", value, false);}
		}
		
		public virtual String CustomMatchingQualifier 
		{ 
			get { return GetRowValue<String>("CustomMatchingQualifier", false);}
			set { SetRowValue<String>("CustomMatchingQualifier", value, false);}
		}
		#endregion
		#region Relations
		
		/// <summary>
		/// The same instance for the whole life of the entity; it is never reassigned.
		/// </summary>
		public ListCDASectionRelation ListCDASectionRuleMeasure { get { return _ListCDASectionRuleMeasure; } }
		#endregion
		/// <summary>
		/// Looks up one column by property name under a read lock on the table. Any name outside
		/// the listed columns returns false rather than being passed to the base class, so a
		/// misspelt name reads as not null.
		/// </summary>
		public override Boolean IsDBNullValue(string propName) => Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            switch (propName)
			{
				case "RuleMeasureUid": return Row["RuleMeasureUid"] == DBNull.Value;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value;
				case "Name": return Row["Name"] == DBNull.Value;
				case "Notes": return Row["Notes"] == DBNull.Value;
				case "EditAQN": return Row["EditAQN"] == DBNull.Value;
				case "Cat1_FieldMapping": return Row["Cat1_FieldMapping"] == DBNull.Value;
				case "Cat1_XSLT": return Row["Cat1_XSLT"] == DBNull.Value;
				case "Cat1_Validation": return Row["Cat1_Validation"] == DBNull.Value;
				case "Cat1_XSL": return Row["Cat1_XSL"] == DBNull.Value;
				case "Cat1_Configuration": return Row["Cat1_Configuration"] == DBNull.Value;
				case "Cat1_ValidatorAQN": return Row["Cat1_ValidatorAQN"] == DBNull.Value;
				case "Cat1_GeneratorAQN": return Row["Cat1_GeneratorAQN"] == DBNull.Value;
				case "Cat1_DocumentAQN": return Row["Cat1_DocumentAQN"] == DBNull.Value;
				case "Cat1_LoadSpanXml": return Row["Cat1_LoadSpanXml"] == DBNull.Value;
				case "Cat1_HintSectionGeneratorMethods": return Row["Cat1_HintSectionGeneratorMethods"] == DBNull.Value;
				case "Cat1_CompleteChartFieldMapping": return Row["Cat1_CompleteChartFieldMapping"] == DBNull.Value;
				case "Cat1_DocumentType": return Row["Cat1_DocumentType"] == DBNull.Value;
				case "Cat3_FieldMapping": return Row["Cat3_FieldMapping"] == DBNull.Value;
				case "Cat3_XSLT": return Row["Cat3_XSLT"] == DBNull.Value;
				case "Cat3_Validation": return Row["Cat3_Validation"] == DBNull.Value;
				case "Cat3_XSL": return Row["Cat3_XSL"] == DBNull.Value;
				case "Cat3_Configuration": return Row["Cat3_Configuration"] == DBNull.Value;
				case "Cat3_PatientDetail_FieldMapping": return Row["Cat3_PatientDetail_FieldMapping"] == DBNull.Value;
				case "Cat3_PatientDetail_XSLT": return Row["Cat3_PatientDetail_XSLT"] == DBNull.Value;
				case "Cat3_PatientDetail_XSL": return Row["Cat3_PatientDetail_XSL"] == DBNull.Value;
				case "Cat3_GeneratorAQN": return Row["Cat3_GeneratorAQN"] == DBNull.Value;
				case "Cat3_Final_XSLT": return Row["Cat3_Final_XSLT"] == DBNull.Value;
				case "Version": return Row["Version"] == DBNull.Value;
				case "Inactive": return Row["Inactive"] == DBNull.Value;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				case "CustomMatchingQualifier": return Row["CustomMatchingQualifier"] == DBNull.Value;
				default: return false;
			}});
		/// <summary>
		/// True only when the four columns the constructor always defaults, apart from
		/// LastModifiedDate, are non-null. A row loaded with any of them null reports false until
		/// that column is set.
		/// </summary>
		public override Boolean IsComplete { get { return Row["RuleMeasureUid"] != DBNull.Value && Row["Cat1_DocumentType"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;} }
		/// <summary>
		/// Gives boxed property values by name, so value-type columns come back as object. A DBNull
		/// column yields null, not the typed getter's result. Names outside this class go to the
		/// base GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Returned through the typed getter with no DBNull check. What a null column
				// yields here therefore depends on GetRowValue, not on this switch.
				case "RuleMeasureUid": return RuleMeasureUid;
				case "ExternalID": return Row["ExternalID"] != DBNull.Value ? ExternalID : null;
				case "Name": return Row["Name"] != DBNull.Value ? Name : null;
				case "Notes": return Row["Notes"] != DBNull.Value ? Notes : null;
				case "EditAQN": return Row["EditAQN"] != DBNull.Value ? EditAQN : null;
				case "Cat1_FieldMapping": return Row["Cat1_FieldMapping"] != DBNull.Value ? Cat1_FieldMapping : null;
				case "Cat1_XSLT": return Row["Cat1_XSLT"] != DBNull.Value ? Cat1_XSLT : null;
				case "Cat1_Validation": return Row["Cat1_Validation"] != DBNull.Value ? Cat1_Validation : null;
				case "Cat1_XSL": return Row["Cat1_XSL"] != DBNull.Value ? Cat1_XSL : null;
				case "Cat1_Configuration": return Row["Cat1_Configuration"] != DBNull.Value ? Cat1_Configuration : null;
				case "Cat1_ValidatorAQN": return Row["Cat1_ValidatorAQN"] != DBNull.Value ? Cat1_ValidatorAQN : null;
				case "Cat1_GeneratorAQN": return Row["Cat1_GeneratorAQN"] != DBNull.Value ? Cat1_GeneratorAQN : null;
				case "Cat1_DocumentAQN": return Row["Cat1_DocumentAQN"] != DBNull.Value ? Cat1_DocumentAQN : null;
				case "Cat1_LoadSpanXml": return Row["Cat1_LoadSpanXml"] != DBNull.Value ? Cat1_LoadSpanXml : null;
				case "Cat1_HintSectionGeneratorMethods": return Row["Cat1_HintSectionGeneratorMethods"] != DBNull.Value ? Cat1_HintSectionGeneratorMethods : null;
				case "Cat1_CompleteChartFieldMapping": return Row["Cat1_CompleteChartFieldMapping"] != DBNull.Value ? Cat1_CompleteChartFieldMapping : null;
				// Returns the enum member, boxed, not the raw Int16 stored in the row.
				case "Cat1_DocumentType": return Row["Cat1_DocumentType"] != DBNull.Value ? Cat1_DocumentType : null;
				case "Cat3_FieldMapping": return Row["Cat3_FieldMapping"] != DBNull.Value ? Cat3_FieldMapping : null;
				case "Cat3_XSLT": return Row["Cat3_XSLT"] != DBNull.Value ? Cat3_XSLT : null;
				case "Cat3_Validation": return Row["Cat3_Validation"] != DBNull.Value ? Cat3_Validation : null;
				case "Cat3_XSL": return Row["Cat3_XSL"] != DBNull.Value ? Cat3_XSL : null;
				case "Cat3_Configuration": return Row["Cat3_Configuration"] != DBNull.Value ? Cat3_Configuration : null;
				case "Cat3_PatientDetail_FieldMapping": return Row["Cat3_PatientDetail_FieldMapping"] != DBNull.Value ? Cat3_PatientDetail_FieldMapping : null;
				case "Cat3_PatientDetail_XSLT": return Row["Cat3_PatientDetail_XSLT"] != DBNull.Value ? Cat3_PatientDetail_XSLT : null;
				case "Cat3_PatientDetail_XSL": return Row["Cat3_PatientDetail_XSL"] != DBNull.Value ? Cat3_PatientDetail_XSL : null;
				case "Cat3_GeneratorAQN": return Row["Cat3_GeneratorAQN"] != DBNull.Value ? Cat3_GeneratorAQN : null;
				case "Cat3_Final_XSLT": return Row["Cat3_Final_XSLT"] != DBNull.Value ? Cat3_Final_XSLT : null;
				case "Version": return Row["Version"] != DBNull.Value ? Version : null;
				case "Inactive": return Row["Inactive"] != DBNull.Value ? Inactive : null;
				case "UserDefined": return Row["UserDefined"] != DBNull.Value ? UserDefined : null;
				// Goes through the property getter, so the caller gets local time; MinValue is
				// returned as is.
				case "LastModifiedDate": return Row["LastModifiedDate"] != DBNull.Value ? LastModifiedDate : null;
				// Like RuleMeasureUid, this skips the DBNull check that the other columns use.
				case "LastModifiedByUid": return LastModifiedByUid;
				case "CustomMatchingQualifier": return Row["CustomMatchingQualifier"] != DBNull.Value ? CustomMatchingQualifier : null;
				default: return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Sets a column by property name, converting the object with Convert.ChangeType before the
		/// typed setter runs. For most columns, null writes DBNull straight to the row under the
		/// table write lock and does not call the typed setter. Names outside this class go to the
		/// base SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// Null becomes Guid.Empty instead of DBNull, so this column is never cleared here.
				// Convert.ChangeType only accepts a value that already is a Guid; a Guid string
				// throws InvalidCastException, because String cannot convert to Guid that way.
				case "RuleMeasureUid": RuleMeasureUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				// The null branch breaks out before the typed setter, so SetRowValue is not called
				// when a column is cleared. Non-null values of any IConvertible type become their
				// string form, for example 42 becomes "42".
				case "ExternalID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); break; } ExternalID = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Name": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); break; } Name = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); break; } Notes = (String) Convert.ChangeType(value, typeof(String)); break;
				case "EditAQN": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EditAQN"] = DBNull.Value); break; } EditAQN = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat1_FieldMapping": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat1_FieldMapping"] = DBNull.Value); break; } Cat1_FieldMapping = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat1_XSLT": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat1_XSLT"] = DBNull.Value); break; } Cat1_XSLT = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat1_Validation": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat1_Validation"] = DBNull.Value); break; } Cat1_Validation = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat1_XSL": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat1_XSL"] = DBNull.Value); break; } Cat1_XSL = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat1_Configuration": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat1_Configuration"] = DBNull.Value); break; } Cat1_Configuration = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat1_ValidatorAQN": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat1_ValidatorAQN"] = DBNull.Value); break; } Cat1_ValidatorAQN = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat1_GeneratorAQN": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat1_GeneratorAQN"] = DBNull.Value); break; } Cat1_GeneratorAQN = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat1_DocumentAQN": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat1_DocumentAQN"] = DBNull.Value); break; } Cat1_DocumentAQN = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat1_LoadSpanXml": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat1_LoadSpanXml"] = DBNull.Value); break; } Cat1_LoadSpanXml = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat1_HintSectionGeneratorMethods": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat1_HintSectionGeneratorMethods"] = DBNull.Value); break; } Cat1_HintSectionGeneratorMethods = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat1_CompleteChartFieldMapping": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat1_CompleteChartFieldMapping"] = DBNull.Value); break; } Cat1_CompleteChartFieldMapping = (String) Convert.ChangeType(value, typeof(String)); break;
				// The value is converted to Int16 and then cast to the enum. For example, 3 or "3"
				// both give CCDA. The cast does not check membership, so 7 is stored as code 7.
				// Values outside the Int16 range, such as 40000, make Convert.ChangeType throw
				// OverflowException.
				case "Cat1_DocumentType": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat1_DocumentType"] = DBNull.Value); break; } Cat1_DocumentType = (Cat1_DocumentTypes) Convert.ChangeType(value, typeof(Int16)); break;
				case "Cat3_FieldMapping": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat3_FieldMapping"] = DBNull.Value); break; } Cat3_FieldMapping = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat3_XSLT": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat3_XSLT"] = DBNull.Value); break; } Cat3_XSLT = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat3_Validation": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat3_Validation"] = DBNull.Value); break; } Cat3_Validation = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat3_XSL": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat3_XSL"] = DBNull.Value); break; } Cat3_XSL = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat3_Configuration": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat3_Configuration"] = DBNull.Value); break; } Cat3_Configuration = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat3_PatientDetail_FieldMapping": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat3_PatientDetail_FieldMapping"] = DBNull.Value); break; } Cat3_PatientDetail_FieldMapping = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat3_PatientDetail_XSLT": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat3_PatientDetail_XSLT"] = DBNull.Value); break; } Cat3_PatientDetail_XSLT = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat3_PatientDetail_XSL": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat3_PatientDetail_XSL"] = DBNull.Value); break; } Cat3_PatientDetail_XSL = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat3_GeneratorAQN": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat3_GeneratorAQN"] = DBNull.Value); break; } Cat3_GeneratorAQN = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Cat3_Final_XSLT": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cat3_Final_XSLT"] = DBNull.Value); break; } Cat3_Final_XSLT = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Version": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Version"] = DBNull.Value); break; } Version = (String) Convert.ChangeType(value, typeof(String)); break;
				// Convert.ChangeType accepts true/false, numbers (nonzero means true) and the
				// strings "True" or "False" in any case. Other strings such as "yes" throw
				// FormatException.
				case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); break; } Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean)); break;
				// Values outside -32768..32767 throw OverflowException during conversion, before
				// the row is touched.
				case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); break; } UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16)); break;
				// Goes through the property setter, so a non-null value is stored in UTC. Strings
				// are parsed by Convert.ChangeType with the current culture.
				case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); break; } LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
				// Null maps to Guid.Empty, with the same Guid-only conversion rule as
				// RuleMeasureUid.
				case "LastModifiedByUid": LastModifiedByUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				case "CustomMatchingQualifier": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CustomMatchingQualifier"] = DBNull.Value); break; } CustomMatchingQualifier = (String) Convert.ChangeType(value, typeof(String)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
		
		#region Enumerators
		
		/// <summary>
		/// Int16-backed so a member casts directly to the column's stored type. The codes run from
		/// 1 to 6; 0 is the constructor's default and has no name here.
		/// </summary>
		public enum Cat1_DocumentTypes : Int16
		{
			CCR = 1,
			C32 = 2,
			CCDA = 3,
			CMS = 4,
			EHR = 5,
			USCDI = 6
		}
		#endregion
	}
}
