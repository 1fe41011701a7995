/*
 * Posts each request as XML over HTTP and turns the XML reply into the response object the request
 * supplies. WriteRequest reads private string fields by reflection, base classes first, while Fill
 * and Read recurse through the reply, matching field names to child element names. One cookie
 * table per instance is replaced by each reply that carries one, so all requests on a communicator
 * share that session.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;
using CommunicateInterface.Zenvovel.Interface;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilWeb.Util;
using UtilWeb.VO;

namespace CommunicateHttpXML
{
    /// <summary>
    /// 以 XML 报文通过 HTTP POST 与交易服务器通讯：
    /// 请求 &lt;REQ name="协议名"&gt; 依声明顺序写出请求包的私有字符串字段；
    /// 响应 &lt;REP&gt; 按字段名填充响应包（字符串取文本，类取子元素，List 取所有同名子元素）。
    /// </summary>
    public class HttpXmlCommunicate : ICommunicate
    {
        /// <summary>
        /// DeclaredOnly makes each type yield only its own fields, so the callers walk the
        /// inheritance chain themselves and each field is visited once.
        /// </summary>
        private const BindingFlags FieldFlags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        /// <summary>
        /// 服务地址
        /// </summary>
        private readonly string url;

        /// <summary>
        /// 会话 cookie，随每次应答更新
        /// </summary>
        private Hashtable cookie = new Hashtable();

        public HttpXmlCommunicate(string url)
        {
            this.url = url;
        }

        public string Url
        {
            get { return url; }
        }

        /// <summary>
        /// 发送请求包，返回填充好的响应包；服务器无应答时返回 null
        /// </summary>
        public ResponseVO GetRepsonseVOByRequestVO(RequestVO request)
        {
            try
            {
                ResponseStringVO reply = UtilHttpCommunicate.GetResponseString(url, WriteRequest(request).ToString(SaveOptions.DisableFormatting), "UTF-8", cookie);
                if (reply.HtCookie != null)
                {
                    // A reply without a cookie table keeps the previous table for the next
                    // request.
                    cookie = reply.HtCookie;
                }
                // An empty body counts as no answer and returns null before any parsing.
                if (string.IsNullOrEmpty(reply.ResponseStr))
                {
                    return null;
                }
                // The request chooses the response type, so each request kind is filled into its
                // own response class.
                ResponseVO response = request.GetResponseVO();
                Fill(response, XElement.Parse(reply.ResponseStr));
                return response;
            }
            catch (Exception)
            {
                // 无应答或应答无法解析：调用方以 null 判断
                return null;
            }
        }

        /// <summary>
        /// 请求报文：每个非空的私有字符串字段一个元素
        /// </summary>
        public static XElement WriteRequest(RequestVO request)
        {
            XElement req = new XElement("REQ", new XAttribute("name", request.ProtocolName ?? string.Empty));
            List<Type> types = new List<Type>();
            // Walks from the concrete type up to, but not including, RequestVO, inserting at the
            // front so base-class fields are written before derived ones. RequestVO's own fields
            // are never written as elements.
            for (Type t = request.GetType(); t != null && t != typeof(RequestVO); t = t.BaseType)
            {
                types.Insert(0, t);
            }
            foreach (Type t in types)
            {
                foreach (FieldInfo field in t.GetFields(FieldFlags))
                {
                    // Only private string fields become elements. A null value produces no
                    // element, so the server sees a missing tag rather than an empty one.
                    if (field.IsPrivate && field.FieldType == typeof(string))
                    {
                        string value = (string)field.GetValue(request);
                        if (value != null)
                        {
                            req.Add(new XElement(field.Name, value));
                        }
                    }
                }
            }
            return req;
        }

        /// <summary>
        /// 按字段名把元素的子元素填入对象；没有对应标签的字段保留初值
        /// </summary>
        public static void Fill(object target, XElement element)
        {
            // Unlike WriteRequest, this walks up to object, so ResponseVO's protocolName is also
            // set when the reply has a protocolName element.
            for (Type t = target.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(FieldFlags))
                {
                    Type fieldType = field.FieldType;
                    if (fieldType.IsGenericType && fieldType.GetGenericTypeDefinition() == typeof(List<>))
                    {
                        // Every List field is replaced with a new list, which is empty when the
                        // reply has no matching elements, so such a field is never left null after
                        // Fill.
                        IList list = (IList)Activator.CreateInstance(fieldType);
                        Type itemType = fieldType.GetGenericArguments()[0];
                        foreach (XElement child in element.Elements(field.Name))
                        {
                            list.Add(Read(itemType, child));
                        }
                        field.SetValue(target, list);
                        continue;
                    }
                    XElement tag = element.Element(field.Name);
                    // Other fields are set only for strings or concrete classes with a
                    // parameterless constructor; value types and fields without a tag keep their
                    // current values.
                    if (tag != null && (fieldType == typeof(string) || (fieldType.IsClass && !fieldType.IsAbstract && fieldType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)))
                    {
                        field.SetValue(target, Read(fieldType, tag));
                    }
                }
            }
        }

        private static object Read(Type type, XElement element)
        {
            if (type == typeof(string))
            {
                return element.Value;
            }
            // Passing true allows a non-public parameterless constructor, which matches the check
            // in Fill.
            object value = Activator.CreateInstance(type, true);
            Fill(value, element);
            return value;
        }
    }
}
