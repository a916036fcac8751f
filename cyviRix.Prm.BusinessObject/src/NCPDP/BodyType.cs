namespace cyviRix.Prm.BusinessObject.NCPDP
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BodyType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("CFInventoryList", typeof(CFInventoryList))]
        [System.Xml.Serialization.XmlElementAttribute("CFManifest", typeof(CFManifest))]
        [System.Xml.Serialization.XmlElementAttribute("CFProductInquiry", typeof(CFProductInquiry))]
        [System.Xml.Serialization.XmlElementAttribute("CFProductInquiryResponse", typeof(CFProductInquiryResponse))]
        [System.Xml.Serialization.XmlElementAttribute("CFRxOrderCancel", typeof(CFRxOrderCancel))]
        [System.Xml.Serialization.XmlElementAttribute("CFRxOrderCompletion", typeof(CFRxOrderCompletion))]
        [System.Xml.Serialization.XmlElementAttribute("CFRxOrderRequest", typeof(CFRxOrderRequest))]
        [System.Xml.Serialization.XmlElementAttribute("CancelRx", typeof(CancelRx))]
        [System.Xml.Serialization.XmlElementAttribute("CancelRxResponse", typeof(CancelRxResponse))]
        [System.Xml.Serialization.XmlElementAttribute("Census", typeof(Census))]
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoRequest", typeof(ClinicalInfoRequest))]
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoResponse", typeof(ClinicalInfoResponse))]
        [System.Xml.Serialization.XmlElementAttribute("DrugAdministration", typeof(DrugAdministration))]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(Error))]
        [System.Xml.Serialization.XmlElementAttribute("GetMessage", typeof(GetMessage))]
        [System.Xml.Serialization.XmlElementAttribute("MTMServiceDocumentation", typeof(MTMServiceDocumentation))]
        [System.Xml.Serialization.XmlElementAttribute("MTMServiceRequest", typeof(MTMServiceRequest))]
        [System.Xml.Serialization.XmlElementAttribute("MTMServiceResponse", typeof(MTMServiceResponse))]
        [System.Xml.Serialization.XmlElementAttribute("NewRx", typeof(NewRx))]
        [System.Xml.Serialization.XmlElementAttribute("NewRxRequest", typeof(NewRxRequest))]
        [System.Xml.Serialization.XmlElementAttribute("NewRxResponseDenied", typeof(NewRxResponseDenied))]
        [System.Xml.Serialization.XmlElementAttribute("PAAppealRequest", typeof(PAAppealRequest))]
        [System.Xml.Serialization.XmlElementAttribute("PAAppealResponse", typeof(PAAppealResponse))]
        [System.Xml.Serialization.XmlElementAttribute("PACancelRequest", typeof(PACancelRequest))]
        [System.Xml.Serialization.XmlElementAttribute("PACancelResponse", typeof(PACancelResponse))]
        [System.Xml.Serialization.XmlElementAttribute("PAInitiationRequest", typeof(PAInitiationRequest))]
        [System.Xml.Serialization.XmlElementAttribute("PAInitiationResponse", typeof(PAInitiationResponse))]
        [System.Xml.Serialization.XmlElementAttribute("PANotification", typeof(PANotification))]
        [System.Xml.Serialization.XmlElementAttribute("PARequest", typeof(PARequest))]
        [System.Xml.Serialization.XmlElementAttribute("PAResponse", typeof(PAResponse))]
        [System.Xml.Serialization.XmlElementAttribute("PasswordChange", typeof(PasswordChange))]
        [System.Xml.Serialization.XmlElementAttribute("REMSInitiationRequest", typeof(REMSInitiationRequest))]
        [System.Xml.Serialization.XmlElementAttribute("REMSInitiationResponse", typeof(REMSInitiationResponse))]
        [System.Xml.Serialization.XmlElementAttribute("REMSRequest", typeof(REMSRequest))]
        [System.Xml.Serialization.XmlElementAttribute("REMSResponse", typeof(REMSResponse))]
        [System.Xml.Serialization.XmlElementAttribute("Recertification", typeof(Recertification))]
        [System.Xml.Serialization.XmlElementAttribute("Resupply", typeof(Resupply))]
        [System.Xml.Serialization.XmlElementAttribute("RxChangeRequest", typeof(RxChangeRequest))]
        [System.Xml.Serialization.XmlElementAttribute("RxChangeResponse", typeof(RxChangeResponse))]
        [System.Xml.Serialization.XmlElementAttribute("RxFill", typeof(RxFill))]
        [System.Xml.Serialization.XmlElementAttribute("RxFillIndicatorChange", typeof(RxFillIndicatorChange))]
        [System.Xml.Serialization.XmlElementAttribute("RxHistoryRequest", typeof(RxHistoryRequest))]
        [System.Xml.Serialization.XmlElementAttribute("RxHistoryResponse", typeof(RxHistoryResponse))]
        [System.Xml.Serialization.XmlElementAttribute("RxRenewalRequest", typeof(RxRenewalRequest))]
        [System.Xml.Serialization.XmlElementAttribute("RxRenewalResponse", typeof(RxRenewalResponse))]
        [System.Xml.Serialization.XmlElementAttribute("RxTransferConfirm", typeof(RxTransferConfirm))]
        [System.Xml.Serialization.XmlElementAttribute("RxTransferRequest", typeof(RxTransferRequest))]
        [System.Xml.Serialization.XmlElementAttribute("RxTransferResponse", typeof(RxTransferResponse))]
        [System.Xml.Serialization.XmlElementAttribute("Status", typeof(Status))]
        [System.Xml.Serialization.XmlElementAttribute("Verify", typeof(Verify))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
