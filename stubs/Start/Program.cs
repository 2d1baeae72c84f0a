/*
 * Stand-in for the client shell program: loads the client's data into the DataPool, applies the
 * settings, and shows a main window whose menu opens each of the module's entry forms by type name
 * through FormMainInfo. Usage: ClientStart [key=value ...] [FormName], e.g. IsCme=0 FrmPaySerial.
 * The client folder is client/bin beside the program; detail/, data/ and template/ lie beside it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CLNewStrQuery;
using CLPubFunction;
using ICCPubForm;
using MenuClass;

namespace ClientStart
{
    public static class Program
    {
        public static readonly string[][] EntryForms =
        {
            new[] { "FrmAccreditPaySelect", "授权支付" },
            new[] { "FrmMultAccreditPay", "批量授权支付" },
            new[] { "FrmDownloadReport", "报表下载" },
            new[] { "FrmLimitDetails", "额度明细查询" },
            new[] { "FrmSumLimit", "总额度查询" },
            new[] { "FrmSurplusLimit", "剩余额度查询" },
            new[] { "FrmPaySerial", "支付流水查询" },
            new[] { "FrmSubLimitDetails", "下级单位额度明细查询" },
            new[] { "FrmSubSumLimit", "下级单位总额度查询" },
            new[] { "FrmSubSurplusLimit", "下级单位剩余额度查询" },
        };

        [STAThread]
        public static void Main(string[] args)
        {
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "client");
            LoadClient(root, args.Where(a => a.Contains("=")));
            Form main = new MainWindow();
            string formName = args.FirstOrDefault(a => !a.Contains("="));
            if (formName != null)
                main.Shown += (s, e) => OpenForm(formName);
            Application.Run(main);
        }

        /// <summary>载入客户端数据与设置（data/Settings 中的 key=value，可被参数覆盖）</summary>
        public static void LoadClient(string root, IEnumerable<string> overrides)
        {
            string bin = Path.Combine(root, "bin");
            foreach (string dir in new[] { bin, Path.Combine(root, "detail") })
                Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(bin);
            string data = Path.Combine(root, "data") + Path.DirectorySeparatorChar;
            pubField.pubDataPath.DataPath = data;
            pubField.pubDataPath.DetailPath = Path.Combine(root, "detail") + Path.DirectorySeparatorChar;

            Dictionary<string, string> settings = File.ReadAllLines(data + "Settings").Concat(overrides)
                .Select(l => l.Split(new[] { '=' }, 2)).Where(p => p.Length == 2).GroupBy(p => p[0].Trim())
                .ToDictionary(g => g.Key, g => g.Last()[1].Trim());
            FrmBaseInherit.IsCme = settings["IsCme"] == "1";
            CSPubFuntion.AppVersion = (AppVersion)Enum.Parse(typeof(AppVersion), settings["AppVersion"]);

            csDataImport clientInfo = Load(new csDataImport(), data + "ClientInfo");
            clientInfo.SetFieldByName("CurrentFold", bin);
            DataPool.DataPool pool = DataPool.DataPool.Instance;
            pool.SetData("ClientInfo", clientInfo);
            pool.SetData("AcctObj", Load(new csAccountQuery(), data + "AcctObj"));
            pool.SetData("FundPurpose", Load(new csDataImport(), data + "FundPurpose"));
            pool.SetData("AccountFriend", Load(new csDataImport(), data + "AccountFriend." + clientInfo.GetFieldByName("CorpNo") + "_" + clientInfo.GetFieldByName("OpNo")));
        }

        private static T Load<T>(T set, string file) where T : csDataImport
        {
            set.LoadFromFile(file);
            return set;
        }

        public static void OpenForm(string formName)
        {
            FormMainInfo.Instance.FormShow(Type.GetType("AgencyFinance." + formName + ",AgencyFinance", true), "dockclient");
        }
    }

    /// <summary>主窗口：菜单打开各功能窗体，状态栏显示 FormMainInfo.LabelControl</summary>
    public class MainWindow : Form
    {
        public MainWindow()
        {
            Text = "企业网上银行客户端 - 财政授权支付";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            Width = 1024;
            Height = 768;
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem fap = new ToolStripMenuItem("财政授权支付");
            foreach (string[] entry in Program.EntryForms)
                fap.DropDownItems.Add(entry[1], null, (s, e) => Program.OpenForm(entry[0])).Name = entry[0];
            menu.Items.Add(fap);
            StatusStrip status = new StatusStrip();
            status.Items.Add(FormMainInfo.Instance.LabelControl);
            MainMenuStrip = menu;
            Controls.Add(menu);
            Controls.Add(status);
            FormMainInfo.Instance.MainForm = this;
        }
    }
}
