/*
 * Finds local Power BI Desktop engines by scanning known workspace folders under the user profile.
 * Each workspace that has a Data/msmdsrv.port.txt file becomes one PowerBIInstance, named by its
 * directory path and holding the port read from that file. The constructor fills Instances once.
 * The list is rebuilt only if FindAllPowerBIInstances is called again on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PowerBIDataLink
{
    public class PowerBI
    {
        public PowerBI()
        {

            FindAllPowerBIInstances(m_instances); 
        }

        /// <summary>
        /// Returns a port from 0 to 65535. A file with a UTF-16LE BOM that fails to parse throws,
        /// while the other two paths return -1 instead. For example, bytes FF FE 35 00 30 00 30 00
        /// 30 00 give "5000", which returns 5000.
        /// </summary>
        public static int ReadPortFromFile(string portFile)
        {
            byte[] bytes = File.ReadAllBytes(portFile);

            // Detect UTF16LE BOM (FF FE)
            if (bytes.Length >= 2 && bytes[0] == 0xFF && bytes[1] == 0xFE)
            {
                string rawUtf16 = System.Text.Encoding.Unicode.GetString(bytes, 2, bytes.Length - 2).Trim();

                if (ushort.TryParse(rawUtf16, out ushort portUtf16))
                {
                    return portUtf16;
                }
                else
                {
                    throw new Exception("Invalid UTF‑16 port file (with BOM): '" + rawUtf16 + "'");
                }
            }


            // Check if this is UTF16LE by looking for nulls
            bool hasNulls = Array.Exists(bytes, b => b == 0);

            // Any zero byte means UTF-16LE without a BOM, because plain ASCII digits never contain
            // zero bytes.
            if (hasNulls)
            {
                // This is UTF16LE — just decode and trim the last \n\0
                string utf16 = System.Text.Encoding.Unicode.GetString(bytes).Trim();

                if (ushort.TryParse(utf16, out ushort port))
                    return port;
                else
                    return -1;
            }

            // Otherwise, decode as UTF8
            string raw = System.Text.Encoding.UTF8.GetString(bytes).Trim();

            // Reached for plain ASCII or UTF-8 text; Trim drops a trailing newline, so "5000\r\n"
            // gives 5000.
            if (ushort.TryParse(raw, out ushort port8))
                return port8;
            else
                return -1;
        }

        /// <summary>
        /// Clears the list first, so each call replaces the earlier results. A workspace whose port
        /// file did not parse is still added with port -1. An exception from reading a file stops
        /// the scan and leaves the list partly filled.
        /// </summary>
        public static void FindAllPowerBIInstances(List<PowerBIInstance> instances)
        {
            instances.Clear();

            string UserProfile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile); 

            // Each entry is relative to the user profile folder; roots that do not exist are
            // skipped.
            string[] paths = new string[]
            {
                @"AppData\Local\Microsoft\Power BI Desktop\AnalysisServicesWorkspaces",
                @"AppData\Local\Microsoft\Power BI Desktop (x64)\AnalysisServicesWorkspaces",
                @"AppData\Local\Microsoft\Power BI Desktop RS\AnalysisServicesWorkspaces",
                @"AppData\Local\Packages\Microsoft.MicrosoftPowerBIDesktop_8wekyb3d8bbwe\LocalState\AnalysisServicesWorkspaces",
                @"Microsoft\Power BI Desktop Store App\AnalysisServicesWorkspaces"
            };

            foreach (var relativePath in paths)
            {
                var fullPath = Path.Combine(UserProfile, relativePath);
                if (Directory.Exists(fullPath))
                {
                    foreach (var workspaceDir in Directory.GetDirectories(fullPath))
                    {
                        // Check Data/msmdsrv.port.txt
                        var portFile = Path.Combine(workspaceDir, "Data", "msmdsrv.port.txt");
                        if (File.Exists(portFile))
                        {
                            var port = ReadPortFromFile(portFile); 
                            instances.Add(new PowerBIInstance(workspaceDir, port)); 
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the live list, so changes made by a caller show up in this object.
        /// </summary>
        public List<PowerBIInstance> Instances { get { return (m_instances); } }
        List<PowerBIInstance> m_instances = new List<PowerBIInstance>(); 
    }
}
