/*
 * Carries the data of an EPCS signature-rights message as XML under the root EpcsSignatureRights,
 * with a version attribute. The requested action and the current life-cycle state sit beside the
 * administrator, provider, signer and directory identifiers, PIN types and signature text.
 * ShouldSerialize methods stop XmlSerializer from writing Guid fields that hold Guid.Empty and
 * strings that are null or empty. SetChanged lets whoever holds this object raise PropertyChanged
 * after editing it.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.ComponentModel;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
    [XmlRoot("EpcsSignatureRights")]
    public class MessageEpcsSignatureRightsData : IGeneralObjectBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Stored as short, but XmlSerializer writes the member name, so the XML carries None,
        /// Grant, Revoke or AmendAddDevice; None is 0 and is also the value of an unset Action.
        /// </summary>
        public enum EpcsSignatureRightsActions : short
        {
            None,
            Grant,
            Revoke,
            AmendAddDevice
        }

        /// <summary>
        /// Members are grouped by action: Grant, Revoke and AmendAddDevice each have their own run
        /// of states, and each run ends in a done state.
        /// </summary>
        public enum EpcsSignatureRightsLifeCycleStates : int
        {
            None,
            GrantVouchProvider,
            GrantTargetProvider,
            GrantDone,
            RevokeFirstSignature,
            RevokeSecondSignature,
            RevokeDone,
            AmendAddDeviceVouchProvider,
            AmendAddDeviceTargetProvider,
            AmendAddDeviceTargetDone
        }

        public enum EpcsPinType : short
        {
            None = 0,
            USB = 1,
            OTP = 2,
            HID = 3,
            DFG = 4  // This is for future and Not supported
        }

        [XmlAttribute("version")]
        public string Version = "001";

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached; otherwise passes the serialize flag along with
        /// the property name in a PropertyChangedSerializeEventArgs.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName, bool serialize)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedSerializeEventArgs(propertyName, serialize));
            }
        }

        /// <summary>
        /// Reports the change under the name MessageDataXML rather than any property of this class;
        /// serialize defaults to true.
        /// </summary>
        public void SetChanged(bool serialize = true)
        {
            RaisePropertyChanged("MessageDataXML", serialize);
        }


        /// <summary>
        /// Action, CurrentState and IsFirstProviderEpcs have no ShouldSerialize method, so they are
        /// always written, None and false included.
        /// </summary>
        public MessageEpcsSignatureRightsData.EpcsSignatureRightsActions Action { get; set; }
        public MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates CurrentState { get; set; }


        public System.Guid ClinicalAdministratorPersonUid { get; set; } = System.Guid.Empty;
        public bool ShouldSerializeClinicalAdministratorPersonUid()
        {
            return ClinicalAdministratorPersonUid != System.Guid.Empty;
        }

        public bool IsFirstProviderEpcs { get; set; }

        public System.Guid ProviderUid { get; set; } = System.Guid.Empty;
        public bool ShouldSerializeProviderUid()
        {
            return ProviderUid != System.Guid.Empty;
        }

        public System.Guid ProviderDirectoryUid { get; set; } = System.Guid.Empty;
        public bool ShouldSerializeProviderDirectoryUid()
        {
            return ProviderDirectoryUid != System.Guid.Empty;
        }

        public string ProviderDirectoryProviderName { get; set; } = string.Empty;

        /// <summary>
        /// Both PIN types default to HID and have no ShouldSerialize method, so they are written
        /// even when left at that default.
        /// </summary>
        public MessageEpcsSignatureRightsData.EpcsPinType TargetEpcsPinType { get; set; } = MessageEpcsSignatureRightsData.EpcsPinType.HID;
        public string AuthenticationUserName { get; set; } = string.Empty;
    
        public bool ShouldSerializeAuthenticationUserName()
        {
            return !string.IsNullOrEmpty(AuthenticationUserName);
        }

        public MessageEpcsSignatureRightsData.EpcsPinType EpcsSignaturePinType { get; set; } = MessageEpcsSignatureRightsData.EpcsPinType.HID;
        public string EpcsSignature { get; set; } = string.Empty;

        public System.Guid EpcsSignaturePersonUid { get; set; } = System.Guid.Empty;
        public bool ShouldSerializeEpcsSignaturePersonUid()
        {
            return EpcsSignaturePersonUid != System.Guid.Empty;
        }

        public string NPI { get; set; }
        public bool ShouldSerializeNPI()
        {
            return !string.IsNullOrEmpty(NPI);
        }

        public string Email { get; set; }
        public bool ShouldSerializeEmail()
        {
            return !string.IsNullOrEmpty(Email);
        }
    }
}
