/*
 * Stand-in for the client shell's dialogs and main-window service (ICCPubForm.Dialogs, BaseFormDll,
 * MenuClass): common payees (the local "AccountFriend" set), bank number lookup (the bank host
 * stand-in's list), the Excel import dialog, and FormMainInfo that shows the module's forms.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CLNewStrQuery;

namespace ICCPubForm.Dialogs
{
    public enum CRAccountFlag
    {
        Accredit
    }

    /// <summary>常用收款账户对话框</summary>
    public interface ICreditAccountDlg
    {
        CRAccountFlag AccountFlag { get; set; }
        bool IsOtherBank { get; set; }
        string AccountNo { get; }
        string AccountName { get; }
        string BankName { get; }
        string BankNo { get; }
        string Province { get; }
        string Rcveraddr { get; }
        DialogResult Execute();
    }

    public static class BusinessDlgFactory
    {
        public static ICreditAccountDlg CreateCreditAccountDlg()
        {
            return new CreditAccountDlg();
        }
    }

    /// <summary>对话框的公共布局：上方输入区，中间列表，下方确定、取消</summary>
    public class ListDialog : Form
    {
        protected readonly DataGridView grid = new DataGridView
        {
            Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };
        protected readonly Panel top = new Panel { Dock = DockStyle.Top, Height = 36 };

        public ListDialog(string title, params string[] columns)
        {
            Text = title;
            ClientSize = new Size(620, 360);
            StartPosition = FormStartPosition.CenterParent;
            foreach (string c in columns)
                grid.Columns.Add(c, c);
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            Button btnOk = new Button { Name = "btnOk", Text = "确定", Bounds = new Rectangle(440, 8, 80, 25) };
            Button btnCancel = new Button { Text = "取消", Bounds = new Rectangle(528, 8, 80, 25), DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) => { if (grid.CurrentRow != null && Pick(grid.CurrentRow)) DialogResult = DialogResult.OK; };
            grid.CellDoubleClick += (s, e) => btnOk.PerformClick();
            bottom.Controls.AddRange(new Control[] { btnOk, btnCancel });
            Controls.AddRange(new Control[] { grid, top, bottom });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        protected virtual bool Pick(DataGridViewRow row)
        {
            return true;
        }
    }

    /// <summary>常用收款账户：本行或他行的已保存账户</summary>
    public class CreditAccountDlg : ListDialog, ICreditAccountDlg
    {
        public CreditAccountDlg() : base("常用收款账户", "账号", "户名", "开户行", "行号", "省份", "地址")
        {
        }

        public CRAccountFlag AccountFlag { get; set; }
        public bool IsOtherBank { get; set; }
        public string AccountNo { get; private set; }
        public string AccountName { get; private set; }
        public string BankName { get; private set; }
        public string BankNo { get; private set; }
        public string Province { get; private set; }
        public string Rcveraddr { get; private set; }

        public DialogResult Execute()
        {
            csDataImport friends = (csDataImport)DataPool.DataPool.Instance.GetDatabyKey("AccountFriend");
            grid.Rows.Clear();
            for (int i = 0; i < friends.iRecordCounts; i++)
            {
                if (friends.GetFieldByNames("Flag", i) == (IsOtherBank ? "1" : "0"))
                    grid.Rows.Add(new[] { "AccNo", "TradeName", "BankName", "BankNo", "Prov", "Address" }.Select(f => friends.GetFieldByNames(f, i)).ToArray());
            }
            return ShowDialog();
        }

        protected override bool Pick(DataGridViewRow row)
        {
            string[] v = row.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray();
            AccountNo = v[0];
            AccountName = v[1];
            BankName = v[2];
            BankNo = v[3];
            Province = v[4];
            Rcveraddr = v[5];
            return true;
        }
    }

    /// <summary>查询支付系统行号</summary>
    public class FrmGetBankNo : ListDialog
    {
        private readonly TextBox txtKey = new TextBox { Name = "txtKey", Bounds = new Rectangle(80, 8, 300, 21) };

        public FrmGetBankNo() : base("查询行号", "行号", "行名")
        {
            Button btnQuery = new Button { Name = "btnQuery", Text = "查询", Bounds = new Rectangle(390, 6, 80, 25) };
            btnQuery.Click += (s, e) =>
            {
                grid.Rows.Clear();
                foreach (string[] bank in BankHost.Host.FindBanks(txtKey.Text.Trim()))
                    grid.Rows.Add(bank);
            };
            top.Controls.AddRange(new Control[] { new Label { Text = "行名关键字：", Bounds = new Rectangle(8, 10, 72, 21) }, txtKey, btnQuery });
        }

        public string OutBankNo { get; private set; }
        public string OutBankName { get; private set; }

        protected override bool Pick(DataGridViewRow row)
        {
            OutBankNo = (string)row.Cells[0].Value;
            OutBankName = (string)row.Cells[1].Value;
            return true;
        }
    }

    /// <summary>保存常用收款方：可修改后存入本地 "AccountFriend" 数据</summary>
    public class FrmPubSetParter : Form
    {
        public string outAccNo, outAddress, outBankName, outBankNo, outContName, outCur, outEmail, outFax, outFlag,
            outMobile, outPost, outProv, outReserve, outShortName, outTel, outTradeName, outTradeNo;
        private readonly TextBox[] boxes = new TextBox[6];
        private static readonly string[] labels = { "账号：", "户名：", "开户行：", "行号：", "省份：", "地址：" };

        public FrmPubSetParter()
        {
            Text = "保存常用收款方";
            ClientSize = new Size(420, 250);
            StartPosition = FormStartPosition.CenterParent;
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Bounds = new Rectangle(12, 14 + i * 30, 70, 21) });
                boxes[i] = new TextBox { Name = "txt" + i, Bounds = new Rectangle(86, 12 + i * 30, 310, 21) };
                Controls.Add(boxes[i]);
            }
            Button btnSave = new Button { Name = "btnSave", Text = "保存", Bounds = new Rectangle(226, 210, 80, 25) };
            Button btnCancel = new Button { Text = "取消", Bounds = new Rectangle(316, 210, 80, 25), DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => Save();
            Controls.AddRange(new Control[] { btnSave, btnCancel });
            AcceptButton = btnSave;
            CancelButton = btnCancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            string[] values = { outAccNo, outTradeName, outBankName, outBankNo, outProv, outAddress };
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = values[i];
            base.OnLoad(e);
        }

        /// <summary>同一账号只存一次；标志未给出时，有开户行名称的为他行账户</summary>
        private void Save()
        {
            csDataImport friends = (csDataImport)DataPool.DataPool.Instance.GetDatabyKey("AccountFriend");
            string accNo = boxes[0].Text.Trim();
            if (accNo == "" || friends.getIndexByFilterStr("AccNo='" + accNo.Replace("'", "''") + "'") < 0)
            {
                friends.Insert();
                string[] fields = { "AccNo", "TradeName", "BankName", "BankNo", "Prov", "Address" };
                for (int i = 0; i < fields.Length; i++)
                    friends.SetFieldByName(fields[i], boxes[i].Text.Trim());
                friends.SetFieldByName("ShortName", outShortName);
                friends.SetFieldByName("Cur", outCur);
                friends.SetFieldByName("TradeNo", (friends.iRecordCounts).ToString());
                friends.SetFieldByName("Flag", string.IsNullOrEmpty(outFlag) ? (boxes[2].Text.Trim() == "" ? "0" : "1") : outFlag);
                friends.SaveToFile(friends.LocalFileName, true);
            }
            CLPubFunction.CSPubDialog.WriteLog(Text + "：" + accNo);
            DialogResult = DialogResult.OK;
        }
    }
}

namespace BaseFormDll
{
    /// <summary>导入 Excel 文件：首行为表头，其余各行为数据</summary>
    public class FrmPubImport : Form
    {
        private readonly TextBox txtFile = new TextBox { Name = "txtFile", Bounds = new Rectangle(80, 14, 330, 21) };

        public FrmPubImport()
        {
            Text = "导入文件";
            ClientSize = new Size(520, 90);
            StartPosition = FormStartPosition.CenterParent;
            Button btnBrowse = new Button { Text = "浏览...", Bounds = new Rectangle(420, 12, 85, 25) };
            Button btnOk = new Button { Name = "btnOk", Text = "导入", Bounds = new Rectangle(330, 52, 85, 25) };
            Button btnCancel = new Button { Text = "取消", Bounds = new Rectangle(420, 52, 85, 25), DialogResult = DialogResult.Cancel };
            btnBrowse.Click += (s, e) =>
            {
                OpenFileDialog dlg = new OpenFileDialog { Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx" };
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtFile.Text = dlg.FileName;
            };
            btnOk.Click += (s, e) => Import();
            Controls.AddRange(new Control[] { new Label { Text = "文件：", Bounds = new Rectangle(12, 16, 60, 21) }, txtFile, btnBrowse, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        public DataSet OutData { get; } = new DataSet();

        private void Import()
        {
            try
            {
                using (FileStream stream = File.OpenRead(txtFile.Text))
                using (ExcelDataReader.IExcelDataReader reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
                {
                    DataTable table = OutData.Tables.Add();
                    for (bool header = true; reader.Read(); header = false)
                    {
                        object[] values = Enumerable.Range(0, reader.FieldCount).Select(i => (object)Convert.ToString(reader.GetValue(i))).ToArray();
                        if (header)
                            Array.ForEach(values, v => table.Columns.Add());
                        else if (values.Any(v => (string)v != ""))
                            table.Rows.Add(values);
                    }
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                new CLPubFunction.CSPubDialog().ShowDlgForm(ex.Message, pubField.pubDlgInfo.mt_Information);
            }
        }
    }
}

namespace MenuClass
{
    /// <summary>主窗口服务：显示模块窗体、状态栏文字</summary>
    public class FormMainInfo
    {
        public static FormMainInfo Instance { get; } = new FormMainInfo();

        /// <summary>主窗口（MDI 容器），由外壳程序启动时设置</summary>
        public Form MainForm { get; set; }

        public ToolStripStatusLabel LabelControl { get; } = new ToolStripStatusLabel();

        public Form IsFormExist(string name)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == name && !f.IsDisposed);
        }

        public void FormShow(Form form, string dock)
        {
            if (MainForm != null && MainForm.IsMdiContainer)
            {
                form.MdiParent = MainForm;
                form.WindowState = FormWindowState.Maximized;
            }
            form.Show();
            form.Activate();
        }

        public void FormShow(Type type, string dock)
        {
            FormShow((Form)Activator.CreateInstance(type), dock);
        }
    }
}
