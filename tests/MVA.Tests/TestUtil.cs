using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UserCtrlsForVehicleApp;

namespace MVA.Tests
{
    /// <summary>
    /// Runs an action that shows a modal MsgBox; a timer closes the box and hands back its text.
    /// </summary>
    static class MsgBoxWatch
    {
        public static string Run(Action action)
        {
            string text = null;
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    MsgBox box = Application.OpenForms.OfType<MsgBox>().FirstOrDefault();
                    if (box != null)
                    {
                        text = box.Controls["lbMessage"].Text;
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return text;
        }
    }

    /// <summary>
    /// Reaches the views' private fields and handlers, as their own buttons and designers do.
    /// </summary>
    static class Reflect
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static object Member(object o, string name, params object[] args)
        {
            FieldInfo f = o.GetType().GetField(name, All);
            return f != null ? f.GetValue(o) : o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        public static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }
    }

    /// <summary>
    /// Small MP4 files that the playCtrl and disk stand-ins read.
    /// </summary>
    static class Mp4
    {
        const int Body = 3000;

        static void BE(List<byte> b, uint v)
        {
            for (int i = 3; i >= 0; i--) b.Add((byte)(v >> (8 * i)));
        }

        static void Box(List<byte> b, string type, IEnumerable<byte> content)
        {
            byte[] c = content.ToArray();
            BE(b, (uint)(c.Length + 8));
            b.AddRange(type.Select(ch => (byte)ch));
            b.AddRange(c);
        }

        /// <summary>
        /// An MP4 the stand-ins read: a movie header (start as creation time, length), a body of
        /// Body bytes, and optionally the vehicle records the player hands on.
        /// </summary>
        public static void Write(string path, DateTime created, uint seconds, byte[] vehicle = null)
        {
            List<byte> mvhd = new List<byte>();
            BE(mvhd, 0);
            uint t = (uint)(created - new DateTime(1904, 1, 1)).TotalSeconds;
            BE(mvhd, t); BE(mvhd, t); BE(mvhd, 1000); BE(mvhd, seconds * 1000);
            mvhd.AddRange(new byte[80]);
            List<byte> moov = new List<byte>();
            Box(moov, "mvhd", mvhd);
            List<byte> file = new List<byte>();
            Box(file, "ftyp", "isom\0\0\x02\0isom".Select(ch => (byte)ch));
            Box(file, "moov", moov);
            Box(file, "mdat", Enumerable.Range(0, Body).Select(i => (byte)(i * 7)));
            if (vehicle != null)
            {
                List<byte> recs = new List<byte>();
                for (uint ms = 0; ms < seconds * 1000; ms += 500)
                {
                    BE(recs, ms); BE(recs, (uint)vehicle.Length); recs.AddRange(vehicle);
                }
                Box(file, "vehi", recs);
            }
            File.WriteAllBytes(path, file.ToArray());
        }
    }
}
