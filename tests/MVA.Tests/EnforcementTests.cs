/*
 * Drives the enforcement playback view through its private handlers by reflection, over a
 * temporary folder of recordings whose names differ in a trailing number. Each test builds its
 * folder with EvidenceFolder and passes it to WithView, which shows the view in a host form, runs
 * the test, then stops playback, closes the form and deletes the folder. The tests check the
 * listed files with their types and time-bar colours, the cut button's clip, a disk search that
 * copies pictures, and the message shown when no evidence recording is found. Modal message boxes
 * are caught by MsgBoxWatch or closed by a timer so they cannot block a test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UserCtrlsForVehicleApp;
using UserCtrlsForVehicleApp.Enforcement;
using UserCtrlsForVehicleApp.Interface;
using UserCtrlsForVehicleApp.Mgt;
using Xunit;
using static MVA.Tests.Reflect;

namespace MVA.Tests
{
    /// <summary>
    /// The enforcement playback view fed a folder of evidence recordings as its folder picker feeds it,
    /// and a folder standing for a recorder's disk.
    /// </summary>
    public class EnforcementTests
    {
        /// <summary>
        /// Matches the timestamp in every file name these tests write, so each recording's contents
        /// agree with its name; the disk search below uses a window of one hour either side of it.
        /// </summary>
        static readonly DateTime Start = new DateTime(2024, 1, 5, 10, 30, 0);

        /// <summary>
        /// Writes three 60-second recordings: ch01 and ch02 carry a trailing number and become the
        /// two rows the tests expect, while ch03 has none and is never listed in the assertions.
        /// </summary>
        static string EvidenceFolder()
        {
            // A GUID in the folder name keeps repeated or parallel runs from sharing files.
            string dir = Path.Combine(Path.GetTempPath(), "enf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Mp4.Write(Path.Combine(dir, "ch01_20240105103000_0003.mp4"), Start, 60);
            Mp4.Write(Path.Combine(dir, "ch02_20240105103000_1301.mp4"), Start, 60);
            Mp4.Write(Path.Combine(dir, "ch03_20240105103000.mp4"), Start, 60);
            return dir;
        }

        /// <summary>
        /// Showing the host and pumping messages before the test gives the view its window handles
        /// and layout before any handler is invoked.
        /// </summary>
        static void WithView(string dir, Action<EnforcementPlayBack> test)
        {
            Form host = new Form();
            EnforcementPlayBack view = new EnforcementPlayBack();
            view.Dock = DockStyle.Fill;
            host.Controls.Add(view);
            try
            {
                host.Show();
                Application.DoEvents();
                test(view);
            }
            finally
            {
                // Playback stops before the form closes, and the folder is deleted last so its
                // recordings are no longer in play when removed; this runs even when an assertion
                // fails.
                view.StopPlay();
                host.Close();
                host.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void AFoldersEvidenceFilesAreListedWithTheirTypes()
        {
            string dir = EvidenceFolder();
            WithView(dir, view =>
            {
                // Invoked the way the folder picker's event would be, with the chosen folder path
                // as its only argument.
                Member(view, "loadingFilesCtrl_LocalLoadingEvent", dir);

                ListView list = (ListView)Member(view, "listViewFile");
                // Each row is read as channel|type; ch02's trailing number appears in brackets
                // after its type, and ch03, lacking one, yields no row.
                Assert.Equal(new[] { "1|3", "2|2 (1301)" },
                    list.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text));
                // Index 1 of the manager's loaded file info is the ch02 recording, the second one
                // listed.
                FILE_INFO retrograde = RecordControlMgt.GetInstance().GetAllRecordFilesInfo()[1];
                Assert.Equal(1, retrograde.EnforceMode);
                Assert.Equal(2, retrograde.nEnfoceType);
                Assert.Equal(1301, retrograde.nSubFileType);

                // Each channel's row of the time bar in its type's colour (832 types have their own).
                object bar = Member(Member(view, "comPlayTimeBar"), "playTimeBar");
                // _Chans holds one list of sections per channel row of the time bar, read by
                // reflection because it is not exposed.
                List<List<UserCtrlsForVehicleApp.PlayBackViewCtrls.Section>> rows =
                    (List<List<UserCtrlsForVehicleApp.PlayBackViewCtrls.Section>>)Member(bar, "_Chans");
                Assert.Equal(System.Drawing.Color.Yellow, rows[0][0].color);
                Assert.Equal(System.Drawing.Color.Chocolate, rows[1][0].color);
                // The bar is held as object here, so its public EnforceMode property is read
                // through reflection.
                Assert.True((bool)bar.GetType().GetProperty("EnforceMode").GetValue(bar));
            });
        }

        [Fact]
        public void EvidenceFilesThePlayerCannotOpenLeaveItsPortsFree()
        {
            string dir = EvidenceFolder();
            // As many unreadable evidence files as the player has ports (64 in the stand-in).
            for (int i = 0; i < 64; i++)
            {
                // The loop index fills the last four digits of the time, giving 64 distinct
                // well-formed names, all for empty files.
                File.WriteAllBytes(Path.Combine(dir, string.Format("ch04_2024010511{0:D4}_0003.mp4", i)), new byte[0]);
            }
            WithView(dir, view =>
            {
                // The folder is loaded twice and neither load may show a message; the second load
                // checks that the failed opens from the first left the player able to open files
                // again.
                Assert.Null(MsgBoxWatch.Run(() => Member(view, "loadingFilesCtrl_LocalLoadingEvent", dir)));
                Assert.Null(MsgBoxWatch.Run(() => Member(view, "loadingFilesCtrl_LocalLoadingEvent", dir)));

                // None of the 64 empty ch04 files is listed; only the two readable evidence rows
                // remain.
                Assert.Equal(new[] { "1|3", "2|2 (1301)" },
                    ((ListView)Member(view, "listViewFile")).Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text));
            });
        }

        [Fact]
        public void TheCutButtonWritesAnEvidenceClipWithItsTypeIntoTheEnforcementFolder()
        {
            string dir = EvidenceFolder();
            WithView(dir, view =>
            {
                Member(view, "loadingFilesCtrl_LocalLoadingEvent", dir);
                ListView list = (ListView)Member(view, "listViewFile");
                // Selecting the first row and raising the double-click handler starts playing
                // ch01.
                list.Items[0].Selected = true;
                Member(view, "listViewFile_DoubleClick", list, EventArgs.Empty);
                IPlayBack playBack = (IPlayBack)Member(view, "_PlayBack");
                // Waits at most 60 × 50 ms, about 3 s, for channel 0 to report a file in play.
                for (int i = 0; i < 60 && playBack.GetCurChanPlayFile(0) == null; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }

                bool clicked = false;
                // A WinForms timer ticks on the UI thread, so it keeps firing inside the modal
                // loops that the cut click opens: it closes any MsgBox and presses OK on
                // frmCutVideo.
                Timer driver = new Timer { Interval = 100 };
                driver.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.OfType<MsgBox>().ToList())
                    {
                        box.Close();
                    }
                    Form cut = Application.OpenForms.OfType<frmCutVideo>().FirstOrDefault();
                    if (cut != null && !clicked)
                    {
                        // The flag limits the OK press to a single one even if the cut form is
                        // still open on later ticks.
                        clicked = true;
                        ((Button)cut.Controls["btnOK"]).PerformClick();
                    }
                };
                driver.Start();
                // This call returns only after the modal dialogs it opened have closed, so the
                // timer is stopped right after it.
                Member((PlayControlCtrl)Member(view, "playControlCtrl"), "pictureBoxCut_Click", null, EventArgs.Empty);
                driver.Stop();

                // The clip is expected under the source recording's name in the enforcement
                // folder; it is deleted so later runs start without it.
                string cutFile = Path.Combine(LocalParamMgt.GetInstance().EnforcePath, "ch01_20240105103000_0003.mp4");
                Assert.True(File.Exists(cutFile), cutFile);
                File.Delete(cutFile);
            });
        }

        [Fact]
        public void ARecordersDiskIsListedThroughTheDiskReaderAndItsPicturesAreCopied()
        {
            string dir = EvidenceFolder();
            using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(4, 4))
            {
                // A 4×4 JPEG named like a ch02 evidence file with a trailing number, for the disk
                // search to find and copy.
                shot.Save(Path.Combine(dir, "ch02_20240105103010_1301.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            WithView(dir, view =>
            {
                // Disk detection is Windows-only: the folder stands for the recorder's disk by name.
                Set(view, "_LoadFilePath", "");
                // These fields are set as the disk button would set them after detection, with a
                // search window from one hour before Start to one hour after.
                Set(view, "_strHHD", new List<string> { dir });
                Set(view, "_startTime", Start.AddHours(-1));
                Set(view, "_stopTime", Start.AddHours(1));
                // The view is switched to the disk-file playback source before the search runs.
                Member(view, "SetPlayBack", new IPlayBackDiskFile());
                Set(view, "_loadForm", new LoadingForm(""));
                // Both background worker handlers run in order on the test thread, DoWork before
                // RunWorkerCompleted, so no worker thread is involved.
                Member(view, "backgroundWorkerLoadDiskFile_DoWork", null, null);
                Member(view, "backgroundWorkerLoadDiskFile_RunWorkerCompleted", null, null);

                ListView list = (ListView)Member(view, "listViewFile");
                Assert.Equal(new[] { "1|3", "2|2 (1301)" },
                    list.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text));
                // The picture is expected to be copied into EnfocePicturePath and shown in the
                // picture view; the copy is deleted afterwards.
                string picture = Path.Combine(LocalParamMgt.GetInstance().EnfocePicturePath, "ch02_20240105103010_1301.jpg");
                Assert.True(File.Exists(picture), picture);
                Assert.NotNull(((PictureBox)Member(Member(view, "pictureView"), "pictureBoxImage")).Image);
                File.Delete(picture);
            });
        }

        [Fact]
        public void AFolderWithoutEvidenceRecordingsGivesTheNoFileMessage()
        {
            // Builds its own folder because it needs one holding only an empty recording without a
            // trailing number, rather than the usual three.
            string dir = Path.Combine(Path.GetTempPath(), "enf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, "ch01_20240105103000.mp4"), new byte[0]);
            List<string> shown = new List<string>();
            // Ticks during the modal message, records every text in each MsgBox, then closes it so
            // loading can return.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.OfType<MsgBox>().ToList())
                {
                    shown.AddRange(Texts(box));
                    box.Close();
                }
            };
            WithView(dir, view =>
            {
                closer.Start();
                Member(view, "loadingFilesCtrl_LocalLoadingEvent", dir);
                closer.Stop();

                // The no-file message must be among the recorded texts, and the list stays empty.
                Assert.Contains(StringSource.StringSrc.GetInstance().FindSourceString("No Disk File Found"), shown);
                Assert.Equal(0, ((ListView)Member(view, "listViewFile")).Items.Count);
            });
        }

        /// <summary>
        /// Depth-first: a control's own text followed by the texts of all its descendants.
        /// </summary>
        static IEnumerable<string> Texts(Control c)
        {
            return new[] { c.Text }.Concat(c.Controls.Cast<Control>().SelectMany(Texts));
        }
    }
}
