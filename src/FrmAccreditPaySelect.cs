/*
 * Lets the user pick one of four payee account types and hands the choice to the authorized
 * payment form as a one-character code. The radio buttons have no text of their own, so the label
 * beside each one checks it when clicked. All four buttons sit in groupPanel1, so WinForms keeps
 * at most one checked, and the settlement-account button starts checked. The Next button turns the
 * checked button into the code, passes it to the open payment form or a new one, and closes this
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ICCPubForm;
using CLNewStrQuery;
using DevComponents.DotNetBar;
using BaseFormDll;
using SyvaLia.BusinessObjects.AgencyFinance;

namespace AgencyFinance
{
	/// <summary>
	/// Summary description for FrmAccreditPaySelect.
	/// </summary>
	 public class FrmAccreditPaySelect : FrmBaseInherit
	{
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private RadioButton radioButtonTH;
        private LabelX labelX4;
        private LabelX labelX3;
        private RadioButton radioButtonCard;
        private RadioButton radioButtonDW;
        private LabelX labelX2;
        private RadioButton radioButtonGR;
        private LabelX labelX5;
        private ButtonX btnXNext;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.radioButtonGR = new System.Windows.Forms.RadioButton();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.radioButtonTH = new System.Windows.Forms.RadioButton();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.radioButtonCard = new System.Windows.Forms.RadioButton();
            this.radioButtonDW = new System.Windows.Forms.RadioButton();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnXNext = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Visible = false;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.btnXNext);
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Size = new System.Drawing.Size(815, 513);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnXNext, 0);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel1.BackgroundStyle.Class = "";
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.radioButtonGR);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.radioButtonTH);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.radioButtonCard);
            this.groupPanel1.Controls.Add(this.radioButtonDW);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupPanel1.Location = new System.Drawing.Point(200, 104);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(403, 213);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarItemText;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.TabIndex = 9;
            this.groupPanel1.Text = "请选择收款方账户类型";
            // 
            // radioButtonGR
            // 
            this.radioButtonGR.AutoSize = true;
            this.radioButtonGR.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonGR.Location = new System.Drawing.Point(141, 93);
            this.radioButtonGR.Name = "radioButtonGR";
            this.radioButtonGR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonGR.Size = new System.Drawing.Size(14, 13);
            this.radioButtonGR.TabIndex = 102;
            this.radioButtonGR.UseVisualStyleBackColor = true;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(161, 92);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(81, 18);
            this.labelX5.TabIndex = 101;
            this.labelX5.Text = "农行个人账户";
            this.labelX5.Click += new System.EventHandler(this.labelX5_Click);
            // 
            // radioButtonTH
            // 
            this.radioButtonTH.AutoSize = true;
            this.radioButtonTH.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonTH.Location = new System.Drawing.Point(141, 119);
            this.radioButtonTH.Name = "radioButtonTH";
            this.radioButtonTH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonTH.Size = new System.Drawing.Size(14, 13);
            this.radioButtonTH.TabIndex = 6;
            this.radioButtonTH.UseVisualStyleBackColor = true;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(161, 66);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = "农行单位卡";
            this.labelX4.Click += new System.EventHandler(this.labelX4_Click);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(161, 40);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(105, 18);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "农行单位结算账户";
            this.labelX3.Click += new System.EventHandler(this.labelX3_Click);
            // 
            // radioButtonCard
            // 
            this.radioButtonCard.AutoSize = true;
            this.radioButtonCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonCard.Location = new System.Drawing.Point(141, 67);
            this.radioButtonCard.Name = "radioButtonCard";
            this.radioButtonCard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonCard.Size = new System.Drawing.Size(14, 13);
            this.radioButtonCard.TabIndex = 3;
            this.radioButtonCard.UseVisualStyleBackColor = true;
            // 
            // radioButtonDW
            // 
            this.radioButtonDW.AutoSize = true;
            this.radioButtonDW.Checked = true;
            this.radioButtonDW.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonDW.Location = new System.Drawing.Point(141, 41);
            this.radioButtonDW.Name = "radioButtonDW";
            this.radioButtonDW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonDW.Size = new System.Drawing.Size(14, 13);
            this.radioButtonDW.TabIndex = 2;
            this.radioButtonDW.TabStop = true;
            this.radioButtonDW.UseVisualStyleBackColor = true;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(161, 118);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "他行账户";
            this.labelX2.Click += new System.EventHandler(this.labelX2_Click);
            // 
            // btnXNext
            // 
            this.btnXNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnXNext.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnXNext.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnXNext.Location = new System.Drawing.Point(348, 361);
            this.btnXNext.Name = "btnXNext";
            this.btnXNext.Size = new System.Drawing.Size(116, 23);
            this.btnXNext.TabIndex = 10;
            this.btnXNext.Text = "下一步";
            this.btnXNext.Click += new System.EventHandler(this.btnXNext_Click);
            // 
            // FrmAccreditPaySelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(815, 513);
            this.Name = "FrmAccreditPaySelect";
            this.Text = "选择收款方账户类型";
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;

        public FrmAccreditPaySelect()
        {
            InitializeComponent();
        }

        private void btnXNext_Click(object sender, EventArgs e)
        {
            // The code stays empty only if no button is checked. The four checks below set "0" to
            // "3", and because the buttons exclude each other, at most one of those assignments
            // takes effect.
            string _ABCSIG = "";
            if (radioButtonDW.Checked == true)
            {
                _ABCSIG = "0";
            }

            if (radioButtonCard.Checked == true)
            {
                _ABCSIG = "1";
            }

            if (radioButtonGR.Checked == true)
            {
                _ABCSIG = "2";
            }

            if (radioButtonTH.Checked == true)
            {
                _ABCSIG = "3";
            }

            MenuClass.FormMainInfo frmMainInfo = MenuClass.FormMainInfo.Instance;
            //判断是否已存在子窗体
            System.Windows.Forms.Form form = frmMainInfo.IsFormExist("FrmSingleAccreditPay");
            if (form == null)
            {
                FrmSingleAccreditPay frmPay = new FrmSingleAccreditPay();
                frmPay.ABCSIG = _ABCSIG;
                frmMainInfo.FormShow(frmPay, "dockclient");
            }
            else
            {
                ((FrmSingleAccreditPay)form).ABCSIG = _ABCSIG;
                ((FrmSingleAccreditPay)form).Init();
            }

            // The selection step closes in both branches once the code has been handed over.
            this.Close();
        }

        /// <summary>
        /// Each label handler checks the button placed to its left, so clicking the text selects
        /// that account type.
        /// </summary>
        private void labelX3_Click(object sender, EventArgs e)
        {
            radioButtonDW.Checked = true;
        }

        private void labelX4_Click(object sender, EventArgs e)
        {
            radioButtonCard.Checked = true;
        }

        private void labelX5_Click(object sender, EventArgs e)
        {
            radioButtonGR.Checked = true;
        }

        private void labelX2_Click(object sender, EventArgs e)
        {
            radioButtonTH.Checked = true;
        }


    }
}
