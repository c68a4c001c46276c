/*
 * Opens the dashboard on a machine with no licence and checks the limited mode it starts in. The
 * checks cover the two messages raised while it is built, the title, which ribbon pages are
 * usable, the status bar, and which buttons still open child windows. Every step reads the same
 * dashboard instance, which is disposed by hand at the end.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace valroria.Tests
{
    public class DashboardTests
    {
        [Fact]
        public void UnlicensedMachineGetsLimitedAccess()
        {
            Ui.Run(() =>
            {
                frmDashboard dashboard = null;
                // Both messages come during construction, in this order, before the dashboard is
                // shown.
                var dialogs = Ui.Dialogs(() => dashboard = new frmDashboard());

                Assert.Equal(new[]
                {
                    "Unlicensed device detected!",
                    "This tool is exclusive to our YouTube members. Register now to unlock all features!"
                }, dialogs);
                Assert.Equal("Northwind Engineering Tools", dashboard.Text);

                foreach (string page in new[] { "rbnLevel1Tools", "rbnLevel2Tools", "rbnLevel3Tools" })
                {
                    var links = Ui.Field<RibbonPage>(dashboard, page).Groups.SelectMany(g => g.ItemLinks).ToList();
                    // Each level page must have links before all are checked as disabled;
                    // otherwise an empty page would pass Assert.All with nothing to test.
                    Assert.NotEmpty(links);
                    Assert.All(links, link => Assert.False(link.Item.Enabled));
                }
                var register = Ui.Field<RibbonPage>(dashboard, "rbnRegister").Groups.SelectMany(g => g.ItemLinks).ToList();
                Assert.All(register, link => Assert.True(link.Item.Enabled));
                Assert.Contains(register, link => link.Item.Caption == "Copy PC ID");

                var statusBar = Ui.Field<RibbonStatusBar>(dashboard, "ribbonStatusBar");
                string[] status = statusBar.ItemLinks.Select(l => l.Item.Caption).ToArray();
                // The level caption ends right after "PC ID: ", and another status item holds a
                // clock time as hh:mm:ss.
                Assert.Contains("Level: 0 | PC ID: ", status);
                Assert.Contains(status, c => System.Text.RegularExpressions.Regex.IsMatch(c ?? "", @"^\d\d:\d\d:\d\d$"));
                // Equal counts mean the bar shows exactly as many links as it owns items.
                Assert.Equal(statusBar.ItemLinks.Count, statusBar.Items.Count);

                Ui.Field<BarButtonItem>(dashboard, "btnConBeamDesigner").PerformClick();
                // Clicking the beam designer button leaves the dashboard with no MDI children.
                Assert.Empty(dashboard.MdiChildren);
                var history = Ui.Field<BarStaticItem>(dashboard, "btnHistory");
                Assert.Equal("Update History", history.Caption);
                // Two clicks on Update History still leave a single frmHistory child, so a
                // repeated click opens no duplicate.
                history.PerformClick();
                history.PerformClick();
                Assert.IsType<frmHistory>(Assert.Single(dashboard.MdiChildren));
                dashboard.Dispose();
            });
        }
    }
}
