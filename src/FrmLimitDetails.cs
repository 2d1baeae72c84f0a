/*
 * Queries account limits in one of three modes picked in cmbLimitType, then shows the returned
 * text file in tbxResult. Every query first submits T78ab for the selected account and requires a
 * node number and institution code in its reply; those two values are then copied into the request
 * built for T7814 or T7813. Modes 0 and 2 send the same request over a date range and differ only
 * in display: mode 2 filters the returned file through FilterFile. Mode 1 sends a single month.
 * The shown text can be saved to a UTF-8 text file with an export time appended.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CLPubFunction;
using CLNewStrQuery;
using ICCPubForm;
using TransStrategy;
using OperClass;

namespace AgencyFinance
{
    public partial class FrmLimitDetails : FrmQryAcctInherit
    {
        /// <summary>
        /// Built in Init with a code chosen by IsCme; its reply supplies nodeno and instcode to the
        /// later requests, so it must have been submitted before either package builder runs.
        /// </summary>
        private T_78ab T78ab;
        /// <summary>
        /// Recreated on every submit of modes 0 and 2; the display methods read BatchFileName from
        /// its reply afterwards.
        /// </summary>
        protected TransInherit T7814;
        protected TransInherit T7813;

        /// <summary>
        /// Second code written into the request header by the package builders; set by
        /// setAllTransCode before each submit, so its value always belongs to the current mode.
        /// </summary>
        string helpTransCode;

        public FrmLimitDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selecting index 0 raises cmbLimitType_SelectedIndexChanged when the index actually
        /// changes, which enables the date range and disables the month picker. Both dates default
        /// to yesterday because checkDataByDate rejects an end date of today or later.
        /// </summary>
        public override void Init()
        {
            base.Init();
            cmbLimitType.SelectedIndex = 0;
            txtBeginDate.Value = System.DateTime.Now.AddDays(-1);
            txtEndDate.Value = System.DateTime.Now.AddDays(-1);
            if (IsCme)
            {
                T78ab = new T_78ab("78ab");
            }
            else
            {
                T78ab = new T_78ab("CQRT39");  //查询基本信息，含额度机构代码
            }
        }

        /// <summary>
        /// TransCode is what CreateTransStrategyInstance receives in Submit7814 and Submit7813, so
        /// this must run before either of them.
        /// </summary>
        private void setAllTransCode(string transCode, string helpTransCode)
        {
            this.TransCode = transCode;
            this.helpTransCode = helpTransCode;
        }

        /// <summary>
        /// Old results are cleared before validation, so a failed check leaves an empty result box
        /// rather than stale output. Modes 0 and 2 use the same pair of codes; only the handling of
        /// the returned file differs.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            CsDataImportObj.Clear(true);
            tbxResult.Text = "";
            //检查输入数据
            if (!CheckEnter())
            {
                return;
            }
            
            if (cmbLimitType.SelectedIndex == 0)    //上月额度处理
            {
                if (IsCme)
                {
                    setAllTransCode("7814", "C416");
                }
                else
                {
                    setAllTransCode("CQRT42", "CQRAC5");
                }
                if (!AllLimitSubmit7814()) return;        //获取上月额度查询信息
            }
            else if (cmbLimitType.SelectedIndex == 1)    //月度启用额度处理
            {
                if (IsCme)
                {
                    setAllTransCode("7813", "C417");
                }
                else
                {
                    setAllTransCode("CQRT43", "CQRAC6");
                }                
                if (!Submit7813()) return;        //月度启用额度查询信息
            }
            else if (cmbLimitType.SelectedIndex == 2)    //使用额度处理
            {
                if (IsCme)
                {
                    setAllTransCode("7814", "C416");
                }
                else
                {
                    setAllTransCode("CQRT42", "CQRAC5");
                }                
                if (!UseLimitSubmit7814())
                {
                    return;       //获取使用额度查询信息
                }
            }
        }


        /// <summary>
        /// Returns true without doing anything; results reach the user through tbxResult instead.
        /// </summary>
        protected override bool ImportToData()
        {
            return true;
        }

        /// <summary>
        /// 上月额度：检查日期，查询账户基本信息后提交额度查询
        /// </summary>
        private bool AllLimitSubmit7814()
        {
            // Short-circuits: the date check runs first and no request is sent if it fails; the
            // display step runs only after a successful submit.
            return checkDataByDate() && Submit7814() && ShowMessage7814();
        }

        /// <summary>
        /// 使用额度：同上月额度，返回文件经过滤后显示
        /// </summary>
        private bool UseLimitSubmit7814()
        {
            return checkDataByDate() && Submit7814() && ShowMessageUse7814();
        }

        /// <summary>
        /// Submit78ab is always passed the literal "7814" here, whichever codes setAllTransCode
        /// chose. MakePackage7814 is attached as the package builder before Submit, and it reads
        /// T78ab's reply, so the order must stay: T78ab first, then the strategy instance, then its
        /// builder, then Submit.
        /// </summary>
        private bool Submit7814()
        {
            if (!Submit78ab("7814")) return false;
            T7814 = CreateTransStrategyInstance(TransCode);
            T7814.DegMakePackage = new TransStrategy.TransClass.DegTransMethod(MakePackage7814);
            return T7814.Submit();
        }

        /// <summary>
        /// 月度启用额度
        /// </summary>
        private bool Submit7813()
        {
            // Unlike Submit7814, this also shows the result itself, and it runs no date check
            // because mode 1 uses only txtMonth.
            if (!Submit78ab("7813")) return false;
            T7813 = CreateTransStrategyInstance(TransCode);
            T7813.DegMakePackage = new TransStrategy.TransClass.DegTransMethod(MakePackage7813);
            return T7813.Submit() && ShowMessage7813();
        }

        /// <summary>
        /// 查询所选账户的节点号与机构代码
        /// </summary>
        private bool Submit78ab(string funcCode)
        {
            // The account combo text is the key into the account data, and the reply must pass
            // CheckDataNode before the caller goes on.
            T78ab.AcctInfo = cmbDbAcct.Text;
            T78ab.FUNCCODE = funcCode;
            return T78ab.Submit() && CheckDataNode();
        }

        /// <summary>
        /// 组包
        /// </summary>
        /// <returns></returns>
        private bool MakePackage7814()
        {
            // The base package is built first, and the nodes below then overwrite or extend it.
            // Under AP2 the helper code replaces /ap/TransCode; otherwise it goes into
            // /ap/CCTransCode.
            T7814.MakePackage();
            if (CSPubFuntion.AppVersion == AppVersion.AP2)
            {
                T7814.OperXmlObj.updateXmlNode("/ap/TransCode", helpTransCode);
            }
            else
            {
                T7814.OperXmlObj.updateXmlNode("/ap/CCTransCode", helpTransCode);
            }
            // Account number, province and currency are looked up from the "AcctObj" entry in the
            // data pool, using the account text held by T7814.
            T7814.OperXmlObj.updateXmlNode("/ap/Cmp/DbAccNo", ((csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj")).GetSubItem(T7814.AcctInfo, csAccountQuery.dataID.accNo));
            T7814.OperXmlObj.updateXmlNode("/ap/Cmp/DbProv", ((csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj")).GetSubItem(T7814.AcctInfo, csAccountQuery.dataID.prv));
            T7814.OperXmlObj.updateXmlNode("/ap/Cmp/DbCur", ((csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj")).GetSubItem(T7814.AcctInfo, csAccountQuery.dataID.cur));
            T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/FAPflag", "FAP", InsertModeType.AppendChild);
            T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/busiregion", "1", InsertModeType.AppendChild);
            T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/nodeno", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno"), InsertModeType.AppendChild);
            // The budget institution code sent here is the instcode taken from T78ab's reply, not
            // the text box; the text box goes to lmtctrl below.
            T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/bdgtcomcode", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/instcode"), InsertModeType.AppendChild);
            // Dates are sent as yyyyMMdd, e.g. 25 October 2011 becomes "20111025".
            T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/begindate", txtBeginDate.Value.ToString("yyyyMMdd"), InsertModeType.AppendChild);
            T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/enddate", txtEndDate.Value.ToString("yyyyMMdd"), InsertModeType.AppendChild);
            // Either way an lmtctrl node is appended, holding an empty string when the box is
            // blank.
            if (string.IsNullOrEmpty(tbxBdgtComCode.Text))
            {
                T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/lmtctrl", "", InsertModeType.AppendChild);
            }
            else
            {
                T7814.OperXmlObj.insertXmlNode("/ap/atii/FAP/lmtctrl", tbxBdgtComCode.Text, InsertModeType.AppendChild);
            }
            return true;
        }

        /// <summary>
        /// 显示7814返回信息
        /// </summary>
        /// <returns></returns>
        private bool ShowMessage7814()
        {
            // The reply names the batch file, which is looked up under the detail path. A missing
            // file counts as failure; an existing but blank file still returns true after a
            // no-data notice.
            string filename = pubField.pubDataPath.DetailPath + T7814.OperXmlObj.getXmlNodeText("/ap/Cmp/BatchFileName");
            if (!File.Exists(filename))
            {
                PubDialog.ShowDlgForm(string.Format("{0}!", Properties.Resources.NoReturnFile), pubField.pubDlgInfo.mt_Information, string.Empty, 0);
                return false;
            }
            else
            {
                tbxResult.Lines = File.ReadAllLines(filename, Encoding.Default);
                if (tbxResult.Text.Trim() == "")
                    PubDialog.ShowDlgForm(string.Format("{0}!", Properties.Resources.NoData), pubField.pubDlgInfo.mt_Information, string.Empty, 0);
                return true;
            }
        }

        /// <summary>
        /// 月度额度组包
        /// </summary>
        /// <returns></returns>
        private bool MakePackage7813()
        {
            // Same header handling as MakePackage7814, but account details come from Account
            // rather than the data pool, and one year-month replaces the date range and lmtctrl.
            T7813.MakePackage();
            if (CSPubFuntion.AppVersion == AppVersion.AP2)
            {
                T7813.OperXmlObj.updateXmlNode("/ap/TransCode", helpTransCode);
            }
            else
            {
                T7813.OperXmlObj.updateXmlNode("/ap/CCTransCode", helpTransCode);
            }
            T7813.OperXmlObj.updateXmlNode("/ap/Cmp/DbAccNo", Account.GetSubItem(T7813.AcctInfo, csAccountQuery.dataID.accNo));
            T7813.OperXmlObj.updateXmlNode("/ap/Cmp/DbProv", Account.GetSubItem(T7813.AcctInfo, csAccountQuery.dataID.prv));
            T7813.OperXmlObj.updateXmlNode("/ap/Cmp/DbCur", Account.GetSubItem(T7813.AcctInfo, csAccountQuery.dataID.cur));
            T7813.OperXmlObj.insertXmlNode("/ap/atii/FAP/FAPflag", "FAP", InsertModeType.AppendChild);
            T7813.OperXmlObj.insertXmlNode("/ap/atii/FAP/busiregion", "1", InsertModeType.AppendChild);
            T7813.OperXmlObj.insertXmlNode("/ap/atii/FAP/nodeno", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno"), InsertModeType.AppendChild);
            T7813.OperXmlObj.insertXmlNode("/ap/atii/FAP/bdgtcomcode", T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/instcode"), InsertModeType.AppendChild);
            // A month picker on March 2024 yields "202403".
            T7813.OperXmlObj.insertXmlNode("/ap/atii/FAP/yearmth", txtMonth.Value.ToString("yyyyMM"), InsertModeType.AppendChild);
            return true;
        }

        /// <summary>
        /// 显示7813返回信息
        /// </summary>
        /// <returns></returns>
        private bool ShowMessage7813()
        {
            // Same handling as ShowMessage7814, reading the batch file name from T7813's reply.
            string filename = pubField.pubDataPath.DetailPath + T7813.OperXmlObj.getXmlNodeText("/ap/Cmp/BatchFileName");
            if (!File.Exists(filename))
            {
                PubDialog.ShowDlgForm(string.Format("{0}!", Properties.Resources.NoReturnFile), pubField.pubDlgInfo.mt_Information, string.Empty, 0);
                return false;
            }
            else
            {
                tbxResult.Lines = File.ReadAllLines(filename, Encoding.Default);
                if (tbxResult.Text.Trim() == "")
                    PubDialog.ShowDlgForm(string.Format("{0}!", Properties.Resources.NoData), pubField.pubDlgInfo.mt_Information, string.Empty, 0);
                return true;
            }
        }

        /// <summary>
        /// 显示使用额度返回信息
        /// </summary>
        /// <returns></returns>
        private bool ShowMessageUse7814()
        {
            string filename = pubField.pubDataPath.DetailPath + T7814.OperXmlObj.getXmlNodeText("/ap/Cmp/BatchFileName");
            if (!File.Exists(filename))
            {
                PubDialog.ShowDlgForm(string.Format("{0}!", Properties.Resources.NoReturnFile), pubField.pubDlgInfo.mt_Information, string.Empty, 0);
                return false;
            }
            else
            {
                // The first 8 lines are kept as a header, and FilterFile returns nothing at all
                // when no later line qualifies. In that case only a no-data notice is shown and
                // the previous text stays cleared.
                ArrayList strArray = FilterFile(filename, 8);
                if (strArray.Count == 0)
                {
                    PubDialog.ShowDlgForm(string.Format("{0}!", Properties.Resources.NoData), pubField.pubDlgInfo.mt_Information, string.Empty, 0);
                    return true;
                }
                else {
                    tbxResult.Lines = (String[])strArray.ToArray(typeof(string));
                    if (tbxResult.Text.Trim() == "")
                        PubDialog.ShowDlgForm(string.Format("{0}!", Properties.Resources.NoData), pubField.pubDlgInfo.mt_Information, string.Empty, 0);
                }
                
                return true;
            }
        }

        /// <summary>
        /// 过滤文件
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="startLine"></param>
        /// <returns></returns>
        private ArrayList FilterFile(string filename, int startLine)
        {
            // Lines before startLine go to headLines untouched. Each later line is kept only when
            // the first space-separated token after character 83 is exactly "0.00"; any other
            // later line is read and dropped. With startLine 8, a file of 8 header lines plus rows
            // whose amounts are "0.00" and "15.20" returns the 8 header lines and the "0.00" row.
            // A line of 83 characters or fewer has no token and is dropped.
            int lineNo = 0;
            ArrayList headLines = new ArrayList();
            ArrayList zeroLines = new ArrayList();
            StreamReader sr = new StreamReader(filename, Encoding.Default);
            try
            {
                while (!sr.EndOfStream)
                {
                    if (lineNo >= startLine)
                    {
                        string line = sr.ReadLine();
                        String amountText = line.Length > 83 ? line.Substring(83) : "";
                        String[] amounts = amountText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (amounts.Length > 0 && string.Equals(amounts[0], "0.00"))
                        {
                            zeroLines.Add(line);
                            // Skipping lineNo++ here does not matter: lineNo is already at or past
                            // startLine, so every later line still takes this branch.
                            continue;
                        }
                    }
                    else
                    {
                        headLines.Add(sr.ReadLine());
                    }
                    lineNo++;
                }
            }
            finally
            {
                sr.Close();
                sr.Dispose();
            }
            // Returning the empty list tells ShowMessageUse7814 that nothing matched, even though
            // headLines may hold lines.
            if (zeroLines.Count == 0) {
                return zeroLines;
            }            
            headLines.AddRange(zeroLines);
            return headLines;
        }

        /// <summary>
        /// 输入检查
        /// </summary>
        /// <returns></returns>
        private bool CheckEnter()
        {
            // A blank account text would give Submit78ab nothing to look up. SelectedIndex -1
            // means no mode is chosen, and btnSubmit_Click would then send nothing.
            if (string.IsNullOrEmpty(cmbDbAcct.Text))
            {
                balloon(Properties.Resources.TiShi, Properties.Resources.SelectAcc, cmbDbAcct);
                return false;
            }
            if (cmbLimitType.SelectedIndex < 0)
            {
                balloon(Properties.Resources.TiShi, Properties.Resources.SelectLimitType, cmbLimitType);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The span uses date parts only, e.g. 1 January to 1 February is 31 days and passes, while
        /// 1 January to 2 February is 32 and is refused. The begin/end comparison below uses the
        /// full values, time of day included.
        /// </summary>
        private bool checkDataByDate()
        {
            //判断结束日期大于或等于开始日期
            TimeSpan span = txtEndDate.Value.Date - txtBeginDate.Value.Date;
            if (txtBeginDate.Value > txtEndDate.Value)
            {
                balloon(Properties.Resources.TiShi, lblStartDate.Text + Properties.Resources.MustLess + lblEndDate.Text, txtEndDate);
                return false;
            }

            //判断结束日期
            DateTime now = DateTime.Now;
            // The end date must be strictly before today, so yesterday is the latest allowed.
            if (txtEndDate.Value.Date >= now.Date)
            {
                balloon(Properties.Resources.TiShi, lblEndDate.Text + Properties.Resources.MustLessNow, txtEndDate);
                return false;
            }

            if (span.Days > 31)
            {
                balloon(Properties.Resources.TiShi, Properties.Resources.DatePart, txtEndDate);
                lstRecv.ClearRows();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both values are copied into every follow-up request, so an empty one stops the query
        /// before the strategy is even created.
        /// </summary>
        private bool CheckDataNode()
        {
            if (string.IsNullOrEmpty(T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno")))
            {
                PubDialog.ShowDlgForm(string.Format("{0}!", Properties.Resources.IsNullNode), pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }
            if (string.IsNullOrEmpty(T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/instcode")))
            {
                PubDialog.ShowDlgForm(string.Format("{0}!", Properties.Resources.IsNullINSTCode), pubField.pubDlgInfo.mt_Information, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Results and the limit-control code belong to the previously selected account, so they
        /// are cleared on every account change.
        /// </summary>
        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstRecv.ClearRows();
            tbxResult.Clear();
            tbxBdgtComCode.Text = "";
        }

        private void FrmLimitDetails_Load(object sender, EventArgs e)
        {
            Init();
        }

        #region 导出文件

        /// <summary>
        /// 导出文件
        /// </summary>
        private void ExportToTXT()
        {
            // Nothing is written when the result box is empty; the user gets a no-export-data
            // notice instead.
            if (!string.IsNullOrEmpty(tbxResult.Text))
            {
                SaveFileDialog fd = new SaveFileDialog();
                fd.Filter = "Text文件(*.txt)|*.txt";
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The file is overwritten, not appended to, and gets a trailing line with
                        // the export time after the result text.
                        StreamWriter sw = new StreamWriter(fd.FileName, false, Encoding.UTF8);
                        StringBuilder builder = new StringBuilder();
                        builder.Append(tbxResult.Text);
                        builder.Append(Environment.NewLine);
                        builder.Append(string.Format("{0}： ", Properties.Resources.ExportTime));
                        builder.Append(DateTime.Now.ToString());
                        sw.Write(builder);
                        sw.Flush();
                        sw.Close();

                        TemplateDownloadedDlg dlg = new TemplateDownloadedDlg();
                        dlg.FileName = fd.FileName;
                        dlg.Text = CLPubFunction.LocaleFramework.GetString("@ExportSucceed");
                        dlg.ShowDialog(this);
                    }
                    catch (Exception ex)
                    {
                        // Any write failure is shown as the full exception text, and the success
                        // dialog is skipped.
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
            else
            {
                PubDialog.ShowDlgForm(string.Format("{0}!", Properties.Resources.NoExportData), pubField.pubDlgInfo.mt_Information, 0);
            }
        }
        #endregion

        /// <summary>
        /// This handler exports the result box to a text file; it does not import anything.
        /// </summary>
        protected override void btnImport_Click(object sender, EventArgs e)
        {
            ExportToTXT();
        }

        private void cmbLimitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode 1 queries one month, so only txtMonth and its red marker are active and the
            // limit-control code is cleared and locked. Every other mode uses the date range and
            // allows that code. The result box is cleared in both cases so output from one mode is
            // never shown under another.
            if (cmbLimitType.SelectedIndex == 1)
            {
                txtBeginDate.Enabled = false;
                txtEndDate.Enabled = false;
                txtMonth.Enabled = true;
                lblRedMonth.Visible = true;
                lblRedStart.Visible = false;
                lblRedEnd.Visible = false;
                tbxBdgtComCode.Text = "";
                tbxBdgtComCode.Enabled = false;
            }
            else
            {
                txtBeginDate.Enabled = true;
                txtEndDate.Enabled = true;
                txtMonth.Enabled = false;
                lblRedMonth.Visible = false;
                lblRedStart.Visible = true;
                lblRedEnd.Visible = true;
                tbxBdgtComCode.Text = "";
                tbxBdgtComCode.Enabled = true;
            }
            tbxResult.Clear();
        }
    }
}
