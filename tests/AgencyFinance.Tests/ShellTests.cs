/*
 * Opens each form named in Program.EntryForms and checks it is visible and titled and, for every
 * form but one, that its cmbDbAcct combo box holds exactly two items.
 */
using System.Windows.Forms;
using ClientStart;
using MenuClass;
using Xunit;

namespace AgencyFinance.Tests
{
    public class ShellTests : ShellTest
    {
        [Fact]
        public void EveryMenuEntryOpensItsFormWithTheAccountsListed()
        {
            Start(true);
            Ui.Run(() =>
            {
                foreach (string[] entry in Program.EntryForms)
                {
                    // The first element of each entry is the form name, used both to open the form
                    // and to find the open instance.
                    Program.OpenForm(entry[0]);
                    Form form = FormMainInfo.Instance.IsFormExist(entry[0]);
                    Assert.True(form.Visible, entry[0]);
                    Assert.False(string.IsNullOrEmpty(form.Text), entry[0]);
                    // FrmAccreditPaySelect skips the item-count check.
                    if (entry[0] != "FrmAccreditPaySelect")
                        Assert.Equal(2, Ctl<ComboBox>(form, "cmbDbAcct").Items.Count);
                    form.Close();
                }
            });
        }
    }
}
