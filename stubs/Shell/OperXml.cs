/*
 * Stand-in for the client shell's XML packet library (CLPubXml / OperClass): the packet a
 * transaction builds under /ap, node by node, sent to the bank's host and replaced by its reply.
 */
using System.Xml;

namespace OperClass
{
    /// <summary>插入方式：各方式都在路径不存在时建立节点，存在时只设置其值</summary>
    public enum InsertModeType
    {
        imtAffterLast, imt_Brother, AppendChild, Replace, NewNode, Insert_NodeEnd, AppointMode, SubChild, InsAfterChild
    }
}

namespace pubField
{
    public static class z_pub
    {
        public const int ipm_InsAfterChild = (int)OperClass.InsertModeType.InsAfterChild;
    }
}

namespace CLPubXml
{
    /// <summary>交易报文</summary>
    public class CsOperXml
    {
        private XmlDocument doc = new XmlDocument();

        public CsOperXml()
        {
            doc.LoadXml("<ap/>");
        }

        public void LoadXml(string xml)
        {
            doc.LoadXml(xml);
        }

        public string XmlToString()
        {
            return doc.OuterXml;
        }

        public string getXmlNodeText(string path)
        {
            XmlNode node = doc.SelectSingleNode(path);
            return node == null ? "" : node.InnerText;
        }

        public bool HasNode(string path)
        {
            return doc.SelectSingleNode(path) != null;
        }

        public bool updateXmlNode(string path, string value)
        {
            XmlNode node = doc.SelectSingleNode(path);
            if (node == null)
            {
                string[] parts = path.Trim('/').Split('/');
                node = doc.DocumentElement;
                for (int i = 1; i < parts.Length; i++)
                {
                    XmlNode child = node.SelectSingleNode(parts[i]);
                    node = child ?? node.AppendChild(doc.CreateElement(parts[i]));
                }
            }
            node.InnerText = value ?? "";
            return true;
        }

        public bool insertXmlNode(string path, string value)
        {
            return updateXmlNode(path, value);
        }

        public bool insertXmlNode(string path, string value, OperClass.InsertModeType mode)
        {
            return updateXmlNode(path, value);
        }

        public bool deleteXmlNode(string path)
        {
            XmlNode node = doc.SelectSingleNode(path);
            if (node != null)
                node.ParentNode.RemoveChild(node);
            return true;
        }

        /// <summary>应答中的记录（/ap/Records/Record），每条为 字段名-值</summary>
        public XmlNodeList Records
        {
            get { return doc.SelectNodes("/ap/Records/Record"); }
        }
    }

    /// <summary>金额格式设置</summary>
    public class csCurrencyClass
    {
        public string Flag { get; set; }
        public string Name { get; set; }
    }
}
