/*
 * Maps device category GUIDs to names held in a static dictionary that every caller shares and
 * that is filled on first use from a comma-separated text file. Initialize looks for the file
 * beside the executing assembly, then in a subfolder of the common application data folder, and
 * passes it to LoadDeviceCategories. Both lookups call Initialize while the dictionary is null.
 * Looking up an unknown GUID returns null, while an unknown name returns a new "Other" category.
 * Errors are handed to ExceptionUtility.
 */
using System;
using System.Collections.Generic;
using Melvoria.Utilities.IQLogUtility;
using System.IO;
using System.Reflection;

namespace JallaRex
{
    public class DeviceCategory
    {
        /// <summary>
        /// Stays null until a file loads without error and is reset to null when parsing fails, so
        /// a later lookup calls Initialize again.
        /// </summary>
        private static Dictionary<Guid, DeviceCategory> _arrDeviceCategories;

        public DeviceCategory(string strDeviceCategoryString, Guid guidDeviceCategoryId)
        {
            DeviceCategoryString = strDeviceCategoryString;
            DeviceCategoryId = guidDeviceCategoryId;
        }

        public string DeviceCategoryString { get; private set; }
        public Guid DeviceCategoryId { get; private set; }

         public static void Initialize()
        {
            string strDeviceCategoryFileName = string.Empty;

            try
            {
                // The relative file path comes from the DeviceCategoryFilePath setting.
                strDeviceCategoryFileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), IQFrameworkDataCoreSettings.Default.DeviceCategoryFilePath);
                if (!File.Exists(strDeviceCategoryFileName))
                {
                    strDeviceCategoryFileName = Path.Combine(Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), @"Melvoria\IQconnect\"), IQFrameworkDataCoreSettings.Default.DeviceCategoryFilePath);
                    if (!File.Exists(strDeviceCategoryFileName))
                    {
                        // Thrown only when neither location has the file; the catch below passes
                        // it to HandleThrow with LogAndThrow.
                        throw new Exception("DeviceCategory file " + strDeviceCategoryFileName + " not found");
                    }                
                }
                LoadDeviceCategories(strDeviceCategoryFileName);
            }
            catch (Exception xE)
            {
                ExceptionUtility.HandleThrow(xE, ExceptionPolicies.LogAndThrow);
            }
        }

        public static DeviceCategory GetDeviceCategory(Guid guidDeviceCategoryId)
        {
            try
            {
                if (_arrDeviceCategories == null)
                {
                    Initialize();
                }
                // Checking ContainsKey first means an unknown GUID yields null instead of a
                // KeyNotFoundException.
                if (_arrDeviceCategories.ContainsKey(guidDeviceCategoryId))
                {
                    return _arrDeviceCategories[guidDeviceCategoryId];
                }
                return null;
            }
            catch (Exception xE)
            {
                ExceptionUtility.HandleThrow(xE, ExceptionPolicies.Logout);
                return null;
            }
        }
        public static DeviceCategory GetDeviceCategory(string strDeviceCategoryString)
        {
            try
            {
                if (_arrDeviceCategories == null)
                {
                    Initialize();
                }
                // This is a linear scan using ordinal, case-sensitive ==, so "printer" does not
                // match "Printer".
                foreach (DeviceCategory dc in _arrDeviceCategories.Values)
                {
                    if (dc.DeviceCategoryString == strDeviceCategoryString)
                    {
                        return dc;
                    }
                }
                // A fresh instance is made on every miss and is not added to the dictionary.
                return new DeviceCategory("Other", new Guid("882BD25B-93B1-4963-8685-A513BC53EA80"));
            }
            catch (Exception xE)
            {
                ExceptionUtility.HandleThrow(xE, ExceptionPolicies.Logout);
                return null;
            }
        }

        /// <summary>
        /// Each non-blank line must read "guid,name", so "&lt;guid&gt;,Scale" gives category Scale;
        /// text after a second comma is dropped, so a name containing a comma is cut there.
        /// </summary>
        private static void LoadDeviceCategories(string strDeviceCategoriesSettingsFileName)
        {
            try
            {
                StreamReader sr = new StreamReader(strDeviceCategoriesSettingsFileName);
                // The dictionary is assigned before reading, so lookups made during loading could
                // see it partly filled.
                _arrDeviceCategories = new Dictionary<Guid, DeviceCategory>();
                string strLine;
                while ((strLine = sr.ReadLine()) != null)
                {
                    if (strLine.Trim() == string.Empty)
                    {
                        continue;
                    }
                    string[] arrSplitLine = strLine.Split(',');
                    // An invalid GUID, a duplicate GUID, or a line without a comma
                    // (arrSplitLine[1] out of range) throws and sends control to the catch.
                    Guid guidId = new Guid(arrSplitLine[0]);
                    _arrDeviceCategories.Add(guidId, new DeviceCategory(arrSplitLine[1], guidId));
                }
                sr.Close();
            }
            catch (Exception xE)
            {
                // Clearing the half-filled dictionary makes the next lookup reload instead of
                // using partial data.
                _arrDeviceCategories = null;
                IQLog.LogInformation("DeviceCategory error parsing file");
                ExceptionUtility.HandleThrow(xE, ExceptionPolicies.LogAndThrow);
            }
        }
    }
}
