/*
 * Collects phone number/type pairs for a directory entry and renders one chosen entry as a message
 * XML fragment. Add filters entries as they arrive. ToXml maps the stored type through
 * eRxCorepointUtil.MapPhoneType and the factory, then passes the number, type name and mapped id
 * to eRxMessageXML.PhoneToXml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxCorepoint
{
    public class DirectoryServicePhone
    {
        protected String _phoneNumber;
        protected String _phoneType;

        public DirectoryServicePhone(String PhoneNumber, String PhoneType)
        {
            _phoneNumber = PhoneNumber;
            _phoneType = PhoneType;
        }

        public String PhoneNumber
        {
            get { return _phoneNumber; }
        }

        public String PhoneType
        {
            get { return _phoneType; }
        }
    }

    public class DirectoryServicePhones : List<DirectoryServicePhone>
    {
        public DirectoryServicePhones() : base() 
        { 
        }

        public void Add(String PhoneNumber, String PhoneType)
        {
            // Blank numbers are dropped, and a repeated number (exact, case-sensitive match) is
            // ignored, so the first type given for a number is the one kept.
            if (!String.IsNullOrEmpty(PhoneNumber) && !Exists(s => s.PhoneNumber.Equals(PhoneNumber)))
            {
                base.Add(new DirectoryServicePhone(PhoneNumber, PhoneType));
            }
        }

        /// <summary>
        /// idx must not be negative, because a negative value passes the Count check and ElementAt
        /// then throws.
        /// </summary>
        public String ToXml(Int32 idx, ListPhoneTypeFactory ptf)
        {
            String xml = String.Empty;
            // Out-of-range indexes return an empty string, while a phone with a blank number or
            // no mapped type returns null, so callers see both.
            if (idx < this.Count())
            {
                DirectoryServicePhone phone = this.ElementAt(idx);
                if (phone != null)
                {
                    // The mapped type id is looked up in ptf, and that object's Name becomes the
                    // type label in the XML.
                    xml = String.IsNullOrEmpty(phone.PhoneNumber) || eRxCorepointUtil.MapPhoneType(phone.PhoneType) == System.Guid.Empty ? null : eRxMessageXML.PhoneToXml(phone.PhoneNumber, 
                        ((ListPhoneTypeBase)ptf.FindObject(eRxCorepointUtil.MapPhoneType(phone.PhoneType))).Name,
                    eRxCorepointUtil.MapPhoneType(phone.PhoneType));
                }
            }
            return xml;
        }
    }
}
