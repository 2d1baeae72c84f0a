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
    }
}
