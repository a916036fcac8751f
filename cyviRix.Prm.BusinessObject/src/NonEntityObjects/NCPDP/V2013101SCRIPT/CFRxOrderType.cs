using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [Serializable]
    [XmlInclude(typeof(CFRxOrderTypeMandatoryLot))]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.ncpdp.org/schema/specialized")]
    public class CFRxOrderType
    {

        private string fillNumberField;

        private string rxBarCodeField;

        private BooleanCode childResistantPackageField;

        private CFGenericSubstitutedForBrand cFGenericSubstitutedForBrandField;

        private CFRxEntryTechnician technicianField;

        private string rxRefillMessageField;

        private CFDrugImprint cFDrugImprintField;

        private CFMonograph cFMonographField;

        private CFWarningLabel cFWarningLabelField;

        private CFCounsel counselField;

        private string ingredientCostField;

        private string prescriptionSellPriceField;

        private string totalAmountBrandPenaltyField;

        private string patientPayAmountField;

        private string calculatedPrescriptionSellingPriceField;

        private string discountAmountField;

        private string shippingAmountField;

        private string authorizationNumberField;

        public string FillNumber
        {
            get
            {
                return this.fillNumberField;
            }
            set
            {
                this.fillNumberField = value;
            }
        }

        public string RxBarCode
        {
            get
            {
                return this.rxBarCodeField;
            }
            set
            {
                this.rxBarCodeField = value;
            }
        }

        public BooleanCode ChildResistantPackage
        {
            get
            {
                return this.childResistantPackageField;
            }
            set
            {
                this.childResistantPackageField = value;
            }
        }

        public CFGenericSubstitutedForBrand CFGenericSubstitutedForBrand
        {
            get
            {
                return this.cFGenericSubstitutedForBrandField;
            }
            set
            {
                this.cFGenericSubstitutedForBrandField = value;
            }
        }

        public CFRxEntryTechnician Technician
        {
            get
            {
                return this.technicianField;
            }
            set
            {
                this.technicianField = value;
            }
        }

        public string RxRefillMessage
        {
            get
            {
                return this.rxRefillMessageField;
            }
            set
            {
                this.rxRefillMessageField = value;
            }
        }

        public CFDrugImprint CFDrugImprint
        {
            get
            {
                return this.cFDrugImprintField;
            }
            set
            {
                this.cFDrugImprintField = value;
            }
        }

        public CFMonograph CFMonograph
        {
            get
            {
                return this.cFMonographField;
            }
            set
            {
                this.cFMonographField = value;
            }
        }

        public CFWarningLabel CFWarningLabel
        {
            get
            {
                return this.cFWarningLabelField;
            }
            set
            {
                this.cFWarningLabelField = value;
            }
        }

        public CFCounsel Counsel
        {
            get
            {
                return this.counselField;
            }
            set
            {
                this.counselField = value;
            }
        }

        public string IngredientCost
        {
            get
            {
                return this.ingredientCostField;
            }
            set
            {
                this.ingredientCostField = value;
            }
        }

        public string PrescriptionSellPrice
        {
            get
            {
                return this.prescriptionSellPriceField;
            }
            set
            {
                this.prescriptionSellPriceField = value;
            }
        }

        public string TotalAmountBrandPenalty
        {
            get
            {
                return this.totalAmountBrandPenaltyField;
            }
            set
            {
                this.totalAmountBrandPenaltyField = value;
            }
        }

        public string PatientPayAmount
        {
            get
            {
                return this.patientPayAmountField;
            }
            set
            {
                this.patientPayAmountField = value;
            }
        }

        public string CalculatedPrescriptionSellingPrice
        {
            get
            {
                return this.calculatedPrescriptionSellingPriceField;
            }
            set
            {
                this.calculatedPrescriptionSellingPriceField = value;
            }
        }

        public string DiscountAmount
        {
            get
            {
                return this.discountAmountField;
            }
            set
            {
                this.discountAmountField = value;
            }
        }

        public string ShippingAmount
        {
            get
            {
                return this.shippingAmountField;
            }
            set
            {
                this.shippingAmountField = value;
            }
        }

        public string AuthorizationNumber
        {
            get
            {
                return this.authorizationNumberField;
            }
            set
            {
                this.authorizationNumberField = value;
            }
        }
    }
}
