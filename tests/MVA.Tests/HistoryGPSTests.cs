/*
 * Builds a small raw recorder disk image in memory, writes it to a temporary file, and runs the
 * GPS history view's disk search over it. Put writes little-endian integers, Sum stores a block's
 * checksum in its first four bytes, and Record lays out one 512-byte GPS record; MakeImage chains
 * these into header, file table, segment and record blocks whose offsets point at one another.
 * WithView shows the view, sets the search range, fixes the speed unit, runs the test under
 * MsgBoxWatch, deletes the image, and returns any message text. The tests cover the listed rows,
 * play and stop of the track, and the message for an empty range.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;
using Xunit;
using static MVA.Tests.Reflect;

namespace MVA.Tests
{
    /// <summary>
    /// The GPS track playback tab read from a small recorder disk image laid out as the raw-disk
    /// parsers expect it.
    /// </summary>
    public class HistoryGPSTests
    {
        /// <summary>
        /// The base time of every record and segment written into the image.
        /// </summary>
        static readonly DateTime T = new DateTime(2024, 5, 1, 10, 0, 0);

        static void Put(byte[] b, int at, long v, int size)
        {
            // Little-endian: byte i takes bits 8i to 8i+7, so Put(b, 0, 0x0102, 2) writes 02 then
            // 01.
            for (int i = 0; i < size; i++) b[at + i] = (byte)(v >> (8 * i));
        }

        // The checksum sits in the first 4 bytes of a block and sums the rest of it.
        static void Sum(byte[] b, int at, int len)
        {
            // Sum must run after every other write into its block, because it covers bytes at+4
            // through at+len-1.
            Put(b, at, CheckHelper.CheckSum(b, at + 4, len - 4), 4);
        }

        static void Record(byte[] b, int at, DateTime time, int lon, char lonH, int lat, char latH, int speed, int dir)
        {
            // The record's time sits in its first four bytes, and its position data starts 208
            // bytes in.
            Put(b, at, TimeFormat.ConvertTime(time), 4);
            int r = at + 208;
            // Longitude and latitude are stored as raw integers, with hemisphere letters at
            // offsets 12 and 13 and speed and direction following.
            Put(b, r, 1, 4); Put(b, r + 4, lon, 4); Put(b, r + 8, lat, 4);
            b[r + 12] = (byte)lonH; b[r + 13] = (byte)latH;
            Put(b, r + 16, speed, 4); Put(b, r + 20, dir, 4);
        }

        // Disk header at 512 -> file table at 2048 -> vehseg1 at 4096 (one segment entry) ->
        // vehinfo1 at 8192 with three 512-byte records; the file spans more than the searched range.
        static string MakeImage()
        {
            byte[] b = new byte[10240];
            // Both 8-byte header fields at 312 and 320 hold 2048, the file table's offset, and the
            // 512-byte header is summed last.
            Put(b, 512 + 312, 2048, 8); Put(b, 512 + 320, 2048, 8); Sum(b, 512, 512);
            // Entries begin 256 bytes into the table and lie 56 bytes apart: name, then offset at
            // +32 and length at +40.
            int e = 2048 + 256;
            Encoding.ASCII.GetBytes("vehseg1.veh").CopyTo(b, e); Put(b, e + 32, 4096, 8); Put(b, e + 40, 3584, 8);
            Encoding.ASCII.GetBytes("vehinfo1.veh").CopyTo(b, e + 56); Put(b, e + 88, 8192, 8); Put(b, e + 96, 2048, 8);
            // The table is summed only after both entries are in place.
            Sum(b, 2048, 2048);
            // The segment block spans T−1h to T+2h and holds one entry at 4608 covering T to T+1h;
            // its value 1536 equals the three 512-byte records.
            Put(b, 4096 + 24, TimeFormat.ConvertTime(T.AddHours(-1)), 4); Put(b, 4096 + 28, TimeFormat.ConvertTime(T.AddHours(2)), 4); Put(b, 4096 + 32, 1, 4);
            Put(b, 4608, TimeFormat.ConvertTime(T), 4); Put(b, 4608 + 4, TimeFormat.ConvertTime(T.AddHours(1)), 4); Put(b, 4608 + 32, 1536, 4);
            // Two records fall at 10:01 and 10:02, inside the ten-minute searches, and one at
            // 11:00 falls outside; the second record uses the W and S hemispheres.
            Record(b, 8192, T.AddMinutes(1), 4501500, 'E', 11250000, 'N', 6000000, 9000);
            Record(b, 8704, T.AddMinutes(2), 4502100, 'W', 11250600, 'S', 3050000, 18000);
            Record(b, 9216, T.AddHours(1), 4503000, 'E', 11251000, 'N', 1000000, 100);
            string path = Path.Combine(Path.GetTempPath(), "mva-gps-" + Guid.NewGuid().ToString("N") + ".img");
            File.WriteAllBytes(path, b);
            return path;
        }

        /// <summary>
        /// Finds public or non-public instance methods, so private handlers can be invoked like
        /// public ones.
        /// </summary>
        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        // Runs the test on a shown view and hands back the text of the message it showed, if any.
        static string WithView(DateTime start, DateTime stop, Action<UserCtrlsForVehicleApp.HistoryGPSView.HistoryGPSView, ListView, List<string>> test)
        {
            string image = MakeImage();
            string text;
            using (Form form = new Form())
            {
                var view = new UserCtrlsForVehicleApp.HistoryGPSView.HistoryGPSView();
                form.Controls.Add(view);
                form.Show();
                // The date goes to each calendar and the full time to each picker, mirroring how a
                // user enters a range.
                F<ComCalendar>(view, "comCalendarStart").Time = start.Date;
                F<DateTimePicker>(view, "dateTimePickStart").Value = start;
                F<ComCalendar>(view, "comCalendarStop").Time = stop.Date;
                F<DateTimePicker>(view, "dateTimePickStop").Value = stop;
                // Unit 0 is set so that the asserted speeds read in km/h.
                LocalParamMgt.GetInstance().SpeedUint = 0;
                try
                {
                    // Returns the text of the message shown while the test ran, or null when none
                    // appeared.
                    text = MsgBoxWatch.Run(() => test(view, F<ListView>(view, "listViewGPS"), new List<string> { image }));
                }
                finally
                {
                    // The image is deleted even if the test throws.
                    File.Delete(image);
                }
            }
            return text;
        }

        [Fact]
        public void DiskSearchListsThePositionsInRangeConverted()
        {
            string text = WithView(T, T.AddMinutes(10), (view, list, disk) =>
            {
                view.SearchDiskGPS(disk);

                // Only the 10:01 and 10:02 records lie within 10:00 to 10:10.
                Assert.Equal(2, list.Items.Count);
                // The expected texts pair the raw values with their display form: 4501500 E gives
                // E 12.504167, 6000000 gives 60.0 km/h, and 9000 gives 90.00.
                Assert.Equal(new[] { "2024-05-01 10:01:00", "E 12.504167", "N 31.250000", "60.0 km/h", "90.00" },
                    list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal(new[] { "2024-05-01 10:02:00", "W 12.505833", "S 31.251667", "30.5 km/h", "180.00" },
                    list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            });
            Assert.Null(text);
        }

        [Fact]
        public void PlayThenStopClearsTheTraceAndRestartsFromTheFirstPoint()
        {
            string text = WithView(T, T.AddMinutes(10), (view, list, disk) =>
            {
                view.SearchDiskGPS(disk);
                Timer timer = F<Timer>(view, "timerPlay");

                // Play followed by two timer ticks moves the selection to the second row, with the
                // timer still running.
                Call(view, "btnPlay_Click", view, EventArgs.Empty);
                Call(view, "timerPlay_Tick", timer, EventArgs.Empty);
                Call(view, "timerPlay_Tick", timer, EventArgs.Empty);
                Assert.True(timer.Enabled);
                Assert.True(list.Items[1].Selected);

                // Stopping halts the timer and clears the selection; playing again restarts at row
                // 0 instead of resuming at row 1.
                view.StopPlay(view, EventArgs.Empty);
                Assert.False(timer.Enabled);
                Assert.Empty(list.SelectedItems);

                Call(view, "btnPlay_Click", view, EventArgs.Empty);
                Call(view, "timerPlay_Tick", timer, EventArgs.Empty);
                Assert.True(list.Items[0].Selected);
                view.StopPlay(view, EventArgs.Empty);
            });
            Assert.Null(text);
        }

        [Fact]
        public void AnEmptyRangeGivesItsMessage()
        {
            // No record lies between T+3h and T+4h, so the search lists nothing and the returned
            // message is checked.
            string text = WithView(T.AddHours(3), T.AddHours(4), (view, list, disk) =>
            {
                view.SearchDiskGPS(disk);

                Assert.Equal(0, list.Items.Count);
            });
            Assert.Equal(StringSrc.GetInstance().FindSourceString("NoGPSData"), text);
        }
    }
}
