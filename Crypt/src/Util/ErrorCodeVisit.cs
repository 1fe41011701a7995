/*
 * Loads an error-code XML file into a dictionary that maps each ErrorCode element's Code attribute
 * to its Message attribute.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace Crypt.Util
{
    /// <summary>
    /// 读取错误码文件：&lt;ErrorCodes&gt;&lt;ErrorCode Code="..." Message="..."/&gt;&lt;/ErrorCodes&gt;
    /// </summary>
    public static class ErrorCodeVisit
    {
        public static Dictionary<string, string> GetErrorCodeList(string path)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            foreach (XElement code in XDocument.Load(path).Root.Elements("ErrorCode"))
            {
                // A repeated Code keeps its last Message, and a missing Message is stored as an
                // empty string.
                codes[(string)code.Attribute("Code")] = (string)code.Attribute("Message") ?? string.Empty;
            }
            return codes;
        }
    }
}
