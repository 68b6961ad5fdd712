/*
 * Holds up to 20 UI strings for one language, read from an XML file whose Root has one child
 * element per language, each holding Control elements with index and text attributes. MainForm
 * creates an instance, calls InitLanguage once with the chosen language name, then reads button
 * and notice captions through the accessors mapped to slots 0 to 5.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace TPTest
{
    internal class CLanguage
    {
        const int STRING_COUNT = 20;
        /// <summary>
        /// The array persists across InitLanguage calls, so a later call only overwrites the slots
        /// the new language defines.
        /// </summary>
        string[] m_sStringShow = new string[STRING_COUNT];

        //属性
        public string GetString(int iIndex)
        {
            if (iIndex >= STRING_COUNT || iIndex < 0)
            {
                return "";
            }
            return m_sStringShow[iIndex];
        }
        public string GetResultPass()
        {
            return m_sStringShow[0];
        }
        public string GetResultFail()
        {
            return m_sStringShow[1];
        }
        public string GetResultCancel()
        {
            return m_sStringShow[2];
        }
        public string GetNotice1()
        {
            return m_sStringShow[3];
        }
        public string GetNotice2()
        {
            return m_sStringShow[4];
        }
        public string GetNotice3()
        {
            return m_sStringShow[5];
        }

        public void InitLanguage(string sPath, string sLanguage)
        {
            string strLanguage = sLanguage;
            // A null or empty language name falls back to the English element.
            if (strLanguage == "" || strLanguage == null)
            {
                strLanguage = "English";
            }

            try
            {
                XElement xElement = this.Select(sPath, "Root");//选择根目录元素
                System.Collections.Generic.IEnumerable<XElement> controls
                    = from item in xElement.Elements(strLanguage).Elements("Control")
                      select item;

                // For each slot every Control is scanned; duplicate indexes resolve to the last
                // match, and a literal backslash-n in the text becomes a newline.
                for (int i = 0; i < STRING_COUNT; i++)
                {
                    foreach (var v in controls)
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
                // A missing file, a missing Root, or a Control lacking index, or lacking text
                // where its index matches, lands here and blanks all 20 slots.
                for (int i = 0; i < STRING_COUNT; i++)
                {
                    m_sStringShow[i] = "";
                }
            }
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
