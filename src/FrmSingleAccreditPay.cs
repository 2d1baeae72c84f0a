/*
 * Collects one payee account, an amount, a purpose and some optional bank details, then submits
 * them as a single payment through T_7806. Load calls Init, which chooses the transaction codes
 * from FrmBaseInherit.IsCme, fills the debit account combo, creates T7806 and lays the form out
 * from ABCSIG. On submit, the form does an optional account-name check (ABCSIG "0" only), then
 * CheckData, then the Submit78ab step, and only then copies the fields into T7806 and submits.
 * Pick-list dialogs fill the payee fields, and key-press and Leave handlers reject characters
 * matched by one regex.
 */
using System;
using System.Windows.Forms;
using pubField;
using CLNewStrQuery;
using CLPubXml;
using ICCPubForm;
using TransStrategy;
using ICCPubForm.Dialogs;
using System.Text.RegularExpressions;
using MenuClass;
using CLPubFunction;

namespace AgencyFinance
{
    /// <summary>
    /// 功能说明： 收款交易（7806，7806AB）包括凭证收款 和凭证以外收款（本系统用7806AB交易凭证以外收款）
    /// 实现方法：  界面外观上依据ABCSIG参数（ABCSIG=0 凭证；否则 凭证以外）进行处理。
    /// 最终交易：  修改界面后不再依据ABCSIG参数，全部采用7806，7806只接受本行账户
    /// 其它说明：  （一）凭证进费有两种模式1.论量计价，进费在付款交易中收取 2、定额收费，进费在收款交易中收取。
    ///             （二）代理业务平台查询交易日志中不查询本交易，收费交易日志中的对公收款也不查询本交易（由于是全行性的交易）
    ///              （三)本交易只根据支付交易码字段查询交易日志
    /// </summary>
    public   partial class FrmSingleAccreditPay : FrmTransInherit
    {
        /// <summary>
        /// Created in Init, which Load runs. btnSubmit_Click assumes Init has already run.
        /// </summary>
        private T_7806 T7806;
        /// <summary>
        /// Set by Init: false when ABCSIG is "0" and true otherwise. It is copied into the account
        /// dialog on every read of CrAcctObj and sent as ABCSig ("1"/"0") on submit.
        /// </summary>
        private bool OtherBankFlag;
        /// <summary>
        /// Assigned only when IsCme is false. That is the only case in which btnSaveFriend_Click
        /// reaches SaveCrAcct, which uses it.
        /// </summary>
        private CLNewStrQuery.csDataImport FriendAcctobj;
        /// <summary>
        /// Backing field for CrAcctObj. Do not read it directly, because it may be null or hold a
        /// disposed form.
        /// </summary>
        private ICreditAccountDlg crAcctObj;

        /// <summary>
        /// 常用收款账户对话框
        /// </summary>
        private ICreditAccountDlg CrAcctObj
        {
            get
            {
                // A dialog whose form has been disposed is replaced by a fresh one, so callers
                // never get a dead form back.
                if (crAcctObj == null || ((Form)crAcctObj).IsDisposed)
                {
                    crAcctObj = BusinessDlgFactory.CreateCreditAccountDlg();
                    crAcctObj.AccountFlag = CRAccountFlag.Accredit;
                }
                // Refreshed on every read rather than only at creation, so the dialog follows
                // OtherBankFlag even if Init runs again.
                crAcctObj.IsOtherBank = OtherBankFlag;
                return crAcctObj;
            }
        }
        
        public FrmSingleAccreditPay()
        {
            // Only the controls are built here. Data setup waits for Init, which runs from the
            // Load handler.
            InitializeComponent();
        }
        #region 变量声明      
        private T_C323 TC323 = null;
        private T_C316 TC316 = null;
        private T_C003 TC003 = null;
        /// <summary>
        /// Public and read by Init, so it must be set before the form loads. "0" gives the
        /// same-bank layout, "1" and "2" the other-bank layout, and any other value a looser
        /// account-length rule.
        /// </summary>
        public string ABCSIG = "";
        #endregion
        #region 方法

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void Init()
        {
            // TransCode is chosen before base.Init and before the debit combo receives it, so both
            // see the same code.
            if (FrmBaseInherit.IsCme)
                base.TransCode = "7806";
            else
                base.TransCode = "CFRTA6";
            base.Init();
            // The combo needs the code set before FillData loads its entries.
            this.cmbDbAcct.TransCode = this.TransCode;
            this.cmbDbAcct.FillData();

            // T7806 shares the form's debit-account combo instead of copying the chosen value.
            T7806 = new T_7806();
            T7806.cmbDbAcct = this.cmbDbAcct;            
            // Clears the designer's sample numbers so these fields start empty, which the
            // emptiness checks in CheckData depend on.
            this.txtCrAccNo.Text = "";            
            this.txtBankNo.Text = "";
            this.tbXPostInfo.Text = "";
            // In the "0" layout the province box is shown and the account box keeps its right edge
            // but starts 3 px after the province box. With the designer sizes, Right = 99+78 =
            // 177, so Width changes by -(177-200+3) = +20 and Left becomes 180.
            if (ABCSIG == "0")
            {
                CtrlShow(false);
                this.txtCrAccNo.Width -= (this.txtProv.Right-this.txtCrAccNo.Left+3);
                this.txtCrAccNo.Left = this.txtProv.Right+3;
                this.btnBankSeck.Visible = false;
                this.OtherBankFlag = false;
                // cbxName is checked here even though CtrlShow has just hidden it.
                cbxName.Checked = true;
            }
            else
            {
                CtrlShow(true);
                // In the other layout the province box is hidden, and the account box grows left
                // to the province box's Left while keeping its right edge. Designer sizes: Width
                // grows by 200-99 = 101 and Left becomes 99.
                this.txtCrAccNo.Width += (this.txtCrAccNo.Left - this.txtProv.Left);
                this.txtCrAccNo.Left = this.txtProv.Left;
                OtherBankFlag = true;
            }
            AcctShow(ABCSIG);
            // Common accounts are stored in a local file per corporate number and operator number,
            // so each operator has a separate list.
            if (FrmBaseInherit.IsCme == false)
            {
                FriendAcctobj = (CLNewStrQuery.csDataImport)DataPoolObj.GetDatabyKey("AccountFriend");
                // The file name is the data path plus "AccountFriend." plus CorpNo, "_" and OpNo.
                FriendAcctobj.LocalFileName = pubField .pubDataPath.DataPath+ "AccountFriend." + ClientInfo.GetFieldByName("CorpNo") + "_" + ClientInfo.GetFieldByName("OpNo");
            }
        }
        /// <summary>
        /// Maps ABCSIG to a resource title for the account panel. An empty string or any unknown
        /// value gets AbcSigOther.
        /// </summary>
        private void AcctShow(string abcsig)
        {
            if (abcsig == "0")
                this.gplAcc.Text = Properties.Resources.AbcSig0;
            else if (abcsig == "1")
            {
                this.gplAcc.Text = Properties.Resources.AbcSig1;
            }
            else if (abcsig == "2")
                this.gplAcc.Text = Properties.Resources.AbcSig2;
            else
                this.gplAcc.Text = Properties.Resources.AbcSigOther;
        }
        /// <summary>
        /// 界面显示模式
        /// </summary>
        /// <param name="enable"></param>
        private void CtrlShow(bool enable)
        {
            // The payer contact/address, receiving bank, bank number, payee address and urgency
            // controls are switched together. The province box takes the opposite state.
            this.labelX15.Visible = enable;
            this.txtPayercontno.Visible = enable;
            this.labelX16.Visible = enable;
            this.txtPayeraddr.Visible = enable;
            this.lblCrLogAccNo.Visible = enable;
            this.labelX13.Visible = enable;
            this.txtRcveropenacctbank.Visible = enable;
            this.lblBankNo.Visible = enable;
            this.txtBankNo.Visible = enable;
            this.labelX14.Visible = enable;
            this.txtRcveraddr.Visible = enable;
            this.labelX12.Visible = enable;
            this.chkUrgency.Visible = enable;
            this.chkNoUrgency.Visible = enable;
            // cbxName and btnCheckName are hidden whatever the argument is.
            this.cbxName.Visible = false;
            this.btnCheckName.Visible = false;
            this.txtProv.Visible = !enable;
            this.btnBankSeck.Visible = enable;
        }

        /// <summary>
        /// 数据检查
        /// </summary>
        /// <returns></returns>
        protected override  bool CheckData()
        {
            // Base checks run first. Every check stops at the first failure and shows a balloon on
            // that control, so the user sees one message at a time.
            if (!base.CheckData())
                return false;
            
            if (this.txtCrAccNo.Text.Trim()=="")
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterAccNo,this.txtCrAccNo);
                return false;
            }
            // Account-length rule depends on ABCSIG: "0" needs exactly 15 or 25 characters, "1"
            // and "2" allow at most 19, and anything else allows at most 40. The text is trimmed
            // before counting.
            if (ABCSIG == "0")
            {
                if (this.txtCrAccNo.Text.Trim().Length != 15 && this.txtCrAccNo.Text.Trim().Length != 25)
                {
                    this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterAccNoError,this.txtCrAccNo);
                    return false;
                }
            }
            else if (ABCSIG == "1"||ABCSIG == "2")
            {
                if (this.txtCrAccNo.Text.Trim().Length > 19)
                {
                    this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterAccError1,this.txtCrAccNo);
                    return false;
                }
            }
            else // 不指定账号类型
            {
                if (this.txtCrAccNo.Text.Trim().Length > 40)
                {
                    this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterAccError2,this.txtCrAccNo);
                    return false;
                }
            }
            if (this.txtAcctName.Text.Trim().Length == 0)
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterAccName,this.txtAcctName);
                return false;
            }
            // Receiving bank name is required only outside the "0" layout.
            if (ABCSIG != "0")
            {
                if (this.txtRcveropenacctbank.Text.Trim().Length == 0)
                {
                    this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterAccOpenBankName,this.txtRcveropenacctbank);
                    return false;
                }
            }
            // If no list entry is selected, typed province text must be exactly 2 characters.
            // Empty text gets its own message first, and typing "3" gets EnterProvError1.
            if (ABCSIG == "0")
            {
                if (this.txtProv.SelectedIndex < 0 && this.txtProv.Text.Trim().Length == 0)
                {
                    this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterProv,this.txtProv);
                    return false;
                }
                if (this.txtProv.SelectedIndex < 0 && this.txtProv.Text.Trim().Length != 2)
                {
                    this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterProvError1,this.txtProv);
                    return false;
                }
            }
            // Rejects the amount only when its text is exactly "0.00", which is what
            // ClearControlValue writes.
            if (tbXMoney.Text == "0.00")
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterMoney,this.tbXMoney);
                return false;
            }
            if (this.tbXPostInfo.Text == "")
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterPostInfo,this.tbXPostInfo);
                return false;
            }
            if (txtPostScript.Text == "")
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterPostScript,this.txtPostScript);
                return false;
            }
            // Bank number is optional, but when it is given it must be 12 characters after
            // trimming.
            if (!string.IsNullOrEmpty (this.txtBankNo.Text) && this.txtBankNo.Text.Trim().Length != 12)
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.CheckBankName, this.txtBankNo);
                return false;
            }
            return true;
        }

        #endregion
        #region 事件触发方法

        /// <summary>
        /// 提交时根据不同行号进行不同交易
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // The button is disabled for the whole submit, and finally re-enables it on every
            // early return or exception, so a second click cannot start another submit.
            btnSubmit.Enabled = false;
            try
            {
                // The name check runs before CheckData, so its own validation (CheckNameCheckData)
                // gives the first messages in the "0" layout.
                if (ABCSIG == "0")
                {
                    if (this.CheckAccName() == false)
                        return;
                }
                if (!this.CheckData())
                    return;
                
                // A false result from Submit78ab stops the submit before any payee field is copied
                // into T7806.
                if (FrmBaseInherit.IsCme)
                {
                    if (T7806.Submit78ab("78ab", "7806") == false)
                        return;
                }
                else
                {
                    if (this.T7806.Submit78ab("CQRT39", "7806") == false)
                        return;
                }

                T7806.TransCode = TransCode;
                T7806.CrProv = txtProv.GetDictKey();      // 收款方省代码
                T7806.CrAccNo = this.txtCrAccNo.Text.Trim();    // 账号
                T7806.CrAccName = this.txtAcctName.Text.Trim(); // 账号名称
                // Currency is always sent as "01", whatever txtCur shows.
                T7806.CrCur = "01";                             // 账户币种
                T7806.DigiCode = this.tbXPostInfo.Text.Trim();  // 数字摘要
                T7806.Amt = this.tbXMoney.Value.ToString("F2"); // 金额
                T7806.PostScript = this.txtPostScript.Text.Trim();  // 款项用途
                // Sent from OtherBankFlag rather than ABCSIG, so ABCSIG "2" or any other non-"0"
                // value is sent as "1".
                T7806.ABCSig = (this.OtherBankFlag? 1:0).ToString();
                T7806.BankNote = this.txtBanknote.Text.Trim();                     // 票据信息
                T7806.Rcveropenacctbank = this.txtRcveropenacctbank.Text.Trim();    // 收款方为非本行账户时使用
                // The same bank-name text fills both Rcveropenacctbank and CreditBankName.
                T7806.CreditBankName = this.txtRcveropenacctbank.Text.Trim();
                T7806.CreditBankNo = this.txtBankNo.Text.Trim();

                // Payer and payee address, contact, bank number and urgency are sent only outside
                // the "0" layout. UrgFlag is "1" when chkUrgency is checked and "0" otherwise.
                if (ABCSIG != "0")
                {
                    T7806.PayerAddr = this.txtPayeraddr.Text.Trim();             // 付款方地址
                    T7806.PayerContno = this.txtPayercontno.Text.Trim();         // 付款方联系方式
                    T7806.RcverAddr = this.txtRcveraddr.Text.Trim();         // 收款方地址
                    T7806.RcverLSAbankno = this.txtBankNo.Text.Trim();       // 收款方联行号
                    if (this.chkUrgency.Checked)
                        T7806.UrgFlag = "1";
                    else
                        T7806.UrgFlag = "0";
                }

                // The form is cleared only after a successful submit. On failure the input stays
                // so the user can correct it.
                if (this.T7806.Submit() == true)
                {
                    this.CloseBaloon();
                    PubDialog.ShowDlgForm(Properties.Resources.TransSucceed, pubDlgInfo.mt_Information);
                    ClearControlValue();
                }
            }
            finally
            {
                btnSubmit.Enabled = true;
            }
        }

        /// <summary>
        /// 界面切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX1_Click(object sender, EventArgs e)    // 切换到批次特约收款
        {
            // Opens the batch form by loading its type from its name string, then closes this
            // form. The button is hidden in the designer.
            FormMainInfo fmi = FormMainInfo.Instance;
            Type t = Type.GetType("AgencyFinance.FrmAccreditPaySelect,AgencyFinance");
            fmi.FormShow(t, "");
            this.Close();
        }

        /// <summary>
        /// 转文字格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbXMoney_Enter(object sender, EventArgs e)
        {
            // On Enter the currency text becomes a plain number for editing, and tbXMoney_Leave
            // turns it back, so the two handlers work as a pair.
            if (this.tbXMoney.Text != "")
                this.tbXMoney.Text = CSPubFuntionObj.FormatCurrencyToStrNum(tbXMoney.Text);
        }

        /// <summary>
        /// 转金额格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbXMoney_Leave(object sender, EventArgs e)
        {
            if (this.tbXMoney.Text != "")
                this.tbXMoney.Text = CSPubFuntionObj.FormatNumToCurrency(tbXMoney.Text);
        }

        /// <summary>
        /// 清空界面数据
        /// </summary>
        protected override void ClearControlValue()
        {
            // Resets every input. The amount goes back to "0.00", the value CheckData treats as
            // missing, and chkNoUrgency is checked.
            this.txtProv.Text = "";
            this.txtProv.SelectedIndex = -1;
            this.txtCrAccNo.Text = "";
            this.txtAcctName.Text = "";
            this.tbXMoney.Text = "0.00";
            this.tbXPostInfo.Text = "";
            this.txtPostScript.Text = "";
            this.txtPayercontno.Text = "";
            this.txtPayeraddr.Text = "";
            this.txtRcveropenacctbank.Text = "";
            this.txtBankNo.Text = "";
            this.txtRcveraddr.Text = "";            
            chkNoUrgency.Checked = true;
            this.txtBanknote.Text = "";
        }

        /// <summary>
        /// 常用账户维护
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCrAcct_Click(object sender, EventArgs e)
        {
            //增加选择联行号功能
            if (CrAcctObj.Execute() == DialogResult.OK)
            {
                // Copies the selected common account into the form only when the dialog returns
                // OK. Currency is forced to "01".
                this.txtCrAccNo.Text = CrAcctObj.AccountNo;
                this.txtAcctName.Text = CrAcctObj.AccountName;
                this.txtCur.Text = "01";
                this.txtRcveropenacctbank.Text = CrAcctObj.BankName;
                this.txtBankNo.Text = CrAcctObj.BankNo;
                // If the dialog gives a province key, it is shown through the dictionary. If not,
                // the province selection is cleared.
                if (!string.IsNullOrEmpty(CrAcctObj.Province))
                {
                    this.txtProv.SetDictTextByKey(CrAcctObj.Province);
                }
                else
                {
                    this.txtProv.SelectedIndex = -1;
                }
                this.txtRcveraddr.Text = CrAcctObj.Rcveraddr;
            }
        }      

        /// <summary>
        /// 保存账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveFriend_Click(object sender, EventArgs e)
        {
            // With IsCme the partner dialog is used to save the account. Otherwise the account
            // goes into the local common-account store.
            if(FrmBaseInherit.IsCme)
                SaveFriendAcct(this.txtCrAccNo.Text.Trim());  
            else 
                SaveCrAcct(this.txtCrAccNo.Text.Trim());            
        }

        private bool SaveCrAcct(string strCrAcct)
        {
            string maxCode;
            // The empty test uses the parameter, while the lookup and the saved values are read
            // from the controls.
            if (strCrAcct == "")
            {
                return false;
            }
            // Single quotes are doubled inside the filter. An account number already in the store
            // returns true without writing anything.
            if (FriendAcctobj.getIndexByFilterStr( "AccNo='" + txtCrAccNo.Text.Trim().Replace("'", "''")  + "'") >= 0)
            {
                return true;
            }
            // New TradeNo is the last record's TradeNo plus 1, or "1" when the store is empty, and
            // a blank last value counts as 0. Example: last "7" gives "8".
            maxCode = "1";
            if (FriendAcctobj.iRecordCounts > 0)
            {
                maxCode = FriendAcctobj.GetFieldByNames("TradeNo", FriendAcctobj.iRecordCounts - 1);
                if (maxCode == "")
                    maxCode = "0";
                maxCode = (int.Parse(maxCode) + 1).ToString();
            }
            try
            {
                // Insert, the field writes and SaveToFile all run inside this try. Any exception
                // shows FailedToSave and returns false.
                FriendAcctobj.Insert();
                FriendAcctobj.SetFieldByName("AccNo",txtCrAccNo.Text);
                FriendAcctobj.SetFieldByName("BankName",txtRcveropenacctbank.Text);
                FriendAcctobj.SetFieldByName("BankNo",txtBankNo.Text);
                FriendAcctobj.SetFieldByName("Prov",txtProv.GetDictKey());
                FriendAcctobj.SetFieldByName("Cur","01");
                FriendAcctobj.SetFieldByName("TradeName",txtAcctName.Text);
                FriendAcctobj.SetFieldByName("ShortName",txtAcctName.Text.Trim());
                FriendAcctobj.SetFieldByName("TradeNo",maxCode);
                // Reading CrAcctObj here creates the dialog if needed, and its IsOtherBank mirrors
                // OtherBankFlag.
                FriendAcctobj.SetFieldByName("Flag", (CrAcctObj.IsOtherBank ? 1 : 0).ToString());
                FriendAcctobj.SetFieldByName("Address", this.txtRcveraddr.Text.Trim());

                FriendAcctobj.SaveToFile(FriendAcctobj.LocalFileName, true);
                PubDialog.ShowDlgForm(Properties.Resources.SucceedToSave, pubDlgInfo.mt_Information);
                return true;
            }
            catch
            {
                PubDialog.ShowDlgForm(Properties.Resources.FailedToSave, pubDlgInfo.mt_Information);
                return false;
            }

        }

        private bool SaveFriendAcct(string sAcct)
        {
            
            // Pre-fills the partner dialog with the payee values and blanks the rest. The dialog
            // is shown modally and disposed, and the method returns true whatever the user does.
            FrmPubSetParter frmObj = new FrmPubSetParter();
            frmObj.outAccNo = this.txtCrAccNo.Text;
            frmObj.outAddress = this.txtRcveraddr.Text;
            frmObj.outBankName = this.txtRcveropenacctbank.Text;
            frmObj.outBankNo = this.txtBankNo.Text;
            frmObj.outContName = "";
            frmObj.outCur = "01";
            frmObj.outEmail = "";
            frmObj.outFax = "";
            frmObj.outFlag = "";
            frmObj.outMobile = "";
            frmObj.outPost = "";
            frmObj.outProv = txtProv.GetDictKey();
            frmObj.outReserve = "";
            frmObj.outShortName = this.txtAcctName.Text;
            frmObj.outTel = "";
            frmObj.outTradeName = this.txtAcctName.Text;
            frmObj.outTradeNo = "";
            frmObj.ShowDialog();
            frmObj.Dispose();
            return true;

        }
        private bool CheckAccName()
        {
            // Accounts longer than 15 characters go through T_C323 ("C323", or "CQRA77" when not
            // IsCme); shorter ones go through T_C316 ("C316" or "CQRABC"). A 25-character account
            // takes the first path and a 15-character one the second.
            if (this.txtCrAccNo.Text.Trim().Length > 15)
            {
                // Each check object is created once and reused. Its inputs are reassigned on every
                // call so no stale values are sent.
                if (TC323 == null)
                {
                    if (FrmBaseInherit.IsCme)
                        TC323 = new T_C323("C323");
                    else
                        TC323 = new T_C323("CQRA77");
                }
                // Gives the check object this form's CheckNameCheckData as its DegCheckData.
                TC323.DegCheckData = CheckNameCheckData;
                TC323.InputName = this.txtAcctName.Text.Trim();
                TC323.Prov = txtProv.GetDictKey();
                TC323.CrAccNo = this.txtCrAccNo.Text.Trim();
                TC323.Cur = "01";
                if (TC323.Submit() == false)//校验
                    return false;
            }
            else
            {
                if (TC316 == null)
                {
                    if (FrmBaseInherit.IsCme)
                        TC316 = new T_C316("C316");
                    else
                        TC316 = new T_C316("CQRABC");
                }
                TC316.DegCheckData = CheckNameCheckData;
                TC316.InputName = this.txtAcctName.Text.Trim();
                TC316.Prov = txtProv.GetDictKey();
                TC316.CrAccNo = this.txtCrAccNo.Text.Trim();
                TC316.Cur = "01";
                if (TC316.Submit() == false)//校验
                    return false;
            }
            return true;
        }

      
        private void btnCheckName_Click(object sender, EventArgs e)
        {
            // The button is hidden in both the designer and CtrlShow, so CheckAccName normally
            // runs only from submit.
            CheckAccName();
        }
        /// <summary>
        /// 账户名称检察核对
        /// </summary>
        private bool CheckNameCheckData()
        {

            // Repeats the "0"-layout account, name and province checks from CheckData, because
            // this runs before CheckData.
            if (this.txtCrAccNo.Text.Trim() == "")
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterAccNo, this.txtCrAccNo);
                return false;
            }
            if (this.txtAcctName.Text.Trim().Length == 0)
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterAccName, this.txtAcctName);
                return false;
            }
            if (this.txtProv.SelectedIndex < 0 && this.txtProv.Text.Trim().Length == 0)
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterProv, this.txtProv);
                return false;
            }
            if (this.txtProv.SelectedIndex < 0 && this.txtProv.Text.Trim().Length != 2)
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterProvError1, this.txtProv);
                return false;
            }
            // This length check comes before the Substring below, so the account holds at least 15
            // characters when it is cut.
            if (this.txtCrAccNo.Text.Trim().Length != 15 && this.txtCrAccNo.Text.Trim().Length != 25)
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterAccNoError, this.txtCrAccNo);
                return false;
            }
            // Province "03" or "09", matched by typed text or by dictionary key, skips the
            // own-bank check. Any other province checks the first 15 characters with ChkABCAcct.
            if (this.txtProv.Text.Trim() == "03" || this.txtProv.Text.Trim() == "09" || this.txtProv.GetDictKey()== "03"||this.txtProv.GetDictKey()== "09")
            {
            }
            else
            {
                //校验账户是否为本行账户
                string tempStrAcct = this.txtCrAccNo.Text.Substring(0, 15).Trim();
                if (!base.CSPubFuntionObj.ChkABCAcct(tempStrAcct, this.txtProv.GetDictKey()))
                {
                    this.balloon(Properties.Resources.TiShi, Properties.Resources.EnterAccIsNotABC, this.txtCrAccNo);
                    return false;
                }
            }
                // Reached only after every check above has passed.
                return true;
            
        }

        /// <summary>
        /// 查询常用用途
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetFundPurpose_Click(object sender, EventArgs e)
        {

            // The list is emptied first, so each click gives a fresh list.
            txtPostScript.Items.Clear();
            if (FrmBaseInherit.IsCme)
            {
                // With IsCme, T_C003 is created once with the combo as its PostScript target, and
                // its Submit does the loading.
                if (TC003 == null)
                {
                    this.TC003 =
                        new T_C003("C003");
                    this.TC003.PostScript = this.txtPostScript;
                }

                TC003.Submit();
              
            }
            else
            {

                // Otherwise the purposes come from the "FundPurpose" data pool entry. When it has
                // no records a message is shown and the list stays empty.
                CLNewStrQuery.csDataImport FundPurposeObj = (CLNewStrQuery.csDataImport)this.DataPoolObj.GetDatabyKey("FundPurpose");
                if (FundPurposeObj.iRecordCounts == 0)
                {
                  base.PubDialog.ShowDlgForm(Properties.Resources.NoFundPurpose, pubDlgInfo.mt_Information, 0);
                   return;
                }
                for (int i = 0; i < FundPurposeObj.iRecordCounts; i++)
                {
                    this.txtPostScript.Items.Add(FundPurposeObj.GetFieldByNames("PurposeName", i));
                }
            }
        }

        /// <summary>
        /// 修改显示效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSingleAccreditPay_Load(object sender, EventArgs e)
        {
            // Init runs on Load, not in the constructor, so ABCSIG can be set between construction
            // and showing the form.
            this.Init();
        }

        #region 限制输入
        /// <summary>
        /// 输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPayercontno_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows backspace (char 8), digits and space. Any other key is marked handled so it
            // never reaches the text box.
            if (e.KeyChar == (char)8 || Char.IsDigit(e.KeyChar) || e.KeyChar==' ')//数字
            {
                e.Handled = false;
            }
            else
                e.Handled = true;//不会传递给控件;
        }
        private void txtCrAccNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            CheckIfInputNum(e);
        }

        /// <summary>
        /// Stricter than the contact filter: only backspace and digits are allowed, with no space.
        /// </summary>
        private void CheckIfInputNum(KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char)8 || Char.IsDigit(e.KeyChar)))//数字
            {
                e.Handled = false;
            }
            else
                e.Handled = true;//不会传递给控件;
        }

        #endregion

        /// <summary>
        /// Shared by the bank name, bank number and payer address boxes. Each typed character is
        /// tested against the regex, and a rejected one shows a balloon on the box that raised the
        /// event.
        /// </summary>
        private void txtPayeraddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)8 || CheckData(e.KeyChar.ToString()))
            {
                e.Handled = false;
            }
            else
            {
                base.balloon(Properties.Resources.TiShi, Properties.Resources.IllegalCharactor, (Control)sender);
                e.Handled = true;
            }
        }
        /// <summary>
        /// 检查是否由非法字符组成
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private Boolean CheckData(string str)
        {
            // The class lists ASCII punctuation and its full-width forms. A match means the text
            // holds an illegal character, so the result is inverted.
            string pattern = @"[@<>'\\\|!#$%\^&*{}\.＠《》＼｜！＃￥％＾＆＊｛｝’＜＞×]";
            Regex oRegex = new Regex(pattern);
            Boolean b = oRegex.IsMatch(str);
            return !b;
        }
        /// <summary>
        /// 检查全部字符串是否合法
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private Boolean CheckDataByFull(string str)     
        {
            // Checks character by character and stops at the first illegal one. An empty string
            // passes.
            foreach (char x in str)
            {
                if (!CheckData(x.ToString()))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        private void btnBankSeck_Click(object sender, EventArgs e)
        {
            FrmGetBankNo frm = new FrmGetBankNo();
            // On OK the lookup dialog fills both bank number and bank name. The dialog is disposed
            // either way.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.txtBankNo.Text = frm.OutBankNo;
                this.txtRcveropenacctbank.Text = frm.OutBankName;
            }
            frm.Dispose();
        }

        private void groupPanel3_Click(object sender, EventArgs e)
        {
            // Wired to both Click and Leave of the panel in the designer, so the panel itself
            // takes focus.
            this.groupPanel3.Focus();
        }

        private void txtAcctName_Leave(object sender, EventArgs e)
        {
            // The account name has no key-press filter, so the whole text, typed or pasted, is
            // checked on Leave and cleared if any character is illegal.
            if (!CheckDataByFull(this.txtAcctName.Text))
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.IllegalCharactor, (Control)sender);
                this.txtAcctName.Clear();
            }
        }

        private void txtPostScript_Leave(object sender, EventArgs e)
        {
            // Applies the same whole-text rule to the purpose combo, which can be filled by typing
            // or from the list.
            if (!CheckDataByFull(this.txtPostScript.Text))
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.IllegalCharactor, (Control)sender);
                this.txtPostScript.Text = "";
            }
        }

        /// <summary>
        /// Empty, but the designer subscribes it, so it must stay while that wiring exists.
        /// </summary>
        private void chkUrgency_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty, but the designer subscribes it to txtCur.ValueChanged.
        /// </summary>
        private void txtCur_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtBanknote_Leave(object sender, EventArgs e)
        {
            // The bank note box also has no key-press filter, so an illegal character anywhere
            // clears the whole field on Leave.
            if (!CheckDataByFull(this.txtBanknote.Text))
            {
                this.balloon(Properties.Resources.TiShi, Properties.Resources.IllegalCharactor, this.txtBanknote);
                this.txtBanknote.Text = "";
            }
        }
    }
}
