/*
 * Small dialog that shows the name of a downloaded detail file and lets the user either open it
 * with its associated program or copy it to a chosen place. The constructor stores the file name
 * and a task type, and the task type only decides whether the save dialog offers zip or Excel
 * files. Both actions look for the file in a detail folder beside the client folder.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CLNewStrQuery;
using CLPubFunction;
using DataPool;
using DevComponents.DotNetBar;
using pubField;

namespace AgencyFinance
{
    public class FrmOpenOrSaveFile : Form
    {
        private LabelX labelX1;
        private LabelX lblFileName;
        private ButtonX btnOpenFile;
        private ButtonX btnSaveFile;
        private ButtonX btnClose;
        private SaveFileDialog saveFileDialog1;
        private String filename;
        /// <summary>
        /// Task type "0" selects the zip filter when saving; any other value, including null,
        /// selects the Excel filter.
        /// </summary>
        private String tasktype;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOpenOrSaveFile));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblFileName = new DevComponents.DotNetBar.LabelX();
            this.btnOpenFile = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveFile = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // lblFileName
            // 
            this.lblFileName.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblFileName, "lblFileName");
            this.lblFileName.Name = "lblFileName";
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpenFile.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.btnOpenFile, "btnOpenFile");
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveFile.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.btnSaveFile, "btnSaveFile");
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmOpenOrSaveFile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSaveFile);
            this.Controls.Add(this.btnOpenFile);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.labelX1);
            this.MaximizeBox = false;
            this.Name = "FrmOpenOrSaveFile";
            this.Load += new System.EventHandler(this.FrmOpenOrSaveFile_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components = null;

        public FrmOpenOrSaveFile(String FileName,string TaskType)
        {
            InitializeComponent();
            filename=FileName;
            tasktype = TaskType;
        }

        private void FrmOpenOrSaveFile_Load(object sender, EventArgs e)
        {
            this.lblFileName.Text = filename;
            // Places the dialog at a fixed screen position each time it loads.
            this.Location = new Point(350, 200);
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // The relative path is resolved against the process current directory, so the file is
            // found only while that directory is the client folder next to detail.
            try
            {
                Process.Start("..\\detail\\"+filename);
            }
            catch (Exception ex)
            {
                CSPubDialog frm = new CSPubDialog();
                frm.ShowDlgForm(ex.Message, pubDlgInfo.mt_Information);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            String desktopPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            saveFileDialog1.InitialDirectory = desktopPath;
            saveFileDialog1.FileName = filename;
            if (String.Equals(tasktype, "0"))
            {
                saveFileDialog1.Filter = "zip文件(*.zip)|*.zip";
            }
            else
            {
                saveFileDialog1.Filter = "Excel文件(*.xls)|*.xls";
            }
            csDataImport ClientInfo = DataPool.DataPool.Instance.GetDatabyKey("ClientInfo") as csDataImport;
            // The save dialog can change the process current directory, so it is pinned to the
            // client folder before the dialog and restored after it, which keeps the open button's
            // relative path valid.
            System.IO.Directory.SetCurrentDirectory(ClientInfo.GetFieldByName("CurrentFold"));
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                String tmpPath = ClientInfo.GetFieldByName("CurrentFold") + "\\..\\detail\\" + filename;
                try
                {
                    System.IO.File.Copy(tmpPath, saveFileDialog1.FileName, true);
                }
                catch (Exception)
                {
                    CSPubDialog frm = new CSPubDialog();
                    frm.ShowDlgForm(String.Format(Properties.Resources.AccessDeny,saveFileDialog1.FileName), pubDlgInfo.mt_Information);
                }
            }
            System.IO.Directory.SetCurrentDirectory(ClientInfo.GetFieldByName("CurrentFold"));
        }
    }
}
