/*
 * Holds the settings that one automated claims run uses: claim format type, form layout, insurance
 * order, clearinghouse, a row limit and the upload and download switches. Fields start with
 * defaults: a fixed format type and clearinghouse Guid, insurance order 1, 200 items, and both
 * switches false. The layout is stored only when set; otherwise each read derives it from the
 * current format type.
 */
using System;
using EDI837Creator.AutomatedClaims.Interfaces;

namespace EDI837Creator.AutomatedClaims.Service
{
    public class AutomatedClaimsServiceFilterData : IAutomatedClaimsServiceFilterData
    {
        private const int absoluteMaxItems = 2000;

        private Guid _claimFormatTypeUid = new Guid("0BAF0B1A-48E6-403A-8981-2B58618DFC07");


        private Guid? _claimFormLayoutUid;
        private bool _isDownloading;
        private bool _isUploading;
        private int _insuranceOrder = 1;
        private Guid _claimClearingHouseUid = new Guid("B58B4C69-907D-4AB1-9945-0E4CD53DF510");
        private int _maxItems = 200;

        public Guid claimFormatTypeUid
        {
            get
            {
                return _claimFormatTypeUid;
            }
            set
            {
                _claimFormatTypeUid = value;
            }
        }

        public Guid? claimFormLayoutUid
        {
            get
            {
                if(_claimFormLayoutUid != null)
                {
                    return _claimFormLayoutUid;
                }
                // Guid.ToString gives lowercase hex, so ToUpper is needed to match the uppercase
                // case labels. The first two listed format types and any unlisted one map to the
                // same layout, and only the third listed type maps to a different one.
                switch (claimFormatTypeUid.ToString().ToUpper())
                {
                    case "0BAF0B1A-48E6-403A-8981-2B58618DFC07":
                        return new Guid("D6BBF610-7A47-49AC-90B5-7964EB2A4058");
                    case "586D64AA-72AC-4651-88AA-29AAB848F7A7": //ClaimFormatTypeUid.Volume2BusinessDataCarrier
                        return new Guid("D6BBF610-7A47-49AC-90B5-7964EB2A4058");
                    case "8D4CCE55-2211-4ECF-8B01-F996CB5A0CFC"://ClaimFormatTypeUid.Volume2PatientFormat
                        return new Guid("A8A458F6-5B39-4D05-B9E1-437FB57BAB1F");
                    default:
                        return new Guid("D6BBF610-7A47-49AC-90B5-7964EB2A4058");
                }
            }
            set
            {
                _claimFormLayoutUid = value;
            }
        }

        public int insuranceOrder
        {
            get
            {
                return _insuranceOrder;
            }
            set
            {
                _insuranceOrder = value;
            }
        }

        public Guid claimClearingHouseUid
        {
            get
            {
                return _claimClearingHouseUid;
            }
            set
            {
                _claimClearingHouseUid = value;
            }
        }

        public int maxItems
        {
            get
            {
                return _maxItems;
            }
            set
            {
                // Keeps values from 0 to 1999 and turns anything else into 2000: 150 stays 150,
                // while 2000, 5000 and -1 all become 2000.
                if (value >= 0 && value < absoluteMaxItems)
                {
                    _maxItems = value;
                }
                else
                {
                    _maxItems = absoluteMaxItems;
                }
            }
        }

        public bool isDownloading
        {
            get
            {
                return _isDownloading;
            }
            set
            {
                _isDownloading = value;
            }
        }

        public bool isUploading
        {
            get
            {
                return _isUploading;
            }
            set
            {
                _isUploading = value;
            }
        }
    }
}
