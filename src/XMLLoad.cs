/*
 * Static helpers that turn XML config nodes into delimited strings for Lua. LoadXML reads a
 * TextAsset from the Resources folder XML/, parses it into the shared doc and returns its datas
 * root; the other methods take such a node and query it with XPath. All of them share one static
 * StringBuilder that each method clears before use, so a returned string holds only that call's
 * output and calls must not overlap.
 */
using System;
using System.Text;
using UnityEngine;
using System.Xml;
using System.Xml.XPath;
using LuaFramework;
using LuaInterface;

public class XMLLoad
{
    private static string XMLAddress = "XML/";
    private static System.Text.StringBuilder dataStr = new StringBuilder();
    /// <summary>
    /// Replaced by each LoadXML call, so it holds only the most recently loaded document.
    /// </summary>
    private static XmlDocument doc;

    private static XmlNode LoadXML(string XMLName)
    {
        doc = new XmlDocument();
        TextAsset data = Resources.Load<TextAsset>(string.Format("{0}{1}", XMLAddress, XMLName));
        doc.LoadXml(data.text);
        return doc.SelectSingleNode("datas");
    }

    /// <summary>
    /// Builds an XPath such as data[id='7'] and returns the first matching child element of node,
    /// or null after logging an error.
    /// </summary>
    private static XmlElement GetNodeById(XmlNode node, string name, string id, string rootname = "data")
    {
        string condition = string.Format("{2}[{0}='{1}']", name, id, rootname);
        XmlElement data = node.SelectSingleNode(condition) as XmlElement;
        if (data == null)
        {
            Debug.LogError(string.Format("can't find xml from:{0}, id:{1}", name, id));
        }
        return data;
    }

    //得到所有文字信息
    public static string GetNodeById(XmlNode node, string nodeName, string rootName)
    {
        // Concatenates the inner XML of every child of nodeName, each followed by a comma;
        // children "1,2" and "3" give "1,2,3,".
        dataStr.Length = 0;
        XmlElement rowData = node.SelectSingleNode(nodeName) as XmlElement;
        foreach (XmlNode item in rowData.ChildNodes)
        {           
            dataStr.Append(item.InnerXml);
            dataStr.Append(",");            
        }

        return dataStr.ToString();
    }

    /// <summary>
    /// Returns "id;data;" for the matching soduCfg row, or an empty string when the id is not
    /// found.
    /// </summary>
    public static string GetSoduCfgInfo(XmlNode node, string id)
    {
        dataStr.Length = 0;
        XmlElement rowData = GetNodeById(node, "id", id, "com.farm.common.cfg.soduCfg");
        if (rowData == null)
        {
            return string.Empty;
        }

        dataStr.Append(rowData.SelectSingleNode("id").InnerText);
        dataStr.Append(";");
        dataStr.Append(rowData.SelectSingleNode("data").InnerText);
        dataStr.Append(";");

        return dataStr.ToString();
    }

    /// <summary>
    /// Same shape as GetSoduCfgInfo but reads the info field, giving "id;info;".
    /// </summary>
    public static string GetFormInfo(XmlNode node, string id)
    {
        dataStr.Length = 0;
        XmlElement rowData = GetNodeById(node, "id", id, "com.shunyuan.loadxml.model.FormInfo");
        if (rowData == null)
        {
            return string.Empty;
        }

        dataStr.Append(rowData.SelectSingleNode("id").InnerText);
        dataStr.Append(";");
        dataStr.Append(rowData.SelectSingleNode("info").InnerText);
        dataStr.Append(";");

        return dataStr.ToString();
    }

    public static string GetSoduStageInfo(XmlNode node)
    {
        // Zeros become spaces before Trim, so leading and trailing empty cells turn into empty
        // entries that are skipped while i still gives the 1-based cell number.
        string[] strArr = GetNodeById(node, "rowList", "ShuDu").Replace('0',' ').Trim().Split(',');
        dataStr.Length = 0;
        for (int i = 0; i < strArr.Length; ++i)
        {
            if (strArr[i].Equals(""))
            {
                continue;
            }

            dataStr.Append(i + 1);
            dataStr.Append("_");
            dataStr.Append(strArr[i]);

            if (i < strArr.Length-2)
            {
                dataStr.Append(",");
            }
        }
        return dataStr.ToString().TrimEnd(',');
    }

    /// <summary>
    /// Converts a row string into the index_value list that ScreenShots.SetCellInfo reads. For
    /// "0,5,0,3" the zeros become spaces, Trim leaves ",5, ,3", and the result is "2_5,3_ ,4_3":
    /// the inner space entry is kept and later shown blank.
    /// </summary>
    public static string GetSoduDataInfo(string data)
    {
        data = data.Replace('0', ' ').Trim();
        string[] strArr = data.Split(',');
        dataStr.Length = 0;
        for (int i = 0; i < strArr.Length; ++i)
        {
            if (strArr[i].Equals(""))
            {
                continue;
            }

            dataStr.Append(i + 1);
            dataStr.Append("_");
            dataStr.Append(strArr[i]);

            if (i < strArr.Length - 1)
            {
                dataStr.Append(",");
            }
        }
        // TrimEnd removes the comma left behind when the last entries are skipped.
        return dataStr.ToString().TrimEnd(',');
    }

    /// <summary>
    /// Returns the text of every child in document order, one array slot each.
    /// </summary>
    public static string[] GetAudioClip(XmlNode node)
    {
        XmlNodeList arr = node.ChildNodes;
        string[] strArr = new string[arr.Count];
        for (int i = 0; i < arr.Count; ++i)
        {
            strArr[i] = arr[i].InnerText;
        }
        return strArr;
    }

    /// <summary>
    /// Joins each child's id text with a trailing semicolon, for example "3;8;".
    /// </summary>
    public static string GetShopStoreInfoList(XmlNode node)
    {
        dataStr.Length = 0;
        foreach (XmlElement item in node)
        {
            dataStr.Append(item.SelectSingleNode("id").InnerText);
            dataStr.Append(";");
        }
        return dataStr.ToString();
    }

    //获得小时时间  day,num
    public static string GettimeInfo(XmlNode node)
    {
        // For each child element, appends the text of its first and last child, giving pairs such
        // as "1;30;2;45;"; a child with a single element yields its text twice.
        dataStr.Length = 0;
        foreach (XmlElement item in node)
        {
            dataStr.Append(item.FirstChild.InnerText);
            dataStr.Append(";");
            dataStr.Append(item.LastChild.InnerText);
            dataStr.Append(";");
        }
        return dataStr.ToString();
    }
}
