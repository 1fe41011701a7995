/*
 * Reads an XML layout file whose root element is Controls and builds, for each UserControl
 * element, a map from control name to its rectangle. Rectangles go through
 * ControlLayout.ResizeLayout unless the UserControl turns IsResize off, so
 * ControlLayout.InitScaleValue has to have run first for scaling to take effect. The result is
 * keyed first by the UserControl's name attribute, then by each child's name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;

namespace SYSCommon.Library
{
    ///  <summary>   
    /// 控件配置操作类
    ///  </summary>   
    public class ControlsConfig
    {
        ///  <summary>   
        /// 从配置文件获取完整的控件布局信息
        ///  </summary>   
        ///  <param name="path">配置文件存放文件路径</param>   
        ///  <returns>包含模块刷新控件信息集合</returns>   
        public static Dictionary<string, Dictionary<string, Rectangle>> GetControlInfo(string path)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                // SelectSingleNode returns null if the root element isn't Controls, which makes
                // this line throw.
                XmlNodeList childNodes = doc.SelectSingleNode("Controls").ChildNodes;
                Dictionary<string, Dictionary<string, Rectangle>> moduleControlList = new Dictionary<string, Dictionary<string, Rectangle>>();
                foreach (XmlNode node in childNodes)
                {
                    if (node.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    XmlElement elem = (XmlElement)node;
                    // Matching is case-insensitive, so userControl or USERCONTROL also count; any
                    // other element is skipped.
                    if (string.Compare(elem.Name, "UserControl", true) != 0)
                    {
                        continue;
                    }

                    // Scaling is on by default and only an IsResize attribute can switch it off.
                    bool isResize = true;
                    if (elem.Attributes["IsResize"] != null)
                    {
                        isResize = UtilCommon.ConvertType.StrToBool(elem.Attributes["IsResize"].Value, true);
                    }
                    Dictionary<string, Rectangle> controlList = new Dictionary<string, Rectangle>();
                    // Every child element is read, whatever its tag name.
                    foreach (XmlNode configInfo in elem.ChildNodes)
                    {
                        if (configInfo.NodeType == XmlNodeType.Element)
                        {
                            XmlElement e2 = (XmlElement)configInfo; ;
                            // If two children share a name, the first one is kept and later ones
                            // are ignored.
                            if (!controlList.ContainsKey(e2.GetAttribute("name")))
                            {
                                // GetAttribute returns an empty string for a missing attribute, so
                                // a missing or non-numeric X, Y, Width or Height makes int.Parse
                                // throw.
                                Rectangle r = new Rectangle(int.Parse(e2.GetAttribute("X")), int.Parse(e2.GetAttribute("Y")), int.Parse(e2.GetAttribute("Width")), int.Parse(e2.GetAttribute("Height")));
                                if (isResize)
                                {
                                    r=ControlLayout.ResizeLayout(r);
                                }
                                // A child with no name attribute at all has a null
                                // Attributes["name"], so reading Value here throws.
                                controlList.Add(e2.Attributes["name"].Value, r);
                            }
                        }
                    }
                    // Two UserControl elements with the same name make Add throw.
                    moduleControlList.Add(elem.GetAttribute("name"), controlList);
                }
                return moduleControlList;
            }
            catch (Exception ex)
            {
                // Any load or parse failure reaches the caller; nothing partial is returned.
                throw ex;
            }
        }
    }
}
