using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.ncpdp.org/schema/specialized")]
    public class CFDrugImprint
    {

        private string descriptionField;

        private string markingsField;

        private string drugShapeField;

        private string flavorField;

        private string imprint1Field;

        private string imprint2Field;

        private string colorField;

        private string coatingField;

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        public string Markings
        {
            get
            {
                return this.markingsField;
            }
            set
            {
                this.markingsField = value;
            }
        }

        public string DrugShape
        {
            get
            {
                return this.drugShapeField;
            }
            set
            {
                this.drugShapeField = value;
            }
        }

        public string Flavor
        {
            get
            {
                return this.flavorField;
            }
            set
            {
                this.flavorField = value;
            }
        }

        public string Imprint1
        {
            get
            {
                return this.imprint1Field;
            }
            set
            {
                this.imprint1Field = value;
            }
        }

        public string Imprint2
        {
            get
            {
                return this.imprint2Field;
            }
            set
            {
                this.imprint2Field = value;
            }
        }

        public string Color
        {
            get
            {
                return this.colorField;
            }
            set
            {
                this.colorField = value;
            }
        }

        public string Coating
        {
            get
            {
                return this.coatingField;
            }
            set
            {
                this.coatingField = value;
            }
        }
    }
}
