/*
 * Appends timestamped lines to daily text files under a relative Log folder and echoes each line
 * to the console. WriteNetSDKLog records a function name with a numeric error code in the
 * HCNetSDKLog file, and WriteLog records free text in a separate Log file. Both methods are static
 * and keep no state, so they can be called in any order.
 */
using System;
using System.Text;
using System.IO;

namespace UserCtrlsForVehicleApp.Mgt
{
    public class Log
    {
        /// <summary>
        /// 功能： 将API返回错误码写文档
        /// </summary>
        /// <param name="field"> 发生错误的函数名 </param>
        /// <param name="nErrorCode"> 返回给用户的错误码 </param>        
        public static void WriteNetSDKLog(string field, UInt32 nErrorCode)
        {
            StringBuilder netErr = new StringBuilder();
            DateTime now = DateTime.Now;
  
            // Each entry reads as time, two spaces, colon, the field in brackets, then the code.
            netErr.AppendLine(string.Format("{0}  : [{1}]: {2}", now.ToString(), field, nErrorCode));

            string path = string.Format("Log\\HCNetSDKLog-{0}.txt", DateTime.Now.ToString("yyyyMMdd"));

            if (!Directory.Exists(path))
            {
                // Creating a folder that already exists has no effect, so repeated calls leave it
                // unchanged.
                Directory.CreateDirectory("Log");
            }
            string strInfo = netErr.ToString();
            //与界面交互可能会遇到问题
            Console.WriteLine(strInfo);
            // AppendAllText creates the file if it is missing, and the newline from AppendLine
            // keeps one entry per line.
            File.AppendAllText(path, strInfo);
        }

        /// <summary>
        /// 错误日志
        /// </summary>
        public static void WriteLog(string log)
        {
            StringBuilder netErr = new StringBuilder();
            DateTime now = DateTime.Now;

            netErr.AppendLine(string.Format("{0}  : {1}", now.ToString(), log));

            string path = string.Format("Log\\Log-{0}.txt", DateTime.Now.ToString("yyyyMMdd"));

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory("Log");
            }
            string strInfo = netErr.ToString();
            //与界面交互可能会遇到问题
            Console.WriteLine(strInfo);
            File.AppendAllText(path, strInfo);
        }

    }
}
