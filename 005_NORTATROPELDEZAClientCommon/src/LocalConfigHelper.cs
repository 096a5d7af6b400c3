/*
 * Reads and writes a small XML settings file, witLocal.xml in the application's startup folder,
 * under a NORTATRO root. It stores values such as LastDocId, LastPwd and the IsRememb and
 * IsAutologin flags. The other file methods load this file, so CreateXMLDoc has to create it
 * first. UpdateXMLValue and SelectXMLValue then write or read the text of one direct child of the
 * root by name, and each write saves the whole file. getXmlValue and setXmlValue work on
 * attributes through LINQ to XML instead. The nested DESHelper turns strings into Base64 DES
 * ciphertext with a fixed key and IV, and back.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;

namespace NORTATRO.PELDEZA.Client.Common
{
    ///   
    /// 本地配置文件逻辑类
    /// 
    public class LocalConfigHelper
    {
        /// <summary>
        /// Only getXmlValue and setXmlValue use this field; the other methods build the same path
        /// inline, so renaming the file means changing it in each place.
        /// </summary>
        static String xmlName = Application.StartupPath + "\\witLocal.xml";//本地软作站配置文件路径及名字

        #region 创建本地配置文件跟节点

        ///   
        /// 创建本地配置文件跟节点
        /// 
        /// 医生ID
        /// 密码
        /// 科室ID
        /// 科室名称
        /// 诊室ID
        /// 诊室名称
        /// 是否记住密码
        /// 是否启用自动登录
        public static void CreateXMLDoc(string DoctorId, string Password, string DepartmentId, string DepartmentName, string RoomId, string RoomName, string IsRememb, string IsAutologin)
        {
            XmlDocument XDoc;
            // When the file exists the arguments are not used: missing elements are appended with
            // empty text and existing values are left untouched, so calling this again keeps saved
            // settings. Load and Save errors in this branch reach the caller.
            if (System.IO.File.Exists(Application.StartupPath + "\\witLocal.xml"))
            {
                //文件存在
                //补齐缺少的节点 
                XDoc = new XmlDocument();
                // Clearing XmlResolver stops Load from fetching external DTDs or entities that the
                // file refers to.
                XDoc.XmlResolver = null;
                String TemplateXml = Application.StartupPath + "\\witLocal.xml";
                XDoc.Load(TemplateXml);
                XmlElement root = XDoc.DocumentElement; //获得文件的根节点  
                // GetElementsByTagName searches all descendants, so an element of this name nested
                // anywhere below the root counts as present and no top-level copy is added.
                XmlNodeList nodes = root.GetElementsByTagName("LastDocId");
                if (nodes.Count == 0)
                {
                    //添加医生Id节点
                    XmlElement LdoctorId = XDoc.CreateElement("LastDocId");
                    LdoctorId.InnerText = "";
                    root.AppendChild(LdoctorId);
                }
                XmlNodeList nodes2 = root.GetElementsByTagName("LastPwd");
                if (nodes2.Count == 0)
                {
                    //添加登录密码
                    XmlElement Lpassword = XDoc.CreateElement("LastPwd");
                    Lpassword.InnerText = "";
                    root.AppendChild(Lpassword);
                }
                XmlNodeList nodes3 = root.GetElementsByTagName("LastDeptId");
                if (nodes3.Count == 0)
                {
                    //添加科室Id
                    XmlElement LdepartmentId = XDoc.CreateElement("LastDeptId");
                    LdepartmentId.InnerText = "";
                    root.AppendChild(LdepartmentId);
                }
                XmlNodeList nodes4 = root.GetElementsByTagName("LastDeptName");
                if (nodes4.Count == 0)
                {
                    //添加科室名称
                    XmlElement LdepartmentName = XDoc.CreateElement("LastDeptName");
                    LdepartmentName.InnerText = "";
                    root.AppendChild(LdepartmentName);
                }
                XmlNodeList nodes5 = root.GetElementsByTagName("LastRoomId");
                if (nodes5.Count == 0)
                {
                    //添加诊室Id
                    XmlElement LroomId = XDoc.CreateElement("LastRoomId");
                    LroomId.InnerText = "";
                    root.AppendChild(LroomId);
                }
                XmlNodeList nodes6 = root.GetElementsByTagName("LastRoomName");
                if (nodes6.Count == 0)
                {
                    //添加诊室名称
                    XmlElement LroomName = XDoc.CreateElement("LastRoomName");
                    LroomName.InnerText = "";
                    root.AppendChild(LroomName);
                }
                XmlNodeList nodes7 = root.GetElementsByTagName("IsRememb");
                if (nodes7.Count == 0)
                {
                    //添加是否记住密码
                    XmlElement LIsRememb = XDoc.CreateElement("IsRememb");
                    LIsRememb.InnerText = "";
                    root.AppendChild(LIsRememb);
                }
                XmlNodeList nodes8 = root.GetElementsByTagName("IsAutologin");
                if (nodes8.Count == 0)
                {
                    //添加是否自动登录
                    XmlElement LIsAutologin = XDoc.CreateElement("IsAutologin");
                    LIsAutologin.InnerText = "";
                    root.AppendChild(LIsAutologin);
                }
                // The file is rewritten even when no element was added.
                XDoc.Save(Application.StartupPath + "\\witLocal.xml");
            }
            else
            {
                //文件不存在
                XDoc = new XmlDocument();
                // The declaration is appended before the root so that it is the document's first
                // node.
                XmlNode statement = XDoc.CreateXmlDeclaration("1.0", "utf-8", "");
                XDoc.AppendChild(statement);

                //创建节点         
                XmlNode root = XDoc.CreateElement("NORTATRO");
                XDoc.AppendChild(root);
                //新建节点
                CreateNode(XDoc, root, DoctorId, "");
                CreateNode(XDoc, root, Password, "");
                CreateNode(XDoc, root, DepartmentId, "");
                CreateNode(XDoc, root, DepartmentName, "");
                CreateNode(XDoc, root, RoomId, "");
                CreateNode(XDoc, root, RoomName, "");
                CreateNode(XDoc, root, IsRememb, "");
                CreateNode(XDoc, root, IsAutologin, "");
                // A failed save here is not reported, and the file then does not exist, so later
                // Load calls throw.
                try
                {
                    XDoc.Save(Application.StartupPath + "\\witLocal.xml");
                }
                catch (Exception)
                {
                }

            }
        }

        #endregion

        #region 新建XML节点

        ///   
        /// 新建XML节点
        /// 
        /// XmlDoc
        /// 父节点
        /// 节点名称
        /// 节点值
        public static void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            XmlNode node;
            node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            // InnerText is stored as escaped text, so a value containing < or & is kept as
            // characters, not parsed as markup.
            node.InnerText = value;
            parentNode.AppendChild(node);
        }
        #endregion

        #region 更改xml文件中节点的值
        ///   
        /// 更新XML文档
        /// 
        /// 节点
        /// 节点值
        public static void UpdateXMLValue(string Node, string Value)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(Application.StartupPath + "\\witLocal.xml");

            // 在集合中循环 
            XmlNodeList xnList = xmlDoc.SelectSingleNode("NORTATRO").ChildNodes;
            foreach (XmlNode xn in xnList)
            {
                // Each direct child with this name is updated, not just the first; if none
                // matches, no element is added and the file is saved unchanged.
                if (xn.Name == Node)
                {
                    xn.InnerText = Value;
                }

            }

            xmlDoc.Save(Application.StartupPath + "\\witLocal.xml");
        }

        #endregion

        #region 查找xml文件中节点的值
        ///   
        /// 读取指定节点的值
        /// 
        /// 节点
        /// 节点值
        public static string SelectXMLValue(string Node)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            string value = "";
            xmlDoc.Load(Application.StartupPath + "\\witLocal.xml");

            // 在集合中循环 
            XmlNodeList xnList = xmlDoc.SelectSingleNode("NORTATRO").ChildNodes;
            foreach (XmlNode xn in xnList)
            {

                // The first matching direct child wins and its text is returned at once; with no
                // match the result is "", the same as for an element that is present but empty.
                if (xn.Name == Node)
                {
                    value = xn.InnerText;
                    return value;
                }
                else
                {
                    value = "";
                }
            }
            return value;
        }
        #endregion

        #region 加密解密
        ///   
        /// 加密、解密
        /// 
        public class DESHelper
        {
            /// <summary>
            /// Both arrays hold 8 ASCII bytes, the key and block size DES needs; DesDecrypt uses
            /// the same pair, so changing either leaves previously stored ciphertext unreadable.
            /// </summary>
            public static Byte[] _KEY = Encoding.ASCII.GetBytes("KEY_PLHD");
            public static Byte[] _IV = Encoding.ASCII.GetBytes("IV_PLHDR");

            public static string DesEncrypt(string normalTxt)
            {
                System.Security.Cryptography.DESCryptoServiceProvider DES = new System.Security.Cryptography.DESCryptoServiceProvider();

                int i = DES.KeySize;
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, DES.CreateEncryptor(_KEY, _IV),
                    System.Security.Cryptography.CryptoStreamMode.Write);
                // A StreamWriter with no encoding argument writes UTF-8, and the StreamReader in
                // DesDecrypt reads UTF-8 by default, so non-ASCII text such as Chinese names comes
                // back unchanged.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(cs);
                sw.Write(normalTxt);
                // The writer is flushed first so all its buffered characters reach the cipher;
                // FlushFinalBlock then pads the data to the next multiple of 8 bytes, e.g. 5 bytes
                // become 8 and 8 bytes become 16.
                sw.Flush();
                cs.FlushFinalBlock();
                sw.Flush();
                // GetBuffer returns the whole internal buffer, which can be longer than the data,
                // so only ms.Length bytes are encoded; 8 bytes of ciphertext give 12 Base64
                // characters.
                string securityTxt = Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
                return securityTxt;
            }

            public static string DesDecrypt(string securityTxt)
            {
                byte[] barray;
                try
                {
                    // The markers _%_ and -%- are turned back into / and # before decoding. A null
                    // input throws here and is caught, so it yields null, the same as malformed
                    // Base64.
                    securityTxt = securityTxt.Replace("_%_", "/");
                    securityTxt = securityTxt.Replace("-%-", "#");
                    barray = Convert.FromBase64String(securityTxt);
                }
                catch
                {
                    return null;
                }
                System.Security.Cryptography.DESCryptoServiceProvider DES = new System.Security.Cryptography.DESCryptoServiceProvider();
                System.IO.MemoryStream ms = new System.IO.MemoryStream(barray);
                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, DES.CreateDecryptor(_KEY, _IV),
                    System.Security.Cryptography.CryptoStreamMode.Read);
                System.IO.StreamReader sr = new System.IO.StreamReader(cs);
                // Only the decoding errors above are caught; ciphertext of the wrong length or
                // with bad padding throws a CryptographicException from ReadToEnd.
                string normalTxt = sr.ReadToEnd();
                return normalTxt;
            }
        }
        #endregion

        #region 简单的xml文件读取和写入
        ///   
        /// 获取节点数据。  
        /// 
        /// 要查询的元素。  
        /// 元素属性。  
        /// 数据value值。  
        public static string getXmlValue(string xmlElement, string xmlAttribute)
        {
            // The file is loaded on each call, and a missing or malformed file throws to the
            // caller, unlike in setXmlValue.
            XDocument doc = XDocument.Load(xmlName);
            // 查询元素。  
            var elements = from e in doc.Descendants(xmlElement) select e;
            // 定义数据value值。  
            string value = "";
            // Descendants matches at any depth and the value from the last matching element is
            // kept. An element without the attribute makes Attribute return null, and the
            // exception that follows ends the loop with the value found so far, e.g. for <A
            // v="1"/><A/> the result is "1".
            foreach (XElement element in elements)
            {
                try
                {
                    // 返回元素属性值。如果不为空。  
                    value = element.Attribute(xmlAttribute).Value.ToString();
                }
                catch
                {
                    return value;
                }
            }
            // 返回获取的数据value值。  
            return value;
        }

        ///   
        /// 设置节点数据。  
        /// 
        /// 要查询的元素。  
        /// 元素属性。  
        /// 设置的数据。  
        public static bool setXmlValue(string xmlElement, string xmlAttribute, string xmlValue)
        {
            try
            {
                //获取xml节点数据   
                XDocument doc = XDocument.Load(xmlName);
                // 查询元素。  
                var element = doc.Element("NORTATRO").Element(xmlElement);
                // Only the first NORTATRO/xmlElement child is changed, and the attribute must
                // already exist; a missing root, element or attribute throws and is handled by the
                // catch below.
                element.Attribute(xmlAttribute).SetValue(xmlValue);
                doc.Save(xmlName);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing file or a failed save, is shown to the user in
                // a message box and returned as false.
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 静态 get set封装 自用
        /// </summary>
        /// <returns></returns>
        public static string  get()
        {
            return getXmlValue("", "");
        }

 
 
     
    }
}
