/*
 * Stand-in for the client shell's data libraries (CLNewStrQuery, DataPool, pubField, PublicClass):
 * record sets kept in memory and in tab-separated local files, the shell's data pool and paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace CLNewStrQuery
{
    /// <summary>数据集：若干记录，每条记录按字段名取值</summary>
    public class csDataImport
    {
        private readonly List<string> fields = new List<string>();
        private readonly List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
        private int current = -1;

        public string LocalFileName { get; set; }

        public int iRecordCounts
        {
            get { return rows.Count; }
        }

        public List<string> Fields
        {
            get { return fields; }
        }

        public string GetFieldByName(string name)
        {
            return GetFieldByNames(name, current < 0 ? 0 : current);
        }

        public string GetFieldByNames(string name, int index)
        {
            string value;
            if (index < 0 || index >= rows.Count || !rows[index].TryGetValue(name, out value))
                return "";
            return value;
        }

        public void Insert()
        {
            rows.Add(new Dictionary<string, string>());
            current = rows.Count - 1;
        }

        public void SetFieldByName(string name, string value)
        {
            if (!fields.Contains(name))
                fields.Add(name);
            rows[current][name] = value ?? "";
        }

        /// <summary>按 "字段='值' and 字段='值'" 查找第一条符合的记录，没有时返回 -1</summary>
        public int getIndexByFilterStr(string filter)
        {
            MatchCollection conds = Regex.Matches(filter, @"(\w+)\s*=\s*'((?:[^']|'')*)'");
            for (int i = 0; i < rows.Count; i++)
            {
                bool all = true;
                foreach (Match m in conds)
                    all &= GetFieldByNames(m.Groups[1].Value, i) == m.Groups[2].Value.Replace("''", "'");
                if (all)
                    return i;
            }
            return -1;
        }

        /// <summary>追加交易应答中的一条记录（每个子节点为一个字段）</summary>
        public void AddRecord(XmlNode record)
        {
            Insert();
            foreach (XmlNode field in record.ChildNodes)
                SetFieldByName(field.Name, field.InnerText);
        }

        public void Clear()
        {
            rows.Clear();
            current = -1;
        }

        public void Clear(bool clearFields)
        {
            Clear();
            if (clearFields)
                fields.Clear();
        }

        /// <summary>本地文件：首行为字段名，其后每行一条记录，以制表符分隔</summary>
        public void LoadFromFile(string fileName)
        {
            Clear(true);
            LocalFileName = fileName;
            if (!File.Exists(fileName))
                return;
            string[] lines = File.ReadAllLines(fileName, Encoding.UTF8);
            if (lines.Length == 0)
                return;
            fields.AddRange(lines[0].Split('\t'));
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Length == 0)
                    continue;
                string[] values = lines[i].Split('\t');
                Insert();
                for (int j = 0; j < fields.Count; j++)
                    rows[current][fields[j]] = j < values.Length ? values[j] : "";
            }
        }

        public void SaveToFile(string fileName, bool overWrite)
        {
            if (!overWrite && File.Exists(fileName))
                return;
            StringBuilder sb = new StringBuilder(string.Join("\t", fields)).AppendLine();
            for (int i = 0; i < rows.Count; i++)
                sb.AppendLine(string.Join("\t", fields.ConvertAll(f => GetFieldByNames(f, i))));
            File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
        }
    }

    /// <summary>签约账户：字段 Prov、AccNo、Cur、AccName；账户下拉框显示 DisplayText</summary>
    public class csAccountQuery : csDataImport
    {
        /// <summary>多个名称表示同一字段：省代码、账号、币种、户名</summary>
        public enum dataID
        {
            当前省代码, csAcctRegion = 当前省代码, Province = 当前省代码, province = 当前省代码, prv = 当前省代码, ItemNoLen = 当前省代码,
            当前账户, csAcctNO = 当前账户, AccountNo = 当前账户, accNo = 当前账户, mc_Number = 当前账户, ProvNoLen = 当前账户,
            币种, csCurr = 币种, Currency = 币种, cur = 币种, BankType = 币种,
            账户名
        }

        private static readonly string[] fieldOf = { "Prov", "AccNo", "Cur", "AccName" };

        public string DisplayText(int index)
        {
            return GetFieldByNames("Prov", index) + "-" + GetFieldByNames("AccNo", index) + " " + GetFieldByNames("AccName", index);
        }

        public string GetSubItem(string displayText, dataID id)
        {
            for (int i = 0; i < iRecordCounts; i++)
            {
                if (DisplayText(i) == displayText)
                    return GetFieldByNames(fieldOf[(int)id], i);
            }
            return "";
        }
    }
}

namespace DataPool
{
    /// <summary>客户端数据池</summary>
    public class DataPool
    {
        private static readonly DataPool instance = new DataPool();
        private readonly Dictionary<string, object> data = new Dictionary<string, object>();

        public static DataPool Instance
        {
            get { return instance; }
        }

        public object GetDatabyKey(string key)
        {
            object value;
            return data.TryGetValue(key, out value) ? value : null;
        }

        public void SetData(string key, object value)
        {
            data[key] = value;
        }
    }
}

namespace pubField
{
    public enum pubDlgInfo
    {
        mt_Information, mt_Error
    }

    /// <summary>客户端目录：DetailPath 为主机返回文件及批量文件，DataPath 为本地数据</summary>
    public static class pubDataPath
    {
        public static string DetailPath { get; set; }
        public static string DataPath { get; set; }
    }
}

namespace PublicClass
{
    public static class FileHelper
    {
        public static void WriteAllText(string path, string contents)
        {
            File.WriteAllText(path, contents, Encoding.UTF8);
        }
    }
}
