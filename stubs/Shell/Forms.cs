/*
 * Stand-in for the client shell's base forms (ICCPubForm): the payer account area, the submit
 * button, balloons, and the transaction pipeline the module's forms override (CheckData,
 * MakePackage, ImportToData, ShowRecvMsg, MakeConPackage), with paging while the host says more
 * records remain (/ap/Cme/ContLast not empty).
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CLNewStrQuery;
using CLPubFunction;
using CLPubXml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PubControl;
using TransStrategy;

namespace ICCPubForm
{
    public class FrmBaseInherit : Form
    {
        /// <summary>设置：是否单机（CME）版，决定使用哪一族交易码</summary>
        public static bool IsCme { get; set; }

        protected RibbonClientPanel ribbonClient;
        protected ButtonX btnSubmit;
        protected LabelX labelAccNo;
        protected UcAccount cmbDbAcct;
        protected ButtonX btnAcctSeck;
        private readonly ToolTip balloonTip = new ToolTip { IsBalloon = true };
        private Control balloonControl;

        public FrmBaseInherit()
        {
            ribbonClient = new RibbonClientPanel { Name = "ribbonClient", Dock = DockStyle.Fill };
            btnSubmit = new ButtonX { Name = "btnSubmit", Text = "提交", Bounds = new Rectangle(700, 95, 75, 23) };
            labelAccNo = new LabelX { Name = "labelAccNo", Text = "付款账户：", Bounds = new Rectangle(10, 28, 80, 21) };
            cmbDbAcct = new UcAccount { Name = "cmbDbAcct", Bounds = new Rectangle(90, 25, 300, 21) };
            btnAcctSeck = new ButtonX { Name = "btnAcctSeck", Text = "...", Bounds = new Rectangle(395, 24, 26, 23) };
            btnAcctSeck.Click += (s, e) => cmbDbAcct.DroppedDown = true;
            ribbonClient.Controls.Add(btnSubmit);
            Controls.Add(ribbonClient);
            ClientSize = new Size(880, 600);
        }

        public bool ShouldMoveBalloonTip { get; set; }
        public string TransCode { get; set; }
        public ErrMessage ErrRet { get; set; }
        public string RxInfo { get; set; }
        public CsOperXml OperXmlObj { get; } = new CsOperXml();
        public csDataImport CsDataImportObj { get; } = new csDataImport();
        public CSPubDialog PubDialog { get; } = new CSPubDialog();
        public CSPubFuntion CSPubFuntionObj { get; } = new CSPubFuntion();

        public DataPool.DataPool DataPoolObj
        {
            get { return DataPool.DataPool.Instance; }
        }

        public csDataImport ClientInfo
        {
            get { return TransPacket.ClientInfo; }
        }

        public csAccountQuery Account
        {
            get { return TransPacket.Account; }
        }

        /// <summary>初始化：按交易码填充付款账户</summary>
        public virtual void Init()
        {
            cmbDbAcct.TransCode = TransCode;
            cmbDbAcct.FillData();
        }

        public void balloon(string title, string text, Control control)
        {
            balloon(title, text, control, control.Width / 2, control.Height);
        }

        public void balloon(string title, string text, Control control, int x, int y)
        {
            CSPubDialog.WriteLog(text);
            CloseBaloon();
            balloonControl = control;
            balloonTip.ToolTipTitle = title;
            if (control.Visible && control.FindForm() != null && control.FindForm().Visible)
                balloonTip.Show(text, control, x, y, 5000);
        }

        public void CloseBaloon()
        {
            if (balloonControl != null)
                balloonTip.Hide(balloonControl);
        }

        /// <summary>新建一笔交易，付款账户为当前所选账户</summary>
        public TransInherit CreateTransStrategyInstance(string transCode)
        {
            return new TransInherit(transCode) { AcctInfo = cmbDbAcct.Text };
        }

        protected virtual bool CheckData()
        {
            if (cmbDbAcct.Text == "")
            {
                balloon("提示", LocaleFramework.GetFormattedString("@PlsSelect", labelAccNo.Text.TrimEnd('：', ':')), cmbDbAcct);
                return false;
            }
            return true;
        }

        protected virtual bool MakePackage()
        {
            TransPacket.Build(OperXmlObj, TransCode, cmbDbAcct.Text);
            return true;
        }

        /// <summary>后续包：带上一页应答的 qryctrl 与 ContLast 重新组包</summary>
        protected virtual bool MakeConPackage()
        {
            string qryctrl = OperXmlObj.getXmlNodeText("/ap/atii/qryctrl");
            string contLast = OperXmlObj.getXmlNodeText("/ap/Cme/ContLast");
            MakePackage();
            OperXmlObj.updateXmlNode("/ap/atii/qryctrl", qryctrl);
            OperXmlObj.updateXmlNode("/ap/Cme/ContLast", contLast);
            return true;
        }

        /// <summary>把应答中的记录追加到 CsDataImportObj</summary>
        protected virtual bool ImportToData()
        {
            foreach (System.Xml.XmlNode record in OperXmlObj.Records)
                CsDataImportObj.AddRecord(record);
            return true;
        }

        protected virtual bool ShowRecvMsg()
        {
            return true;
        }

        protected virtual void btnSubmit_Click(object sender, EventArgs e)
        {
            SubmitTrans();
        }

        protected virtual void ClearControlValue()
        {
            cmbDbAcct.SelectedIndex = -1;
        }

        protected void ResetEvent()
        {
            ErrRet = ErrMessage.trtRetOK;
            RxInfo = "";
            CsDataImportObj.Clear(true);
        }

        private bool Send()
        {
            bool ok = TransPacket.Send(OperXmlObj, out ErrMessage err, out string rx);
            ErrRet = err;
            RxInfo = rx;
            return ok;
        }

        /// <summary>提交一笔交易</summary>
        protected bool Submit()
        {
            return CheckData() && MakePackage() && Send() && ImportToData() && ShowRecvMsg();
        }

        /// <summary>提交查询交易，主机提示还有记录时继续发后续包</summary>
        protected bool SubmitTrans()
        {
            if (!CheckData() || !MakePackage())
                return false;
            while (Send() && ImportToData() && ShowRecvMsg())
            {
                if (OperXmlObj.getXmlNodeText("/ap/Cme/ContLast") == "")
                    return true;
                if (!MakeConPackage())
                    return false;
            }
            return false;
        }

        protected static GroupPanel NewGroupPanel(string name, string text, DockStyle dock, int height)
        {
            return new GroupPanel { Name = name, Text = text, Dock = dock, Height = height };
        }
    }

    /// <summary>交易界面：付款账户区（含登录账户，默认不显示）与清除、打印按钮</summary>
    public class FrmTransInherit : FrmBaseInherit
    {
        protected GroupPanel groupPanel1;
        protected ButtonX btnPrint;
        protected ButtonX btnClear;
        protected LabelX labelLogAcct;
        protected CheckBoxX chkLogAcctYes;
        protected CheckBoxX chkLogAcctNo;
        protected LabelX labelLogAcctNo;
        protected TextBoxX TxtLogAcct;
        protected ButtonX btnLogAcctSeck;
        protected LabelX labelX111;
        protected TextBoxX TxtLogAcctName;

        public FrmTransInherit()
        {
            groupPanel1 = NewGroupPanel("groupPanel1", "付款账户信息", DockStyle.Top, 110);
            labelLogAcct = new LabelX { Name = "labelLogAcct", Text = "使用登录账户：", Visible = false };
            chkLogAcctYes = new CheckBoxX { Name = "chkLogAcctYes", Text = "是", CheckBoxStyle = eCheckBoxStyle.RadioButton, Visible = false };
            chkLogAcctNo = new CheckBoxX { Name = "chkLogAcctNo", Text = "否", CheckBoxStyle = eCheckBoxStyle.RadioButton, Visible = false };
            labelLogAcctNo = new LabelX { Name = "labelLogAcctNo", Text = "登录账户：", Visible = false };
            TxtLogAcct = new TextBoxX { Name = "TxtLogAcct", Visible = false };
            btnLogAcctSeck = new ButtonX { Name = "btnLogAcctSeck", Text = "...", Visible = false };
            labelX111 = new LabelX { Name = "labelX111", Text = "登录账户名：", Visible = false };
            TxtLogAcctName = new TextBoxX { Name = "TxtLogAcctName", Visible = false };
            groupPanel1.Controls.AddRange(new Control[] { labelAccNo, cmbDbAcct, btnAcctSeck, labelLogAcct, chkLogAcctYes,
                chkLogAcctNo, labelLogAcctNo, TxtLogAcct, btnLogAcctSeck, labelX111, TxtLogAcctName });
            ribbonClient.Controls.Add(groupPanel1);
            btnPrint = new ButtonX { Name = "btnPrint", Text = "打印", Enabled = false, Bounds = new Rectangle(790, 60, 75, 23) };
            btnClear = new ButtonX { Name = "btnClear", Text = "清除", Bounds = new Rectangle(790, 30, 75, 23) };
            btnClear.Click += (s, e) => ClearControlValue();
            Controls.Add(btnPrint);
            Controls.Add(btnClear);
            btnPrint.BringToFront();
            btnClear.BringToFront();
        }
    }

    /// <summary>查询界面：付款账户区与导出、打印按钮（默认不显示）</summary>
    public class FrmQryInherit : FrmBaseInherit
    {
        protected GroupPanel groupPanel1;
        protected ButtonX btnImport;
        protected ButtonX btnReport;

        public FrmQryInherit()
        {
            groupPanel1 = NewGroupPanel("groupPanel1", "付款账户", DockStyle.Top, 70);
            groupPanel1.Controls.AddRange(new Control[] { labelAccNo, cmbDbAcct, btnAcctSeck });
            btnImport = new ButtonX { Name = "btnImport", Text = "导出", Visible = false };
            btnReport = new ButtonX { Name = "btnReport", Text = "打印", Visible = false };
            ribbonClient.Controls.AddRange(new Control[] { groupPanel1, btnImport, btnReport });
            btnSubmit.Click += (s, e) => btnSubmit_Click(s, e);
        }
    }

    /// <summary>账户查询界面：查询条件区、结果列表 lstRecv、导出按钮</summary>
    public class FrmQryAcctInherit : FrmBaseInherit
    {
        protected GroupPanel groupPanel91;
        protected GroupPanel groupPanel2;
        protected GroupPanel GroupPanelList;
        protected RecvListView lstRecv;
        protected ButtonX btnImport;
        protected ButtonX btnReport;

        public FrmQryAcctInherit()
        {
            groupPanel91 = NewGroupPanel("groupPanel91", "查询条件", DockStyle.Top, 130);
            groupPanel91.Controls.AddRange(new Control[] { labelAccNo, cmbDbAcct, btnAcctSeck });
            groupPanel2 = NewGroupPanel("groupPanel2", "", DockStyle.Fill, 300);
            groupPanel2.Padding = new Padding(0, 40, 0, 0);
            GroupPanelList = NewGroupPanel("GroupPanelList", "查询结果", DockStyle.Fill, 200);
            lstRecv = new RecvListView { Name = "lstRecv", Dock = DockStyle.Fill };
            GroupPanelList.Controls.Add(lstRecv);
            btnImport = new ButtonX { Name = "btnImport", Text = "导出", Bounds = new Rectangle(700, 8, 75, 23) };
            btnReport = new ButtonX { Name = "btnReport", Text = "打印", Bounds = new Rectangle(780, 8, 75, 23), Visible = false };
            groupPanel2.Controls.AddRange(new Control[] { btnImport, btnReport, GroupPanelList });
            ribbonClient.Controls.AddRange(new Control[] { groupPanel2, groupPanel91 });
            btnSubmit.Click += (s, e) => btnSubmit_Click(s, e);
            btnImport.Click += (s, e) => btnImport_Click(s, e);
        }

        protected override bool ImportToData()
        {
            int first = CsDataImportObj.iRecordCounts;
            base.ImportToData();
            for (int i = first; i < CsDataImportObj.iRecordCounts; i++)
                lstRecv.AddRecord(CsDataImportObj, i);
            return true;
        }

        /// <summary>导出：结果列表写入文本文件</summary>
        protected virtual void btnImport_Click(object sender, EventArgs e)
        {
            if (lstRecv.Rows.Count == 0)
            {
                PubDialog.ShowDlgForm("没有可导出的数据", pubField.pubDlgInfo.mt_Information);
                return;
            }
            SaveFileDialog dlg = new SaveFileDialog { Filter = "Text文件(*.txt)|*.txt" };
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", lstRecv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
            foreach (DataGridViewRow row in lstRecv.Rows)
                sb.AppendLine(string.Join("\t", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
            File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.UTF8);
            new TemplateDownloadedDlg { FileName = dlg.FileName, Text = LocaleFramework.GetString("@ExportSucceed") }.ShowDialog(this);
            Directory.SetCurrentDirectory(ClientInfo.GetFieldByName("CurrentFold"));
        }
    }

    /// <summary>查询结果列表：列为记录的字段</summary>
    public class RecvListView : DataGridViewX
    {
        public RecvListView()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        public string TransCode { get; set; }

        public DataGridViewAutoSizeColumnsMode SetColumnSize
        {
            get { return AutoSizeColumnsMode; }
            set { AutoSizeColumnsMode = value; }
        }

        public void ClearRows()
        {
            Rows.Clear();
        }

        public void AddRecord(csDataImport data, int index)
        {
            foreach (string field in data.Fields.Where(f => !Columns.Contains(f)))
                Columns.Add(field, field);
            Rows.Add(Columns.Cast<DataGridViewColumn>().Select(c => (object)data.GetFieldByNames(c.Name, index)).ToArray());
        }
    }
}
