using NLog;
using System;
using System.Xml;

namespace NORTATRO.PELDEZA.Client.Common
{
    /// <summary>
    /// Each call reloads configLocal.xml from the startup folder, and nothing is cached between
    /// calls.
    /// </summary>
    public class ConfigHelper
    {
        /// <summary>
        /// 日志
        /// </summary>
        protected static Logger nlog = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 获取XML中的值
        /// </summary>
        /// <param name="XMLName">XML中的节点名称</param>
        /// <returns>节点对应的值</returns>
        public string GetXML(string XMLName)
        {
            // An empty string comes back when the node is absent and also when loading or the
            // query fails, so callers cannot tell these cases apart.
            string XMLstr = string.Empty;

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(System.Windows.Forms.Application.StartupPath + @"\configLocal.xml");

                XmlElement root = xmlDoc.DocumentElement;
                // The XPath is absolute, so the file's root element must be NORTATRO. XMLName goes
                // into the path exactly as given.
                XmlNode myNode = root.SelectSingleNode("/NORTATRO/" + XMLName);

                if (myNode != null)
                {
                    XMLstr = myNode.InnerText.ToString();
                }
            }
            catch (Exception ex)
            {
                nlog.Error("获取XML报错： " + ex.Message);
            }

            return XMLstr;
        }

        /// <summary>
        /// 保存配置文件内容
        /// </summary>
        /// <param name="XMLstr">配置文件内容</param>
        /// <param name="Type">操作类型</param>
        /// <param name="XMLName">XML节点名</param>
        public void SaveXML(string XMLstr, string Type, string XMLName)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(System.Windows.Forms.Application.StartupPath + @"\configLocal.xml");

                XmlElement root = xmlDoc.DocumentElement;
                XmlNode myNode = root.SelectSingleNode("/NORTATRO/" + XMLName);

                // Only "edit" adds or changes a setting; any other Type value removes the node
                // instead.
                if (Type=="edit")
                {
                    if (myNode == null)
                    { 
                        // A missing setting is added directly under the root, so a later GetXML
                        // finds it at /NORTATRO/XMLName.
                        XmlElement newEl = xmlDoc.CreateElement(XMLName);
                        newEl.InnerText = XMLstr;
                        root.AppendChild(newEl);
                    }
                    else
                    {
                        myNode.InnerText = XMLstr;
                    }
                }
                else
                {
                    XmlNode parent = root.SelectSingleNode("/NORTATRO");
                    parent.RemoveChild(myNode);
                }

                // The whole document is rewritten. If any earlier step throws, the file stays
                // unchanged.
                xmlDoc.Save(System.Windows.Forms.Application.StartupPath + @"\configLocal.xml");
            }
            catch (Exception ex)
            {
                nlog.Error("操作XML节点报错： " + ex.Message);
            }
        }
    }
}
