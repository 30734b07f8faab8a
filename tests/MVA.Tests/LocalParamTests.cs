/*
 * Exercises the local settings view by filling its text boxes or combo box and raising its save
 * picture box's protected OnClick, while capturing the message the save shows. One test checks
 * that saved values survive into a freshly created LocalParamMgt that loads the settings file, one
 * that an out-of-range speed is refused and not kept, and one that switching the unit converts the
 * shown maximum speed. The manager reached through GetInstance is shared across tests, so a test
 * writes the values it depends on directly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;
using Xunit;
using static MVA.Tests.Reflect;
using LocalParamView = UserCtrlsForVehicleApp.LocalParam.LocalParam;

namespace MVA.Tests
{
    /// <summary>
    /// The local settings tab over LocalParamMgt and its settings file.
    /// </summary>
    public class LocalParamTests
    {
        /// <summary>
        /// Covers public and non-public instance members, since the members reached below are not
        /// all public.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static void WithView(Action<LocalParamView> test)
        {
            Form form = new Form();
            LocalParamView view = new LocalParamView();
            form.Controls.Add(view);
            form.Show();
            Application.DoEvents();
            try
            {
                test(view);
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }

        static string Save(LocalParamView view)
        {
            Control save = F<Control>(view, "tabPictureBoxSave");
            // OnClick is protected on Control, so it is invoked by reflection to raise Click as a
            // user's click would.
            return MsgBoxWatch.Run(() => typeof(Control).GetMethod("OnClick", Any).Invoke(save, new object[] { EventArgs.Empty }));
        }

        [Fact]
        public void SavedValuesAreInTheSettingsFileAtTheNextStart()
        {
            // A folder path that does not exist yet; its existence after saving shows the save
            // created it.
            string cut = Path.Combine(Path.GetTempPath(), "mva-cut-" + Guid.NewGuid().ToString("N"));
            WithView(view =>
            {
                F<TextBox>(view, "tbSpeed").Text = "88";
                F<TextBox>(view, "tbPlaybackCutPath").Text = cut;
                Assert.Equal(StringSrc.GetInstance().FindSourceString("SaveConfig Success"), Save(view));
            });
            Assert.True(Directory.Exists(cut));

            // The program writes the file when the manager is finalized at exit; a new manager reads it as the next start does.
            typeof(LocalParamMgt).GetMethod("Save", Any).Invoke(LocalParamMgt.GetInstance(), null);
            // LocalParamMgt's constructor is not public, so CreateInstance is asked to use a
            // non-public one.
            LocalParamMgt next = (LocalParamMgt)Activator.CreateInstance(typeof(LocalParamMgt), true);
            typeof(LocalParamMgt).GetMethod("Load", Any).Invoke(next, null);
            Assert.Equal(88, next.OverSpeedValue);
            Assert.Equal(cut, next.PlayBackCutPath);

            // A newly built view reads 88 back from the manager into its speed box.
            WithView(view => Assert.Equal("88", F<TextBox>(view, "tbSpeed").Text));
        }

        [Fact]
        public void ASpeedOutOfRangeIsRefusedAndNotKept()
        {
            // Recorded beforehand so the refusal can be shown to leave the stored value unchanged.
            int before = LocalParamMgt.GetInstance().OverSpeedValue;
            WithView(view =>
            {
                F<TextBox>(view, "tbSpeed").Text = "1000";
                Assert.Equal(StringSrc.GetInstance().FindSourceString("limitSpeedRange"), Save(view));
            });
            Assert.Equal(before, LocalParamMgt.GetInstance().OverSpeedValue);
        }

        [Fact]
        public void ChangingTheUnitConvertsTheMaximumSpeed()
        {
            // Starting from 100 in unit 0, choosing unit 1 is expected to show 62 in the speed
            // box.
            LocalParamMgt.GetInstance().SpeedUint = 0;
            LocalParamMgt.GetInstance().OverSpeedValue = 100;
            WithView(view =>
            {
                F<ComboBox>(view, "cmbSpeedUint").SelectedIndex = 1;
                Assert.Equal("62", F<TextBox>(view, "tbSpeed").Text);
            });
        }
    }
}
