/*
 * Stand-in for the client shell's public functions (CLPubFunction): the shell's settings, the
 * amount and text helpers, the localized strings, the message dialog and the "file saved" dialog.
 * Every message shown is also written to the shell's log (CSPubDialog.Log).
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace CLPubFunction
{
    public enum AppVersion
    {
        B01SP1_3, FapII, AV_JIT, AP2, Trans, VoneCore
    }

    public class CSPubFuntion
    {
        /// <summary>客户端版本（设置）：决定交易码写在 /ap/TransCode 还是 /ap/CCTransCode</summary>
        public static AppVersion AppVersion { get; set; }

        /// <summary>半角转全角</summary>
        public string ToSBC(string input)
        {
            StringBuilder sb = new StringBuilder(input.Length);
            foreach (char c in input)
                sb.Append(c == ' ' ? '\u3000' : c > ' ' && c < 127 ? (char)(c + 65248) : c);
            return sb.ToString();
        }

        /// <summary>数字串转金额格式（千分位、两位小数）；不是数字时原样返回</summary>
        public string FormatNumToCurrency(string num)
        {
            decimal value;
            if (!decimal.TryParse(num.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                return num;
            return value.ToString("#,##0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>金额格式转数字串</summary>
        public string FormatCurrencyToStrNum(string currency)
        {
            return currency.Replace(",", "");
        }

        public decimal FormatCurrencyToNum(string currency)
        {
            return FormatCurrencyToDecimal(currency);
        }

        public decimal FormatCurrencyToDecimal(string currency)
        {
            return decimal.Parse(FormatCurrencyToStrNum(currency), NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        /// <summary>本行（农行）账户校验：15位数字，以开户省代码开头</summary>
        public bool ChkABCAcct(string acct, string prov)
        {
            return acct.Length == 15 && prov.Length == 2 && acct.StartsWith(prov) && ulong.TryParse(acct, out ulong _);
        }
    }

    public static class LocaleFramework
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "@ExportSucceed", "导出成功" },
            { "@PlsSelect", "请选择{0}" },
        };

        public static string GetString(string key)
        {
            string text;
            return strings.TryGetValue(key, out text) ? text : key;
        }

        public static string GetFormattedString(string key, params object[] args)
        {
            return string.Format(GetString(key), args);
        }
    }

    /// <summary>提示对话框</summary>
    public class CSPubDialog
    {
        /// <summary>客户端日志：提示框与气泡提示的文字</summary>
        public static readonly List<string> Log = new List<string>();

        /// <summary>设置：为 false 时只写日志，不弹出模态框（供无人值守运行）</summary>
        public static bool ShowModal = true;

        public static void WriteLog(string text)
        {
            Log.Add(text);
            Trace.WriteLine(text);
        }

        public DialogResult ShowDlgForm(string text, pubField.pubDlgInfo type)
        {
            WriteLog(text);
            if (!ShowModal)
                return DialogResult.OK;
            return MessageBox.Show(text, "提示", MessageBoxButtons.OK,
                type == pubField.pubDlgInfo.mt_Error ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }

        public DialogResult ShowDlgForm(string text, pubField.pubDlgInfo type, int defaultButton)
        {
            return ShowDlgForm(text, type);
        }

        public DialogResult ShowDlgForm(string text, pubField.pubDlgInfo type, string caption)
        {
            return ShowDlgForm(text, type);
        }

        public DialogResult ShowDlgForm(string text, pubField.pubDlgInfo type, string caption, int defaultButton)
        {
            return ShowDlgForm(text, type);
        }
    }

    /// <summary>文件已保存对话框：显示文件名，可打开该文件</summary>
    public class TemplateDownloadedDlg : Form
    {
        private readonly Label lblFile = new Label();

        public string FileName { get; set; }

        public TemplateDownloadedDlg()
        {
            Text = "文件已保存";
            ClientSize = new Size(420, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            lblFile.SetBounds(12, 12, 396, 40);
            Button btnOpen = new Button { Text = "打开文件", Bounds = new Rectangle(220, 70, 90, 26) };
            Button btnOk = new Button { Text = "确定", Bounds = new Rectangle(318, 70, 90, 26), DialogResult = DialogResult.OK };
            btnOpen.Click += (s, e) => Process.Start(FileName);
            Controls.AddRange(new Control[] { lblFile, btnOpen, btnOk });
            AcceptButton = btnOk;
        }

        public new DialogResult ShowDialog(IWin32Window owner)
        {
            lblFile.Text = "文件已保存到：" + FileName;
            CSPubDialog.WriteLog(Text + "：" + FileName);
            return CSPubDialog.ShowModal ? base.ShowDialog(owner) : DialogResult.OK;
        }
    }
}
