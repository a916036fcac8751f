/*
 * Wraps a PrintSetDetail so that its stored printer-settings bytes can be read and written as a
 * PrinterSettings object through BinaryFormatter. Reading deserializes the byte array through a
 * nested binder that only resolves types from the same assembly and namespace as PrinterSettings.
 * Any failure falls back to a freshly constructed PrinterSettings and logs details at debug level.
 * Writing serializes the given object back into the wrapped detail's byte field, which
 * PrinterSettingsBuffer also exposes raw.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using cyviRix.Framework.Util;
using log4net;
using Microsoft.CSharp.RuntimeBinder;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ExtendedPrintSetDetail
    {
        private readonly PrintSetDetail _printSetDetail;

        private static readonly ILog logger = Logging.MyLogger;

        public ExtendedPrintSetDetail() { }

        public ExtendedPrintSetDetail(PrintSetDetail printSetDetail)
        {
            _printSetDetail = printSetDetail;
        }

        public PrinterSettings PrinterSettingsObject
        {
            get
            {
                using (var memoryStream = new MemoryStream(_printSetDetail.PrinterSettings))
                {
                    // Created before the try so that, if deserialization throws, these default
                    // settings are what gets returned.
                    var printerSettings = new PrinterSettings();
                    try
                    {
                        var binaryFormatter = new BinaryFormatter();
                        // Every type named in the stream is resolved through
                        // PrinterSettingsBinder, so a stream naming any other type throws and
                        // lands in the catch.
                        binaryFormatter.Binder = new PrinterSettingsBinder();
                        printerSettings = (PrinterSettings)binaryFormatter.Deserialize(memoryStream);
                        memoryStream.Close();
                    }
                    catch
                    {
                        if (logger.IsDebugEnabled)
                        {
                            var printSetName = _printSetDetail.PrintSet.Name;
                            // Report is optional, so it is logged as N/A when absent.
                            var reportName = _printSetDetail.Report != null ? _printSetDetail.Report.Name : "N/A";
                            var printerName = _printSetDetail.PrinterName;

                            logger.Debug("Unable to De-Serialize Stored Printer Setters, Using Default Print Settings! - PrintSet: [" + printSetName + "] Report/Printer: [" + reportName + "]/[" + printerName + "]");
                        }
                    }

                    return printerSettings;
                }
            }
            set
            {
                using (var memoryStream = new MemoryStream())
                {
                    var binaryFormatter = new BinaryFormatter();
                    binaryFormatter.Serialize(memoryStream, value);
                    // Writes to the same field the getter reads, so a later get deserializes this
                    // value.
                    _printSetDetail.PrinterSettings = memoryStream.GetBuffer();
                    memoryStream.Close();
                }
            }
        }

        public byte[] PrinterSettingsBuffer
        {
            get { return _printSetDetail.PrinterSettings; }
            set { _printSetDetail.PrinterSettings = value; }
        }

        public PrintSetDetail PrintSetDetail
        {
            get { return _printSetDetail; }
        }

        private sealed class PrinterSettingsBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the assembly-qualified name without throwing, so a name that cannot be
                // found gives null and falls through to the exception.
                var type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type != null
                    && type.Assembly == typeof(PrinterSettings).Assembly
                    && type.Namespace == typeof(PrinterSettings).Namespace)
                {
                    return type;
                }
                throw new SerializationException("Type not allowed in stored printer settings: " + typeName);
            }
        }
    }
}
