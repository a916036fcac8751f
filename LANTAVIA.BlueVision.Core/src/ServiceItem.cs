/*
 * Carries one named value between client and service, either as plain text in StringOnly or as a
 * byte payload tagged with a type name. It also converts DataTables to and from the XML bytes used
 * as such a payload. ConvertDataTableToBytes writes the table together with its schema, and
 * ConvertToDataTable reads that schema back to rebuild the columns, so the two work as a pair.
 */
namespace LANTAVIA.BlueVision.Core
{
    [System.Serializable]
    public class ServiceItem
	{
		#region Declarations

        private string _Name = null;
        private string _StringOnly = null;
        private string _FullTypeName = null;
        private byte[] _Bytes = null;

		#endregion

		#region Constructors

        public ServiceItem()
        { 
        }

        /// <summary>
        /// Text-only form: FullTypeName and Bytes stay null.
        /// </summary>
        public ServiceItem(string name, string stringOnly)
            :this()
        {
            _Name = name;
            _StringOnly = stringOnly;
        }

        /// <summary>
        /// Binary form: StringOnly stays null, and the type name travels alongside the bytes.
        /// </summary>
        public ServiceItem(string name, string fullTypeName, byte[] bytes)
            :this()
        {
            _Name = name;
            _FullTypeName = fullTypeName;
            _Bytes = bytes;
        }

		#endregion

		#region Properties

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        
        public string StringOnly
        {
            get { return _StringOnly; }
            set { _StringOnly = value; }
        } 

        public string FullTypeName
        {
            get { return _FullTypeName; }
            set { _FullTypeName = value; }
        } 

        public byte[] Bytes
        {
            get { return _Bytes; }
            set { _Bytes = value; }
        }

		#endregion

		#region Public Methods

        /// <summary>
        /// Rebuilds a table from XML that includes an inline schema, as written by
        /// ConvertDataTableToBytes. DTDs are refused and nothing external is resolved. A null array
        /// throws from the MemoryStream constructor.
        /// </summary>
        public static System.Data.DataTable ConvertToDataTable(byte[] bytes)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes);

            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            settings.XmlResolver = null;

            System.Data.DataTable dt = new System.Data.DataTable();
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(ms, settings))
            {
                dt.ReadXml(reader);
            }

            ms.Close();
            ms.Dispose();
            ms = null;
            
            return dt;
        }

        public static byte[] ConvertDataTableToBytes(System.Data.DataTable dt, string name)
        {
            if (dt == null)
            {
                return null;
            }

            // Renames the caller's own table, not a copy, and the name is written into the XML.
            dt.TableName = name;

            System.IO.MemoryStream ms = new System.IO.MemoryStream();

            dt.WriteXml(ms, System.Data.XmlWriteMode.WriteSchema);
            byte[] bytes = ms.ToArray();

            ms.Close();
            ms.Dispose();
            ms = null;

            return bytes;
        }
        
		#endregion
	}
}
