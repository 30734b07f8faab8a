/*
 * Writes comma-separated text to a file through one StreamWriter over a FileStream. Open must come
 * first: it replaces any existing file and sets up the writer and stream that WriteCell and the
 * Write overloads append to, and Close releases both.
 */
namespace UserCtrlsForVehicleApp.Mgt
{
    using System;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;

    public class ICSVWriter : IWriter
    {
        private string _filename;
        private StreamWriter _writer;
        private FileStream _stream;
        public bool Open(string strName)
        {
            _filename = strName;
            if (File.Exists(_filename))
               File.Delete(_filename);

            // CreateNew throws if the file exists, so the delete above is what lets Open
            // overwrite.
            _stream = new FileStream(strName, FileMode.CreateNew, FileAccess.Write);
            _writer = new StreamWriter(_stream, Encoding.Default);

            return true;
        }

        public bool WriteCell(string strCell)
        {
            _writer.Write(strCell);
            _writer.Write(",");
            return true;
        }

        public bool Write(string strLine)
        {
            _writer.Write(strLine + "\n");
            return true;
        }

        public bool Write(params string[] argValue)
        {
            StringBuilder bufLine = new StringBuilder();
            foreach (string strValue in argValue)
            {
                // A value containing a comma or newline is quoted with inner quotes doubled, so
                // a"b,c becomes "a""b,c". Every value, quoted or not, is followed by a comma.
                if ((strValue.IndexOf(',') != -1) ||
                    (strValue.IndexOf('\n') != -1))
                {
                    bufLine.Append('"');
                    bufLine.Append(strValue.Replace("\"", "\"\""));
                    bufLine.Append('"');
                    bufLine.Append(",");
                }
                else
                {
                    bufLine.Append(strValue);
                    bufLine.Append(",");
                }
            }
            _writer.Write(bufLine.ToString() + "\n");
            return true;
        }

        public bool Write(DataTable table)
        {
            return true;
        }

        public bool Close()
        {
            // Closing the writer first flushes its buffered text into the stream.
            _writer.Close();
            _stream.Close();
            return true;
        }


    }
}
