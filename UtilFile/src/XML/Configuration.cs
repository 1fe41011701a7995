/*
 * Reads and updates key/value pairs stored as add elements under named children of an XML
 * document's root. The file is loaded from disk on every call using LINQ to XML.
 */
using System.Collections;
using System.Linq;
using System.Xml.Linq;

namespace UtilFile.XML
{
    /// <summary>
    /// XML 配置文件：&lt;configuration&gt;&lt;节&gt;&lt;add key="" value=""/&gt;&lt;/节&gt;&lt;/configuration&gt;
    /// </summary>
    public class Configuration
    {
        private readonly string path;

        public Configuration(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// 读取一个节的键值；节不存在时返回空表
        /// </summary>
        public Hashtable GetSection(string name)
        {
            Hashtable table = new Hashtable();
            // Only direct children of the root are searched. A missing section gives an empty
            // table, but a missing file makes Load throw.
            XElement section = XDocument.Load(path).Root.Element(name);
            if (section != null)
            {
                foreach (XElement add in section.Elements("add"))
                {
                    // A later add with the same key overwrites an earlier one, and a missing value
                    // attribute becomes an empty string.
                    table[(string)add.Attribute("key")] = (string)add.Attribute("value") ?? string.Empty;
                }
            }
            return table;
        }

        /// <summary>
        /// 修改（或新增）一个键值并保存文件
        /// </summary>
        public void UpdateValue(string section, string key, string value)
        {
            XDocument doc = XDocument.Load(path);
            XElement node = doc.Root.Element(section);
            if (node == null)
            {
                node = new XElement(section);
                doc.Root.Add(node);
            }
            // Only the first add with a matching key is updated.
            XElement add = node.Elements("add").FirstOrDefault(a => (string)a.Attribute("key") == key);
            if (add == null)
            {
                node.Add(new XElement("add", new XAttribute("key", key), new XAttribute("value", value ?? string.Empty)));
            }
            else
            {
                add.SetAttributeValue("value", value ?? string.Empty);
            }
            // Saving rewrites the whole document, including sections this call did not touch.
            doc.Save(path);
        }
    }
}
