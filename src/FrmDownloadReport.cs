/*
 * Asks the bank to prepare a report for the chosen account, then later fetches the finished file.
 * Init picks the request and status transaction codes. The submit handler validates the inputs for
 * the chosen report type, sends the request and keeps the returned task id in TaskID. The Download
 * button appears only after a successful submit. It sends the status query with that id and acts
 * on the returned finish flag. Changing the report type hides the button again, so a download
 * always follows a submit made under the current type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pubField;
using AgencyFinance.Properties;
using ICCPubForm;
using CLNewStrQuery;

namespace AgencyFinance
{
    public partial class FrmDownloadReport : FrmQryInherit
    {
        /// <summary>
        /// The request and status-query transaction codes are set in Init from
        /// FrmBaseInherit.IsCme, so Init must run before any submit or download.
        /// </summary>
        string ApplyTransCode;
        string QueryTransCode;
        /// <summary>
        /// Stays null until a submit succeeds, and each later successful submit overwrites it;
        /// DownLoad sends whatever value it holds.
        /// </summary>
        string TaskID;

        public FrmDownloadReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs from the Load handler. The month picker defaults to one month back from today,
        /// which always passes the monthly check in CheckData. base.Init is called last, after the
        /// codes and defaults are set.
        /// </summary>
        public override void Init()
        {
            if (FrmBaseInherit.IsCme)
            {
                ApplyTransCode = "78fm";
                QueryTransCode = "78fn";
            }
            else
            {
                ApplyTransCode = "CQRT44";
                QueryTransCode = "CQRAC7";
            }
            lblWait.Text = Resources.WaitInfo;
            dtpMonth.Value = DateTime.Now.AddMonths(-1);
            base.Init();
        }

        /// <summary>
        /// Checks the date range in order and stops at the first failure, so at most one balloon is
        /// shown per call.
        /// </summary>
        private bool checkDataByDate()
        {
            if (dtpStartDate.Value.Date > dtpEndDate.Value.Date)
            {
                base.balloon(Resources.TiShi, Resources.StartCannotGreatThanEnd, dtpEndDate);
                return false;
            }

            DateTime DateNow = DateTime.Now;
            // Both sides are reduced to whole dates, so the time of day is ignored and an end date
            // equal to today passes.
            if (dtpEndDate.Value.Date > DateNow.Date)
            {
                base.balloon(Resources.TiShi, Resources.EndCannotGreatThanNow, dtpEndDate);
                return false;
            }
            // Each date is cut to the first day of its month, and comparing these forces both
            // dates into one calendar month. For example, a start on the 28th and an end on the
            // 2nd of the next month fail, as do the same month in different years.
            DateTime Mon1 = new DateTime(dtpStartDate.Value.Year, dtpStartDate.Value.Month, 1, 0, 0, 0, 0);
            DateTime Mon2 = new DateTime(dtpEndDate.Value.Year, dtpEndDate.Value.Month, 1, 0, 0, 0, 0);

            if (Mon2 != Mon1)
            {
                base.balloon(Resources.TiShi, Resources.SameMonth, dtpEndDate);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The base check runs first. Index 0 is validated as a monthly report and every other
        /// index as a date range.
        /// </summary>
        protected override bool CheckData()
        {
            if (base.CheckData() == false)
            {
                return false;
            }

            if (this.uCReportType.SelectedIndex == -1)
            {
                base.balloon(Resources.TiShi, Resources.SelectReportType, uCReportType);
                return false;
            }

            if (uCReportType.SelectedIndex == 0)
            {
                DateTime now = DateTime.Now;
                DateTime DateFirst = new DateTime(now.Year, now.Month, 1, 0, 0, 0, 0);
                // This is the last day of the previous month, and the chosen date must be on or
                // before it. With today in April, that day is 31 March: a value of 10 April fails
                // and 15 March passes.
                DateTime DateLast = DateFirst.AddDays(-1);

                if (DateLast.Date < dtpMonth.Value.Date)
                {
                    base.balloon(Resources.TiShi, Resources.TimeLessThanCurrentMonth, dtpMonth); 
                    return false;
                }
            }
            else
            {
                if (this.checkDataByDate() == false)
                {
                    return false;
                }
            }
            return true;
        }

        protected override  void  btnSubmit_Click(object sender, EventArgs e)
        {
            // When validation fails, the Download button is hidden, so no earlier task can be
            // fetched against the new, invalid inputs.
            if (CheckData() == false)
            {
                btnDownload.Visible = false;
                lblWait.Visible = false;
                return;
            }
           
            Trans_78fm tran = new Trans_78fm();
            tran.TransCode = ApplyTransCode;
            tran.DbAccountNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.AccountNo);
            tran.DbProvince = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Province);
            tran.DbCurrency = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Currency);
            tran.FAPflag = "FAP";
            tran.busiregion = "0";
            tran.nodeno = "00000";

            // The combo list is sorted, so which text sits at each index depends on the sorted
            // item text, and this index-to-tasktype mapping follows that order.
            if (uCReportType.SelectedIndex == 0)
            {
                tran.tasktype = "4";//monthly report
            }
            else if (uCReportType.SelectedIndex == 1)
            {
                tran.tasktype = "6";
            }
            else
            {
                tran.tasktype = "5";
            }
            
            // All three date fields are sent whatever the type; the pickers hidden for that type
            // still carry their last values.
            tran.reportmonth = dtpMonth.Value.ToString("yyyyMM");
            tran.begindate = dtpStartDate.Value.ToString("yyyyMMdd");
            tran.enddate = dtpEndDate.Value.ToString("yyyyMMdd");
            tran.openbanknote = "";
            if (tran.Execute())
            {
                TaskID = tran.taskid;
                lblWait.Text = Resources.WaitInfo;
                lblWait.Visible = true;
                btnDownload.Visible = true;
            }
            else
            {
                lblWait.Visible = false;
                btnDownload.Visible = false;
                PubDialog.ShowDlgForm(Resources.FailedToSubmit, pubDlgInfo.mt_Information);
            }
        }

        /// <summary>
        /// Shows only the inputs for the chosen type and moves the submit button under them. Hiding
        /// Download means a new submit is needed before downloading.
        /// </summary>
        private void uCReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (uCReportType.SelectedIndex == 0)
            {
                lblMonth.Visible = true;
                dtpMonth.Visible = true;
                dtpMonth.Value = DateTime.Now.AddMonths(-1);
                lblStartDate.Visible = false;
                dtpStartDate.Visible = false;
                lblEndDate.Visible = false;
                dtpEndDate.Visible = false;
                lblRedMonth.Visible = true;
                lblRedStart.Visible = false;
                lblRedEnd.Visible = false;
                btnSubmit.Location = new Point(632,145);

            }
            else
            {
                lblMonth.Visible = false;
                dtpMonth.Visible = false;
                lblStartDate.Visible = true;
                dtpStartDate.Visible = true;
                lblEndDate.Visible = true;
                dtpEndDate.Visible = true;
                lblRedMonth.Visible = false;
                lblRedStart.Visible = true;
                lblRedEnd.Visible = true;

                btnSubmit.Location = new Point(632,190);
            }
            lblWait.Visible = false;
            btnDownload.Visible = false;
            btnSubmit.Visible = true;
        }

        private void FrmDownloadReport_Load(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// A failed Execute shows nothing here. A finish flag other than the five values checked
        /// below also shows nothing.
        /// </summary>
        private void DownLoad()
        {
            Trans_78fn tran = new Trans_78fn();
            tran.TransCode = QueryTransCode;
            tran.FAPflag = "FAP";
            tran.busiregion = "0";
            tran.nodeno = "00000";
            tran.taskid = TaskID;
            if (tran.Execute())
            { 
                if(tran.finiflag == "-1")
                {
                    PubDialog.ShowDlgForm(Resources.TaskProcessing + "!", pubDlgInfo.mt_Information);
                }
                if (tran.finiflag == "1")
                {
                    // The path is relative to the current working directory, and only the file's
                    // existence is checked before it is offered.
                    if (System.IO.File.Exists(@"..\detail\" + tran.BatchFileName))
                    {
                        lblWait.Text = Resources.SucceedToDownload + "。";
                        FrmOpenOrSaveFile frmOpenOrSaveFile = null;

                        // The report kind passed on is read from the current selection. This
                        // matches the submitted type because changing the selection hides the
                        // Download button.
                        if (uCReportType.SelectedIndex == 0)
                        {
                            frmOpenOrSaveFile = new FrmOpenOrSaveFile(tran.BatchFileName, "0");
                        }
                        else
                        {
                            frmOpenOrSaveFile = new FrmOpenOrSaveFile(tran.BatchFileName, "1");
                        }
                        frmOpenOrSaveFile.ShowDialog();
                    }
                    else
                    {
                        PubDialog.ShowDlgForm(Resources.FailedToDownload + "!", pubDlgInfo.mt_Information);
                    }
                }
                if (tran.finiflag == "0")
                {
                    PubDialog.ShowDlgForm(Resources.ReportUnExsist + "!", pubDlgInfo.mt_Information);
                }
                if (tran.finiflag == "-2")
                {
                    PubDialog.ShowDlgForm(Resources.UnFindTaskRecord + "!", pubDlgInfo.mt_Information);
                }
                if (tran.finiflag == null)
                {
                    PubDialog.ShowDlgForm(tran.RxInfo, pubDlgInfo.mt_Information);
                }
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            DownLoad();
        }
    }
}
