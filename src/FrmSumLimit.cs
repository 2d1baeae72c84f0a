/*
 * Queries a limit for the selected account and shows the bank's reply as text. Loading the form
 * runs Init, which picks the transaction code from IsCme and creates the two transaction objects;
 * Submit depends on that. Submit checks the input, submits T78ab, then copies the account parts
 * and values from T78ab's XML reply into TC415 and executes it. The result file TC415 names is
 * then read into tbxResult. The import button saves that text, with a timestamp, to a UTF-8 file.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using ICCPubForm;
using CLNewStrQuery;
using SyvaLia.Transactions.Core;
using SyvaLia.BusinessObjects.AgencyFinance;
using TransStrategy;
using CLPubFunction;
using pubField;

namespace AgencyFinance
{
    public partial class FrmSumLimit : FrmQryAcctInherit
    {
        /// <summary>
        /// Built in Init and submitted first on each query; TC415 reads the node number and
        /// institution code from its XML reply.
        /// </summary>
        private T_78ab T78ab;
        /// <summary>
        /// 额度查询
        /// </summary>
        private Trans_C415 TC415;
        public FrmSumLimit()
        {
            
            InitializeComponent();
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        public override void Init()
        {
            // The same IsCme choice is made again in btnSubmit_Click, so both places must stay in
            // step.
            if (IsCme)//单机
                TransCode = "C415"; 
            else
                TransCode = "CQRAC4";
            base.Init();

            // Today's date is the default; only its year and month reach the transaction.
            txtEndDate.Value = DateTime.Now;//终止日期默认为当天

            //准备报文生成
            if (IsCme)
            {
                // Both branches set the same FUNCCODE and differ only in the constructor argument.
                T78ab = new T_78ab("78ab");
                T78ab.FUNCCODE = "7812";//7812
            }
            else
            {
                T78ab = new T_78ab("CQRT39");
                T78ab.FUNCCODE = "7812";//7812
            }

            //创建本次银行交易
            TC415 = new Trans_C415();
        }

        /// <summary>
        /// 检查客户端输入
        /// </summary>
        /// <returns></returns>
        private bool CheckEnter()
        {
            // Checks run in order: the first empty field gets a balloon on its own control, and
            // the method returns false.
            if (string.IsNullOrEmpty(cmbDbAcct.Text))
            {
                this.balloon(Properties.Resources.TiShi, 
                    Properties.Resources.SelectAcc, cmbDbAcct);
                return false;
            }

            if (txtEndDate.Text == "")
            {
                this.balloon(Properties.Resources.TiShi,
                    LocaleFramework.GetFormattedString("@PlsSelect",labelX1.Text.Trim()), txtEndDate);
                return false;
            }

            if (cmbSeckType.Text == "")
            {
                this.balloon(Properties.Resources.TiShi,
                    LocaleFramework.GetFormattedString("@PlsSelect",labelX2.Text.Trim()), cmbSeckType);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 显示返回信息
        /// </summary>
        /// <returns></returns>
        protected override bool ShowRecvMsg()
        {
            // The file path is the detail data directory plus the batch file name set on TC415 by
            // Execute.
            string conFile = pubField.pubDataPath.DetailPath + TC415.BatchFileName;

            // A missing file shows a notice and returns false.
            if (!System.IO.File.Exists(conFile))//没有获取到返回文件
            {
                PubDialog.ShowDlgForm(Properties.Resources.NoReturnFile,
                    pubField.pubDlgInfo.mt_Information, "", 0);

                return false;
            }

            // Encoding.Default is the system's ANSI code page. A file with only blank text shows a
            // second notice but still returns true.
            tbxResult.Lines = System.IO.File.ReadAllLines(conFile, Encoding.Default);
            if (tbxResult.Text.Trim() == "")
                PubDialog.ShowDlgForm(Properties.Resources.NoData,
                        pubField.pubDlgInfo.mt_Information, "", 0);
            return true;
        }

        /// <summary>
        /// The order matters: the result box is cleared, the input is checked, T78ab is submitted,
        /// the data is checked, then TC415 is filled and run. Any failed step returns early and
        /// leaves the box empty.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            tbxResult.Text = "";

            if (!CheckEnter())//客户端数据合法性校验
            {
                return;
            }

            // T78ab must succeed before TC415 is filled, because TC415 reads node values from
            // T78ab's XML reply.
            T78ab.AcctInfo = cmbDbAcct.Text;
            if (!T78ab.Submit())//提交查询机构编码
                return;

            if (!base.CheckData())//提交交易前需要选择数据包
            {
                return;
            }

            if (IsCme)
            {
                TC415.TransCode = "C415";
            }
            else
            {
                TC415.TransCode = "CQRAC4";
            }
            // Each part is taken from the composite account text in the combo box.
            TC415.DbProvince = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.province);
            TC415.DbAccountNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.AccountNo);
            TC415.DbCurrency = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.BankType);  //币种
            TC415.InFapFlag = "FAP";
            TC415.InBusiRegion = "1";
            TC415.InNodeNo = T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/nodeno");
            // The year and month only; for example, 2011-10-01 becomes "201110".
            TC415.InYearMth = txtEndDate.Value.ToString("yyyyMM");
            TC415.InBdgtComCode = T78ab.OperXmlObj.getXmlNodeText("/ap/atii/FAP/instcode");
            // The combo item's display text is sent as the query type.
            TC415.InQueryType = cmbSeckType.Text;
            TC415.Execute();//交易执行

            //显示返回信息
            ShowRecvMsg();
        }

        /// <summary>
        /// Choosing another account clears both the list and the text, so old results are not shown
        /// under the new account.
        /// </summary>
        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstRecv.ClearRows();
            tbxResult.Text = "";
        }

        private void FrmSumLimit_Load(object sender, EventArgs e)
        {
            Init();
        }

        private void cmbSeckType_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbxResult.Text = "";
        }
        /// <summary>
        /// Empty result text only shows a notice; otherwise the text is written to the file the
        /// user picks.
        /// </summary>
        private void ExportToTXT()
        {
            if (string.IsNullOrEmpty(tbxResult.Text))
            {
                PubDialog.ShowDlgForm(Properties.Resources.NoExportData,
                pubField.pubDlgInfo.mt_Information, 0);
            }
            else
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Text文件(*.txt)|*.txt";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter sw = null;

                    try
                    {
                        // The append flag is false, so an existing file is overwritten.
                        sw = new StreamWriter(saveFileDialog.FileName, false, Encoding.UTF8);

                        StringBuilder sb = new StringBuilder();
                        sb.Append(tbxResult.Text);
                        sb.Append(Environment.NewLine);
                        sb.Append(Properties.Resources.ExportTime + "：");
                        sb.Append(DateTime.Now.ToString());

                        sw.Write(sb);
                        sw.Flush();

                        TemplateDownloadedDlg templateDownloadedDlg = new TemplateDownloadedDlg();
                        templateDownloadedDlg.FileName = saveFileDialog.FileName;
                        templateDownloadedDlg.Text = LocaleFramework.GetString("@ExportSucceed");
                        templateDownloadedDlg.ShowDialog(this);
                    }
                    catch (Exception ex)
                    {
                        // After the error text is shown, the working directory is restored here
                        // because the return skips the restore below; finally still closes the
                        // writer.
                        MessageBox.Show(ex.ToString());
                        Directory.SetCurrentDirectory(this.ClientInfo.GetFieldByName("CurrentFold"));
                        return;
                    }
                    finally
                    {
                        if (sw != null)
                            sw.Close();
                    }
                }
                // Resets the working directory to the client's stored folder, since the save
                // dialog can change it.
                Directory.SetCurrentDirectory(this.ClientInfo.GetFieldByName("CurrentFold"));
            }
        }

        /// <summary>
        /// Here the import button exports the result text and imports nothing.
        /// </summary>
        protected override void btnImport_Click(object sender, EventArgs e)
        {
            ExportToTXT();
        }
    }
}
