/*
 * Shows MainWnd and clicks tiles on its console panel through Control.OnClick, then checks which
 * views are visible and which tab pictures sit in the toolbar panel. WithMainWnd shows the window,
 * hands the console panel and toolbar to the test, and afterwards closes and disposes the window
 * and calls DelInstance on TreeNodeMgt and ConnectControl.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MVA;
using UserCtrlsForVehicleApp;
using UserCtrlsForVehicleApp.Mgt;
using Xunit;
using static MVA.Tests.Reflect;

namespace MVA.Tests
{
    /// <summary>
    /// The main window built as Program builds it, with its tiles clicked as a user clicks them.
    /// </summary>
    public class MainWndTests
    {
        static void ClickTile(TabPageConsolePanel panel, string tile)
        {
            Control c = F<Control>(panel, tile);
            // OnClick is protected, so it is invoked by reflection; pumping messages afterwards
            // lets the view switch and the toolbar change take effect before asserting.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        static void WithMainWnd(Action<MainWnd, TabPageConsolePanel, TableLayoutPanel> test)
        {
            MainWnd wnd = new MainWnd();
            try
            {
                wnd.Show();
                Application.DoEvents();
                test(wnd, F<TabPageConsolePanel>(wnd, "ConsolePanelView"), F<TableLayoutPanel>(wnd, "tableLayoutToolBarPanel"));
            }
            finally
            {
                wnd.Close();
                wnd.Dispose();
                TreeNodeMgt.DelInstance();
                ConnectControl.DelInstance();
            }
        }

        [Fact]
        public void StartsOnConsoleAndATileOpensItsViewAndTab()
        {
            WithMainWnd((wnd, console, bar) =>
            {
                Assert.True(ApplicationDefine.g_bAppInitFinish);
                Assert.True(console.Visible);
                // The toolbar's first control is a Taskmgr.
                Assert.IsType<Taskmgr>(bar.Controls[0]);

                ClickTile(console, "picBoxPlayBack");

                Assert.True(F<PlayBackView>(wnd, "PlayBackView").Visible);
                Assert.False(console.Visible);
                Assert.Contains(F<PictureBox>(wnd, "picBoxPlayBack"), bar.Controls.Cast<Control>());
            });
        }

        [Fact]
        public void ASixthTabDropsTheOldestAfterTheConsole()
        {
            WithMainWnd((wnd, console, bar) =>
            {
                ClickTile(console, "picBoxPlayBack");
                ClickTile(console, "picBoxEnfocePlayBack");
                ClickTile(console, "pictureBoxGPSPlayBack");
                ClickTile(console, "pictureBoxExLogSearch");
                // Six controls after four tiles: the Taskmgr, the console's picture, and one
                // picture for each of the four opened views.
                Assert.Equal(6, bar.Controls.Count);

                ClickTile(console, "picBoxLocalSetting");

                // A fifth view keeps the count at six by dropping picBoxPlayBack, the oldest view
                // tab, while the console picture stays at index 1.
                Assert.Equal(6, bar.Controls.Count);
                Assert.DoesNotContain(F<PictureBox>(wnd, "picBoxPlayBack"), bar.Controls.Cast<Control>());
                Assert.Same(F<PictureBox>(wnd, "picBoxNewControlPanel"), bar.Controls[1]);
                Assert.True(F<Control>(wnd, "_localParamView").Visible);
            });
        }
    }
}
