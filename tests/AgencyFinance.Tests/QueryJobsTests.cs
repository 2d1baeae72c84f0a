/*
 * Drives the query forms on the UI thread: the remaining-limit list, the limit details and sum
 * results as text, the same queries for a subordinate unit code, the report request and download,
 * and the payment serial list. The refusal theories set bad dates or unit codes and expect a
 * resource message and an empty result. Exports arm SaveAs just before the export button is
 * clicked. Several tests first book payments with Pay so that the serial list and the report have
 * rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AgencyFinance.Tests
{
    public class QueryJobsTests : ShellTest
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SurplusLimitListsEveryPageOfTheAccountsRemainingLimits(bool isCme)
        {
            Start(isCme);
            Ui.Run(() =>
            {
                FrmSurplusLimit form = Open<FrmSurplusLimit>();
                SelectAccount(form, 0);
                Click(form, "btnSubmit");
                DataGridView list = Ctl<DataGridView>(form, "lstRecv");
                // 13 rows are expected across all pages.
                Assert.Equal(13, list.Rows.Count);
                Assert.Contains("2050204", Column(list, "lmtctrl"));
            });
        }

        [Theory]
        [InlineData(true, 0)]
        [InlineData(false, 1)]
        [InlineData(true, 2)]
        public void LimitDetailsShowTheHostsDetailFileForEachLimitType(bool isCme, int limitType)
        {
            Start(isCme);
            Ui.Run(() =>
            {
                FrmLimitDetails form = Open<FrmLimitDetails>();
                SelectAccount(form, 0);
                form.cmbLimitType.SelectedIndex = limitType;
                Click(form, "btnSubmit");
                // More than eight lines means a result beyond the header. On failure, the joined
                // Said shows what the form reported instead.
                Assert.True(form.tbxResult.Lines.Length > 8, string.Join("|", Said));
                Assert.Contains("220000101", form.tbxResult.Text);
            });
        }

        [Fact]
        public void SumLimitShowsTheTotalLimitFile()
        {
            Start(true);
            Ui.Run(() =>
            {
                FrmSumLimit form = Open<FrmSumLimit>();
                SelectAccount(form, 1);
                form.cmbSeckType.SelectedIndex = 0;
                Click(form, "btnSubmit");
                Assert.True(form.tbxResult.Lines.Length > 8, string.Join("|", Said));
                Assert.Contains("2100201", form.tbxResult.Text);
                // Armed before btnImport, which writes the shown result to the chosen file.
                SaveAs(Path.Combine(Root, "sum.txt"));
                Click(form, "btnImport");
            });
            Assert.Contains(R("ExportTime"), File.ReadAllText(Path.Combine(Root, "sum.txt")));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SubordinateSurplusLimitQueriesTheUnitsAccount(bool isCme)
        {
            Start(isCme);
            Ui.Run(() =>
            {
                FrmSubSurplusLimit form = Open<FrmSubSurplusLimit>();
                SelectAccount(form, 0);
                form.tbxSubBdgtComCode.Text = "301001";
                Click(form, "btnSubmit");
                // The unit code 301001 fills in the unit's account and name before the list is
                // loaded.
                Assert.Equal("22220101040009876", form.tbxSubAcct.Text);
                Assert.Equal("吉林省实验中学", form.tbxSubName.Text);
                Assert.Equal(13, Ctl<DataGridView>(form, "lstRecv").Rows.Count);
            });
        }

        [Fact]
        public void SubordinateLimitDetailsAndSumLimitShowTheUnitsFiles()
        {
            Start(true);
            Ui.Run(() =>
            {
                FrmSubLimitDetails details = Open<FrmSubLimitDetails>();
                SelectAccount(details, 0);
                details.tbxSubBdgtComCode.Text = "301001";
                for (int limitType = 0; limitType < 3; limitType++)
                {
                    details.cmbLimitType.SelectedIndex = limitType;
                    Click(details, "btnSubmit");
                    Assert.True(details.tbxResult.Lines.Length > 8, string.Join("|", Said));
                    if (limitType == 2)
                        Assert.All(details.tbxResult.Lines.Skip(8), r => Assert.StartsWith("0.00", r.Substring(83).TrimStart()));
                }
                FrmSubSumLimit sum = Open<FrmSubSumLimit>();
                SelectAccount(sum, 0);
                sum.tbxSubBdgtComCode.Text = "301001";
                sum.cmbSeckType.SelectedIndex = 0;
                Click(sum, "btnSubmit");
                Assert.True(sum.tbxResult.Lines.Length > 8, string.Join("|", Said));
                Assert.Equal("吉林省实验中学", sum.tbxSubName.Text);
                SaveAs(Path.Combine(Root, "sub.txt"));
                Click(sum, "btnImport");
            });
            Assert.Contains(R("ExportTime"), File.ReadAllText(Path.Combine(Root, "sub.txt")));
        }

        [Fact]
        public void MonthlyReportOfAMonthWithoutPaymentsSaysThereIsNone()
        {
            Start(false);
            Ui.Run(() =>
            {
                FrmDownloadReport form = Open<FrmDownloadReport>();
                SelectAccount(form, 1);
                Ctl<ComboBox>(form, "uCReportType").SelectedIndex = 0;
                Click(form, "btnSubmit");
                // The message is checked after the second download.
                Click(form, "btnDownload");
                Click(form, "btnDownload");
                Assert.Equal(R("ReportUnExsist") + "!", Said.Last());
            });
        }
    
        [Fact]
        public void PaySerialListsTheAccountsBookedPaymentsWithTheirCount()
        {
            Start(false);
            Ui.Run(() =>
            {
                Pay(0, "10.00");
                Pay(1, "20.00");
                Pay(0, "30.00");
                FrmPaySerial form = Open<FrmPaySerial>();
                SelectAccount(form, 0);
                Click(form, "btnSubmit");
                // Only payer 0's two payments are listed, in booking order; payer 1's 20.00 is
                // not.
                Assert.Equal(new[] { "10.00", "30.00" }, Column(Ctl<DataGridView>(form, "lstRecv"), "amt"));
                Assert.Equal(R("Num") + "：2", Ctl<Control>(form, "lblNum").Text);
            });
        }

        [Fact]
        public void ReportIsRequestedThenProcessingThenSavedWhereTheUserSays()
        {
            Start(true);
            string copy = Path.Combine(Root, "report-copy.xls");
            Ui.Run(() =>
            {
                Pay(0, "66.00");
                FrmDownloadReport form = Open<FrmDownloadReport>();
                SelectAccount(form, 0);
                Ctl<ComboBox>(form, "uCReportType").SelectedIndex = 1;
                Click(form, "btnSubmit");
                Click(form, "btnDownload");
                // The first download only reports that the task is processing; the second one
                // offers the file.
                Assert.Contains(R("TaskProcessing") + "!", Said);
                // Armed before the second download. Inside it SaveAs is armed first, because
                // btnSaveFile opens the save dialog and blocks until SaveAs answers it.
                OnDialog<FrmOpenOrSaveFile>(dialog =>
                {
                    SaveAs(copy);
                    Click(dialog, "btnSaveFile");
                    dialog.Close();
                });
                Click(form, "btnDownload");
            });
            // The report contains the 66.00 payment booked at the start.
            Assert.Contains("66.00", File.ReadAllText(copy));
        }

        [Fact]
        public void LimitDetailsExportWritesTheResultAndTheExportTime()
        {
            Start(true);
            string file = Path.Combine(Root, "limits.txt");
            Ui.Run(() =>
            {
                FrmLimitDetails form = Open<FrmLimitDetails>();
                SelectAccount(form, 0);
                Click(form, "btnSubmit");
                SaveAs(file);
                Click(form, "btnImport");
            });
            string text = File.ReadAllText(file);
            Assert.Contains("2050101", text);
            Assert.Contains(R("ExportTime"), text);
        }

        [Fact]
        public void UsedLimitKeepsTheHeaderAndTheRowsWithNothingUsed()
        {
            Start(true);
            Ui.Run(() =>
            {
                FrmLimitDetails form = Open<FrmLimitDetails>();
                SelectAccount(form, 0);
                form.cmbLimitType.SelectedIndex = 2;
                Click(form, "btnSubmit");
                // Skips the eight header lines and any empty lines, so Substring(83) sees only
                // data rows.
                string[] rows = form.tbxResult.Lines.Skip(8).Where(l => l.Length > 0).ToArray();
                Assert.NotEmpty(rows);
                Assert.All(rows, r => Assert.StartsWith("0.00", r.Substring(83).TrimStart()));
            });
        }

        [Theory]
        [InlineData(-1, -2, "MustLess")]
        [InlineData(0, 0, "MustLessNow")]
        [InlineData(-40, -2, "DatePart")]
        public void LimitDetailsRefuseBadDateRanges(int beginDays, int endDays, string message)
        {
            Start(true);
            Ui.Run(() =>
            {
                FrmLimitDetails form = Open<FrmLimitDetails>();
                SelectAccount(form, 0);
                form.txtBeginDate.Value = DateTime.Now.AddDays(beginDays);
                form.txtEndDate.Value = DateTime.Now.AddDays(endDays);
                Click(form, "btnSubmit");
                // Contains is used because the shown message may hold more than the resource text.
                // The result box must stay empty.
                Assert.Contains(Said, m => m.Contains(R(message)));
                Assert.Equal("", form.tbxResult.Text);
            });
        }

        /// <summary>
        /// With start at -40 days and end today, the two dates always fall in different months,
        /// because no month is longer than 31 days. That row gives SameMonth.
        /// </summary>
        [Theory]
        [InlineData(-1, 0, 0, "SelectReportType")]
        [InlineData(0, 0, 0, "TimeLessThanCurrentMonth")]
        [InlineData(1, 0, 1, "EndCannotGreatThanNow")]
        [InlineData(1, 0, -1, "StartCannotGreatThanEnd")]
        [InlineData(1, -40, 0, "SameMonth")]
        public void ReportRequestRefusesBadDates(int type, int startDays, int endDays, string message)
        {
            Start(true);
            Ui.Run(() =>
            {
                FrmDownloadReport form = Open<FrmDownloadReport>();
                SelectAccount(form, 0);
                Ctl<ComboBox>(form, "uCReportType").SelectedIndex = type;
                Ctl<DateTimePicker>(form, "dtpMonth").Value = DateTime.Now;
                Ctl<DateTimePicker>(form, "dtpStartDate").Value = DateTime.Now.AddDays(startDays);
                Ctl<DateTimePicker>(form, "dtpEndDate").Value = DateTime.Now.AddDays(endDays);
                Click(form, "btnSubmit");
                Assert.Equal(R(message), Said.Last());
                // A refused request leaves the download button hidden.
                Assert.False(Ctl<Control>(form, "btnDownload").Visible);
            });
        }

        [Theory]
        [InlineData("", "EnterSubComCode")]
        [InlineData("309999", null)]
        [InlineData("301000", "QueryInstCodeError1")]
        [InlineData("301002", "NoRightQueryInstCode")]
        public void SubordinateUnitIsRefusedWhenEmptyUnknownOwnOrOfAnotherInstitution(string code, string message)
        {
            Start(true);
            Ui.Run(() =>
            {
                FrmSubSurplusLimit form = Open<FrmSubSurplusLimit>();
                SelectAccount(form, 0);
                form.tbxSubBdgtComCode.Text = code;
                Click(form, "btnSubmit");
                // A null message means the expected text is the literal 没有该下级单位 for the unknown
                // code 309999. A refused unit leaves the list empty.
                Assert.Equal(message == null ? "没有该下级单位" : R(message), Said.Last());
                Assert.Equal(0, Ctl<DataGridView>(form, "lstRecv").Rows.Count);
            });
        }

        [Theory]
        [InlineData(-1, "EndCannotGreateThanStart")]
        [InlineData(-40, "DatePart")]
        public void PaySerialRefusesBadDateRanges(int startDays, string message)
        {
            Start(true);
            Ui.Run(() =>
            {
                FrmPaySerial form = Open<FrmPaySerial>();
                SelectAccount(form, 0);
                // Traced: -1 sets start to today and end to yesterday, which gives
                // EndCannotGreateThanStart. -40 sets start to 40 days back and end to today, which
                // gives DatePart.
                Ctl<DateTimePicker>(form, "txtStartDate").Value = DateTime.Now.AddDays(startDays < -31 ? startDays : 0);
                Ctl<DateTimePicker>(form, "txtEndDate").Value = DateTime.Now.AddDays(startDays < -31 ? 0 : startDays);
                Click(form, "btnSubmit");
                Assert.Equal(R(message), Said.Last());
            });
        }
    }
}
