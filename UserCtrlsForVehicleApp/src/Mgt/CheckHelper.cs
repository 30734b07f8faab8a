/*
 * Static helpers for validating data: an additive checksum over a whole byte array or a slice of
 * it, and a quick file-name test that rejects names containing any of nine listed characters.
 */
using System;
using System.Linq;

namespace UserCtrlsForVehicleApp.Mgt
{
    /// <summary>
    /// 检查信息函数集合
    /// </summary>
    public class CheckHelper
    {
        /// <summary>
        /// 计算校验码
        /// </summary>
        /// <param name="bts">字节数组</param>
        /// <returns>校验码</returns>
        public static int CheckSum(byte[] bts)
        {
            int sum = 0;

            for (int i = 0; i < bts.Length; i++)
            {
                // The running sum is reduced modulo 65535 after every byte, so the result always
                // lies in 0..65534. For example, a sum of 65534 plus a byte of 2 gives 65536 %
                // 65535 = 1. An empty array returns 0.
                sum = (sum + bts[i]) % 65535;
            }

            return sum;
        }

        /// <summary>
        /// 计算校验码
        /// </summary>
        /// <param name="bts"></param>
        /// <param name="offset"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static int CheckSum(byte[] bts, int offset = 0, int len = -1)
        {
            // A len of -1 means from offset to the end. For a 10-byte array with offset 4 this
            // gives len 6, and bytes 4 through 9 are copied out before summing. A call with only
            // the array resolves to the one-parameter overload instead.
            len = len == -1 ? bts.Length - offset : len;
            byte[] cbts = new byte[len];
            Array.Copy(bts, offset, cbts, 0, len);

            return CheckSum(cbts);
        }

        /// <summary>
        /// 检查是否合法的文件名?注意:只是用于检查最常见的文件名字而已(未考虑不可视的字符和乱七八糟的知识)
        /// </summary>
        public static bool IsValidFileName(string fileName)
        {
            bool ret = true;

            string strErr = @"\/:*?""<>|";

            // Null or empty names fail at once; otherwise the first forbidden character found ends
            // the search.
            if (string.IsNullOrEmpty(fileName))
            {
                ret = false;
            }
            else
            {
                for (int i = 0; i < strErr.Length; i++)
                {
                    if (fileName.Contains(strErr[i]))
                    {
                        ret = false;
                        break;
                    }
                }
            }

            return ret;
        }
    }
}
