namespace AgencyFinance
{
    partial class FrmSingleAccreditPay
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if( !(disposing == false || components == null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CLPubXml.csCurrencyClass csCurrencyClass1 = new CLPubXml.csCurrencyClass ();
            this.gplAcc = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtProv = new PubControl.UCcombox();
            this.txtAcctName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cbxName = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnCheckName = new DevComponents.DotNetBar.ButtonX();
            this.txtCur = new PubControl.UCcombox();
            this.txtCrAccNo = new PubControl.UcNum();
            this.lblCrLogAccNo = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtRcveropenacctbank = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblBankNo = new DevComponents.DotNetBar.LabelX();
            this.txtBankNo = new PubControl.UcNum();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtRcveraddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.chkUrgency = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNoUrgency = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSaveFriend = new DevComponents.DotNetBar.ButtonX();
            this.btnCrAcct = new DevComponents.DotNetBar.ButtonX();
            this.btnBankSeck = new DevComponents.DotNetBar.ButtonX();
            this.tbXMoney = new PubControl.UCmoney();
            this.btnGetFundPurpose = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtPayercontno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPayeraddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.tbXPostInfo = new PubControl.UcNum();
            this.txtPostScript = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtBanknote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.gplAcc.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(693, 444);
            this.btnSubmit.TabIndex = 15;
            this.btnSubmit.Click += new System.EventHandler (this.btnSubmit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(828, 339);
            this.btnPrint.TabIndex = 25;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(828, 278);
            this.btnClear.TabIndex = 26;
            // 
            // gplAcc
            // 
            this.gplAcc.BackColor = System.Drawing.Color.Transparent;
            this.gplAcc.CanvasColor = System.Drawing.SystemColors.Control;
            this.gplAcc.Controls.Add(this.txtProv);
            this.gplAcc.Controls.Add(this.txtAcctName);
            this.groupPanel3.Controls.Add(this.labelX8);
            this.gplAcc.Controls.Add(this.labelX5);
            this.gplAcc.Controls.Add(this.labelX1);
            this.gplAcc.Controls.Add(this.labelX2);
            this.gplAcc.Controls.Add(this.labelX6);
            this.gplAcc.Controls.Add(this.cbxName);
            this.gplAcc.Controls.Add(this.btnCheckName);
            this.gplAcc.Controls.Add(this.txtCur);
            this.gplAcc.Controls.Add(this.txtCrAccNo);
            this.gplAcc.Controls.Add(this.lblCrLogAccNo);
            this.gplAcc.Controls.Add(this.labelX13);
            this.gplAcc.Controls.Add(this.txtRcveropenacctbank);
            this.gplAcc.Controls.Add(this.lblBankNo);
            this.gplAcc.Controls.Add(this.txtBankNo);
            this.gplAcc.Controls.Add(this.labelX14);
            this.gplAcc.Controls.Add(this.txtRcveraddr);
            this.gplAcc.Controls.Add(this.labelX12);
            this.gplAcc.Controls.Add(this.chkUrgency);
            this.gplAcc.Controls.Add(this.chkNoUrgency);
            this.gplAcc.Controls.Add(this.btnSaveFriend);
            this.gplAcc.Controls.Add(this.btnCrAcct);
            this.gplAcc.Controls.Add(this.btnBankSeck);
            this.gplAcc.Dock = System.Windows.Forms.DockStyle.Top;
            this.gplAcc.Location = new System.Drawing.Point (0, 0);
            this.gplAcc.Name = "gplAcc";
            this.gplAcc.Size = new System.Drawing.Size (881, 203);
            // 
            // 
            // 
            this.gplAcc.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(222)))), ((int)(((byte)(241)))));
            this.gplAcc.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.gplAcc.Style.BackColorGradientAngle = 90;
            this.gplAcc.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopRight;
            this.gplAcc.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.gplAcc.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gplAcc.Style.BorderBottomWidth = 1;
            this.gplAcc.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(178)))), ((int)(((byte)(204)))));
            this.gplAcc.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gplAcc.Style.BorderLeftWidth = 1;
            this.gplAcc.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gplAcc.Style.BorderRightWidth = 1;
            this.gplAcc.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gplAcc.Style.BorderTopWidth = 1;
            this.gplAcc.Style.CornerDiameter = 4;
            this.gplAcc.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gplAcc.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gplAcc.Style.TextColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(69)))), ((int)(((byte)(152)))));
            this.gplAcc.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gplAcc.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gplAcc.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gplAcc.TabIndex = 106;
            this.gplAcc.Text = "1. 凭证以外收款方账户信息";
            // 
            // txtProv
            // 
            this.txtProv.BackColor = System.Drawing.SystemColors.Window;
            this.txtProv.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtProv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProv.DisabledBackColor = System.Drawing.Color.White;
            this.txtProv.ItemHeight = 14;
            this.txtProv.Location = new System.Drawing.Point (99, 31);
            this.txtProv.Name = "txtProv";
            this.txtProv.Size = new System.Drawing.Size (78, 20);
            this.txtProv.SortMember = null;
            this.txtProv.TabIndex = 1000;
            this.txtProv.ValueMember = null;
            this.txtProv.WatermarkText = "省份代码";
            // 
            // txtAcctName
            // 
            // 
            // 
            // 
            this.txtAcctName.Border.Class = "TextBoxBorder";
            this.txtAcctName.Location = new System.Drawing.Point (375, 32);
            this.txtAcctName.MaxLength = 40;
            this.txtAcctName.Name = "txtAcctName";
            this.txtAcctName.Size = new System.Drawing.Size (140, 21);
            this.txtAcctName.TabIndex = 6;
            this.txtAcctName.WatermarkText = "收款方户名";
            this.txtAcctName.Leave += new System.EventHandler (this.txtAcctName_Leave);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point (41, 377);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size (56, 21);
            this.labelX8.TabIndex = 103;
            this.labelX8.Text = "付款金额：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.ForeColor = System.Drawing.Color.Red;
            this.labelX5.Location = new System.Drawing.Point (30, 270);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size (15, 21);
            this.labelX5.TabIndex = 78;
            this.labelX5.Text = "*";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX5.Visible = false;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point (191, 32);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size (15, 21);
            this.labelX1.TabIndex = 74;
            this.labelX1.Text = "*";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point (359, 32);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size (15, 21);
            this.labelX2.TabIndex = 75;
            this.labelX2.Text = "*";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.ForeColor = System.Drawing.Color.Red;
            this.labelX6.Location = new System.Drawing.Point (190, 122);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size (15, 21);
            this.labelX6.TabIndex = 77;
            this.labelX6.Text = "*";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cbxName
            // 
            // 
            // 
            // 
            this.cbxName.BackgroundStyle.Class = "";
            this.cbxName.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.cbxName.Location = new System.Drawing.Point(10, 79);
            this.cbxName.Name = "cbxName";
            this.cbxName.Size = new System.Drawing.Size(125, 40);
            this.cbxName.TabIndex = 79;
            this.cbxName.Text = " ";
            // 
            // btnCheckName
            // 
            this.btnCheckName.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCheckName.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckName.Location = new System.Drawing.Point(18, 73);
            this.btnCheckName.Name = "btnCheckName";
            this.btnCheckName.Size = new System.Drawing.Size(78, 28);
            this.btnCheckName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCheckName.TabIndex = 80;
            this.btnCheckName.Text = "收款方户名查询";
            this.btnCheckName.Visible = false;
            this.btnCheckName.Click += new System.EventHandler(this.btnCheckName_Click);
            // 
            // txtCur
            // 
            this.txtCur.BackColor = System.Drawing.SystemColors.Window;
            this.txtCur.CurrencyFlag = new PubControl.csCurrencyClass[0];
            this.txtCur.DataSetName = "currency";
            this.txtCur.DisabledBackColor = System.Drawing.Color.White;
            this.txtCur.Location = new System.Drawing.Point (519, 33);
            this.txtCur.Name = "txtCur";
            this.txtCur.TabIndex = 201;
            this.txtCur.ValueChanged += new System.EventHandler (this.txtCur_ValueChanged);
            // 
            // txtCrAccNo
            // 
            // 
            // 
            // 
            this.txtCrAccNo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrAccNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrAccNo.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrAccNo.CurrentNumber = "1000000000000000";
            this.txtCrAccNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtCrAccNo.Location = new System.Drawing.Point (200, 32);
            this.txtCrAccNo.MaxLength = 25;
            this.txtCrAccNo.Name = "txtCrAccNo";
            this.txtCrAccNo.ShowUpDown = true;
            this.txtCrAccNo.Size = new System.Drawing.Size (127, 21);
            this.txtCrAccNo.TabIndex = 3;
            this.txtCrAccNo.Text = "1000000000000000";
            this.txtCrAccNo.Value = 1000000000000000;
            this.txtCrAccNo.WatermarkText = "收款方账户号";
            this.txtCrAccNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrAccNo_KeyPress);
            // 
            // lblCrLogAccNo
            // 
            // 
            // 
            // 
            this.lblCrLogAccNo.BackgroundStyle.Class = "";
            this.lblCrLogAccNo.Location = new System.Drawing.Point (352, 121);
            this.lblCrLogAccNo.Name = "lblCrLogAccNo";
            this.lblCrLogAccNo.Size = new System.Drawing.Size (67, 21);
            this.lblCrLogAccNo.TabIndex = 96;
            this.lblCrLogAccNo.Text = "收款行名：";
            this.lblCrLogAccNo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point (9, 302);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size (88, 21);
            this.labelX13.TabIndex = 96;
            this.labelX13.Text = "收款方开户行：";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX13.Visible = false;
            // 
            // txtRcveropenacctbank
            // 
            this.txtRcveropenacctbank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtRcveropenacctbank.Border.Class = "TextBoxBorder";
            this.txtRcveropenacctbank.Location = new System.Drawing.Point(421, 120);
            this.txtRcveropenacctbank.MaxLength = 40;
            this.txtRcveropenacctbank.Name = "txtRcveropenacctbank";
            this.txtRcveropenacctbank.Size = new System.Drawing.Size(113, 21);
            this.txtRcveropenacctbank.TabIndex = 96;
            this.txtRcveropenacctbank.WatermarkText = "收款方账户开户行";
            this.txtRcveropenacctbank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPayeraddr_KeyPress);
            // 
            // lblBankNo
            // 
            // 
            // 
            // 
            this.lblBankNo.BackgroundStyle.Class = "";
            this.lblBankNo.Location = new System.Drawing.Point (191, 77);
            this.lblBankNo.Name = "lblBankNo";
            this.lblBankNo.Size = new System.Drawing.Size (87, 21);
            this.lblBankNo.TabIndex = 97;
            this.lblBankNo.Text = "收款方联行号：";
            this.lblBankNo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtBankNo
            // 
            // 
            // 
            // 
            this.txtBankNo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBankNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBankNo.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtBankNo.CurrentNumber = "100000000000";
            this.txtBankNo.Location = new System.Drawing.Point (278, 77);
            this.txtBankNo.MaxLength = 15;
            this.txtBankNo.Name = "txtBankNo";
            this.txtBankNo.ShowUpDown = true;
            this.txtBankNo.Size = new System.Drawing.Size (127, 21);
            this.txtBankNo.TabIndex = 97;
            this.txtBankNo.Text = "100000000000";
            this.txtBankNo.Value = 100000000000;
            this.txtBankNo.WatermarkText = "收款方开户行";
            this.txtBankNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPayeraddr_KeyPress);
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point (9, 158);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size (88, 21);
            this.labelX14.TabIndex = 98;
            this.labelX14.Text = "收款方地址：";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX14.Visible = false;
            // 
            // txtRcveraddr
            // 
            this.txtRcveraddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.txtRcveraddr.Border.Class = "TextBoxBorder";
            this.txtRcveraddr.Location = new System.Drawing.Point(100, 148);
            this.txtRcveraddr.MaxLength = 160;
            this.txtRcveraddr.Multiline = true;
            this.txtRcveraddr.Name = "txtRcveraddr";
            this.txtRcveraddr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRcveraddr.Size = new System.Drawing.Size(500, 41);
            this.txtRcveraddr.TabIndex = 98;
            this.txtRcveraddr.WatermarkText = "收款方地址";
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point (610, 158);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size (98, 21);
            this.labelX12.TabIndex = 101;
            this.labelX12.Text = "紧急汇票标志：";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX12.Visible = false;
            // 
            // chkUrgency
            // 
            this.chkUrgency.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkUrgency.Location = new System.Drawing.Point (752, 158);
            this.chkUrgency.Name = "chkUrgency";
            this.chkUrgency.Size = new System.Drawing.Size (35, 21);
            this.chkUrgency.TabIndex = 12;
            this.chkUrgency.Text = "是";
            this.chkUrgency.Visible = false;
            this.chkUrgency.CheckedChanged += new System.EventHandler(this.chkUrgency_CheckedChanged);
            // 
            // chkNoUrgency
            // 
            this.chkNoUrgency.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkNoUrgency.Location = new System.Drawing.Point (710, 158);
            this.chkNoUrgency.Name = "chkNoUrgency";
            this.chkNoUrgency.Size = new System.Drawing.Size (37, 21);
            this.chkNoUrgency.TabIndex = 11;
            this.chkNoUrgency.Text = "否";
            this.chkNoUrgency.Visible = false;
            // 
            // btnSaveFriend
            // 
            this.btnSaveFriend.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveFriend.Location = new System.Drawing.Point (597, 32);
            this.btnSaveFriend.Name = "btnSaveFriend";
            this.btnSaveFriend.Size = new System.Drawing.Size (78, 23);
            this.btnSaveFriend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveFriend.TabIndex = 5;
            this.btnSaveFriend.Text = "保存常用账户";
            this.btnSaveFriend.Click += new System.EventHandler(this.btnSaveFriend_Click);
            // 
            // btnCrAcct
            // 
            this.btnCrAcct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCrAcct.BackColor = System.Drawing.Color.Transparent;
            this.btnCrAcct.ForeColor = System.Drawing.Color.Black;
            this.btnCrAcct.Location = new System.Drawing.Point (736, 31);
            this.btnCrAcct.Name = "btnCrAcct";
            this.btnCrAcct.Size = new System.Drawing.Size (136, 23);
            this.btnCrAcct.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCrAcct.TabIndex = 0;
            this.btnCrAcct.Text = "常用收款方户名";
            this.btnCrAcct.Click += new System.EventHandler(this.btnCrAcct_Click);
            // 
            // btnBankSeck
            // 
            this.btnBankSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBankSeck.BackColor = System.Drawing.Color.Transparent;
            this.btnBankSeck.ForeColor = System.Drawing.Color.Black;
            this.btnBankSeck.Location = new System.Drawing.Point (736, 75);
            this.btnBankSeck.Name = "btnBankSeck";
            this.btnBankSeck.Size = new System.Drawing.Size (136, 23);
            this.btnBankSeck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBankSeck.TabIndex = 7;
            this.btnBankSeck.Text = "常用开户行";
            this.btnBankSeck.Click += new System.EventHandler(this.btnBankSeck_Click);
            // 
            // tbXMoney
            // 
            // 
            // 
            // 
            this.tbXMoney.BackgroundStyle.Class = "TextBoxBorder";
            this.tbXMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.tbXMoney.ButtonCustom.Visible = true;
            this.tbXMoney.ButtonCustom2.Image = global::AgencyFinance.Properties.Resources.BigPng;
            this.tbXMoney.ButtonCustom2.Tooltip = "点击获取大写金额";
            this.tbXMoney.ButtonCustom2.Visible = true;
            this.tbXMoney.Location = new System.Drawing.Point (98, 378);
            this.tbXMoney.Name = "tbXMoney";
            this.tbXMoney.Size = new System.Drawing.Size (298, 21);
            csCurrencyClass1.Flag = "0";
            csCurrencyClass1.Name = "人民币元";
            this.tbXMoney.NumberClass = new CLPubXml.csCurrencyClass[] {
        csCurrencyClass1};
            this.tbXMoney.NumberPoint = 2;
            this.tbXMoney.NumberZero = false;
            this.tbXMoney.TabIndex = 13;
            this.tbXMoney.Value = 0;
            this.tbXMoney.Enter += new System.EventHandler(this.tbXMoney_Enter);
            this.tbXMoney.Leave += new System.EventHandler(this.tbXMoney_Leave);
            // 
            // btnGetFundPurpose
            // 
            this.btnGetFundPurpose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGetFundPurpose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnGetFundPurpose.BackColor = System.Drawing.Color.Transparent;
            this.btnGetFundPurpose.Location = new System.Drawing.Point (415, 414);
            this.btnGetFundPurpose.Name = "btnGetFundPurpose";
            this.btnGetFundPurpose.Size = new System.Drawing.Size (75, 23);
            this.btnGetFundPurpose.TabIndex = 107;
            this.btnGetFundPurpose.Text = "常用用途";
            this.btnGetFundPurpose.Click += new System.EventHandler(this.btnGetFundPurpose_Click);
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.Controls.Add(this.txtPayercontno);
            this.groupPanel3.Controls.Add(this.txtPayeraddr);
            this.groupPanel3.Controls.Add(this.labelX16);
            this.groupPanel3.Controls.Add(this.labelX15);
            this.groupPanel3.Controls.Add(this.labelX17);
            this.groupPanel3.Controls.Add(this.tbXPostInfo);
            this.groupPanel3.Controls.Add(this.txtPostScript);
            this.groupPanel3.Controls.Add(this.labelX11);
            this.groupPanel3.Controls.Add(this.txtBanknote);
            this.groupPanel3.Controls.Add(this.labelX10);
            this.groupPanel3.Controls.Add(this.labelX3);
            this.groupPanel3.Controls.Add(this.labelX9);
            this.groupPanel3.Controls.Add(this.btnGetFundPurpose);
            this.groupPanel3.Controls.Add(this.labelX7);
            this.groupPanel3.Controls.Add(this.labelX4);
            this.groupPanel3.Controls.Add(this.buttonX1);
            this.groupPanel3.Controls.Add(this.tbXMoney);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel3.Location = new System.Drawing.Point (0, 203);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size (881, 474);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(222)))), ((int)(((byte)(241)))));
            this.groupPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopRight;
            this.groupPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(178)))), ((int)(((byte)(204)))));
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(69)))), ((int)(((byte)(152)))));
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 107;
            this.groupPanel3.Text = "2.款项信息";
            this.groupPanel3.Leave += new System.EventHandler(this.groupPanel3_Click);
            this.groupPanel3.Click += new System.EventHandler(this.groupPanel3_Click);
            // 
            // txtPayercontno
            // 
            this.txtPayercontno.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txtPayercontno.Border.Class = "TextBoxBorder";
            this.txtPayercontno.Location = new System.Drawing.Point (98, 179);
            this.txtPayercontno.MaxLength = 40;
            this.txtPayercontno.Name = "txtPayercontno";
            this.txtPayercontno.ReadOnly = true;
            this.txtPayercontno.Size = new System.Drawing.Size (445, 21);
            this.txtPayercontno.TabIndex = 110;
            this.txtPayercontno.WatermarkText = "付款方联系方式";
            this.txtPayercontno.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.txtPayercontno_KeyPress);
            // 
            // txtPayeraddr
            // 
            this.txtPayeraddr.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txtPayeraddr.Border.Class = "TextBoxBorder";
            this.txtPayeraddr.Location = new System.Drawing.Point (98, 218);
            this.txtPayeraddr.MaxLength = 80;
            this.txtPayeraddr.Multiline = true;
            this.txtPayeraddr.Name = "txtPayeraddr";
            this.txtPayeraddr.ReadOnly = true;
            this.txtPayeraddr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPayeraddr.Size = new System.Drawing.Size (445, 51);
            this.txtPayeraddr.TabIndex = 105;
            this.txtPayeraddr.WatermarkText = "限8位汉字或80位英文";
            this.txtPayeraddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPayeraddr_KeyPress);
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point (34, 218);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size (62, 52);
            this.labelX16.TabIndex = 109;
            this.labelX16.Text = "付款方地址：";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point (34, 179);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size (62, 21);
            this.labelX15.TabIndex = 108;
            this.labelX15.Text = "付款方电话：";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point (34, 139);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size (88, 21);
            this.labelX17.TabIndex = 107;
            this.labelX17.Text = "收款方开户行：";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tbXPostInfo
            // 
            this.tbXPostInfo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.tbXPostInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbXPostInfo.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.tbXPostInfo.CurrentNumber = "00000000000";
            this.tbXPostInfo.Location = new System.Drawing.Point (484, 101);
            this.tbXPostInfo.MaxLength = 11;
            this.tbXPostInfo.Name = "tbXPostInfo";
            this.tbXPostInfo.ShowUpDown = true;
            this.tbXPostInfo.Size = new System.Drawing.Size (127, 21);
            this.tbXPostInfo.TabIndex = 9;
            this.tbXPostInfo.Text = "00000000000";
            this.tbXPostInfo.Value = 0;
            this.tbXPostInfo.WatermarkText = "录入金额";
            // 
            // txtPostScript
            // 
            this.txtPostScript.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.txtPostScript.Border.Class = "TextBoxBorder";
            this.txtPostScript.ButtonDropDown.Image = global::AgencyFinance.Properties.Resources.F7;
            this.txtPostScript.ButtonDropDown.ImageFixedSize = new System.Drawing.Size (20, 19);
            this.txtPostScript.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.F7;
            this.txtPostScript.ButtonDropDown.Visible = true;
            this.txtPostScript.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtPostScript.ItemHeight = 15;
            this.txtPostScript.Location = new System.Drawing.Point (98, 61);
            this.txtPostScript.MaxLength = 80;
            this.txtPostScript.Name = "txtPostScript";
            this.txtPostScript.Size = new System.Drawing.Size (445, 21);
            this.txtPostScript.TabIndex = 7;
            this.txtPostScript.WatermarkText = "限8位汉字或80位英文字符";
            this.txtPostScript.Leave += new System.EventHandler(this.txtPostScript_Leave);
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point (36, 98);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size (60, 42);
            this.labelX11.TabIndex = 97;
            this.labelX11.Text = "银行票据信息：";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtBanknote
            // 
            this.txtBanknote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.txtBanknote.Border.Class = "TextBoxBorder";
            this.txtBanknote.Location = new System.Drawing.Point(98, 98);
            this.txtBanknote.MaxLength = 30;
            this.txtBanknote.Multiline = true;
            this.txtBanknote.Name = "txtBanknote";
            this.txtBanknote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBanknote.Size = new System.Drawing.Size(300, 39);
            this.txtBanknote.TabIndex = 8;
            this.txtBanknote.WatermarkText = "限15位汉字或30位英文";
            this.txtBanknote.Leave += new System.EventHandler(this.txtBanknote_Leave);
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point (400, 98);
            this.labelX10.Name = "labelX10";
            this.labelX10.Text = "汇票编号";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.ForeColor = System.Drawing.Color.Red;
            this.labelX3.Location = new System.Drawing.Point (37, 61);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size (61, 21);
            this.labelX3.TabIndex = 79;
            this.labelX3.Text = "款项用途：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point (363, 337);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size (65, 21);
            this.labelX9.TabIndex = 95;
            this.labelX9.Text = "汇票摘要:";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX9.Visible = false;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.ForeColor = System.Drawing.Color.Red;
            this.labelX7.Location = new System.Drawing.Point (411, 98);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size (15, 21);
            this.labelX7.TabIndex = 77;
            this.labelX7.Text = "*";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.ForeColor = System.Drawing.Color.Red;
            this.labelX4.Location = new System.Drawing.Point (411, 378);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size (15, 21);
            this.labelX4.TabIndex = 78;
            this.labelX4.Text = "*";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.Location = new System.Drawing.Point (828, 498);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size (75, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 16;
            this.buttonX1.Text = "批次付款";
            this.buttonX1.Visible = false;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // FrmSingleAccreditPay
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size (6, 14);
            this.ClientSize = new System.Drawing.Size (881, 677);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.gplAcc);
            this.Controls.Add(this.btnSubmit);
            this.ribbonClient.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonClient.Size = new System.Drawing.Size(881, 60);
            this.Location = new System.Drawing.Point (0, 0);
            this.Name = "FrmSingleAccreditPay";
            this.ShouldMoveBalloonTip = true;
            this.Text = "特约收款";
            this.Controls.SetChildIndex(this.gplAcc, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnClear, 0);
            this.Controls.SetChildIndex(this.groupPanel3, 0);
            this.btnSubmit.BringToFront();
            this.btnPrint.BringToFront();
            this.btnClear.BringToFront();
            this.txtCrAccNo.BringToFront();
            this.Load += new System.EventHandler(this.FrmSingleAccreditPay_Load);
            this.gplAcc.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel gplAcc;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxName;
        private DevComponents.DotNetBar.ButtonX btnCheckName;
        private PubControl.UCcombox txtCur;
        private PubControl.UCcombox txtProv;
        private PubControl.UCmoney tbXMoney;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAcctName;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX btnSaveFriend;
        private DevComponents.DotNetBar.ButtonX btnCrAcct;
        private DevComponents.DotNetBar.ButtonX btnGetFundPurpose;
    public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtPostScript;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBanknote;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoUrgency;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUrgency;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX lblCrLogAccNo;
        private DevComponents.DotNetBar.LabelX lblBankNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRcveraddr;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPayeraddr;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRcveropenacctbank;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPayercontno;
        private PubControl.UcNum tbXPostInfo;
        private PubControl.UcNum txtCrAccNo;
        private PubControl.UcNum txtBankNo;
        private DevComponents.DotNetBar.ButtonX btnBankSeck;
    }
}
