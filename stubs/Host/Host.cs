// Stands in for the bank's host: answers each transaction the AgencyFinance module sends, computed
// from the request, HostData.xml and the host's own state kept in <client folder>/../hoststate/
// (payment journal, report tasks, paged-query cursors). Returned files go to <client folder>/../detail/.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace BankHost
{
    public static class Host
    {
        const string F = "/ap/atii/FAP/";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly Encoding Utf8 = new UTF8Encoding(false);
        static string stateDir, detailDir;

        /// <summary>A refusal: the reply carries Code ("E0001" no such record, "E0002" refused) and the text.</summary>
        class Refusal : Exception { public string Code; public Refusal(string code, string text) : base(text) { Code = code; } }
        static Refusal No(string text) { return new Refusal("E0001", text); }
        static Refusal Deny(string text) { return new Refusal("E0002", text); }

        public static List<string[]> FindBanks(string keyword)
        {
            keyword = (keyword ?? "").Trim();
            return HostData.Banks().Where(b => keyword == "" || b[0].Contains(keyword) || b[1].Contains(keyword)).ToList();
        }

        public static string Answer(string requestXml, string clientFolder)
        {
            XDocument d;
            try { d = XDocument.Parse((requestXml ?? "").Trim().TrimStart('\uFEFF')); }
            catch (Exception) { d = new XDocument(new XElement("ap")); return Reply(d, "E0002", "请求报文格式错误"); }
            try
            {
                detailDir = Directory.CreateDirectory(Path.GetFullPath(Path.Combine(clientFolder, "..", "detail"))).FullName;
                stateDir = Directory.CreateDirectory(Path.GetFullPath(Path.Combine(clientFolder, "..", "hoststate"))).FullName;
                string code = Get(d, "/ap/TransCode");
                if (code == "") code = Get(d, "/ap/CCTransCode");
                switch (code)
                {
                    case "78ab": case "CQRT39": AccountInfo(d); break;
                    case "C323": case "CQRA77": case "C316": case "CQRABC": AccountName(d); break;
                    case "C003": SetRecords(d, HostData.Purposes().Select(p => Rec("Prompt", p))); break;
                    case "7806": case "CFRTA6": Set(d, F + "serialno", Book(CheckPay(d, Get(d, "/ap/CorpNo")))); break;
                    case "CFRTB6": Batch(d); break;
                    case "781u": case "CQRT46": Unit(d); break;
                    case "C416": case "CQRAC5": case "C417": case "CQRAC6": case "C415": case "CQRAC4": LimitFile(code, d); break;
                    case "7810": case "CQRAA6": Paged(d, RemainingLimits); break;
                    case "7807": case "CQRAA7": Paged(d, Payments); break;
                    case "78fm": case "CQRT44": NewTask(d); break;
                    case "78fn": case "CQRAC7": QueryTask(d); break;
                    default: throw Deny("不支持的交易码" + code);
                }
                return Reply(d, "0000", "交易成功");
            }
            catch (Refusal r) { return Reply(d, r.Code, r.Message); }
            catch (Exception ex) { return Reply(d, "E0002", "主机处理失败：" + ex.Message); }
        }

        static string Reply(XDocument d, string code, string info)
        {
            Set(d, "/ap/RespCode", code);
            Set(d, "/ap/RespInfo", info);
            return d.ToString(SaveOptions.DisableFormatting);
        }

        #region packet helpers
        static XElement Node(XDocument d, string path, bool create)
        {
            XElement e = d.Root;
            foreach (string name in path.Trim('/').Split('/').Skip(1))
            {
                XElement c = e.Element(name);
                if (c == null)
                {
                    if (!create) return null;
                    e.Add(c = new XElement(name));
                }
                e = c;
            }
            return e;
        }
        static string Get(XDocument d, string path) { XElement e = Node(d, path, false); return e == null ? "" : e.Value.Trim(); }
        static void Set(XDocument d, string path, string value) { Node(d, path, true).Value = value ?? ""; }

        static XElement Rec(params string[] fieldsAndValues)
        {
            var r = new XElement("Record");
            for (int i = 0; i + 1 < fieldsAndValues.Length; i += 2) r.Add(new XElement(fieldsAndValues[i], fieldsAndValues[i + 1]));
            return r;
        }
        static void SetRecords(XDocument d, IEnumerable<XElement> records)
        {
            var list = records.ToList();
            Node(d, "/ap/Records", true).ReplaceNodes(list);
            Set(d, "/ap/Cme/RecordNum", list.Count.ToString());
        }

        static bool TryAmt(string s, out decimal v) { return decimal.TryParse(s.Replace(",", "").Trim(), NumberStyles.Number, Inv, out v); }
        static string Amt(decimal v) { return v.ToString("0.00", Inv); }
        static bool IsDate(string s) { DateTime t; return DateTime.TryParseExact(s, "yyyyMMdd", Inv, DateTimeStyles.None, out t); }
        /// <summary>Compares names the way the module's ToSBC leaves them: full-width and half-width alike.</summary>
        static string Norm(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s.Trim()) sb.Append(c == '\u3000' ? ' ' : c >= '\uFF01' && c <= '\uFF5E' ? (char)(c - 0xFEE0) : c);
            return sb.ToString();
        }
        static string Clean(string s) { return (s ?? "").Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '); }

        static string StatePath(string name) { return Path.Combine(stateDir, name); }
        /// <summary>The host's running number, kept in hoststate/seq.txt.</summary>
        static int NextSeq()
        {
            int n;
            string f = StatePath("seq.txt");
            int.TryParse(File.Exists(f) ? File.ReadAllText(f).Trim() : "0", out n);
            File.WriteAllText(f, (++n).ToString());
            return n;
        }
        static string Stamp() { return DateTime.Now.ToString("yyyyMMddHHmmss") + NextSeq().ToString("D4"); }
        #endregion

        #region accounts and units
        static void AccountInfo(XDocument d)
        {
            Acct a = HostData.FindAcct(Get(d, "/ap/Cmp/DbProv"), Get(d, "/ap/Cmp/DbAccNo"));
            if (a == null || a.Node == "") throw No("账户不存在或未开通财政授权支付");
            Set(d, F + "nodeno", a.Node);
            Set(d, F + "instcode", a.Inst);
            Set(d, F + "contrname", a.Contr);
            Set(d, F + "exchangeflag", a.Exch);
            Set(d, F + "cltname", a.Clt);
        }

        static void AccountName(XDocument d)
        {
            Acct a = HostData.FindAcct(Get(d, "/ap/Cmp/DbProv"), Get(d, "/ap/Cmp/DbAccNo"));
            if (a == null) throw No("账户不存在");
            Set(d, "/ap/Corp/DbAccName", a.Name);
        }

        static void Unit(XDocument d)
        {
            string rel = HostData.UnitAcct(Get(d, F + "nodeno"), Get(d, F + "bdgtcomcode"));
            if (rel == null) throw No("没有该下级单位");
            Acct a = HostData.FindAcct(rel.Substring(0, 2), rel.Substring(2));
            Set(d, F + "reltacct", rel);
            Set(d, F + "instcode", a == null ? "" : a.Inst);
            Set(d, F + "cltname", a == null ? "" : a.Clt);
        }
        #endregion

        #region payments
        /// <summary>Checks one payment packet; returns its journal fields after serial, date and time.</summary>
        static string[] CheckPay(XDocument p, string corp)
        {
            string acc = Get(p, "/ap/Cmp/DbAccNo"), prov = Get(p, "/ap/Cmp/DbProv"), node = Get(p, F + "nodeno");
            Acct payer = HostData.FindAcct(prov, acc);
            if (payer == null || payer.Corp == "" || payer.Corp != corp) throw Deny("付款账户不是本客户签约的账户");
            if (node != payer.Node) throw Deny("节点号与付款账户不符");
            decimal amt;
            if (!TryAmt(Get(p, "/ap/Amt"), out amt) || amt <= 0) throw Deny("金额必须是大于零的数字");
            string crProv = Get(p, "/ap/Cmp/CrProv"), crAcc = Get(p, "/ap/Cmp/CrAccNo"), crName = Get(p, "/ap/Corp/CrAccName");
            if (crAcc == "") throw Deny("收款账号为空");
            if (crName == "") throw Deny("收款户名为空");
            string sig = Get(p, F + "ABCsig"), bank = Get(p, F + "rcveropenacctbank");
            if (bank == "") bank = Get(p, "/ap/Corp/CrBankName");
            string bankNo = Get(p, "/ap/Corp/CrBankNo");
            if (bankNo == "") bankNo = Get(p, F + "rcverLSAbankno");
            if (sig == "0")
            {
                Acct payee = HostData.FindAcct(crProv, crAcc);
                if (payee != null && Norm(payee.Name) != Norm(crName)) throw Deny("收款户名与收款账号不符");
            }
            else if (bank == "") throw Deny("收款方开户行名称为空");
            if (bankNo != "" && !Regex.IsMatch(bankNo, "^[0-9]{12}$")) throw Deny("收款方行号须为12位数字");
            string digi = Get(p, F + "digicode");
            if (!Regex.IsMatch(digi, "^[0-9]+$")) throw Deny("数字摘要须为数字");
            return new[] { acc, payer.Prov, node, crProv, crAcc, crName, Amt(amt), digi, Get(p, "/ap/Corp/WhyUse"),
                Get(p, "/ap/Corp/Postscript"), sig, bank, bankNo, Get(p, F + "rcveraddr"), Get(p, F + "urgflag"),
                Get(p, F + "payeraddr"), Get(p, F + "payercontno"), Get(p, F + "contrname") };
        }

        /// <summary>Appends a payment to hoststate/journal.txt and returns its serial number.</summary>
        static string Book(string[] fields)
        {
            DateTime now = DateTime.Now;
            string serial = now.ToString("yyyyMMdd") + NextSeq().ToString("D6");
            var line = new[] { serial, now.ToString("yyyyMMdd"), now.ToString("HHmmss") }.Concat(fields).Select(Clean);
            File.AppendAllText(StatePath("journal.txt"), string.Join("\t", line) + "\n", Utf8);
            return serial;
        }

        /// <summary>Journal lines: 0 serial, 1 date, 2 time, 3 payer acc, 4 payer prov, 5 nodeno, 6 payee prov,
        /// 7 payee acc, 8 payee name, 9 amount, 10 digicode, 11 purpose, 12 bank note, 13 ABCsig, 14 bank name,
        /// 15 bank no, 16 payee address, 17 urgflag, 18 payer address, 19 payer phone, 20 contrname.</summary>
        static List<string[]> Journal(string acc, string from, string to)
        {
            string f = StatePath("journal.txt");
            if (!File.Exists(f)) return new List<string[]>();
            return File.ReadAllLines(f, Utf8).Select(l => l.Split('\t'))
                .Where(x => x.Length >= 21 && x[3] == acc && string.CompareOrdinal(x[1], from) >= 0 && string.CompareOrdinal(x[1], to) <= 0)
                .ToList();
        }

        /// <summary>CFRTB6: every line of the batch file is a payment packet; all are booked or none.</summary>
        static void Batch(XDocument d)
        {
            string corp = Get(d, "/ap/CorpNo"), name = Path.GetFileName(Get(d, "/ap/Cmp/BatchFileName").Replace('\\', '/'));
            string path = Path.Combine(detailDir, name);
            if (name == "" || !File.Exists(path)) throw Deny("批量文件不存在");
            var rows = new List<string[]>();
            decimal sum = 0;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line == "") continue;
                int a = line.IndexOf('|'), b = a < 0 ? -1 : line.IndexOf('|', a + 1), c = line.LastIndexOf('|');
                string seq = b > a ? line.Substring(a + 1, b - a - 1) : (rows.Count + 1).ToString();
                XDocument p;
                if (b < 0 || c <= b) throw Deny("第" + seq + "笔：报文格式错误");
                try { p = XDocument.Parse(line.Substring(b + 1, c - b - 1)); }
                catch (Exception) { throw Deny("第" + seq + "笔：报文格式错误"); }
                if (line.Substring(0, a) != corp) throw Deny("第" + seq + "笔：客户号不符");
                try { rows.Add(CheckPay(p, corp)); }
                catch (Refusal r) { throw Deny("第" + seq + "笔：" + r.Message); }
                sum += decimal.Parse(rows[rows.Count - 1][6], Inv);
            }
            if (rows.Count == 0) throw Deny("批量文件没有记录");
            if (Get(d, "/ap/Corp/TotalNum") != rows.Count.ToString()) throw Deny("总笔数与批量文件不符（文件" + rows.Count + "笔）");
            decimal total;
            if (!TryAmt(Get(d, "/ap/Amt"), out total) || total != sum) throw Deny("总金额与批量文件不符（文件" + Amt(sum) + "）");
            foreach (var r in rows) Book(r);
        }
        #endregion

        #region paged queries
        /// <summary>A page of the query's records; the first request is stored under a key that continuations name in ContLast.</summary>
        static void Paged(XDocument d, Func<XDocument, List<XElement>> query)
        {
            string key = Regex.Replace(Get(d, "/ap/Cme/ContLast"), "[^0-9A-Za-z]", "");
            XDocument q = d;
            if (key != "")
            {
                if (!File.Exists(StatePath("query" + key + ".xml"))) throw Deny("续查询已失效，请重新查询");
                q = XDocument.Parse(File.ReadAllText(StatePath("query" + key + ".xml"), Utf8));
            }
            List<XElement> all = query(q);
            if (all.Count == 0) throw No("没有符合条件的记录");
            int from, size;
            int.TryParse(Get(d, "/ap/atii/qryctrl"), out from);
            if (!int.TryParse(Get(d, "/ap/atii/qryitems"), out size) || size <= 0) size = 10;
            var page = all.Skip(Math.Max(from, 0)).Take(size).ToList();
            int next = Math.Max(from, 0) + page.Count;
            bool more = next < all.Count;
            if (more && key == "") File.WriteAllText(StatePath("query" + (key = "Q" + NextSeq()) + ".xml"), q.ToString(), Utf8);
            if (!more && key != "") File.Delete(StatePath("query" + key + ".xml"));
            SetRecords(d, page);
            Set(d, "/ap/atii/qryctrl", next.ToString());
            Set(d, "/ap/Cme/ContLast", more ? key : "");
        }

        static List<XElement> RemainingLimits(XDocument q)
        {
            var rows = HostData.Limits(Get(q, F + "nodeno"), Get(q, F + "bdgtcomcode"));
            if (rows.Count == 0) throw No("没有该单位的额度信息");
            string ctrl = Get(q, F + "lmtctrl");
            return rows.Where(l => l.Code.StartsWith(ctrl, StringComparison.Ordinal))
                .Select(l => Rec("lmtctrl", l.Code, "subjectname", l.Name, "yearmth", l.Month, "totallmt", Amt(l.Total),
                    "enabledlmt", Amt(l.Enabled), "usedlmt", Amt(l.Used), "remainlmt", Amt(l.Remain))).ToList();
        }

        static List<XElement> Payments(XDocument q)
        {
            string from = Get(q, F + "begindate"), to = Get(q, F + "enddate");
            if (!IsDate(from) || !IsDate(to) || string.CompareOrdinal(from, to) > 0) throw Deny("查询日期错误");
            decimal amt;
            if (!TryAmt(Get(q, F + "amountqry"), out amt)) amt = 0;
            return Journal(Get(q, "/ap/Cmp/DbAccNo"), from, to)
                .Where(x => amt == 0 || decimal.Parse(x[9], Inv) == amt)
                .Select(x => Rec("serialno", x[0], "transdate", x[1], "transtime", x[2], "crprov", x[6], "craccno", x[7],
                    "craccname", x[8], "amt", x[9], "digicode", x[10], "purpose", x[11], "postscript", x[12],
                    "rcvbankname", x[14], "paystat", "支付成功")).ToList();
        }
        #endregion

        #region limit detail files
        /// <summary>C416 (limits of the months in begindate..enddate), C417 (enabled limit of yearmth),
        /// C415 (year's total limit up to yearmth by querytype): a file of 8 header lines, then one line
        /// a record with the amounts from column 84 on, then a footer line with the count.</summary>
        static void LimitFile(string code, XDocument d)
        {
            string node = Get(d, F + "nodeno"), inst = Get(d, F + "bdgtcomcode");
            var rows = HostData.Limits(node, inst);
            if (rows.Count == 0) throw No("没有该单位的额度信息");
            string title, period, filter, ym = Get(d, F + "yearmth");
            string[] heads;
            Func<Limit, decimal[]> amounts;
            if (code == "C416" || code == "CQRAC5")
            {
                string from = Get(d, F + "begindate"), to = Get(d, F + "enddate"), ctrl = Get(d, F + "lmtctrl");
                if (!IsDate(from) || !IsDate(to) || string.CompareOrdinal(from, to) > 0) throw Deny("查询日期错误");
                rows = rows.Where(l => string.CompareOrdinal(l.Month, from.Substring(0, 6)) >= 0 && string.CompareOrdinal(l.Month, to.Substring(0, 6)) <= 0
                    && l.Code.StartsWith(ctrl, StringComparison.Ordinal)).ToList();
                title = "财政授权支付额度明细";
                period = "查询期间：" + from + "-" + to;
                filter = "科目编码：" + (ctrl == "" ? "全部" : ctrl);
                heads = new[] { "已用额度", "额度总数", "启用额度", "剩余额度" };
                amounts = l => new[] { l.Used, l.Total, l.Enabled, l.Remain };
            }
            else
            {
                if (!Regex.IsMatch(ym, "^[0-9]{4}(0[1-9]|1[0-2])$")) throw Deny("查询月份错误");
                period = "查询月份：" + ym;
                if (code == "C417" || code == "CQRAC6")
                {
                    rows = rows.Where(l => l.Month == ym).ToList();
                    title = "财政授权支付月度启用额度";
                    filter = "科目编码：全部";
                    heads = new[] { "启用额度", "额度总数", "已用额度", "剩余额度" };
                    amounts = l => new[] { l.Enabled, l.Total, l.Used, l.Remain };
                }
                else
                {
                    string type = Get(d, F + "querytype"), kind = type.Contains("基本") || type == "3" ? "基本" : type.Contains("项目") || type == "4" ? "项目" : "";
                    rows = rows.Where(l => l.Month.Substring(0, 4) == ym.Substring(0, 4) && string.CompareOrdinal(l.Month, ym) <= 0
                        && l.Kind.StartsWith(kind, StringComparison.Ordinal)).ToList();
                    bool byMonth = type.Contains("月") || type == "2";
                    // querytype "1" or other text: by subject, the year's total limit and what was enabled and used so far;
                    // "2" or a text with 月: by month, all subjects of each month; "3"/基本, "4"/项目: only that kind of subject.
                    rows = rows.GroupBy(l => byMonth ? l.Month : l.Code).Select(g => new Limit
                    {
                        Code = byMonth ? "" : g.First().Code, Name = byMonth ? "" : g.First().Name, Kind = byMonth ? "" : g.First().Kind,
                        Month = byMonth ? g.Key : ym.Substring(0, 4) + "01-" + ym.Substring(4),
                        Total = byMonth ? g.Sum(l => l.Total) : g.Max(l => l.Total), Enabled = g.Sum(l => l.Enabled), Used = g.Sum(l => l.Used)
                    }).ToList();
                    title = "财政授权支付额度汇总";
                    filter = "查询类型：" + (type == "" ? "全部" : type);
                    heads = new[] { "额度总数", "启用额度", "已用额度", "剩余额度" };
                    amounts = l => new[] { l.Total, l.Enabled, l.Used, l.Remain };
                }
            }
            Acct a = HostData.FindAcct(Get(d, "/ap/Cmp/DbProv"), Get(d, "/ap/Cmp/DbAccNo"));
            var lines = new List<string>
            {
                title,
                "账号：" + Get(d, "/ap/Cmp/DbProv") + "-" + Get(d, "/ap/Cmp/DbAccNo") + "  单位：" + (a == null ? "" : a.Clt),
                "节点号：" + node + "  预算单位代码：" + inst,
                period,
                filter,
                new string('=', 147),
                Prefix("科目编码", "科目名称", "月份", "支出类型") + string.Join("", heads.Select(h => h.PadRight(16))).TrimEnd(),
                new string('-', 147)
            };
            lines.AddRange(rows.Select(l => Prefix(l.Code, l.Name, l.Month, l.Kind) + string.Join("", amounts(l).Select(x => Amt(x).PadRight(16))).TrimEnd()));
            lines.Add("共" + rows.Count + "条记录");
            string file = code + "." + Stamp() + ".txt";
            File.WriteAllLines(Path.Combine(detailDir, file), lines, Encoding.UTF8);
            Set(d, "/ap/Cmp/BatchFileName", file);
        }

        /// <summary>The first 83 characters of a limit line: code, name, month and kind, padded.</summary>
        static string Prefix(string code, string name, string month, string kind)
        {
            string s = code.PadRight(12) + (name.Length > 34 ? name.Substring(0, 34) : name).PadRight(36) + month.PadRight(16) + kind;
            return s.Length > 83 ? s.Substring(0, 83) : s.PadRight(83);
        }
        #endregion

        #region report tasks
        /// <summary>hoststate/tasks.txt: id, account, province, tasktype, from, to (yyyyMMdd), state (0 new, 1 processed).</summary>
        static void NewTask(XDocument d)
        {
            string acc = Get(d, "/ap/Cmp/DbAccNo"), type = Get(d, F + "tasktype"), from, to;
            Acct a = HostData.FindAcct(Get(d, "/ap/Cmp/DbProv"), acc);
            if (a == null || a.Corp == "" || a.Corp != Get(d, "/ap/CorpNo")) throw Deny("账户不是本客户签约的账户");
            if (type == "4")
            {
                string m = Get(d, F + "reportmonth");
                if (!IsDate(m + "01")) throw Deny("报表月份错误");
                from = m + "01";
                to = DateTime.ParseExact(from, "yyyyMMdd", Inv).AddMonths(1).AddDays(-1).ToString("yyyyMMdd");
            }
            else if (type == "5" || type == "6")
            {
                from = Get(d, F + "begindate");
                to = Get(d, F + "enddate");
                if (!IsDate(from) || !IsDate(to) || string.CompareOrdinal(from, to) > 0) throw Deny("报表日期错误");
            }
            else throw Deny("报表类型错误");
            string id = DateTime.Now.ToString("yyyyMMdd") + NextSeq().ToString("D6");
            File.AppendAllText(StatePath("tasks.txt"), string.Join("\t", id, acc, a.Prov, type, from, to, "0") + "\n", Utf8);
            Set(d, F + "taskid", id);
        }

        static void QueryTask(XDocument d)
        {
            string id = Get(d, F + "taskid"), f = StatePath("tasks.txt");
            var tasks = File.Exists(f) ? File.ReadAllLines(f, Utf8).Select(l => l.Split('\t')).Where(t => t.Length >= 7).ToList() : new List<string[]>();
            string[] task = tasks.FirstOrDefault(t => t[0] == id && id != "");
            string flag, text;
            if (task == null) { flag = "-2"; text = "没有该报表任务"; }
            else if (task[6] == "0")
            {
                task[6] = "1";
                File.WriteAllLines(f, tasks.Select(t => string.Join("\t", t)), Utf8);
                flag = "-1"; text = "报表任务处理中";
            }
            else
            {
                List<string> rows = ReportRows(task);
                if (rows.Count == 0) { flag = "0"; text = task[3] == "5" ? "该期间没有额度到账记录，无报表" : "该期间没有支付记录，无报表"; }
                else { Set(d, "/ap/Cmp/BatchFileName", WriteReport(task, rows)); flag = "1"; text = "报表已生成"; }
            }
            Set(d, F + "finiflag", flag);
            Set(d, F + "resltstr", text);
        }

        /// <summary>Type 5 (额度到账明细表): the enabled limits of the account's node and unit for the months
        /// of the period; types 4 (monthly) and 6 (授权支付明细表): the account's payments of the period.
        /// The first row is the heading, the last the total; none when the period has nothing.</summary>
        static List<string> ReportRows(string[] task)
        {
            var rows = new List<string>();
            if (task[3] == "5")
            {
                Acct a = HostData.FindAcct(task[2], task[1]);
                var lims = a == null ? new List<Limit>() : HostData.Limits(a.Node, a.Inst).Where(l =>
                    string.CompareOrdinal(l.Month, task[4].Substring(0, 6)) >= 0 && string.CompareOrdinal(l.Month, task[5].Substring(0, 6)) <= 0).ToList();
                if (lims.Count == 0) return rows;
                rows.Add("月份\t科目编码\t科目名称\t支出类型\t到账额度");
                rows.AddRange(lims.Select(l => string.Join("\t", l.Month, l.Code, l.Name, l.Kind, Amt(l.Enabled))));
                rows.Add("合计\t" + lims.Count + "笔\t\t\t" + Amt(lims.Sum(l => l.Enabled)));
                return rows;
            }
            var pays = Journal(task[1], task[4], task[5]);
            if (pays.Count == 0) return rows;
            rows.Add("流水号\t支付日期\t收款账号\t收款户名\t金额\t数字摘要\t用途\t摘要");
            rows.AddRange(pays.Select(x => string.Join("\t", x[0], x[1], x[6] + x[7], x[8], x[9], x[10], x[11], x[12])));
            rows.Add("合计\t" + pays.Count + "笔\t\t\t" + Amt(pays.Sum(x => decimal.Parse(x[9], Inv))));
            return rows;
        }

        /// <summary>Type 4: a .zip holding the text report; 5 and 6: a tab-separated text named .xls.</summary>
        static string WriteReport(string[] task, List<string> rows)
        {
            string title = task[3] == "4" ? "财政授权支付月报" : task[3] == "5" ? "额度到账明细表" : "授权支付明细表";
            string text = string.Join("\r\n", new[] { title, "账号：" + task[2] + "-" + task[1], "期间：" + task[4] + "-" + task[5] }.Concat(rows)) + "\r\n";
            string name = "Report_" + task[1] + "_" + task[4] + "_" + task[5] + "_" + task[0];
            if (task[3] != "4")
            {
                File.WriteAllText(Path.Combine(detailDir, name + ".xls"), text, Encoding.UTF8);
                return name + ".xls";
            }
            using (var zip = new ZipArchive(File.Create(Path.Combine(detailDir, name + ".zip")), ZipArchiveMode.Create))
            using (var w = new StreamWriter(zip.CreateEntry(name + ".txt").Open(), Encoding.UTF8))
                w.Write(text);
            return name + ".zip";
        }
        #endregion
    }
}
