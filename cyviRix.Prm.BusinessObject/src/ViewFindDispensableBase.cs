using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel; //for IListSource
using Neo;
using Neo.Core;
using Neo.Framework;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
#region EntityMap
#region ViewFindDispensableBase
/// <summary>
/// This class is used to represent a ViewFindDispensable. 
/// Do not try to directly instantiate this class, use the 
/// <see cref="ObjectFactory"/> to create a new instance.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindDispensableBase : EntityObject<ViewFindDispensable>
{
	
	
	/// <summary>
	/// This constructor is used by the EntityMapFactory class to 
	/// create a new UDFView object.
	/// </summary>
	/// <remarks>
	/// Do not try to call this constructor directly since you will bypass the
	/// EntityMapFactory's caching mechanism.
	/// </remarks>
	/// <param name="aRow">a data row to map the UDFView entity to</param>
	/// <param name="aContext">the object context to bind this entity object to</param>
	public ViewFindDispensableBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
	{
		// The value is read only for the work its getter does while the object is built. The
		// result is thrown away, so removing this line would skip that work.
		bool _ = this.IsCreated;
	}
	
	/// <summary>
	/// Returns the value of the 'DispensableUid' column, which is mapped to the field 'DispensableUid'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual System.Guid DispensableUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("DispensableUid", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'MEDID' column, which is mapped to the field 'MEDID'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual int MEDID
	{
		get
		{
			return this.GetRowValue<System.Int32>("MEDID", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'MEDID' column, which is mapped to the field 'MEDID'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Int32> MEDIDNull
	{
		get
		{
			// The DBNull test runs inside the read lock on this table. Only a non-null cell
			// reaches the plain MEDID getter, which reads the row a second time through
			// GetRowValue. Callers that must tolerate a missing MEDID should use this property,
			// not MEDID.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["MEDID"]; return (v == DBNull.Value? null : new System.Nullable<System.Int32>(this.MEDID)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'MNID' column, which is mapped to the field 'MNID'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual int MNID
	{
		get
		{
			return this.GetRowValue<System.Int32>("MNID", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'MNID' column, which is mapped to the field 'MNID'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Int32> MNIDNull
	{
		get
		{
			// Same pattern as MEDIDNull. A DBNull cell yields null, and any other value is read
			// again through MNID and wrapped.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["MNID"]; return (v == DBNull.Value? null : new System.Nullable<System.Int32>(this.MNID)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'RMID' column, which is mapped to the field 'RMID'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual int RMID
	{
		get
		{
			return this.GetRowValue<System.Int32>("RMID", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'RMID' column, which is mapped to the field 'RMID'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Int32> RMIDNull
	{
		get
		{
			// Same pattern as MEDIDNull, for RMID.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["RMID"]; return (v == DBNull.Value? null : new System.Nullable<System.Int32>(this.RMID)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'DescDisplay' column, which is mapped to the field 'DescDisplay'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string DescDisplay
	{
		get
		{
			return this.GetRowValue<System.String>("DescDisplay", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'DescSearch' column, which is mapped to the field 'DescSearch'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string DescSearch
	{
		get
		{
			return this.GetRowValue<System.String>("DescSearch", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'DrugName' column, which is mapped to the field 'DrugName'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string DrugName
	{
		get
		{
			return this.GetRowValue<System.String>("DrugName", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'NameTypeCode' column, which is mapped to the field 'NameTypeCode'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string NameTypeCode
	{
		get
		{
			return this.GetRowValue<System.String>("NameTypeCode", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'StatusCode' column, which is mapped to the field 'StatusCode'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string StatusCode
	{
		get
		{
			return this.GetRowValue<System.String>("StatusCode", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'ObsoleteDate' column, which is mapped to the field 'ObsoleteDate'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string ObsoleteDate
	{
		get
		{
			return this.GetRowValue<System.String>("ObsoleteDate", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'Strength' column, which is mapped to the field 'Strength'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string Strength
	{
		get
		{
			return this.GetRowValue<System.String>("Strength", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'StrengthUnits' column, which is mapped to the field 'StrengthUnits'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string StrengthUnits
	{
		get
		{
			return this.GetRowValue<System.String>("StrengthUnits", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'DoseForm' column, which is mapped to the field 'DoseForm'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string DoseForm
	{
		get
		{
			return this.GetRowValue<System.String>("DoseForm", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'Route' column, which is mapped to the field 'Route'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string Route
	{
		get
		{
			return this.GetRowValue<System.String>("Route", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'GenericDrugNameID' column, which is mapped to the field 'GenericDrugNameID'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual int GenericDrugNameID
	{
		get
		{
			return this.GetRowValue<System.Int32>("GenericDrugNameID", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'GenericDrugNameID' column, which is mapped to the field 'GenericDrugNameID'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Int32> GenericDrugNameIDNull
	{
		get
		{
			// Same pattern as MEDIDNull, for GenericDrugNameID.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["GenericDrugNameID"]; return (v == DBNull.Value? null : new System.Nullable<System.Int32>(this.GenericDrugNameID)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'GenericDrugName' column, which is mapped to the field 'GenericDrugName'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string GenericDrugName
	{
		get
		{
			return this.GetRowValue<System.String>("GenericDrugName", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'GCNSeqNo' column, which is mapped to the field 'GCNSeqNo'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual int GCNSeqNo
	{
		get
		{
			return this.GetRowValue<System.Int32>("GCNSeqNo", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'GCNSeqNo' column, which is mapped to the field 'GCNSeqNo'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Int32> GCNSeqNoNull
	{
		get
		{
			// Same pattern as MEDIDNull, for GCNSeqNo.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["GCNSeqNo"]; return (v == DBNull.Value? null : new System.Nullable<System.Int32>(this.GCNSeqNo)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'FederalDEAClassCode' column, which is mapped to the field 'FederalDEAClassCode'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string FederalDEAClassCode
	{
		get
		{
			return this.GetRowValue<System.String>("FederalDEAClassCode", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'ClassUid' column, which is mapped to the field 'ClassUid'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual System.Guid ClassUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("ClassUid", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'ClassID' column, which is mapped to the field 'ClassID'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual int ClassID
	{
		get
		{
			return this.GetRowValue<System.Int32>("ClassID", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'ClassID' column, which is mapped to the field 'ClassID'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Int32> ClassIDNull
	{
		get
		{
			// Same pattern as MEDIDNull, for ClassID.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["ClassID"]; return (v == DBNull.Value? null : new System.Nullable<System.Int32>(this.ClassID)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'ClassDescription' column, which is mapped to the field 'ClassDescription'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string ClassDescription
	{
		get
		{
			return this.GetRowValue<System.String>("ClassDescription", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'ExternalID' column, which is mapped to the field 'ExternalID'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string ExternalID
	{
		get
		{
			return this.GetRowValue<System.String>("ExternalID", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'Inactive' column, which is mapped to the field 'Inactive'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual bool Inactive
	{
		get
		{
			return this.GetRowValue<System.Boolean>("Inactive", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'Inactive' column, which is mapped to the field 'Inactive'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Boolean> InactiveNull
	{
		get
		{
			// A DBNull cell gives null here. Otherwise the value comes back as true or false. Code
			// that must tell "unset" apart from false has to use this property.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["Inactive"]; return (v == DBNull.Value? null : new System.Nullable<System.Boolean>(this.Inactive)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'UserDefined' column, which is mapped to the field 'UserDefined'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual short UserDefined
	{
		get
		{
			return this.GetRowValue<System.Int16>("UserDefined", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'UserDefined' column, which is mapped to the field 'UserDefined'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Int16> UserDefinedNull
	{
		get
		{
			// Same pattern as MEDIDNull, for the Int16 column UserDefined.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["UserDefined"]; return (v == DBNull.Value? null : new System.Nullable<System.Int16>(this.UserDefined)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'HICL' column, which is mapped to the field 'HICL'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual int HICL
	{
		get
		{
			return this.GetRowValue<System.Int32>("HICL", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'HICL' column, which is mapped to the field 'HICL'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Int32> HICLNull
	{
		get
		{
			// Same pattern as MEDIDNull, for HICL.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["HICL"]; return (v == DBNull.Value? null : new System.Nullable<System.Int32>(this.HICL)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'FormularyProdFormuStatName' column, which is mapped to the field 'FormularyProdFormuStatName'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string FormularyProdFormuStatName
	{
		get
		{
			return this.GetRowValue<System.String>("FormularyProdFormuStatName", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'PreferredSort' column, which is mapped to the field 'PreferredSort'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual int PreferredSort
	{
		get
		{
			return this.GetRowValue<System.Int32>("PreferredSort", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'PreferredSort' column, which is mapped to the field 'PreferredSort'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Int32> PreferredSortNull
	{
		get
		{
			// Same pattern as MEDIDNull, for PreferredSort. It returns null rather than a sort
			// value when the column is unset.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["PreferredSort"]; return (v == DBNull.Value? null : new System.Nullable<System.Int32>(this.PreferredSort)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'FormularyProdFormuCostName' column, which is mapped to the field 'FormularyProdFormuCostName'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string FormularyProdFormuCostName
	{
		get
		{
			return this.GetRowValue<System.String>("FormularyProdFormuCostName", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'RelativeCostSort' column, which is mapped to the field 'RelativeCostSort'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual int RelativeCostSort
	{
		get
		{
			return this.GetRowValue<System.Int32>("RelativeCostSort", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'RelativeCostSort' column, which is mapped to the field 'RelativeCostSort'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Int32> RelativeCostSortNull
	{
		get
		{
			// Same pattern as MEDIDNull, for RelativeCostSort.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["RelativeCostSort"]; return (v == DBNull.Value? null : new System.Nullable<System.Int32>(this.RelativeCostSort)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'NDC' column, which is mapped to the field 'NDC'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string NDC
	{
		get
		{
			return this.GetRowValue<System.String>("NDC", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'RXNORMCode' column, which is mapped to the field 'RXNORMCode'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string RXNORMCode
	{
		get
		{
			return this.GetRowValue<System.String>("RXNORMCode", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'RXNORMQualifier' column, which is mapped to the field 'RXNORMQualifier'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string RXNORMQualifier
	{
		get
		{
			return this.GetRowValue<System.String>("RXNORMQualifier", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'CopayRetail' column, which is mapped to the field 'CopayRetail'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string CopayRetail
	{
		get
		{
			return this.GetRowValue<System.String>("CopayRetail", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'CopayMail' column, which is mapped to the field 'CopayMail'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string CopayMail
	{
		get
		{
			return this.GetRowValue<System.String>("CopayMail", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'CopaySpecialty' column, which is mapped to the field 'CopaySpecialty'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string CopaySpecialty
	{
		get
		{
			return this.GetRowValue<System.String>("CopaySpecialty", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'CopayLongTerm' column, which is mapped to the field 'CopayLongTerm'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string CopayLongTerm
	{
		get
		{
			return this.GetRowValue<System.String>("CopayLongTerm", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'CoverageRestrictions' column, which is mapped to the field 'CoverageRestrictions'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string CoverageRestrictions
	{
		get
		{
			return this.GetRowValue<System.String>("CoverageRestrictions", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'IsAlternative' column, which is mapped to the field 'IsAlternative'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual bool IsAlternative
	{
		get
		{
			return this.GetRowValue<System.Boolean>("IsAlternative", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'IsAlternative' column, which is mapped to the field 'IsAlternative'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Boolean> IsAlternativeNull
	{
		get
		{
			// Same pattern as InactiveNull, for IsAlternative.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["IsAlternative"]; return (v == DBNull.Value? null : new System.Nullable<System.Boolean>(this.IsAlternative)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'DrugTypeDesc' column, which is mapped to the field 'DrugTypeDesc'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual string DrugTypeDesc
	{
		get
		{
			return this.GetRowValue<System.String>("DrugTypeDesc", false); 
		}
	}
	
	/// <summary>
	/// Returns the value of the 'Count' column, which is mapped to the field 'Count'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual int Count
	{
		get
		{
			return this.GetRowValue<System.Int32>("Count", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'Count' column, which is mapped to the field 'Count'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Int32> CountNull
	{
		get
		{
			// Same pattern as MEDIDNull, for Count.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["Count"]; return (v == DBNull.Value? null : new System.Nullable<System.Int32>(this.Count)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'isClassAlternative' column, which is mapped to the field 'isClassAlternative'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual bool isClassAlternative
	{
		get
		{
			return this.GetRowValue<System.Boolean>("isClassAlternative", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'isClassAlternative' column, which is mapped to the field 'isClassAlternative'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Boolean> isClassAlternativeNull
	{
		get
		{
			// Same pattern as InactiveNull, for isClassAlternative.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["isClassAlternative"]; return (v == DBNull.Value? null : new System.Nullable<System.Boolean>(this.isClassAlternative)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'isPayerExpansion' column, which is mapped to the field 'isPayerExpansion'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual bool isPayerExpansion
	{
		get
		{
			return this.GetRowValue<System.Boolean>("isPayerExpansion", false); 
		}
	}

	/// <summary>
	/// Returns the value of the 'isPayerExpansion' column, which is mapped to the field 'isPayerExpansion'.
	/// </summary>
	/// <value>This property might return <b>null</b>.</value>
	public virtual System.Nullable<System.Boolean> isPayerExpansionNull
	{
		get
		{
			// Same pattern as InactiveNull, for isPayerExpansion.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { object v = Row["isPayerExpansion"]; return (v == DBNull.Value? null : new System.Nullable<System.Boolean>(this.isPayerExpansion)); });
		}
	}
	
	/// <summary>
	/// Returns the value of the 'DefaultSigQtyUomUid' column, which is mapped to the field 'DefaultSigQtyUomUid'.
	/// </summary>
	/// <value>This property will never return <b>null</b>.</value>
	public virtual System.Guid DefaultSigQtyUomUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("DefaultSigQtyUomUid", false); 
		}
	}
	

	/// <summary>
	/// returns true if the property has DbNull value
	/// </summary>
	/// <param name="propName">property to get</param>
	/// <returns>true if the property has DbNull value, false otherwise</returns>

	public override bool IsDBNullValue(string propName)
	{
		// The whole chain runs under one read lock on this table. The names are compared with
		// ordinary string equality, so matching is case-sensitive and exact. For example, "MEDID"
		// checks the cell, but "medid" or an unknown name falls through to false rather than
		// throwing. A new column has to be added to this chain, or it will always report false.
		return EntityObjectLockExtension.PerformUsingReadLock
		(Context.EntityObjectLock, emap.TableName, () =>
			propName == "DispensableUid"? Row["DispensableUid"] == DBNull.Value:
			propName == "MEDID"? Row["MEDID"] == DBNull.Value:
			propName == "MNID"? Row["MNID"] == DBNull.Value:
			propName == "RMID"? Row["RMID"] == DBNull.Value:
			propName == "DescDisplay"? Row["DescDisplay"] == DBNull.Value:
			propName == "DescSearch"? Row["DescSearch"] == DBNull.Value:
			propName == "DrugName"? Row["DrugName"] == DBNull.Value:
			propName == "NameTypeCode"? Row["NameTypeCode"] == DBNull.Value:
			propName == "StatusCode"? Row["StatusCode"] == DBNull.Value:
			propName == "ObsoleteDate"? Row["ObsoleteDate"] == DBNull.Value:
			propName == "Strength"? Row["Strength"] == DBNull.Value:
			propName == "StrengthUnits"? Row["StrengthUnits"] == DBNull.Value:
			propName == "DoseForm"? Row["DoseForm"] == DBNull.Value:
			propName == "Route"? Row["Route"] == DBNull.Value:
			propName == "GenericDrugNameID"? Row["GenericDrugNameID"] == DBNull.Value:
			propName == "GenericDrugName"? Row["GenericDrugName"] == DBNull.Value:
			propName == "GCNSeqNo"? Row["GCNSeqNo"] == DBNull.Value:
			propName == "FederalDEAClassCode"? Row["FederalDEAClassCode"] == DBNull.Value:
			propName == "ClassUid"? Row["ClassUid"] == DBNull.Value:
			propName == "ClassID"? Row["ClassID"] == DBNull.Value:
			propName == "ClassDescription"? Row["ClassDescription"] == DBNull.Value:
			propName == "ExternalID"? Row["ExternalID"] == DBNull.Value:
			propName == "Inactive"? Row["Inactive"] == DBNull.Value:
			propName == "UserDefined"? Row["UserDefined"] == DBNull.Value:
			propName == "HICL"? Row["HICL"] == DBNull.Value:
			propName == "FormularyProdFormuStatName"? Row["FormularyProdFormuStatName"] == DBNull.Value:
			propName == "PreferredSort"? Row["PreferredSort"] == DBNull.Value:
			propName == "FormularyProdFormuCostName"? Row["FormularyProdFormuCostName"] == DBNull.Value:
			propName == "RelativeCostSort"? Row["RelativeCostSort"] == DBNull.Value:
			propName == "NDC"? Row["NDC"] == DBNull.Value:
			propName == "RXNORMCode"? Row["RXNORMCode"] == DBNull.Value:
			propName == "RXNORMQualifier"? Row["RXNORMQualifier"] == DBNull.Value:
			propName == "CopayRetail"? Row["CopayRetail"] == DBNull.Value:
			propName == "CopayMail"? Row["CopayMail"] == DBNull.Value:
			propName == "CopaySpecialty"? Row["CopaySpecialty"] == DBNull.Value:
			propName == "CopayLongTerm"? Row["CopayLongTerm"] == DBNull.Value:
			propName == "CoverageRestrictions"? Row["CoverageRestrictions"] == DBNull.Value:
			propName == "IsAlternative"? Row["IsAlternative"] == DBNull.Value:
			propName == "DrugTypeDesc"? Row["DrugTypeDesc"] == DBNull.Value:
			propName == "Count"? Row["Count"] == DBNull.Value:
			propName == "isClassAlternative"? Row["isClassAlternative"] == DBNull.Value:
			propName == "isPayerExpansion"? Row["isPayerExpansion"] == DBNull.Value:
			propName == "DefaultSigQtyUomUid"? Row["DefaultSigQtyUomUid"] == DBNull.Value:
			false
		);
	}
	
	/// <summary>
	/// Indicates whether the entity has been loaded from the database.
	/// </summary>
	/// <remarks>
	/// If this is <b>false</b>, the entity has not yet been loaded from the
	/// database.
	/// </remarks>
	public override bool IsComplete
	{
		get
		{
			// Only DispensableUid decides completeness. A row with that column filled counts as
			// loaded even if every other column is DBNull.
			return Row["DispensableUid"] != DBNull.Value;
		}
	}

	/// <summary>
	/// returns the value of a property given it's name. This is used by
	/// the framework to get the values provided by the IProperty interface
	/// </summary>
	/// <param name="propName">entity property name</param>
	/// <returns>property value</returns>
	public override object GetProperty(string propName) {
		// Values come back boxed as object. For every column tested against DBNull below, an unset
		// cell yields null rather than a default such as 0 or false. The DBNull tests here read
		// Row directly, without the read lock that IsDBNullValue and the ...Null properties take.
		switch (propName) {
			// DispensableUid, ClassUid and DefaultSigQtyUomUid have no DBNull test in this switch.
			// They go straight to their getters, so an unset cell for them is handled by
			// GetRowValue with its second argument false.
			case "DispensableUid": {
					return DispensableUid;
				}
			case "MEDID": {
					// This test must stay ahead of the typed getter, so that an unset cell returns
					// null instead of being read as an int.
					if (Row["MEDID"] == DBNull.Value) { return null; }
					return MEDID;
				}
			case "MNID": {
					if (Row["MNID"] == DBNull.Value) { return null; }
					return MNID;
				}
			case "RMID": {
					if (Row["RMID"] == DBNull.Value) { return null; }
					return RMID;
				}
			case "DescDisplay": {
					if (Row["DescDisplay"] == DBNull.Value) { return null; }
					return DescDisplay;
				}
			case "DescSearch": {
					if (Row["DescSearch"] == DBNull.Value) { return null; }
					return DescSearch;
				}
			case "DrugName": {
					if (Row["DrugName"] == DBNull.Value) { return null; }
					return DrugName;
				}
			case "NameTypeCode": {
					if (Row["NameTypeCode"] == DBNull.Value) { return null; }
					return NameTypeCode;
				}
			case "StatusCode": {
					if (Row["StatusCode"] == DBNull.Value) { return null; }
					return StatusCode;
				}
			case "ObsoleteDate": {
					if (Row["ObsoleteDate"] == DBNull.Value) { return null; }
					return ObsoleteDate;
				}
			case "Strength": {
					if (Row["Strength"] == DBNull.Value) { return null; }
					return Strength;
				}
			case "StrengthUnits": {
					if (Row["StrengthUnits"] == DBNull.Value) { return null; }
					return StrengthUnits;
				}
			case "DoseForm": {
					if (Row["DoseForm"] == DBNull.Value) { return null; }
					return DoseForm;
				}
			case "Route": {
					if (Row["Route"] == DBNull.Value) { return null; }
					return Route;
				}
			case "GenericDrugNameID": {
					if (Row["GenericDrugNameID"] == DBNull.Value) { return null; }
					return GenericDrugNameID;
				}
			case "GenericDrugName": {
					if (Row["GenericDrugName"] == DBNull.Value) { return null; }
					return GenericDrugName;
				}
			case "GCNSeqNo": {
					if (Row["GCNSeqNo"] == DBNull.Value) { return null; }
					return GCNSeqNo;
				}
			case "FederalDEAClassCode": {
					if (Row["FederalDEAClassCode"] == DBNull.Value) { return null; }
					return FederalDEAClassCode;
				}
			// There is no DBNull test here, the same as for DispensableUid.
			case "ClassUid": {
					return ClassUid;
				}
			case "ClassID": {
					if (Row["ClassID"] == DBNull.Value) { return null; }
					return ClassID;
				}
			case "ClassDescription": {
					if (Row["ClassDescription"] == DBNull.Value) { return null; }
					return ClassDescription;
				}
			case "ExternalID": {
					if (Row["ExternalID"] == DBNull.Value) { return null; }
					return ExternalID;
				}
			case "Inactive": {
					// A boolean column with no value yields null rather than false.
					if (Row["Inactive"] == DBNull.Value) { return null; }
					return Inactive;
				}
			case "UserDefined": {
					// The Int16 value is boxed as short, not int. A caller that unboxes it as int
					// will fail.
					if (Row["UserDefined"] == DBNull.Value) { return null; }
					return UserDefined;
				}
			case "HICL": {
					if (Row["HICL"] == DBNull.Value) { return null; }
					return HICL;
				}
			case "FormularyProdFormuStatName": {
					if (Row["FormularyProdFormuStatName"] == DBNull.Value) { return null; }
					return FormularyProdFormuStatName;
				}
			case "PreferredSort": {
					if (Row["PreferredSort"] == DBNull.Value) { return null; }
					return PreferredSort;
				}
			case "FormularyProdFormuCostName": {
					if (Row["FormularyProdFormuCostName"] == DBNull.Value) { return null; }
					return FormularyProdFormuCostName;
				}
			case "RelativeCostSort": {
					if (Row["RelativeCostSort"] == DBNull.Value) { return null; }
					return RelativeCostSort;
				}
			case "NDC": {
					if (Row["NDC"] == DBNull.Value) { return null; }
					return NDC;
				}
			case "RXNORMCode": {
					if (Row["RXNORMCode"] == DBNull.Value) { return null; }
					return RXNORMCode;
				}
			case "RXNORMQualifier": {
					if (Row["RXNORMQualifier"] == DBNull.Value) { return null; }
					return RXNORMQualifier;
				}
			case "CopayRetail": {
					if (Row["CopayRetail"] == DBNull.Value) { return null; }
					return CopayRetail;
				}
			case "CopayMail": {
					if (Row["CopayMail"] == DBNull.Value) { return null; }
					return CopayMail;
				}
			case "CopaySpecialty": {
					if (Row["CopaySpecialty"] == DBNull.Value) { return null; }
					return CopaySpecialty;
				}
			case "CopayLongTerm": {
					if (Row["CopayLongTerm"] == DBNull.Value) { return null; }
					return CopayLongTerm;
				}
			case "CoverageRestrictions": {
					if (Row["CoverageRestrictions"] == DBNull.Value) { return null; }
					return CoverageRestrictions;
				}
			case "IsAlternative": {
					if (Row["IsAlternative"] == DBNull.Value) { return null; }
					return IsAlternative;
				}
			case "DrugTypeDesc": {
					if (Row["DrugTypeDesc"] == DBNull.Value) { return null; }
					return DrugTypeDesc;
				}
			case "Count": {
					if (Row["Count"] == DBNull.Value) { return null; }
					return Count;
				}
			case "isClassAlternative": {
					if (Row["isClassAlternative"] == DBNull.Value) { return null; }
					return isClassAlternative;
				}
			case "isPayerExpansion": {
					if (Row["isPayerExpansion"] == DBNull.Value) { return null; }
					return isPayerExpansion;
				}
			// There is no DBNull test here, the same as for DispensableUid.
			case "DefaultSigQtyUomUid": {
					return DefaultSigQtyUomUid;
				}
			// Names not listed above, including names that differ only in letter case, go to the
			// base class.
			default:
				return base.GetProperty(propName);
		}
	}
}
#endregion
#region ViewFindDispensableRelation

/// <summary>
/// This class is used to represent a list of ViewFindDispensable objects related to
/// another entity.
/// </summary>
/// <remarks>
/// Do not attempt to instantiate this class directly.
/// </remarks>
[ExcludeFromCodeCoverage]
public class ViewFindDispensableRelation : ObjectRelationBase<ViewFindDispensable>
{

	/// <summary>
	/// This constructor is used internally by the framework to build relations.
	/// </summary>
	/// <param name="eo">the eo to relate</param>
	/// <param name="aRelation">the relation to use</param>
	public ViewFindDispensableRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation)
	{
	}
	
	/// <summary>
	/// This constructor is used internally by the framework to build relations.
	/// </summary>
	/// <param name="eo">the parent eo for the relation</param>
	/// <param name="aRelation">the relation to use</param>
	/// <param name="updateRule">update rule</param>
	/// <param name="deleteRule">delete rule</param>
	public ViewFindDispensableRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
	{
	}

	
	/// <summary>
	/// Gets the list as a list that cannot be changed (read-only).
	/// </summary>
	/// <returns>the read-only list</returns>
	public new IEntityObjectList<ViewFindDispensable> GetReadOnlyList()
	{
		 // Each call builds a new list through the entity map factory. Making that copy read-only
		 // leaves the relation itself unchanged and still editable.
		 var ls = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDispensable>();
		CopyToListAndMakeReadOnly(ls);
		return ls;
	}
	
	/// <summary>
	/// Copies the list of ViewFindDispensable objects and returns the sorted list.
	/// </summary>
	/// <param name="propName">the column name to sort by</param>
	/// <param name="dir">the sort direction to use</param>
	/// <returns>a new sorted list</returns>
	public new IEntityObjectList<ViewFindDispensable> GetSortedList(string propName, SortDirection dir)
	{
		 // The sorted result is a separate copy. Sorting it does not reorder the relation, and
		 // later changes to the relation do not show up in the copy.
		 var ls = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDispensable>();
		CopyToListAndSort(ls, propName, dir);
		return ls;
	}

	/// <summary>
	/// Copies the list of ViewFindDispensable objects and returns the sorted list.
	/// </summary>
	/// <param name="propertyNames">the list of property/column names to sort by</param>
	/// <param name="dir">the sort direction to use</param>
	/// <returns>a new sorted list</returns>
	public new IEntityObjectList<ViewFindDispensable> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		 // The sort uses the property names in the order given. All of them are sorted in the
		 // single direction dir.
		 var ls = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDispensable>();
		CopyToListAndSort(ls, propertyNames, dir);
		return ls;
	}
	
	/// <summary>
	/// Copies the list of ViewFindDispensable objects and returns the sorted list.
	/// </summary>
	/// <param name="comparer">the comparer to use when sorting</param>
	/// <returns>a newly sorted list</returns>
	public new IEntityObjectList<ViewFindDispensable> GetSortedList(IComparer comparer)
	{
		 // The comparer receives the entity objects themselves. It decides the order alone, with
		 // no property name or direction applied.
		 var ls = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDispensable>();
		CopyToListAndSort(ls, comparer);
		return ls;
	}
	
	/// <summary>
	/// Find objects in the relation that match the qualifier. See 
	/// <see cref="Qualifier.Format(string, object[])"/> for more information on 
	/// formatting the <i>qualifierFormat</i> and <i>parameters</i> arguments.
	/// </summary>
	/// <param name="qualifierFormat">the qualifier format string</param>
	/// <param name="parameters">the qualifier format parameters</param>
	/// <returns>a list of entities with the given criteria</returns>
	public new IEntityObjectList<ViewFindDispensable> Find(string qualifierFormat, params object[] parameters)
	{
		// The base result is cast to the typed list. If the base ever returned a list of another
		// type, the cast would throw InvalidCastException.
		return (IEntityObjectList<ViewFindDispensable>)base.Find(qualifierFormat, parameters);
	}
}
#endregion
#region ViewFindDispensableFactory

/// <summary>
/// This class is used to find objects in the database.
/// Do not try to call this class directly, since 
/// you will bypass the EntityMapFactory's caching mechanism.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindDispensableFactory : ObjectFactoryUDFView<ViewFindDispensable>
{
	/// <summary>
	/// This constructor is used internally by the ObjectContext
	/// to create an object factory.
	/// </summary>
	/// <param name="context">the object context to use</param>
	public ViewFindDispensableFactory(ObjectContext context) : base(context)
	{
	}
	
	/// <summary>
	/// read a single object from the database and replace its contents in memory. This
	/// is an advanced feature and should be used carefully. Rebuilds an object that is
	/// already in the cache with the provided runtime values.
	/// </summary>
	/// <returns>the object that has been reloaded</returns>
	public ViewFindDispensable ReplaceObject(object[] eMapArgs, System.Guid arg0)
	{
		// The key is wrapped in a one-element array, apart from eMapArgs, because this view has a
		// single Guid key. The object already cached for that key is rebuilt from the reloaded
		// row. Anyone still holding that object will see the new values.
		return (ViewFindDispensable)ReloadObject(eMapArgs, new object[] { arg0 });
	}

		
	/// <summary>
	/// Finds a single UDFView in the database by its primary keys (if any).
	/// </summary>
	/// <param name="arg0">entity primary key value</param>
	/// <returns>the entity</returns>
	public new ViewFindDispensable FindObject(System.Guid arg0)
	{
		// The single Guid is passed as a one-element key array. That array must match the key
		// shape the base lookup expects for this view.
		return (ViewFindDispensable)FindObject(new object[] { arg0 });
	}

	
	/// <summary>
	/// Finds a collection of UDFView objects using the provided qualifier
	/// </summary>
	/// <param name="q">the qualifier to use</param>
	/// <returns>a list of entities with the given criteria</returns>
	public new IEntityObjectList<ViewFindDispensable> Find(Qualifier q)
	{
		// The cast assumes the base returns a list of ViewFindDispensable objects. Any other list
		// type throws InvalidCastException.
		return (IEntityObjectList<ViewFindDispensable>)base.Find(q);
	}
	
	/// <summary>
	/// This method queries the UDFView table using the provided qualifier format. See 
	/// <see cref="Qualifier.Format(string, object[])"/> for more information on 
	/// formatting the <i>qualifierFormat</i> and <i>parameters</i> arguments.
	/// </summary>
	/// <param name="qualifierFormat">the qualifier format string</param>
	/// <param name="parameters">the qualifier format parameters</param>
	/// <returns>a list of entities with the given criteria</returns>
	public new IEntityObjectList<ViewFindDispensable> Find(string qualifierFormat, params object[] parameters)
	{
		 // The format string and parameters are turned into a Qualifier before any query runs. A
		 // badly formed format fails at this point, before the database is reached.
		 var q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<ViewFindDispensable>)base.Find(q);
	}
	
	/// <summary>
	/// Queries the UDFView table using the provided stored procedure and returns all
	/// objects in the table. 
	/// </summary>
	/// <param name="sSPName">the stored procedure name</param>
	/// <param name="args">arguments to the stored procedure</param>
	/// <returns>a list of objects that have been queried</returns>
	public new IEntityObjectList<ViewFindDispensable> FetchEntityList(string sSPName, params object[] args)
	{
		 // The stored procedure's result set must supply the columns read by
		 // ViewFindDispensableBase. A column missing from the row would fail when its getter
		 // indexes Row by name.
		 return (IEntityObjectList<ViewFindDispensable>)base.FindStoredProcedure(sSPName, args);
	}

#region Find all

	
	/// <summary>
	/// Finds all objects in the UDFView table.
	/// </summary>
	/// <returns>all objects in the table</returns>
	public new IEntityObjectList<ViewFindDispensable> FindAllObjects()
	{
		// This returns every row of the view. The cast has the same rule as Find.
		return (IEntityObjectList<ViewFindDispensable>)base.FindAllObjects();
	}
#endregion

	/// <summary>
	/// Queries the UDFView table using the provided stored procedure and replaces all
	/// objects in the table on the list. This is an advanced method and should be
	/// used carefully. 
	/// </summary>
	/// <param name="sSPName">the name of the stored procedure to use</param>
	/// <param name="args">arguments to the stored procedure</param>
	/// <returns>a list of objects that have been queried</returns>
	public new IEntityObjectList<ViewFindDispensable> ReplaceEntityList(string sSPName, params object[] args)
	{
		// This goes to the context directly rather than to the base factory. Cached objects are
		// replaced by the procedure's results. References taken before the call may no longer
		// match what the context holds afterwards.
		return (IEntityObjectList<ViewFindDispensable>)Context.ReplaceEntityList(sSPName, args);
	}
}
#endregion
#endregion
} //end of root namespace cyviRix.Prm.BusinessObject
