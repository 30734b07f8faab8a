/*
 * Drives the playback view over temporary folders of generated recordings, calling its private
 * handlers through reflection as its buttons and lists would. RecordFolder writes two channels
 * plus one file whose name is not a recording's, WithView shows the view in a 1400×900 form and
 * cleans up, and LoadAndPlay loads a folder, double-clicks the first row, and waits until channel
 * 0 has a file in play. Cut plays a folder and runs a cut through frmCutVideo, with
 * PlayBackCutPath pointed at that same folder, and returns the message shown. The tests cover
 * listing and time-bar placement, play-state changes, the byte ranges of a cut, failed loads, a
 * seek past a channel that never opened, vehicle data reaching the meters, and the disk path from
 * search to download.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp;
using UserCtrlsForVehicleApp.Interface;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PlayBackViewCtrls;
using Xunit;
using static MVA.Tests.Reflect;

namespace MVA.Tests
{
    /// <summary>
    /// The playback tab over a folder of two channels' recordings, and over a folder standing for a
    /// recorder's disk, driven through its own handlers as its buttons drive it.
    /// </summary>
    public class PlaybackTests
    {
        static readonly DateTime Start = new DateTime(2024, 1, 5, 10, 30, 0);
        
        /// <summary>
        /// Keeps the message loop running for about ms milliseconds, sleeping 20 ms between passes,
        /// so timers and posted work can run while a test waits.
        /// </summary>
        static void Pump(int ms)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
            {
                Application.DoEvents();
            }
        }

        static string Folder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Two channels: channel 1 in two files of 30 s, channel 2 in one, plus a file whose name
        /// is not a recording's.
        /// </summary>
        static string RecordFolder(byte[] vehicle = null)
        {
            // When vehicle data is given, only channel 1's two files carry it.
            string dir = Folder();
            Mp4.Write(Path.Combine(dir, "ch01_20240105103000.mp4"), Start, 30, vehicle);
            Mp4.Write(Path.Combine(dir, "ch01_20240105103030.mp4"), Start.AddSeconds(30), 30, vehicle);
            Mp4.Write(Path.Combine(dir, "ch02_20240105103000.mp4"), Start, 30);
            Mp4.Write(Path.Combine(dir, "clip_20240105103000.mp4"), Start, 30);
            return dir;
        }

        /// <summary>
        /// Passing false for deleteDir leaves the folder in place, so a caller can inspect files
        /// written into it and delete it itself.
        /// </summary>
        static void WithView(string dir, Action<PlayBackView> test, bool deleteDir = true)
        {
            Form host = new Form { Width = 1400, Height = 900 };
            PlayBackView view = new PlayBackView { Dock = DockStyle.Fill };
            host.Controls.Add(view);
            try
            {
                host.Show();
                Application.DoEvents();
                test(view);
            }
            finally
            {
                // Playback stops before the form closes; the folder delete runs even when the test
                // throws.
                view.StopPlay();
                host.Close();
                host.Dispose();
                if (deleteDir) Directory.Delete(dir, true);
            }
        }

        static IPlayBack LoadAndPlay(PlayBackView view, string dir)
        {
            // Any message from loading is captured so it cannot block; its text is ignored here.
            MsgBoxWatch.Run(() => Member(view, "loadingFilesCtrl_LocalLoadingEvent", dir));
            ListView list = (ListView)Member(view, "listViewFile");
            list.Items[0].Selected = true;
            Member(view, "listViewFile_DoubleClick", list, EventArgs.Empty);
            IPlayBack playBack = (IPlayBack)Member(view, "_PlayBack");
            // Waits at most 100 × 50 ms, about 5 s, for channel 0 to start a file.
            for (int i = 0; i < 100 && playBack.GetCurChanPlayFile(0) == null; i++)
            {
                Pump(50);
            }
            return playBack;
        }

        static string[] Row(ListViewItem item)
        {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void LoadingAFolderListsItsRecordingsAndPlacesThemOnTheTimeBar()
        {
            string dir = RecordFolder();
            WithView(dir, view =>
            {
                Assert.Null(MsgBoxWatch.Run(() => Member(view, "loadingFilesCtrl_LocalLoadingEvent", dir)));

                ListView list = (ListView)Member(view, "listViewFile");
                // Rows are ordered by channel and then start time; the clip_ file is not listed,
                // which leaves three rows.
                Assert.Equal(new[] { "1", "2024-01-05 10:30:00", "2024-01-05 10:30:30" }, Row(list.Items[0]));
                Assert.Equal(new[] { "1", "2024-01-05 10:30:30", "2024-01-05 10:31:00" }, Row(list.Items[1]));
                Assert.Equal(new[] { "2", "2024-01-05 10:30:00", "2024-01-05 10:30:30" }, Row(list.Items[2]));
                Assert.Equal(3, list.Items.Count);

                List<List<Section>> rows = (List<List<Section>>)Member(Member(Member(view, "comPlayTimeBar"), "playTimeBar"), "_Chans");
                // Channel 1's row of the time bar holds two sections, starting at 10:30:00 and
                // 10:30:30; channel 2's single section ends at 10:30:30.
                Assert.Equal(new[] { TimeFormat.ConvertTime(Start), TimeFormat.ConvertTime(Start.AddSeconds(30)) }, rows[0].Select(s => s.lStartTime));
                Assert.Equal(TimeFormat.ConvertTime(Start.AddSeconds(30)), rows[1].Single().lEndTime);
                Assert.Equal(PreviewMode.ViewMode4, ((SplitWndsCtrl)Member(view, "splitWndsCtrl")).ViewSplitMode);
            });
        }

        [Fact]
        public void PlayPauseAndASpeedChangeMoveThePlayStateOfBothChannels()
        {
            string dir = RecordFolder();
            WithView(dir, view =>
            {
                IPlayBack playBack = LoadAndPlay(view, dir);
                PlayControlCtrl controls = (PlayControlCtrl)Member(view, "playControlCtrl");
                SplitWndsCtrl split = (SplitWndsCtrl)Member(view, "splitWndsCtrl");

                Assert.Equal(PlayState.play, playBack.GetPlayState());
                Assert.True(playBack.IsPlayChan(0) && playBack.IsPlayChan(1));

                // The first click pauses, and channel 2's window shows the Pause text; the second
                // click resumes, and PlayFast then moves both channels to double speed.
                Member(controls, "PicBoxPlayPause_Click", null, EventArgs.Empty);
                Assert.Equal(PlayState.pause, playBack.GetPlayState());
                Assert.Equal(StringSrc.GetInstance().FindSourceString("Pause"), split.PlayWindows[1].PlayWndPlayInfo);

                Member(controls, "PicBoxPlayPause_Click", null, EventArgs.Empty);
                Member(controls, "PlayFast_Click", null, EventArgs.Empty);
                Assert.Equal(PlayState.fast, playBack.GetPlayState());
                Assert.Equal("Speed×2", split.PlayWindows[0].PlayWndPlayInfo);
            });
        }

        /// <summary>
        /// Plays the folder, cuts [from, to] seconds after Start into it through frmCutVideo's OK
        /// button, and hands back the message the cut showed.
        /// </summary>
        static string Cut(string dir, int from, int to)
        {
            string text = null;
            WithView(dir, view =>
            {
                IPlayBack playBack = LoadAndPlay(view, dir);
                string old = LocalParamMgt.GetInstance().PlayBackCutPath;
                LocalParamMgt.GetInstance().PlayBackCutPath = dir;
                try
                {
                    // The cut range is set in the pickers before the form is shown, as seconds
                    // after Start.
                    frmCutVideo form = new frmCutVideo(playBack);
                    ((DateTimePicker)form.Controls["dtpStart"]).Value = Start.AddSeconds(from);
                    ((DateTimePicker)form.Controls["dtpStop"]).Value = Start.AddSeconds(to);
                    form.Show();
                    text = MsgBoxWatch.Run(() =>
                    {
                        ((Button)form.Controls["btnOK"]).PerformClick();
                        // Waits up to 5 s for the form to close after OK; with a reversed range
                        // the loop does not run at all.
                        for (int i = 0; i < 100 && !form.IsDisposed && from < to; i++) Pump(50);
                    });
                    form.Close();
                }
                finally
                {
                    // The shared cut path is restored even if the cut throws.
                    LocalParamMgt.GetInstance().PlayBackCutPath = old;
                }
            }, false);
            return text;
        }

        [Fact]
        public void ACutWritesTheFileHeadAndTheBytesOfTheRange()
        {
            string dir = RecordFolder();
            // Channel 1's second file lasts 60 s, so its key frames lie elsewhere than the first's.
            Mp4.Write(Path.Combine(dir, "ch01_20240105103030.mp4"), Start.AddSeconds(30), 60);
            try
            {
                Assert.Equal(StringSrc.GetInstance().FindSourceString("CutOver"), Cut(dir, 5, 10));
                // STUB-FORMAT: the player takes a 40-byte file head and spreads the rest evenly
                // over the recording's length, with a key frame every second.
                byte[] source = File.ReadAllBytes(Path.Combine(dir, "ch01_20240105103000.mp4"));
                // The expected byte range scales the cut's seconds over the bytes after the
                // 40-byte head: for a 340-byte file, 5 s to 10 s of 30 gives from = 40 + 300·5/30
                // = 90 and to = 140.
                int from = 40 + (source.Length - 40) * 5 / 30, to = 40 + (source.Length - 40) * 10 / 30;
                // The cut file is named after the cut's start time, 10:30:05.
                byte[] cut = File.ReadAllBytes(Path.Combine(dir, "ch01_20240105103005.mp4"));
                Assert.Equal(source.Take(40).Concat(source.Skip(from).Take(to - from)), cut);
                File.Delete(Path.Combine(dir, "ch01_20240105103005.mp4"));

                // A range in the file after the one playing is cut by that file's own key frames.
                Assert.Equal(StringSrc.GetInstance().FindSourceString("CutOver"), Cut(dir, 35, 40));
                source = File.ReadAllBytes(Path.Combine(dir, "ch01_20240105103030.mp4"));
                from = 40 + (source.Length - 40) * 5 / 60; to = 40 + (source.Length - 40) * 10 / 60;
                cut = File.ReadAllBytes(Path.Combine(dir, "ch01_20240105103035.mp4"));
                Assert.Equal(source.Take(40).Concat(source.Skip(from).Take(to - from)), cut);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ACutWhoseEndIsBeforeItsStartGivesItsMessageAndWritesNothing()
        {
            string dir = RecordFolder();
            try
            {
                Assert.Equal(StringSrc.GetInstance().FindSourceString("CutFail"), Cut(dir, 10, 5));
                // Still four files, the three recordings and the clip, so nothing was written for
                // the reversed range.
                Assert.Equal(4, Directory.GetFiles(dir).Length);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void AFolderWithoutRecordingsGivesTheNoFileMessage()
        {
            // Another folder is loaded first, so the failed load below has earlier state that it
            // must clear.
            string dir = Folder(), before = RecordFolder();
            Mp4.Write(Path.Combine(dir, "clip_20240105103000.mp4"), Start, 30);
            WithView(dir, view =>
            {
                MsgBoxWatch.Run(() => Member(view, "loadingFilesCtrl_LocalLoadingEvent", before));
                string text = MsgBoxWatch.Run(() => Member(view, "loadingFilesCtrl_LocalLoadingEvent", dir));

                Assert.Equal(StringSrc.GetInstance().FindSourceString("No Disk File Found"), text);
                Assert.Equal(0, ((ListView)Member(view, "listViewFile")).Items.Count);
                // Nothing of the folder loaded before is left for the download button to offer.
                Assert.Null(Member(view, "_FileArray"));
            });
            Directory.Delete(before, true);
        }

        [Fact]
        public void DraggingToAChannelWhoseFileFailedToOpenReturns()
        {
            string dir = RecordFolder();
            WithView(dir, view =>
            {
                MsgBoxWatch.Run(() => Member(view, "loadingFilesCtrl_LocalLoadingEvent", dir));
                // Channel 2's file is deleted after listing but before play, so that channel fails
                // to open.
                File.Delete(Path.Combine(dir, "ch02_20240105103000.mp4"));
                ListView list = (ListView)Member(view, "listViewFile");
                list.Items[0].Selected = true;
                Member(view, "listViewFile_DoubleClick", list, EventArgs.Empty);
                IPlayBack playBack = (IPlayBack)Member(view, "_PlayBack");
                for (int i = 0; i < 100 && playBack.GetCurChanPlayFile(0) == null; i++) Pump(50);
                Assert.False(playBack.IsPlayChan(1));

                // The seek waits for each channel's file index; should it wait on channel 2, which
                // never opened, the watchdog ends the wait after five seconds and the test fails.
                bool[] refCreated = F<bool[]>(playBack, "_bFileRefCreated");
                ManualResetEvent returned = new ManualResetEvent(false);
                bool stuck = false;
                // If the seek is still waiting after 5 s, the watchdog marks channel 2 as ready so
                // the call can return, and records that it was stuck.
                new Thread(() => { if (!returned.WaitOne(5000)) { stuck = true; refCreated[1] = true; } }) { IsBackground = true }.Start();
                Member(playBack, "PosToTime", TimeFormat.ConvertTime(Start.AddSeconds(10)));
                returned.Set();

                Assert.False(stuck);
                Assert.True(playBack.IsPlayChan(0));
            });
        }

        [Fact]
        public void TheVehicleDataInTheStreamReachesTheMeters()
        {
            // A zeroed record read back gives every fixed-size array, so it can be written again.
            int size = Marshal.SizeOf(typeof(VEH_META_INFO));
            IntPtr p = Marshal.AllocHGlobal(size);
            Marshal.Copy(new byte[size], 0, p, size);
            VEH_META_INFO info = (VEH_META_INFO)Marshal.PtrToStructure(p, typeof(VEH_META_INFO));
            // Satellites 7 and the g-force fields are set; the meter is expected to show 7
            // satellites and a left-right g-force of 0.5.
            info.stRunInfo.byteSVS = 7;
            info.stRunInfo.iSpeed = 3000000;
            info.stRunInfo.iGForceSensorValidity = 256;
            info.stRunInfo.sAccX[4] = 128;
            Marshal.StructureToPtr(info, p, false);
            byte[] data = new byte[size];
            Marshal.Copy(p, data, 0, size);
            Marshal.FreeHGlobal(p);
            string dir = RecordFolder(data);
            WithView(dir, view =>
            {
                LoadAndPlay(view, dir);
                Meter meter = (Meter)Member(view, "meter");
                // Waits at most 60 × 50 ms for the vehicle data to reach the meter.
                for (int i = 0; i < 60 && meter.SatelliteCount != 7; i++) Pump(50);

                Assert.Equal(7, meter.SatelliteCount);
                Assert.Equal(0.5, meter.LeftRightGForceValue);
            });
        }

        /// <summary>
        /// The disk button's chain after the disk is found: the background search lists the disk's
        /// recordings and alarm log, the disk source takes the files, and the download form copies
        /// the chosen range of each into a folder.
        /// </summary>
        [Fact]
        public void ADiskIsListedWithItsAlarmLogAndItsFilesDownloadThroughTheDiskSource()
        {
            string disk = RecordFolder();
            // STUB-FORMAT: the disk stand-in's log.txt, one DVRLOG per line.
            File.WriteAllText(Path.Combine(disk, "log.txt"), "20240105103010,1,3,admin,,,0,1,0,3,0\n");
            string target = Folder();
            WithView(disk, view =>
            {
                // These fields are set as the disk button sets them once the disk is found, with a
                // window five minutes either side of Start.
                Set(view, "_loadfileType", LoadFileType.DiskFileType);
                Set(view, "_LoadFilePath", "");
                Set(view, "_strHHD", new List<string> { disk });
                Set(view, "_startTime", Start.AddMinutes(-5));
                Set(view, "_stopTime", Start.AddMinutes(5));
                Set(view, "_recordType", 0);
                // The disk source is wired to the view's split windows, time bar and play controls
                // by hand, because it was not created by the view.
                IPlayBackDiskFile diskSource = new IPlayBackDiskFile();
                diskSource.SplitCtrl = (SplitWndsCtrl)Member(view, "splitWndsCtrl");
                diskSource.TimeBar = (ComPlayTimeBar)Member(view, "comPlayTimeBar");
                diskSource.PlayCtr = (PlayControlCtrl)Member(view, "playControlCtrl");
                Set(view, "_PlayBack", diskSource);
                Set(view, "_loadForm", new LoadingForm(""));
                Member(view, "backgroundWorkerLoadDiskFile_DoWork", null, null);
                Assert.Null(MsgBoxWatch.Run(() => Member(view, "backgroundWorkerLoadDiskFile_RunWorkerCompleted", null, null)));

                // Channels 1, 1 and 2; the clip_ file is not listed.
                Assert.Equal(new[] { "1", "1", "2" }, ((ListView)Member(view, "listViewFile")).Items.Cast<ListViewItem>().Select(i => i.Text));
                ListView alarms = (ListView)Member(view, "listViewAlarm");
                Assert.Equal("2024-01-05 10:30:10", alarms.Items.Cast<ListViewItem>().Single().Text);

                ListView list = (ListView)Member(view, "listViewFile");
                list.Items[0].Selected = true;
                Member(view, "listViewFile_DoubleClick", list, EventArgs.Empty);
                for (int i = 0; i < 100 && diskSource.GetCurChanPlayFile(0) == null; i++) Pump(50);
                Assert.Equal(PlayState.play, diskSource.GetPlayState());
                diskSource.Do(PlayState.pause);
                Assert.Equal(PlayState.pause, diskSource.GetPlayState());

                FILE_INFO[] files = (FILE_INFO[])Member(view, "_FileArray");
                // The download covers 10:29:50 to 10:30:40, which includes the first channel-1
                // file and the channel-2 file whole but only part of the second channel-1 file.
                DownloadForm form = new DownloadForm("MobileDVR", new List<FILE_INFO>(files), LoadFileType.DiskFileType);
                ((DateTimePicker)form.Controls["dtpStart"]).Value = Start.AddSeconds(-10);
                ((DateTimePicker)form.Controls["dtpStop"]).Value = Start.AddSeconds(40);
                form.Controls["txtPath"].Text = target;
                form.Show();
                string text = MsgBoxWatch.Run(() =>
                {
                    ((Button)form.Controls["btnDownload"]).PerformClick();
                    // Waits at most 5 s while the download button stays disabled.
                    for (int i = 0; i < 100 && form.Controls["btnDownload"].Enabled == false; i++) Pump(50);
                });
                string progress = form.Controls["lblProgress"].Text;
                form.Close();

                Assert.Equal(StringSrc.GetInstance().FindSourceString("DownloadOver"), text);
                // The progress label ends on the last file, channel 2, at 100%.
                Assert.Equal("Chan02  100%", progress);
                // Each file is cut to its part of the range: the first channel-1 file lies wholly
                // inside and is copied whole; of the second the first ten seconds are copied.
                Assert.Equal(new[] { "ch01_20240105103000_20240105103030.mp4", "ch01_20240105103030_20240105103040.mp4", "ch02_20240105103000_20240105103030.mp4" },
                    Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(File.ReadAllBytes(Path.Combine(disk, "ch01_20240105103000.mp4")), File.ReadAllBytes(Path.Combine(target, "ch01_20240105103000_20240105103030.mp4")));
                // STUB-FORMAT: the disk stand-in writes the 40-byte file head, then the part's share
                // of the bytes after it.
                byte[] source = File.ReadAllBytes(Path.Combine(disk, "ch01_20240105103030.mp4"));
                // Ten seconds of a 30-second file is a third of the bytes after the 40-byte head.
                Assert.Equal(source.Take(40).Concat(source.Skip(40).Take((source.Length - 40) / 3)),
                    File.ReadAllBytes(Path.Combine(target, "ch01_20240105103030_20240105103040.mp4")));
            });
            Directory.Delete(target, true);
        }
    }
}
