/*
 * Static settings for the sale module. InitConfig fills the static fields from the SaleHQConfig
 * section of SaleHQConfig.xml, and until it runs they keep their initial defaults. GetMyCommodity
 * and SaveMyCommodity read and rewrite MyCommodity.xml through the one shared XmlDocument.
 * resourceManager supplies the localized column header text that DataGridViewHandle looks up by
 * column key, and PerPage sets the grid page size.
 */
namespace SaleHQ
{
    using DirectsellHQ;
    using HQClient;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Resources;
    using System.Xml;
    using UtilCommon;
    using UtilFile.XML;

    internal class Config
    {
        /// <summary>
        /// Shared by GetMyCommodity and SaveMyCommodity; each reloads it from disk first, so it
        /// holds whichever file state was loaded last.
        /// </summary>
        internal static XmlDocument doc = new XmlDocument();
        /// <summary>
        /// Keyed by the first field of each CommodityInfo entry; a repeated key makes Add throw,
        /// which ends parsing of the remaining entries.
        /// </summary>
        internal static Dictionary<string, List<HQDataVO>> hqDateDic = new Dictionary<string, List<HQDataVO>>();
        /// <summary>
        /// Only overwritten when IsTip is "1".
        /// </summary>
        internal static int TipCount = 1;
        internal static Configuration config;
        internal static string CommodityInfoAddress = string.Empty;
        public static bool isBuyEnable = true;
        internal static bool IsShowHQ = false;
        internal static bool IsShowInHQ = false;
        internal static bool IsShowTopHQ = false;
        internal static bool IsTip = false;
        internal static string PendingDetailComm = string.Empty;
        internal static string PendingOwnComm = string.Empty;
        internal static int PerPage = 15;
        /// <summary>
        /// File-based resource set named "Sale.ch" in SaleModule/Config; GetString on it supplies
        /// grid column headers.
        /// </summary>
        internal static ResourceManager resourceManager = ResourceManager.CreateFileBasedResourceManager("Sale.ch", EnvironmentUtil.GetFullPath("SaleModule/Config/"), null);

        /// <summary>
        /// Returns the codes in MyCommodity.xml with their market prefix removed, de-duplicated and
        /// joined by ';', and also stores the result in PendingOwnComm.
        /// </summary>
        internal static string GetMyCommodity()
        {
            // Starting with ';' and appending ';' after each code lets the Contains check below
            // match whole codes only, not substrings of longer ones.
            string str = ";";
            string fullPath = EnvironmentUtil.GetFullPath("SaleModule/Config/MyCommodity.xml");
            // With no resolver, external resources referenced by the file are not fetched during
            // Load.
            doc.XmlResolver = null;
            doc.Load(fullPath);
            XmlNodeList childNodes = doc.SelectSingleNode("CommodityList").ChildNodes;
            for (int i = 0; i < childNodes.Count; i++)
            {
                if (childNodes.Item(i).NodeType != XmlNodeType.Comment)
                {
                    string innerText = childNodes.Item(i).InnerText;
                    // Drops everything before the first underscore, then trims underscores:
                    // "M1_ABC" gives Substring "_ABC", then "ABC". A value with no underscore
                    // makes IndexOf return -1 and Substring throw.
                    innerText = innerText.Substring(innerText.IndexOf('_')).Trim(new char[] { '_' });
                    if (!str.Contains(";" + innerText + ";"))
                    {
                        str = str + innerText;
                        str = str + ";";
                    }
                }
            }
            // Removes the outer separators: ";ABC;DEF;" becomes "ABC;DEF", and an empty list gives
            // an empty string.
            PendingOwnComm = str.Trim(new char[] { ';' });
            return PendingOwnComm;
        }

        internal static void InitConfig()
        {
            // Any exception abandons the rest of the load; fields already set keep their new
            // values and the others keep their defaults.
            try
            {
                config = new Configuration(EnvironmentUtil.GetFullPath("SaleModule/Config/SaleHQConfig.xml"));
                Hashtable section = config.GetSection("SaleHQConfig");
                // The key's value is ignored; its presence alone triggers loading the list from
                // MyCommodity.xml.
                if (section.Contains("PendingOwnComm"))
                {
                    PendingOwnComm = GetMyCommodity();
                }
                if (section.Contains("PendingDetailComm"))
                {
                    PendingDetailComm = section["PendingDetailComm"].ToString();
                }
                if (section.Contains("PerPage"))
                {
                    PerPage = ConvertType.StrToInt(section["PerPage"].ToString());
                }
                if (section.Contains("CommodityInfoAddress"))
                {
                    CommodityInfoAddress = section["CommodityInfoAddress"].ToString();
                }
                if (section.Contains("IsBuyEnable"))
                {
                    // Only the exact string "1" turns the flag on; any other value turns it off.
                    if (section["IsBuyEnable"].ToString() == "1")
                    {
                        isBuyEnable = true;
                    }
                    else
                    {
                        isBuyEnable = false;
                    }
                }
                if (section.Contains("IsShowHQ"))
                {
                    if (section["IsShowHQ"].ToString() == "1")
                    {
                        IsShowHQ = true;
                    }
                    else
                    {
                        IsShowHQ = false;
                    }
                }
                if (section.Contains("IsShowTopHQ"))
                {
                    if (section["IsShowTopHQ"].ToString() == "1")
                    {
                        IsShowTopHQ = true;
                    }
                    else
                    {
                        IsShowTopHQ = false;
                    }
                }
                if (section.Contains("IsShowInHQ"))
                {
                    if (section["IsShowInHQ"].ToString() == "1")
                    {
                        IsShowInHQ = true;
                    }
                    else
                    {
                        IsShowInHQ = false;
                    }
                }
                if (section.Contains("IsTip"))
                {
                    if (section["IsTip"].ToString() == "1")
                    {
                        IsTip = true;
                        // The Hashtable indexer returns null for a missing key, so a missing
                        // TipCount throws here and the catch ends the load.
                        TipCount = ConvertType.StrToInt(section["TipCount"].ToString());
                    }
                    else
                    {
                        IsTip = false;
                    }
                }
                if (section.Contains("CommodityInfo"))
                {
                    // Entries are separated by ';', each as
                    // "key,date,price,count,date,price,count,..."; e.g. "K,d1,p1,c1,d2,p2,c2"
                    // stores two HQDataVO items under K.
                    string str = section["CommodityInfo"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        foreach (string str2 in str.Split(new char[] { ';' }))
                        {
                            int num = 1;
                            string[] strArray = str2.Split(new char[] { ',' });
                            List<HQDataVO> list = new List<HQDataVO>();
                            // Steps through the fields in threes from index 1; a final group with
                            // fewer than three fields indexes past the array and throws.
                            while (num < strArray.Length)
                            {
                                HQDataVO item = new HQDataVO();
                                item.Date = DateTime.Parse(strArray[num]);
                                item.Price = ConvertType.StrToDouble(strArray[num + 1]);
                                item.Count = ConvertType.StrToLong(strArray[num + 2]);
                                num += 3;
                                list.Add(item);
                            }
                            hqDateDic.Add(strArray[0], list);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Replaces every entry in MyCommodity.xml with one CommodityCode element per ';'-separated
        /// code, written as "marketID_code", the form GetMyCommodity strips back to the code.
        /// </summary>
        internal static void SaveMyCommodity(string marketID, string commodityID)
        {
            string fullPath = EnvironmentUtil.GetFullPath("SaleModule/Config/MyCommodity.xml");
            doc.XmlResolver = null;
            doc.Load(fullPath);
            string[] strArray = commodityID.Split(new char[] { ';' });
            // XmlElement.RemoveAll clears the root's attributes as well as its children.
            doc.DocumentElement.RemoveAll();
            // An empty commodityID still saves the file, leaving an empty root.
            if (!string.IsNullOrEmpty(commodityID))
            {
                foreach (string str2 in strArray)
                {
                    XmlElement newChild = doc.CreateElement("CommodityCode");
                    newChild.InnerText = string.Format("{0}_{1}", marketID, str2);
                    doc.DocumentElement.AppendChild(newChild);
                }
            }
            doc.Save(fullPath);
        }
    }
}
