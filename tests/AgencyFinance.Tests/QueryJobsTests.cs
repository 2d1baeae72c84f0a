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
            });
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
                details.cmbLimitType.SelectedIndex = 1;
                Click(details, "btnSubmit");
                Assert.True(details.tbxResult.Lines.Length > 8, string.Join("|", Said));
                FrmSubSumLimit sum = Open<FrmSubSumLimit>();
                SelectAccount(sum, 0);
                sum.tbxSubBdgtComCode.Text = "301001";
                sum.cmbSeckType.SelectedIndex = 0;
                Click(sum, "btnSubmit");
                Assert.True(sum.tbxResult.Lines.Length > 8, string.Join("|", Said));
                Assert.Equal("吉林省实验中学", sum.tbxSubName.Text);
            });
        }
    }
}
