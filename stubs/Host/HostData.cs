// Stands in for the bank's host: its records (accounts, subordinate units, limits, fund purposes,
// bank numbers), read once from HostData.xml beside this assembly.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace BankHost
{
    class Acct { public string Corp, Prov, No, Cur, Name, Node, Inst, Contr, Exch, Clt; }

    class Limit
    {
        public string Code, Name, Kind, Month;
        public decimal Total, Enabled, Used;
        public decimal Remain { get { return Enabled - Used; } }
    }

    static class HostData
    {
        static XElement root;
        static XElement Root
        {
            get
            {
                if (root == null)
                    root = XElement.Load(Path.Combine(Path.GetDirectoryName(typeof(Host).Assembly.Location), "HostData.xml"));
                return root;
            }
        }

        static string A(XElement e, string name) { return ((string)e.Attribute(name) ?? "").Trim(); }
        static decimal D(XElement e, string name) { return decimal.Parse(A(e, name), CultureInfo.InvariantCulture); }

        /// <summary>A month given as yyyyMM, or as an offset from the current month (0, -1, ...).</summary>
        static string Month(string m)
        {
            return m.Length == 6 ? m : DateTime.Today.AddMonths(int.Parse(m)).ToString("yyyyMM");
        }

        /// <summary>The account of that number (and province, when given); null when unknown.</summary>
        public static Acct FindAcct(string prov, string no)
        {
            return Root.Elements("acct")
                .Where(e => A(e, "no") == no && no != "" && (prov == "" || A(e, "prov") == prov))
                .Select(e => new Acct
                {
                    Corp = A(e, "corp"), Prov = A(e, "prov"), No = A(e, "no"), Cur = A(e, "cur"), Name = A(e, "name"),
                    Node = A(e, "node"), Inst = A(e, "inst"), Contr = A(e, "contr"), Exch = A(e, "exch"), Clt = A(e, "clt")
                }).FirstOrDefault();
        }

        /// <summary>The account (province 2 + account 15) of a subordinate unit; null when unknown.</summary>
        public static string UnitAcct(string node, string code)
        {
            return Root.Elements("unit").Where(e => A(e, "node") == node && A(e, "code") == code)
                .Select(e => A(e, "acct")).FirstOrDefault();
        }

        /// <summary>The limits of a node and budget unit, by subject code and month.</summary>
        public static List<Limit> Limits(string node, string inst)
        {
            var subjects = Root.Elements("subj").ToDictionary(e => A(e, "c"));
            return Root.Elements("lmt").Where(e => A(e, "node") == node && A(e, "inst") == inst)
                .Select(e => new Limit
                {
                    Code = A(e, "c"), Month = Month(A(e, "m")),
                    Name = subjects.ContainsKey(A(e, "c")) ? A(subjects[A(e, "c")], "n") : "",
                    Kind = subjects.ContainsKey(A(e, "c")) ? A(subjects[A(e, "c")], "k") : "",
                    Total = D(e, "t"), Enabled = D(e, "e"), Used = D(e, "u")
                })
                .OrderBy(l => l.Code, StringComparer.Ordinal).ThenByDescending(l => l.Month, StringComparer.Ordinal).ToList();
        }

        public static List<string> Purposes() { return Root.Elements("purpose").Select(e => e.Value.Trim()).ToList(); }

        public static List<string[]> Banks()
        {
            return Root.Elements("bank").Select(e => new[] { A(e, "no"), A(e, "name") }).ToList();
        }
    }
}
