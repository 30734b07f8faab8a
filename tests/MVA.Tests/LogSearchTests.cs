/*
 * Runs the log search view against a temporary folder holding a log.txt written by WriteLog, with
 * the search range entered in the view's calendars and time pickers. WithView creates the folder,
 * shows the view, runs the test under MsgBoxWatch, deletes the folder, and returns any message
 * shown. The tests check the listed records and their mapped texts, the CSV written by the backup
 * button, and the message when the end comes before the start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp;
using UserCtrlsForVehicleApp.LogView;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PublicCtrls;
using Xunit;
using static MVA.Tests.Reflect;

namespace MVA.Tests
{
    /// <summary>
    /// The log search tab over a folder that stands for a recorder disk, holding a log file the test writes.
    /// </summary>
    public class LogSearchTests
    {
        /// <summary>
        /// Midnight of the day every log line falls on; the ranges are built as hours added to it.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 5, 1);

        static void Call(object o, string name)
        {
            // Searches non-public instance methods only, and passes the view itself as the sender.
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        // Runs the test on a shown view and hands back the text of the message it showed, if any.
        static string WithView(DateTime start, DateTime stop, Action<LogSearchView, ListView, string> test)
        {
            string text;
            string disk = Path.Combine(Path.GetTempPath(), "mva-log-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(disk);
            WriteLog(disk);
            using (Form form = new Form())
            {
                LogSearchView view = new LogSearchView();
                form.Controls.Add(view);
                form.Show();
                F<ComCalendar>(view, "comCalendarStart").Time = start.Date;
                F<DateTimePicker>(view, "dateTimePickStart").Value = start;
                F<ComCalendar>(view, "comCalendarStop").Time = stop.Date;
                F<DateTimePicker>(view, "dateTimePickStop").Value = stop;
                try
                {
                    text = MsgBoxWatch.Run(() => test(view, F<ListView>(view, "listViewLog"), disk));
                }
                finally
                {
                    // The folder is deleted even if the test throws.
                    Directory.Delete(disk, true);
                }
            }
            return text;
        }

        // The DiskFileSDK stand-in reads log.txt in the disk's folder: time,major,minor,panelUser,
        // netUser,hostAddr,paraType,channel,disk,alarmIn,alarmOut. The last record is outside the range.
        static void WriteLog(string disk)
        {
            File.WriteAllLines(Path.Combine(disk, "log.txt"), new[] {
                "20240501093005,1,1,admin,,10.0.0.2,0,1,0,3,0",
                "20240501100000,3,80,,op,,0,2,1,0,0",
                "20240501130000,2,33,admin,,,0,0,0,0,0" });
        }

        static string[] Cells(ListViewItem item)
        {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void DiskSearchListsEachRecordWithItsFields()
        {
            string text = WithView(Day.AddHours(8), Day.AddHours(12), (view, list, disk) =>
            {
                view.SearchDiskLog("", new List<string> { disk });

                Assert.Equal(2, list.Items.Count);
                // Each row has eight cells: time, major text, minor text, user, channel, disk,
                // alarm in, alarm out; the host address and paraType fields are not shown.
                Assert.Equal(new[] { "2024-05-01 09:30:05", StringSrc.GetInstance().FindSourceString("MAJOR_ALARM"),
                    StringSrc.GetInstance().FindSourceString("MINOR_ALARM_IN"), "admin", "1", "0", "3", "0" }, Cells(list.Items[0]));
                // The second record has only netUser set, and it fills the user cell; minor 80 has
                // no text of its own here and is shown as hex 0x50.
                Assert.Equal(new[] { "2024-05-01 10:00:00", StringSrc.GetInstance().FindSourceString("MAJOR_OPERATION"),
                    "0x50", "op", "2", "1", "0", "0" }, Cells(list.Items[1]));
            });
            Assert.Null(text);
        }

        [Fact]
        public void BackupWritesOneCsvRowPerRecordInTheDeviceLogFolder()
        {
            string csv = null;
            string text = WithView(Day.AddHours(8), Day.AddHours(12), (view, list, disk) =>
            {
                view.SearchDiskLog("", new List<string> { disk });
                // DeviceLogPath is pointed into the temporary folder so the CSV is removed with
                // it, and restored in finally because the manager is shared.
                string old = LocalParamMgt.GetInstance().DeviceLogPath;
                LocalParamMgt.GetInstance().DeviceLogPath = disk;
                try
                {
                    Call(view, "btnBackup_Click");

                    csv = Directory.GetFiles(disk, "*.csv").Single();
                    string[] rows = File.ReadAllLines(csv);
                    // Three lines: a header followed by one line for each of the two listed
                    // records.
                    Assert.Equal(3, rows.Length);
                    Assert.StartsWith("2024-05-01 09:30:05,", rows[1]);
                    Assert.StartsWith("2024-05-01 10:00:00,", rows[2]);
                }
                finally
                {
                    LocalParamMgt.GetInstance().DeviceLogPath = old;
                }
            });
            // The success message ends with the CSV's path, captured inside the test.
            Assert.Equal(StringSrc.GetInstance().FindSourceString("BackupSuccess") + csv, text);
        }

        [Fact]
        public void AnEndBeforeTheStartGivesItsMessageAndSearchesNothing()
        {
            // A start of 12:00 and a stop of 08:00, passed through the search button's handler,
            // where the range is checked.
            string text = WithView(Day.AddHours(12), Day.AddHours(8), (view, list, disk) =>
            {
                Call(view, "btnSearch_Click");

                Assert.Equal(0, list.Items.Count);
            });
            Assert.Equal(StringSrc.GetInstance().FindSourceString("TimeRangeError"), text);
        }
    }
}
