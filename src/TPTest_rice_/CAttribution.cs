/*
 * Loads up to 30 display settings from the Attribution section of an XML config file into a fixed
 * string array, indexed by each Control element's index attribute, and serves them by index. The
 * constructor does all the reading. MainForm's parameterless constructor reads the first three
 * slots through GetColor, GetLanguage and GetTimeout.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace TPTest
{
    internal class CAttribution
    {
        const int STRING_COUNT = 30;
        /// <summary>
        /// Slots that no Control element names stay null; after any load exception every slot is
        /// empty instead.
        /// </summary>
        string[] m_sStringShow = new string[STRING_COUNT];

        public CAttribution(string sPath)
        {
            try
            {
                XElement xElement = this.Select(sPath, "Root");//选择根目录元素
                System.Collections.Generic.IEnumerable<XElement> attributions
                    = from item in xElement.Elements("Attribution").Elements("Control")
                      select item;

                for (int i = 0; i < STRING_COUNT; i++)
                {
                    // Every Control is scanned for each index, so with duplicate indexes the last
                    // one in document order wins; a literal backslash-n in the text becomes a real
                    // newline.
                    foreach (var v in attributions)
                    {
                        if (v.Attribute("index").Value == i.ToString())
                        {
                            m_sStringShow[i] = v.Attribute("text").Value;
                            m_sStringShow[i] = m_sStringShow[i].Replace("\\n", "\n");
                        }
                    }
                }
            }
            catch (Exception)
            {
                for (int i = 0; i < STRING_COUNT; i++)
                {
                    m_sStringShow[i] = "";
                }
            }
        }//构造函数
        public string GetAttribution(int iIndex)
        {
            if (iIndex >= STRING_COUNT || iIndex < 0)
            {
                return "";
            }
            return m_sStringShow[iIndex];
        }//获取字符串属性

        public string GetColor()
        {
            return m_sStringShow[0];
        }
        public string GetLanguage()
        {
            return m_sStringShow[1];
        }
        public string GetTimeout()
        {
            return m_sStringShow[2];
        }
        //函数功能：选择某个节点
        //输入参数1：配置文件的路径
        //输入参数2：XML节点的名字
        //函数返回：节点的元素
        private XElement Select(string xmlPath, string elementName)
        {
            XDocument xDocument = XDocument.Load(xmlPath);  //加载xml文档
            XElement xElement = xDocument.Element(elementName);  //选择根目录元素
            return xElement;
        }
    }
}
