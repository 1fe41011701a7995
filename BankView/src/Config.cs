/*
 * Loads the signing and deposit/withdrawal page addresses into static fields from the BankConfig
 * section of an XML file under the application base directory. InitConfigInfo must run before the
 * fields are read, because until then they hold empty strings.
 */
using System;
using System.Collections;
using UtilFile.XML;

namespace BankView
{
    /// <summary>
    /// 银行模块的配置：签约解约与出入金网页的地址，读自 BANKModule\Config\BankConfig.xml 的 BankConfig 节
    /// </summary>
    public class Config
    {
        /// <summary>
        /// 签约解约网页地址
        /// </summary>
        public static string RegesUrl = string.Empty;

        /// <summary>
        /// 出入金网页地址
        /// </summary>
        public static string InOutUrl = string.Empty;

        /// <summary>
        /// 读取配置文件；文件缺少某个键时保留原值
        /// </summary>
        public static void InitConfigInfo()
        {
            Configuration config = new Configuration(AppDomain.CurrentDomain.BaseDirectory + "BANKModule\\Config\\BankConfig.xml");
            Hashtable section = config.GetSection("BankConfig");
            // A key missing from the section keeps the field's current value.
            if (section.Contains("RegesUrl"))
            {
                RegesUrl = section["RegesUrl"].ToString();
            }
            if (section.Contains("InOutUrl"))
            {
                InOutUrl = section["InOutUrl"].ToString();
            }
        }
    }
}
