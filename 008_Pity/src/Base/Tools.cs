/*
 * Static helpers with no shared state: file reading and downloading, a tax office lookup in the
 * Entities set, birth-date decoding from an 11-character PESEL, XML serialization of a document's
 * field values, and probes for network reachability, processor id and IP addresses. The three
 * network probes catch their own failures and return false or an empty string. The file-reading,
 * download, processor-id, serialization and PESEL helpers let exceptions pass to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Xml.Serialization;
using PitDB;
using Pity.Base.Classes;

namespace Pity.Base
{
    public class Tools
    {
        public static string ReadTextFromTxtFile(string path)
        {
            return File.ReadAllText(path);
        }

        public static void DownloadFiles(string[] files, string remoteUri, string path)
        {
            // Sets the wait cursor; downloads run one after another and synchronously, and the
            // first failing file stops the rest.
            WaitCursor.Show();
            WebClient webClient = new WebClient();
            

            foreach (string file in files)
            {
                // Plain concatenation, so both prefixes need their trailing separator: path
                // "C:\Data\" with file "a.xml" gives "C:\Data\a.xml", but without the separator it
                // gives "C:\Dataa.xml".
                string remote = remoteUri + file;
                string local = path + file;

                webClient.DownloadFile(remote, local);
            }
        }
        public static void DownloadFile(string file, string remoteUri, string path)
        {
            WaitCursor.Show();
            WebClient webClient = new WebClient();

            string remote = remoteUri + file;
            string local = path + file;

            webClient.DownloadFile(remote, local);
        }

        public static UrzedySkarbowe GetUrzadSkarbiwyByKod(string kod)
        {
            // Returns the first office whose Kod matches, or null.
            return Entities.Instance.UrzedySkarbowe.FirstOrDefault(g => g.Kod == kod);
        }

        public static DateTime PeselToDataUr(string pesel)
        {
            // Only 11-character input is decoded; other lengths return DateTime.MaxValue, and
            // non-digit characters make Convert.ToInt32 throw.
            if (pesel.Length != 11)
            {
                return DateTime.MaxValue;
            }
            
            int year;
            
            string rok = pesel.Substring(0, 2);
            year = Convert.ToInt32(rok);
            int month = Convert.ToInt32(pesel.Substring(2, 2));
            int day = Convert.ToInt32(pesel.Substring(4, 2));

            // The month digits carry the century: below 20 means 19xx, 20-39 means 20xx less 20,
            // 40-59 means 18xx less 40. E.g. leading digits "052310" give year 2005, month 23 - 20
            // = 3, day 10.
            if (month >= 0 && month < 20)
            {
                year = Convert.ToInt32("19" + rok);
            }
            else if (month >= 20 && month < 40)
            {
                month = month - 20;
                year = Convert.ToInt32("20" + rok);
            }
            else if (month >= 40 && month < 60)
            {
                month = month - 40;
                year = Convert.ToInt32("18" + rok);
            }

            return new DateTime(year, month, day);
        }

        public static string GetXmlData(Pity.Base.Documents.Document doc)
        {
            var lstFields = new List<SaveFieldClass>();

            var ilosc = doc.GetFieldsCount();

            for(var i = 0; i < ilosc; i++ )
            {
                var f = doc.GetField(i);

                if (f != null)
                {
                    // Only exact PageCalcField instances carry their Elements. FieldName is the
                    // field's index in the document, not its Name, and null fields are skipped
                    // without renumbering the rest.
                    if (f.GetType() == typeof(PageCalcField))
                    {
                        lstFields.Add(new SaveFieldClass()
                        {
                            FieldName = i.ToString(),
                            Value = f.Value.ToString(),
                            HasElements = true,
                            Elements = f.Elements
                        });
                    }
                    else
                    {
                        lstFields.Add(new SaveFieldClass()
                        {
                            FieldName = i.ToString(),
                            Value = f.Value.ToString(),
                            HasElements = false
                        });
                    }
                }
            }

            // XmlSerializer writes the whole list as one XML string in memory.
            var xs = new XmlSerializer(lstFields.GetType());
            var sw = new StringWriter();
            xs.Serialize(sw, lstFields);

            return sw.ToString();
        }

        public static bool NetworkAvailable()
        {
            try
            {
                var ip = new Ping();
                // Sends one ping to a fixed public host; a non-success status or any exception
                // counts as offline.
                var result = ip.Send("google.pl");
                return result.Status == System.Net.NetworkInformation.IPStatus.Success;
            }
            catch
            {
                return false;
            }
        }

        public static string GetUniqueId()
        {
            // WMI query; returns the ProcessorID of the first processor found, or an empty string
            // when none is found.
            ManagementObjectSearcher mbs = new ManagementObjectSearcher("Select * From Win32_processor");
            foreach (ManagementObject mo in mbs.Get())
            {
                return mo["ProcessorID"].ToString();
            }

            return "";
        }

        public static string GetIPAddress()
        {
            try
            {
                IPHostEntry host;
                string localIP = "";
                host = Dns.GetHostEntry(Dns.GetHostName());
                // Returns the first IPv4 address of the local host name, or an empty string when
                // there is none or resolution fails.
                foreach (IPAddress ip in host.AddressList)
                {
                    if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        localIP = ip.ToString();
                        break;
                    }
                }
                return localIP;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Pobiera publiczny adres ip
        /// </summary>
        /// <returns>string</returns>
        public static string GetPublicIP()
        {
            try
            {
                // Asks a public lookup service for this machine's external address as plain text;
                // any failure returns an empty string.
                string url = "https://api.ipify.org";
                using (WebClient wc = new WebClient())
                {
                    return wc.DownloadString(url);
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        public static string FileToBase64(string file_input)
        {
            // A missing file returns an empty string instead of throwing.
            if(!File.Exists(file_input))
            {
                return string.Empty;
            }

            return Convert.ToBase64String(File.ReadAllBytes(file_input));
        }
    }
}
