/*
 * Collects recorded video file entries into one shared list and hands that list out sorted by
 * channel, then start time. Entries come from a local folder, from disk drives or named hard disks
 * through DiskFileSDK, or from a logged-in network device through HCNetSDK. Every ReadFile and
 * ReadEnfoceFile method first passes its input check, then clears _Files and appends one FILE_INFO
 * per accepted file, so each call replaces what the last one found. Local files get their channel
 * from the file name and their times by opening them with PlayM4SDK; disk and network searches
 * take times, sizes and names from the search records. Enforcement reads also set nEnfoceType,
 * either directly for codes 0 to 9 or through Enforce832Type, while ReadEnfocePictureFromNet
 * returns its own list and leaves _Files alone.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;
using UserCtrlsForVehicleApp.Mgt;
using System.Runtime.InteropServices;



namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// The constructor is private, so GetInstance is the only way to get an object, and every
    /// caller works on the same _Files list and sees each other's searches.
    /// </summary>
    public class RecordControlMgt
    {
        /// <summary>
        /// Creates the instance lazily on the first call. The lock on _locker makes concurrent
        /// first calls agree on a single object. Every later call returns that same object.
        /// </summary>
        public static  RecordControlMgt GetInstance()
        {
            lock (_locker)
            {
                if (_Instance == null)
                {
                    _Instance = new RecordControlMgt();
                }
               
                return _Instance
                    ;
            }
        }

        /// <summary>
        /// Used only by GetInstance to guard the null check and the creation of _Instance.
        /// </summary>
        private static  Object _locker = new Object();

        /// <summary>
        /// Stays null until the first GetInstance call and is never reset afterwards.
        /// </summary>
        private static RecordControlMgt _Instance = null;

        /// <summary>
        /// Holds the results of the most recent search. GetAllRecordFilesInfo returns this very
        /// list, not a copy, so a caller still holding it will see it cleared and refilled by the
        /// next Read call.
        /// </summary>
        List<FILE_INFO> _Files = new List<FILE_INFO>();

        #region  Git

        readonly int[] _overspeed = 
        {
	        1350,
	        1352,
	        1632, 1633, 1634, 1636, 1628, 1629, 1630, 1631, 1722, 1723, 1724, 1351, 1635, 1725,
	        1721, 1726, 1727, 1728, 4710, 4711, 4712, 4713, 1729, 4609, 4610, 4611, 4612, 4706, 
	        4707, 4708, 4709, 1349, 4608, 1308, 1307, 1306, 1305, 1304
        };

        readonly int[] _lane =
        {
	        6023,
	        1355,
	        4312,1018,1019,
	        6042,
	        4311,
	        4007,
	        1622,
	        1243
        };

        readonly int[] _stopDriving =
        {
	        4613,4704,
	        4614,4705,
	        1039,
	        1037
        };

        readonly int[] _retrograde =
        {
	        1301,
	        4702
        };

        readonly int[] _reversing =
        {
	        4701,
	        1074
        };

        readonly int[] _turnAround =
        {
	        1044,4703,1046,1045,1044
        };

        readonly int[] _laneChange =
        {
	        13453,1043
        };

        readonly int[] _line =
        {
	        13451,1211,4009
        };


        readonly int[] _other =
        {
	        1356,1357,1358,1625,1717,1718,1719,4615,1344,1345,1208,1228,1223,1207,1240,1021,1022,1023,4306,16251,6011,4615,4301,4204,4010,4008,1720,1302,
	        1244,1212,1210,1103,1094,1091,1090,1026,1025,1024,

        };
      
       

        #endregion 

        // 私有构造函数
        private RecordControlMgt()
        {

        }

        //析构函数
        ~RecordControlMgt()
        {

        }



        //添加录像的文件信息
        private  void AddFileInfo(FILE_INFO stFileInfo)
        {
            // Appends without any duplicate check; the same file reported twice by a search
            // appears twice.
            _Files.Add(stFileInfo);
        }

        //在每次查找前先进行清理
        private void ClearFileInfo()
        {
            // Each search calls this only after its own input check, so an early return on a null
            // path, a null list or a missing login leaves the previous results in place.
            _Files.Clear();
        }

        //按通道升序排序
        public List<FILE_INFO> GetAllRecordFilesInfo()
        {
            // 先排序
            _Files.Sort(new Comparison<FILE_INFO>(Compare));
            // Sorts in place with Compare before returning. For example, entries (ch2 08:00), (ch1
            // 09:00) and (ch1 07:00) come back as ch1 07:00, ch1 09:00, ch2 08:00.
            return _Files;
        }

        //升序比较
        private int Compare(FILE_INFO f1, FILE_INFO f2)
        {
            //先比较通道号，再比较开始时间
            if (f1.nChannel == f2.nChannel)
            {
                // Same channel: the earlier start comes first, so each channel's files read in
                // time order.
                return f1.stStartingTime.CompareTo(f2.stStartingTime);
            }
            else
            {
                // Different channels: the lower channel number wins, whatever the start times are.
                return f1.nChannel.CompareTo(f2.nChannel);
            }

        }

        //升序比较
        private int CompareEx(FILE_INFO f1, FILE_INFO f2)
        {
            //先比较开始时间，再比较通道号
            if (f1.stStartingTime == f2.stStartingTime)
            {
                // Equal start times fall back to channel order, so (08:00 ch3) and (08:00 ch1)
                // sort as ch1 first.
                return f1.nChannel.CompareTo(f2.nChannel);
            }
            else
            {
                // Otherwise start time alone decides and the channel plays no part.
                return f1.stStartingTime.CompareTo(f2.stStartingTime);
            }

        }

        //从本地文件夹中读录像信息
        public void ReadFileInfoFromLocal(string strFolderPath, bool bEnfoceMode = false)
        {
            // A null folder returns before ClearFileInfo, so the list from the previous search is
            // kept.
            if (strFolderPath == null)
            {
                return;
            }

            //先清空保存数据
            ClearFileInfo();
           
            //取得录像文件名集合
            string[] files = Directory.GetFiles(strFolderPath);

            //轮询文件名,只查找MP4扩展名的文件信息
            foreach (string strFileName in files)
            {
                // This is only a pre-filter. Any name containing ".mp4" anywhere, with exact
                // lowercase, gets past it. The regex in the parser then demands that ".mp4" be the
                // ending.
                int nIndex = strFileName.LastIndexOf(".mp4");
                if (nIndex < 0)
                {
                    continue;
                }
                else
                {
                    // A fresh FILE_INFO is made for each file. It is added only when the parser
                    // returns true, so a rejected file leaves nothing in the list.
                    FILE_INFO stFileInfo = new FILE_INFO();

                    //普通查找                                  
                    if (!bEnfoceMode)
                    {
                        // Normal mode accepts a channel plus one or two 14-digit blocks in the
                        // name. The parser reads the times from the media itself.
                        if (ParaseFileInfoByFileName(strFileName, ref stFileInfo))
                        {
                            AddFileInfo(stFileInfo);
                        }
                    }
                    //过车重查找
                    else
                    {
                        // Enforcement mode accepts a four-digit type code after the timestamp.
                        // From that code the parser also fills nEnfoceType and nRecordType.
                        if (ParaseEnfoceFileInfoByFileName(strFileName, ref stFileInfo))
                        {
                            AddFileInfo(stFileInfo);
                        }
                    }
                }
            }
        }


        //通过文件名解析录像信息
        private bool ParaseFileInfoByFileName(string strFullFilePath, ref FILE_INFO stFileInfo)
        {
            // An empty path gives false before any parsing or disk access.
            if (strFullFilePath == "")
                return false;

            //先取出不带路径的文件名 F:\\Record2\\CH16_20150113000000.mp4
            int nFirstIndex = strFullFilePath.LastIndexOfAny(new char[] { '\\', '/' });
            // Both separators count, so folders listed on Windows and on Linux both work. With
            // neither, LastIndexOfAny gives -1, so Substring(0) keeps the whole string as the name.
            string strFileName = strFullFilePath.Substring(nFirstIndex + 1);

            //正则表达式
            string pattern = @"^ch[0-9]{2}_[0-9]{14}\.mp4$";
            // A name must start with lowercase "ch", then two channel digits, an underscore and 14
            // digits. An optional second underscore with 14 digits may follow, and the name ends
            // in ".mp4". Examples are ch16_20150113000000.mp4 and
            // ch16_20150113000000_20150113010000.mp4. Regex.IsMatch is case-sensitive here.
            string pattern2 = @"^ch[0-9]{2}_[0-9]{14}_[0-9]{14}\.mp4$";
            bool bRet = Regex.IsMatch(strFileName, pattern);
            if (!bRet)
            {
                bRet = Regex.IsMatch(strFileName, pattern2);
            }
            // Neither form matched, so the file is skipped without being opened.
            if (!bRet)
            {
                return false;
            }

            // 替换掉 .MP4
            strFileName = strFileName.Replace(".mp4", "");

            //分析通道
            int nChanNum = int.Parse(strFileName.Substring(2, 2));
            // Characters 2 and 3 are the channel, so "ch16_..." gives 16. The regex guarantees two
            // digits, so int.Parse cannot fail here. A value above MAX_CHAN_COUNT is rejected, a
            // value equal to it is accepted, and "00" also passes.
            if (nChanNum > ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }

            //利用海康SDK去获取时间，并有效区分类型
            int nPort  = -1;
            // The start and end times come from the media file through PlayM4SDK, not from the
            // digits in the name. The code takes a free port, opens the file on it, queries the
            // times, then closes the file and frees the port so the next file can get one.
            bool bResult;

            //取空闲端口号
            bResult = PlayM4SDK.PlayM4_GetPort(ref nPort);

            //文件打开
            bResult = PlayM4SDK.PlayM4_OpenFile(nPort, strFullFilePath.Trim());
            if (!bResult)
            {
                uint nErrorNum = PlayM4SDK.PlayM4_GetLastError(nPort);
            }
            // These start at 0, so any of them the SDK does not fill stays 0 when it is converted
            // below.
            uint nFileTotalFrame = 0;
            uint dwFileTime = 0; //结束时间
            uint dwFileStart = 0; //开始时间
            System.Threading.Thread.Sleep(10);

            // The call fills the start and end as packed DWORD times and also reports the total
            // frame count. The frame count is not used afterwards.
            bResult = PlayM4SDK.PlayM4_GetFileTimeEx(nPort, ref dwFileStart, ref dwFileTime, ref nFileTotalFrame);

            // The file is closed before its port is freed. No return lies between GetPort and
            // these two calls, so every file that reaches GetPort gives its port back.
            PlayM4SDK.PlayM4_CloseFile(nPort);
            PlayM4SDK.PlayM4_FreePort(nPort);

            DateTime stStartTimeNow;
            DateTime stEndTimeNow;
            // DWORDTimeConvert unpacks the SDK value and ConvertTime turns the result into a
            // DateTime. The end time goes through the same two steps on the next line.
            stStartTimeNow = TimeFormat.ConvertTime(TimeFormat.DWORDTimeConvert(dwFileStart));
            stEndTimeNow = TimeFormat.ConvertTime(TimeFormat.DWORDTimeConvert(dwFileTime));
            


            

            // 读取文件大小
            FileInfo fileInfo = new FileInfo(strFullFilePath);
            // The size comes from the file system, not from the SDK, so it is the byte length on
            // disk.
            Int64 lFileSizeBytes = fileInfo.Length;

            // All fields are written only on the success path. A false return therefore leaves the
            // caller's struct untouched.
            stFileInfo.strFileName = strFullFilePath;
            stFileInfo.nChannel = (uint)nChanNum;
            stFileInfo.stStartingTime = stStartTimeNow;
            stFileInfo.stEndingTime = stEndTimeNow;
            stFileInfo.lFileSizeBytes = lFileSizeBytes;
            return true;
        }


        //通过过车重查录像的名字解析
        private bool ParaseEnfoceFileInfoByFileName(string strFullFilePath, ref FILE_INFO stFileInfo)
        {
            // An empty path gives false, the same as in the normal parser.
            if (strFullFilePath == "")
                return false;

            //先取出开头的文件名
            int nFirstIndex = strFullFilePath.LastIndexOfAny(new char[] { '\\', '/' });
            // Same name extraction as ParaseFileInfoByFileName: a path with no separator is used
            // whole.
            string strFileName = strFullFilePath.Substring(nFirstIndex + 1);

            //正则表达式
            string pattern = @"^ch[0-9]{2}_[0-9]{14}_[0-9]{4}\.mp4$";
            // The name must be "ch", two digits, "_", 14 digits, "_", four digits and ".mp4", for
            // example ch03_20150113000000_0012.mp4. The two-timestamp form that the normal parser
            // accepts does not match here.
            bool bRet = Regex.IsMatch(strFileName, pattern);
            if (!bRet)
            {
                return false;
            }

            // 替换掉 .MP4
            strFileName = strFileName.Replace(".mp4", "");

            //分析通道
            int nChanNum = int.Parse(strFileName.Substring(2, 2));
            // The channel check matches the normal parser: "ch03" gives 3, and anything above
            // MAX_CHAN_COUNT is rejected.
            if (nChanNum > ApplicationDefine.MAX_CHAN_COUNT)
            {
                return false;
            }

            // Once ".mp4" is removed, "chNN_" takes 5 characters, the timestamp 14 and the "_" one
            // more, so the code starts at index 20. "ch03_20150113000000_0012" gives 12, and a
            // name ending "_0005" gives 5.
            int nRecordType = int.Parse(strFileName.Substring(20, 4));

            //利用海康SDK去获取时间，并有效区分类型
            int nPort = -1;
            bool bResult;

            //取空闲端口号
            bResult = PlayM4SDK.PlayM4_GetPort(ref nPort);

            //文件打开
            bResult = PlayM4SDK.PlayM4_OpenFile(nPort, strFullFilePath.Trim());
            // If the file cannot be opened, the port is freed and false is returned. The file is
            // skipped and the caller's struct is not filled.
            if (!bResult)
            {
                uint nErrorNum = PlayM4SDK.PlayM4_GetLastError(nPort);
                PlayM4SDK.PlayM4_FreePort(nPort);
                return false;
            }

            uint nFileTotalFrame = 0;
            uint dwFileTime = 0; //结束时间
            uint dwFileStart = 0; //开始时间

            // This is the same time query as the normal parser uses. The file is closed and the
            // port freed right after it, before any conversion.
            bResult = PlayM4SDK.PlayM4_GetFileTimeEx(nPort, ref dwFileStart, ref dwFileTime, ref nFileTotalFrame);

            PlayM4SDK.PlayM4_CloseFile(nPort);
            PlayM4SDK.PlayM4_FreePort(nPort);

            DateTime stStartTimeNow;
            DateTime stEndTimeNow;
            stStartTimeNow = TimeFormat.ConvertTime(TimeFormat.DWORDTimeConvert(dwFileStart));
            stEndTimeNow = TimeFormat.ConvertTime(TimeFormat.DWORDTimeConvert(dwFileTime));





            // 读取文件大小
            FileInfo fileInfo = new FileInfo(strFullFilePath);
            Int64 lFileSizeBytes = fileInfo.Length;

            stFileInfo.strFileName = strFullFilePath;
            stFileInfo.nChannel = (uint)nChanNum;
            stFileInfo.stStartingTime = stStartTimeNow;
            stFileInfo.stEndingTime = stEndTimeNow;
            stFileInfo.lFileSizeBytes = lFileSizeBytes;
            // Codes 0 to 9 become nEnfoceType as they are; "0005" gives 5. This branch does not
            // write EnforceMode or nSubFileType.
            if (nRecordType >= 0 && nRecordType <= 9)
            {
                stFileInfo.nEnfoceType = nRecordType;
            }
            else
            {
                // Larger codes go through Enforce832Type, so "0012" is looked up as 12. That call
                // always sets nEnfoceType, and it sets EnforceMode and nSubFileType only when the
                // lookup succeeds.
                Enforce832Type(nRecordType, ref stFileInfo);
            }

            // nRecordType is fixed at 9 for every file this parser accepts, whatever the
            // four-digit code was.
            stFileInfo.nRecordType = 9;


            return true;
        }

        //获取文件结束时间
        private DateTime GetFileEndTime(string strFullFilePath, DateTime stStartTime)
        {
            // Computes the end time as stStartTime plus the playing length in whole seconds that
            // PlayM4_GetFileTime reports. For example, a start of 08:00:00 and 600 seconds gives
            // 08:10:00. The port is taken, the file opened, measured, closed and freed, in that
            // order.
            int nPort = -1;
            bool bResult;

            //取空闲端口号
            bResult = PlayM4SDK.PlayM4_GetPort(ref nPort);

            //文件打开
            bResult = PlayM4SDK.PlayM4_OpenFile(nPort, strFullFilePath.Trim());
            if (!bResult)
            {
                uint nErrorNum = PlayM4SDK.PlayM4_GetLastError(nPort);
            }
            uint nFileSecs = PlayM4SDK.PlayM4_GetFileTime(nPort);

            PlayM4SDK.PlayM4_CloseFile(nPort);
            PlayM4SDK.PlayM4_FreePort(nPort);

            DateTime stEndTime = stStartTime.AddSeconds(nFileSecs);
            return stEndTime;
        }


        //从磁盘读取硬盘录像文件信息
        public void ReadFileFromDisk(string strDiskPath, List<string> hddNames, DateTime startTime, DateTime stopTime, int nRecordType)
        {

            // strDiskPath is read as a string of drive letters, one character per drive, so "DE"
            // searches D and then E. A null string returns before the list is cleared.
            if (strDiskPath == null)
            {
                return;
            }

            // Maps the caller's choice to the SDK file type: 0 gives 0xff (255), 1 gives 0 and 2
            // gives 2. Any other value keeps the starting 255, the same result as 0.
            int nFileType = 255;
            //0xfffffffffffff中的f代表录像类型，通过0,1,2来区分报警，运动，和定时
            //C++中当程序在写1111 1111代码时，其实会被认为是无符号short类型，故需要在前面加上0
            if (0 == nRecordType)
            {
                // 时间、报警、运动
                nFileType = 0xff;
            }
            else if (1 == nRecordType)
            {
                // 报警 
                nFileType = 0;
            }
            else if (2 == nRecordType)
            {
                // 运动，
                nFileType = 2;
            }


            // 先清空结构体
            ClearFileInfo();


            // Both bounds are converted once and passed by ref to every search below, on both the
            // drive-letter pass and the hard-disk-name pass.
            TIME_PARA stStartTime = new TIME_PARA();
            TIME_PARA stStopTime = new TIME_PARA();

            // 时间转换
            stStartTime = TimeFormat.DateTimeToTimePara(startTime);
            stStopTime = TimeFormat.DateTimeToTimePara(stopTime);

            int nHandle;

            // The outer loop walks the drive letters and the inner loop walks the channels. The
            // SDK is given i + 1 because the channels it searches are numbered from 1 up to
            // MAX_CHAN.
            for (int j = 0; j < strDiskPath.Length; j++)
            {

                // 轮询通道
                for (int i = 0; i < ApplicationDefine.MAX_CHAN; i++)
                {
                    nHandle = DiskFileSDK.DVR_FILE_FindFile(strDiskPath[j], i + 1, nFileType, 0, ref stStartTime, ref stStopTime);

                    // A negative handle means no search was opened for this drive and channel, so
                    // that pair is passed over.
                    if (nHandle >= 0)
                    {
                        FIND_DATA stFindData = new FIND_DATA();

                        // Each true return fills stFindData with one file. The loop ends on false,
                        // and then the handle is closed.
                        while (DiskFileSDK.DVR_FILE_FindNextFile(nHandle, ref stFindData))
                        {
                            FILE_INFO stFileInfo = new FILE_INFO();

                            //第一步解析开始时间，及结束时间
                            string strStartTime = new string(stFindData.cStartTime);
                            string strStopTime = new string(stFindData.cStoptime);

                            // The SDK times are char arrays whose first 14 characters are laid out
                            // as yyyyMMddHHmmss. The offsets below depend on that layout.
                            int nYear = 0;
                            int nMonth = 0;
                            int nDay = 0;
                            int nHour = 0;
                            int nMinute = 0;
                            int nSecond = 0;

                            //字符串格式化
                            int.TryParse(strStartTime.Substring(0, 4), out nYear);
                            // A part that fails to parse becomes 0. A month or day of 0 then makes
                            // the DateTime.TryParse below fail, and the record is dropped.
                            int.TryParse(strStartTime.Substring(4, 2), out nMonth);
                            int.TryParse(strStartTime.Substring(6, 2), out nDay);
                            int.TryParse(strStartTime.Substring(8, 2), out nHour);
                            int.TryParse(strStartTime.Substring(10, 2), out nMinute);
                            int.TryParse(strStartTime.Substring(12, 2), out nSecond);

                            // Rebuilds the time as "y-M-d H:m:s" without zero padding, so
                            // 20150113083000 becomes "2015-1-13 8:30:0".
                            strStartTime = String.Format("{0}-{1}-{2} {3}:{4}:{5}", 
                                        nYear, nMonth, nDay, nHour, nMinute, nSecond);

                            // The stop time reuses the same six variables. Each one is overwritten
                            // by its own TryParse, which writes 0 on failure.
                            int.TryParse(strStopTime.Substring(0, 4), out nYear);
                            int.TryParse(strStopTime.Substring(4, 2), out nMonth);
                            int.TryParse(strStopTime.Substring(6, 2), out nDay);
                            int.TryParse(strStopTime.Substring(8, 2), out nHour);
                            int.TryParse(strStopTime.Substring(10, 2), out nMinute);
                            int.TryParse(strStopTime.Substring(12, 2), out nSecond);

                            strStopTime = String.Format("{0}-{1}-{2} {3}:{4}:{5}", 
                                       nYear, nMonth, nDay, nHour, nMinute, nSecond);

                            // Both times must parse, otherwise the record is skipped without
                            // notice. TryParse writes straight into the struct's time fields.
                            if (DateTime.TryParse(strStartTime.Trim(), out stFileInfo.stStartingTime) && 
                                DateTime.TryParse(strStopTime.Trim(), out stFileInfo.stEndingTime))
                            {
                                stFileInfo.lFileSizeBytes = stFindData.dwfilesize;
                                stFileInfo.nChannel = (uint)(i + 1);
                                stFileInfo.strFileName = new string(stFindData.cFileName).Trim();

                                // The record type is the two characters just before ".mp4", so a
                                // name ending "_02.mp4" gives 2. If the name has no ".mp4",
                                // IndexOf returns -1 and Substring throws. Non-digit characters
                                // make int.Parse throw.
                                stFileInfo.nRecordType = int.Parse(stFileInfo.strFileName.Substring(stFileInfo.strFileName.IndexOf(".mp4") - 2, 2));

                                // An entry whose end is not after its start is dropped. continue
                                // moves on to the next FindNextFile, so the handle is still closed
                                // afterwards.
                                if (stFileInfo.stEndingTime <= stFileInfo.stStartingTime)
                                {
                                    // 错误录像时间剔除
                                    continue;
                                }
                                else
                                {
                                    // Stores the drive letter as a one-character string, for
                                    // example "D", so later code knows which drive holds the file.
                                    stFileInfo.strDiskPath = new string(strDiskPath[j],1);
                                    AddFileInfo(stFileInfo);
                                }
                            }
                        }

                        // The handle is closed only when FindFile succeeded, once per drive and
                        // channel.
                        DiskFileSDK.DVR_FILE_FindClose(nHandle);
                    }
                }
            }
            //有些硬盘查找不到具体项，需用备选方案
            if (_Files == null || _Files.Count == 0)
            {
                // The search by hard-disk name runs only when the drive-letter pass added nothing.
                // A single file found on any drive skips it completely.
                if (hddNames != null)
                {
                    if (hddNames.Count > 0)
                    {
                        for (int k = 0; k < hddNames.Count; k++)
                        {
                            // 轮询通道
                            for (int i = 0; i < ApplicationDefine.MAX_CHAN; i++)
                            {
                                // FindFileEx takes the hard-disk name in place of a drive letter.
                                // It uses the same channel numbering, file type and time bounds as
                                // the first pass.
                                nHandle = DiskFileSDK.DVR_FILE_FindFileEx(hddNames[k], i + 1, nFileType, 0, ref stStartTime, ref stStopTime);
                                if (nHandle < 0)
                                {
                                    int err = DiskFileSDK.DVR_FILE_GetLastError();
                                    continue;
                                }

                                FIND_DATA stFindData = new FIND_DATA();

                                // Each record goes through the same time parsing, range check and
                                // drop rules as in the drive-letter pass above.
                                while (DiskFileSDK.DVR_FILE_FindNextFile(nHandle, ref stFindData))
                                {
                                    FILE_INFO stFileInfo = new FILE_INFO();

                                    //第一步解析开始时间，及结束时间
                                    string strStartTime = new string(stFindData.cStartTime);
                                    string strStopTime = new string(stFindData.cStoptime);

                                    int nYear = 0;
                                    int nMonth = 0;
                                    int nDay = 0;
                                    int nHour = 0;
                                    int nMinute = 0;
                                    int nSecond = 0;

                                    //字符串格式化
                                    int.TryParse(strStartTime.Substring(0, 4), out nYear);
                                    int.TryParse(strStartTime.Substring(4, 2), out nMonth);
                                    int.TryParse(strStartTime.Substring(6, 2), out nDay);
                                    int.TryParse(strStartTime.Substring(8, 2), out nHour);
                                    int.TryParse(strStartTime.Substring(10, 2), out nMinute);
                                    int.TryParse(strStartTime.Substring(12, 2), out nSecond);

                                    strStartTime = String.Format("{0}-{1}-{2} {3}:{4}:{5}",
                                                nYear, nMonth, nDay, nHour, nMinute, nSecond);

                                    int.TryParse(strStopTime.Substring(0, 4), out nYear);
                                    int.TryParse(strStopTime.Substring(4, 2), out nMonth);
                                    int.TryParse(strStopTime.Substring(6, 2), out nDay);
                                    int.TryParse(strStopTime.Substring(8, 2), out nHour);
                                    int.TryParse(strStopTime.Substring(10, 2), out nMinute);
                                    int.TryParse(strStopTime.Substring(12, 2), out nSecond);

                                    strStopTime = String.Format("{0}-{1}-{2} {3}:{4}:{5}",
                                               nYear, nMonth, nDay, nHour, nMinute, nSecond);

                                    if (DateTime.TryParse(strStartTime.Trim(), out stFileInfo.stStartingTime) &&
                                        DateTime.TryParse(strStopTime.Trim(), out stFileInfo.stEndingTime))
                                    {
                                        stFileInfo.lFileSizeBytes = stFindData.dwfilesize;
                                        stFileInfo.nChannel = (uint)(i + 1);
                                        stFileInfo.strFileName = new string(stFindData.cFileName).Trim();

                                        // Same rule as before: the two characters before ".mp4"
                                        // give the record type.
                                        stFileInfo.nRecordType = int.Parse(stFileInfo.strFileName.Substring(stFileInfo.strFileName.IndexOf(".mp4") - 2, 2));

                                        if (stFileInfo.stEndingTime <= stFileInfo.stStartingTime)
                                        {
                                            // 错误录像时间剔除
                                            continue;
                                        }
                                        else
                                        {
                                            // Here strDiskPath holds the full hard-disk name
                                            // instead of a single letter.
                                            stFileInfo.strDiskPath = hddNames[k];
                                            AddFileInfo(stFileInfo);
                                        }
                                    }
                                }

                                // Each hard disk and channel whose search opened is closed here,
                                // after its records have been read.
                                DiskFileSDK.DVR_FILE_FindClose(nHandle);
                            }
                        }
                    }
                }
            }
        }

        //从磁盘读取硬盘录像文件信息
        public void ReadFileFromDisk(string strDiskPath, DateTime startTime, DateTime stopTime, int nRecordType)
        {

            // Behaves like the overload that takes hddNames, without the name-based second pass.
            // If no drive letter yields files, _Files stays empty.
            if (strDiskPath == null)
            {
                return;
            }

            // The type mapping is the same: 0 and unknown values give 255, 1 gives 0 and 2 gives
            // 2.
            int nFileType = 255;
            //0xfffffffffffff中的f代表录像类型，通过0,1,2来区分报警，运动，和定时
            //C++中当程序在写1111 1111代码时，其实会被认为是无符号short类型，故需要在前面加上0
            if (0 == nRecordType)
            {
                // 时间、报警、运动
                nFileType = 0xff;
            }
            else if (1 == nRecordType)
            {
                // 报警 
                nFileType = 0;
            }
            else if (2 == nRecordType)
            {
                // 运动，
                nFileType = 2;
            }


            // 先清空结构体
            ClearFileInfo();


            TIME_PARA stStartTime = new TIME_PARA();
            TIME_PARA stStopTime = new TIME_PARA();

            // 时间转换
            stStartTime = TimeFormat.DateTimeToTimePara(startTime);
            stStopTime = TimeFormat.DateTimeToTimePara(stopTime);

            int nHandle;

            // Each character of strDiskPath is searched as its own drive, across channels 1 to
            // MAX_CHAN.
            for (int j = 0; j < strDiskPath.Length; j++)
            {

                // 轮询通道
                for (int i = 0; i < ApplicationDefine.MAX_CHAN; i++)
                {
                    nHandle = DiskFileSDK.DVR_FILE_FindFile(strDiskPath[j], i + 1, nFileType, 0, ref stStartTime, ref stStopTime);

                    if (nHandle >= 0)
                    {
                        FIND_DATA stFindData = new FIND_DATA();

                        while (DiskFileSDK.DVR_FILE_FindNextFile(nHandle, ref stFindData))
                        {
                            FILE_INFO stFileInfo = new FILE_INFO();

                            //第一步解析开始时间，及结束时间
                            string strStartTime = new string(stFindData.cStartTime);
                            string strStopTime = new string(stFindData.cStoptime);

                            int nYear = 0;
                            int nMonth = 0;
                            int nDay = 0;
                            int nHour = 0;
                            int nMinute = 0;
                            int nSecond = 0;

                            //字符串格式化
                            int.TryParse(strStartTime.Substring(0, 4), out nYear);
                            int.TryParse(strStartTime.Substring(4, 2), out nMonth);
                            int.TryParse(strStartTime.Substring(6, 2), out nDay);
                            int.TryParse(strStartTime.Substring(8, 2), out nHour);
                            int.TryParse(strStartTime.Substring(10, 2), out nMinute);
                            int.TryParse(strStartTime.Substring(12, 2), out nSecond);

                            strStartTime = String.Format("{0}-{1}-{2} {3}:{4}:{5}", 
                                        nYear, nMonth, nDay, nHour, nMinute, nSecond);

                            int.TryParse(strStopTime.Substring(0, 4), out nYear);
                            int.TryParse(strStopTime.Substring(4, 2), out nMonth);
                            int.TryParse(strStopTime.Substring(6, 2), out nDay);
                            int.TryParse(strStopTime.Substring(8, 2), out nHour);
                            int.TryParse(strStopTime.Substring(10, 2), out nMinute);
                            int.TryParse(strStopTime.Substring(12, 2), out nSecond);

                            strStopTime = String.Format("{0}-{1}-{2} {3}:{4}:{5}", 
                                       nYear, nMonth, nDay, nHour, nMinute, nSecond);

                            // Records whose times do not form a valid date are dropped before any
                            // other field is set.
                            if (DateTime.TryParse(strStartTime.Trim(), out stFileInfo.stStartingTime) && 
                                DateTime.TryParse(strStopTime.Trim(), out stFileInfo.stEndingTime))
                            {
                                stFileInfo.lFileSizeBytes = stFindData.dwfilesize;
                                stFileInfo.nChannel = (uint)(i + 1);
                                stFileInfo.strFileName = new string(stFindData.cFileName).Trim();

                                // The record type comes from the two characters before ".mp4". A
                                // name without ".mp4" makes Substring throw.
                                stFileInfo.nRecordType = int.Parse(stFileInfo.strFileName.Substring(stFileInfo.strFileName.IndexOf(".mp4") - 2, 2));

                                // An end that is not after the start drops the entry.
                                if (stFileInfo.stEndingTime <= stFileInfo.stStartingTime)
                                {
                                    // 错误录像时间剔除
                                    continue;
                                }
                                else
                                {
                                    // The one-letter drive is kept with each entry.
                                    stFileInfo.strDiskPath = new string(strDiskPath[j],1);
                                    AddFileInfo(stFileInfo);
                                }
                            }
                        }

                        DiskFileSDK.DVR_FILE_FindClose(nHandle);
                    }
                }
            }


        }        

        //填充类型编号和类型名称
        private void Enforce832Type(FIND_DATA finddata, ref FILE_INFO fileinfo)
        {
            // Shifts the sub-type down by 255 before mapping, so 267 becomes 12. The shifted value
            // is the one Enforce832Type(int) looks up and, on a hit, stores in nSubFileType.
            finddata.nSubFileType = finddata.nSubFileType - 255;
            Enforce832Type(finddata.nSubFileType,ref fileinfo);
        }

        //将海康832版本过车重查类型转为最新版本
        //nTypeNo 到 nEnfoceTypeNo 的对应
        private void Enforce832Type(int fileType,ref FILE_INFO fileinfo)
        {
            // Starts at 0. GetEnforceKeyType writes it through ref, and the switch runs only when
            // that call returns true.
            EnforceKeyType keyType = 0x0;
            // On a hit the code is kept as nSubFileType with EnforceMode 1, and the key is folded
            // into one of the groups 0 to 6. A key that matches no case falls to 9, with
            // EnforceMode set back to 0.
            if (Enforce_832.GetInstance().GetEnforceKeyType(fileType, ref keyType))
            {
                //未去除255时，fileType 为832 类型编号，KEY_EXCESSIVEOBJECT = 513=0x00000201
                fileinfo.EnforceMode = 1;               //0x00-新版本；0x01-支持大于9的类型编号
                fileinfo.nSubFileType = fileType;       //类型编号
                // The cases mix named EnforceKeyType members with bare integers. Each group below
                // sets a single nEnfoceType value, and a key may appear in only one group.
                switch ((int)keyType)
                {
                    case (int)EnforceKeyType.KEY_excespeed:  // 超速
                    case 2097153:
                        // Group 0 holds the excespeed key and one literal value.
                        fileinfo.nEnfoceType = 0;
                        break;
                    case 2097154:
                    case (int)EnforceKeyType.KEY_park:  //例行停驶
                    case (int)EnforceKeyType.KEY_occupy://占用路肩
                    case 2097156:           //实线变道，无法集成到nEnfoceType
                    case 2097168:
                    case 36:
                    case (int)EnforceKeyType.KEY_changeline:
                    case (int)EnforceKeyType.KEY_rollingline:
                        // Group 1 holds the park, occupy, changeline and rollingline keys together
                        // with four literal values.
                        fileinfo.nEnfoceType = 1;
                        break;
                    case (int)EnforceKeyType.KEY_retrograde: //逆行
                    case (int)EnforceKeyType.KEY_turnround:
                    case (int)EnforceKeyType.KEY_reverse:
                    case (int)EnforceKeyType.KEY_overtake://超车情形
                    case 2097184:
                    case 2097216:
                    case 2097280:
                    case 2097408:
                        // Group 2 holds the retrograde, turnround, reverse and overtake keys plus
                        // four literal values.
                        fileinfo.nEnfoceType = 2;
                        break;
                    case (int)EnforceKeyType.KEY_intersection:
                    case 514:
                    case (int)EnforceKeyType.KEY_crosswalk:
                        // Group 3 holds the intersection and crosswalk keys plus 514.
                        fileinfo.nEnfoceType = 3;
                        break;
                    case (int)EnforceKeyType.KEY_lowestspeed: //过低速
                    case 3145728:
                    case (int)EnforceKeyType.KEY_highway:
                    case (int)EnforceKeyType.KEY_safedistance:
                        // Group 4 holds the lowestspeed, highway and safedistance keys plus one
                        // literal value.
                        fileinfo.nEnfoceType = 4;
                        break;
                    case (int)EnforceKeyType.KEY_warnsigns:   //1323,1539(单、双黄线)，1307(标线变化)
                    case (int)EnforceKeyType.KEY_warnlines:
                        // Group 5 holds the warnsigns and warnlines keys.
                        fileinfo.nEnfoceType = 5; 
                        break;
                    case (int)EnforceKeyType.KEY_plate:
                    case (int)EnforceKeyType.KEY_seatbelts:
                    case 2113536:       //未知
                        // Group 6 holds the plate and seatbelts keys plus one literal value.
                        fileinfo.nEnfoceType = 6;
                        break;
                    default:
                        // A key outside every group gets type 9 and mode 0. nSubFileType still
                        // keeps the code written above.
                        fileinfo.nEnfoceType = 9;
                        fileinfo.EnforceMode = 0;
                        break;
                }
            }
            else
            {
                /*错误值*/
                fileinfo.nEnfoceType = 9;
                // When the lookup fails, the outcome matches an unmatched key, but nSubFileType is
                // not written at all.
                fileinfo.EnforceMode = 0;
            }
        }

        // 读取过车重查的硬盘文件
        public void ReadEnfoceFileFromDisk(string strDiskPath, DateTime startTime, DateTime stopTime)
        {
            // A null string returns before clearing. Otherwise each character is searched as a
            // drive letter, as in ReadFileFromDisk.
            if (strDiskPath == null)
            {
                return;
            }
            
            // 先清空以前保存的文件信息
            ClearFileInfo();


            TIME_PARA stStartTime = new TIME_PARA();
            TIME_PARA stStopTime = new TIME_PARA();

            // 时间转换
            stStartTime = TimeFormat.DateTimeToTimePara(startTime);
            stStopTime = TimeFormat.DateTimeToTimePara(stopTime);
            
            // 212 取过车重查的录像文件
            int fileType = 255;

            // The file type is always 255 here, since this method takes no record-type argument.
            int nHandle;

            for (int j = 0; j < strDiskPath.Length; j++)
            {

                // 轮询通道
                for (int i = 0; i < ApplicationDefine.MAX_CHAN; i++)
                {
                    // The handle is opened per drive letter and channel. A negative handle skips
                    // that pair.
                    nHandle = DiskFileSDK.DVR_FILE_FindFile(strDiskPath[j], i + 1, fileType, 0, ref stStartTime, ref stStopTime);

                    if (nHandle >= 0)
                    {
                        FIND_DATA stFindData = new FIND_DATA();

                        // Files are walked with FindNextFileMVA rather than FindNextFile. Each
                        // true return fills stFindData with one file.
                        while (DiskFileSDK.DVR_FILE_FindNextFileMVA(nHandle, ref stFindData))//检索下一文件信息（分钟录像）
                        {
                            FILE_INFO stFileInfo = new FILE_INFO();

                            	#region 时间和文件属性读取
                            //第一步解析开始时间，及结束时间
                            string strStartTime = new string(stFindData.cStartTime);

                            int nYear = 0;
                            int nMonth = 0;
                            int nDay = 0;
                            int nHour = 0;
                            int nMinute = 0;
                            int nSecond = 0;

                            //字符串格式化
                            int.TryParse(strStartTime.Substring(0, 4), out nYear);
                            int.TryParse(strStartTime.Substring(4, 2), out nMonth);
                            int.TryParse(strStartTime.Substring(6, 2), out nDay);
                            int.TryParse(strStartTime.Substring(8, 2), out nHour);
                            int.TryParse(strStartTime.Substring(10, 2), out nMinute);
                            int.TryParse(strStartTime.Substring(12, 2), out nSecond);

                            // The date is built with the DateTime constructor, not TryParse. A
                            // part left at 0 by a failed parse, such as year, month or day 0,
                            // throws ArgumentOutOfRangeException instead of skipping the record.
                            stFileInfo.stStartingTime = new DateTime(nYear, nMonth, nDay, nHour, nMinute, nSecond);


                            // strStartTime is reused to hold the stop-time text, and the same six
                            // variables are parsed again.
                            strStartTime = new string(stFindData.cStoptime);

                            int.TryParse(strStartTime.Substring(0, 4), out nYear);
                            int.TryParse(strStartTime.Substring(4, 2), out nMonth);
                            int.TryParse(strStartTime.Substring(6, 2), out nDay);
                            int.TryParse(strStartTime.Substring(8, 2), out nHour);
                            int.TryParse(strStartTime.Substring(10, 2), out nMinute);
                            int.TryParse(strStartTime.Substring(12, 2), out nSecond);

                            stFileInfo.stEndingTime = new DateTime(nYear, nMonth, nDay, nHour, nMinute, nSecond);

                            stFileInfo.lFileSizeBytes = stFindData.dwfilesize;
                            stFileInfo.nChannel = (uint)(i + 1);
                            stFileInfo.strFileName = new string(stFindData.cFileName).Trim();

                            // The record type is the two characters before ".mp4", for example 2
                            // for a name ending "_02.mp4".
                            stFileInfo.nRecordType = int.Parse(stFileInfo.strFileName.Substring(stFileInfo.strFileName.IndexOf(".mp4") - 2, 2));
                            	#endregion
                            	
                            
                            // Sub-types 0 to 9 are taken as they are, with EnforceMode 0. Any
                            // other value goes through Enforce832Type, which first subtracts 255,
                            // so 267 is looked up as 12.
                            if (stFindData.nSubFileType >= 0 && stFindData.nSubFileType <= 9)//0～9设备支持直接用，设备支持后就不用转化了
                            {
                                stFileInfo.nEnfoceType = stFindData.nSubFileType;
                                stFileInfo.EnforceMode = 0;
                            }
                            else//兼容原海康832版本
                            {
                                Enforce832Type(stFindData, ref stFileInfo);
                            }

                            // An end that is not after the start drops the entry. The enforcement
                            // fields set above are then discarded with it.
                            if (stFileInfo.stEndingTime <= stFileInfo.stStartingTime)
                            {
                                // 错误录像时间剔除
                                continue;
                            }
                            else
                            {
                                // The entry is tagged with its one-letter drive.
                                stFileInfo.strDiskPath = new string(strDiskPath[j],1);
                                AddFileInfo(stFileInfo);
                            }
                        }

                        // Closed once per drive and channel whose search opened.
                        DiskFileSDK.DVR_FILE_FindClose(nHandle);
                    }
                }
            }


            


        }


        // 读取过车重查的硬盘文件
        public void ReadEnfoceFileFromDisk(List<string> hddNames, DateTime startTime, DateTime stopTime)
        {
            // Takes only hard-disk names. A null list returns before clearing; an empty list
            // clears _Files and finds nothing.
            if (hddNames == null)
            {
                return;
            }

            // 先清空以前保存的文件信息
            ClearFileInfo();


            TIME_PARA stStartTime = new TIME_PARA();
            TIME_PARA stStopTime = new TIME_PARA();

            // 时间转换
            stStartTime = TimeFormat.DateTimeToTimePara(startTime);
            stStopTime = TimeFormat.DateTimeToTimePara(stopTime);

            
            // 取过车重查的录像文件
            int fileType = 255;

            int nHandle;


            for (int j = 0; j < hddNames.Count; j++)
            {

                // 轮询通道
                for (int i = 0; i < ApplicationDefine.MAX_CHAN; i++)
                {
                    // Searches by hard-disk name with FindFileEx, using file type 255 and channels
                    // 1 to MAX_CHAN. A negative handle skips the channel.
                    nHandle = DiskFileSDK.DVR_FILE_FindFileEx(hddNames[j], i + 1, fileType, 0, ref stStartTime, ref stStopTime);//调海康MIEntrance中SDK接口

                    if (nHandle < 0)
                    {
                        continue;
                    }
                    else
                    {

                        FIND_DATA stFindData = new FIND_DATA();

                        while (DiskFileSDK.DVR_FILE_FindNextFileMVA(nHandle, ref stFindData))
                        {
                            FILE_INFO stFileInfo = new FILE_INFO();

                            #region 读取时间和文件属性

                            //第一步解析开始时间，及结束时间
                            string strStartTime = new string(stFindData.cStartTime);

                            int nYear = 0;
                            int nMonth = 0;
                            int nDay = 0;
                            int nHour = 0;
                            int nMinute = 0;
                            int nSecond = 0;

                            //字符串格式化
                            int.TryParse(strStartTime.Substring(0, 4), out nYear);
                            int.TryParse(strStartTime.Substring(4, 2), out nMonth);
                            int.TryParse(strStartTime.Substring(6, 2), out nDay);
                            int.TryParse(strStartTime.Substring(8, 2), out nHour);
                            int.TryParse(strStartTime.Substring(10, 2), out nMinute);
                            int.TryParse(strStartTime.Substring(12, 2), out nSecond);

                            // As in the drive-letter overload, a part left at 0 makes this
                            // constructor throw.
                            stFileInfo.stStartingTime = new DateTime(nYear, nMonth, nDay, nHour, nMinute, nSecond);


                            strStartTime = new string(stFindData.cStoptime);

                            int.TryParse(strStartTime.Substring(0, 4), out nYear);
                            int.TryParse(strStartTime.Substring(4, 2), out nMonth);
                            int.TryParse(strStartTime.Substring(6, 2), out nDay);
                            int.TryParse(strStartTime.Substring(8, 2), out nHour);
                            int.TryParse(strStartTime.Substring(10, 2), out nMinute);
                            int.TryParse(strStartTime.Substring(12, 2), out nSecond);

                            stFileInfo.stEndingTime = new DateTime(nYear, nMonth, nDay, nHour, nMinute, nSecond);


                            stFileInfo.lFileSizeBytes = stFindData.dwfilesize;
                            stFileInfo.nChannel = (uint)(i + 1);
                            stFileInfo.strFileName = new string(stFindData.cFileName).Trim();

                            // The record type is taken from the two characters before ".mp4".
                            stFileInfo.nRecordType = int.Parse(stFileInfo.strFileName.Substring(stFileInfo.strFileName.IndexOf(".mp4") - 2, 2));

                            #endregion

                            // The direct 0 to 9 path here sets only nEnfoceType and leaves
                            // EnforceMode at its default. Other values still go through
                            // Enforce832Type.
                            if (stFindData.nSubFileType >= 0 && stFindData.nSubFileType <= 9)//0～9设备支持直接用，设备支持后就不用转化了
                            {
                                stFileInfo.nEnfoceType = stFindData.nSubFileType;
                            }
                            else//兼容原海康832版本
                            {
                                Enforce832Type(stFindData, ref stFileInfo);
                            }
                            
                            if (stFileInfo.stEndingTime <= stFileInfo.stStartingTime)
                            {
                                // 错误录像时间剔除
                                continue;
                            }
                            else
                            {
                                // The full hard-disk name is stored as the disk path.
                                stFileInfo.strDiskPath = hddNames[j];
                                AddFileInfo(stFileInfo);
                            }
                        }

                        // Every handle that opened is closed before the next channel.
                        DiskFileSDK.DVR_FILE_FindClose(nHandle);

                    }
                }
            }

            
        }


        //从网络中读取录像文件信息(通用查找)
        public bool ReadFileFromNet(DeviceInfo device, DateTime startTime, DateTime stopTime, int nRecordType)
        {
            //没有进行登陆直接返回
            //零通道时随机码nLoginID = -1
            if (device.nLoginID < 0)
            {
                // Returns false when not logged in. This happens before ClearFileInfo, so the
                // previous results remain.
                return false;
            }

            //查找文件类型800000,800001,800002
            int nFileType = 255;
            // The same type mapping as the disk reads: 0 and unknown values give 255, 1 gives 0
            // and 2 gives 2.
            if (0 == nRecordType)
            {
                // 时间、报警、运动
                nFileType = 0xff;
            }
            else if (1 == nRecordType)
            {
                // 报警
                nFileType = 0;
            }
            else if (2 == nRecordType)
            {
                // 运动
                nFileType = 2;
            }



            //  先清除数据
            ClearFileInfo();


            // 轮询模拟通道
            for (int i = device.szByStartChan; i < device.szByStartChan + device.szByChanNum; i++)
            {
                // One query condition is built per analog channel, covering channels szByStartChan
                // through szByStartChan + szByChanNum - 1. dwUseCardNo is 0.
                NET_DVR_FILECOND stFileInqCond = new NET_DVR_FILECOND();
                stFileInqCond.lChannel = i;
                stFileInqCond.dwFileType = (uint)nFileType;
                stFileInqCond.dwUseCardNo = 0;

                // The bounds are converted again on each pass, but the result is the same for
                // every channel.
                NET_DVR_TIME stStart = TimeFormat.DateTimeToNETDVRTime(startTime);
                NET_DVR_TIME stEnd = TimeFormat.DateTimeToNETDVRTime(stopTime);

                stFileInqCond.struStartTime = stStart;
                stFileInqCond.struStopTime = stEnd;
                
                //查找文件
                int nRet = HCNetSDK.NET_DVR_FindFile_V30(device.nLoginID, ref stFileInqCond);
               
                // nRet is a search handle. A negative value means no search opened for this
                // channel, so the channel is skipped.
                if (nRet >= 0)
                {
                    NET_DVR_FINDDATA_V30 stFindDataV30 = new NET_DVR_FINDDATA_V30();

                    // The first result is fetched before the loop, and each later one is fetched
                    // at the loop's end.
                    int findResult = HCNetSDK.NET_DVR_FindNextFile_V30(nRet, ref stFindDataV30);
                    while (true)
                    {
                        // Code 1000 means a file record was filled in. Codes 1001 (no file) and
                        // 1003 (no more files) end the search, and 1004 (search exception) ends it
                        // too, as does a negative code (call failed). Any other code, such as 1002
                        // (still searching), falls through and asks again.
                        if (findResult < 0)
                        {
                            break;
                        }
                        if (findResult == 1000)
                        {
                            FILE_INFO stFileInfo = new FILE_INFO();
                           // Analog channels keep the device's own channel number.
                           stFileInfo.nChannel = (uint)i;
                            stFileInfo.strFileName = stFindDataV30.sFileName;
                            stFileInfo.lFileSizeBytes = (Int64)stFindDataV30.dwFileSize;

                            // The record type is the last two characters of the returned name, so
                            // a name ending "02" gives 2. A name shorter than two characters, or
                            // ending in non-digits, throws.
                            stFileInfo.nRecordType = int.Parse(stFileInfo.strFileName.Substring(stFileInfo.strFileName.Length - 2, 2));

                            stFileInfo.stStartingTime = TimeFormat.NetDVRTimeToDateTime(stFindDataV30.struStartTime);
                            stFileInfo.stEndingTime = TimeFormat.NetDVRTimeToDateTime(stFindDataV30.struStopTime);

                            // The login ID is stored with each entry, so the entry can later be
                            // tied to this device session.
                            stFileInfo.nUserID = device.nLoginID;
                            AddFileInfo(stFileInfo);
                        }
                        else if (findResult == 1001 || findResult == 1003)
                        {
                            break;
                        }
                        else if (findResult == 1004)
                        {
                            break;
                        }

                        findResult = HCNetSDK.NET_DVR_FindNextFile_V30(nRet, ref stFindDataV30);
                    }

                    //关闭资源
                    HCNetSDK.NET_DVR_FindClose_V30(nRet);
                }
            }

            // 轮询IP通道
            for (int i = (int)device.dwIPStartChan; i < device.dwIPStartChan + device.szByIPChanNum; i++)
            {
                // IP channels run from dwIPStartChan for szByIPChanNum channels. They are queried
                // under their device channel number.
                NET_DVR_FILECOND stFileInqCond = new NET_DVR_FILECOND();
                stFileInqCond.lChannel = i;
                stFileInqCond.dwFileType = (uint)nFileType;
                stFileInqCond.dwUseCardNo = 0;

                NET_DVR_TIME stStart = TimeFormat.DateTimeToNETDVRTime(startTime);
                NET_DVR_TIME stEnd = TimeFormat.DateTimeToNETDVRTime(stopTime);

                stFileInqCond.struStartTime = stStart;
                stFileInqCond.struStopTime = stEnd;
                //查找文件
                int nRet = HCNetSDK.NET_DVR_FindFile_V30(device.nLoginID, ref stFileInqCond);
                if (nRet >= 0)
                {
                    NET_DVR_FINDDATA_V30 stFindDataV30 = new NET_DVR_FINDDATA_V30();

                    int findResult = HCNetSDK.NET_DVR_FindNextFile_V30(nRet, ref stFindDataV30);
                    while (true)
                    {
                        if (findResult < 0)
                        {
                            break;
                        }
                        if (findResult == 1000)
                        {
                            FILE_INFO stFileInfo = new FILE_INFO();
                            // Stored numbers for IP channels continue after the analog ones. With
                            // analog start 1, count 4 and IP start 33, channel 33 is stored as 5
                            // and channel 34 as 6.
                            stFileInfo.nChannel = (uint)(device.szByStartChan + device.szByChanNum + i - device.dwIPStartChan);
                            stFileInfo.strFileName = stFindDataV30.sFileName;
                            stFileInfo.lFileSizeBytes = (Int64)stFindDataV30.dwFileSize;
                            // Same rule as for analog channels: the last two characters of the
                            // name give the record type.
                            stFileInfo.nRecordType = int.Parse(stFileInfo.strFileName.Substring(stFileInfo.strFileName.Length - 2, 2));

                            stFileInfo.stStartingTime = TimeFormat.NetDVRTimeToDateTime(stFindDataV30.struStartTime);
                            stFileInfo.stEndingTime = TimeFormat.NetDVRTimeToDateTime(stFindDataV30.struStopTime);

                            stFileInfo.nUserID = device.nLoginID;
                            AddFileInfo(stFileInfo);
                        }
                        else if (findResult == 1001 || findResult == 1003)
                        {
                            break;
                        }
                        else if (findResult == 1004)
                        {
                            break;
                        }

                        findResult = HCNetSDK.NET_DVR_FindNextFile_V30(nRet, ref stFindDataV30);
                    }

                    //关闭资源
                    HCNetSDK.NET_DVR_FindClose_V30(nRet);
                }
            }

            // Returns true whenever a login was present, even if no file was found on any channel.
            return true;
        }


        //从网络中读取过车重查的录像文件信息
        public bool ReadEnfoceFileFromNet(DeviceInfo device, DateTime startTime, DateTime stopTime, int nRecordType)
        {
            //没有进行登陆直接返回
            if (device.nLoginID < 0)
            {
                // Returns false without clearing when not logged in.
                return false;
            }
            //每次查先清空
            ClearFileInfo();


            //查找文件类型800000,800001,800002
            int nFileType = 255;
            // Same type mapping: 0 and unknown values give 255, 1 gives 0 and 2 gives 2.
            if (0 == nRecordType)
            {
                // 时间、报警、运动
                nFileType = 0xff;
            }
            else if (1 == nRecordType)
            {
                // 报警
                nFileType = 0;
            }
            else if (2 == nRecordType)
            {
                // 运动
                nFileType = 2;
            }

            // Only analog channels are searched here. Each file is recorded as in ReadFileFromNet,
            // and no enforcement type is set.
            for (int i = device.szByStartChan; i < device.szByStartChan + device.szByChanNum; i++)
            {

                //压入最新版本文件查询条件
                NET_DVR_FILECOND stFileInqCond = new NET_DVR_FILECOND();
                stFileInqCond.lChannel = i;
                stFileInqCond.dwFileType = (uint)nFileType;
                stFileInqCond.dwUseCardNo = 0;

                NET_DVR_TIME stStart = TimeFormat.DateTimeToNETDVRTime(startTime);
                NET_DVR_TIME stEnd = TimeFormat.DateTimeToNETDVRTime(stopTime);

                stFileInqCond.struStartTime = stStart;
                stFileInqCond.struStopTime = stEnd;

                //查找文件
                int nRet = HCNetSDK.NET_DVR_FindFile_V30(device.nLoginID, ref stFileInqCond);
                if (nRet >= 0)
                {
                    NET_DVR_FINDDATA_V30 stFindDataV30 = new NET_DVR_FINDDATA_V30();

                    int findResult = HCNetSDK.NET_DVR_FindNextFile_V30(nRet, ref stFindDataV30);
                    while (true)
                    {
                        if (findResult < 0)
                        {
                            break;
                        }
                        if (findResult == 1000)
                        {
                            
                            FILE_INFO stFileInfo = new FILE_INFO();
                            stFileInfo.nChannel = (uint)i;
                            stFileInfo.strFileName = stFindDataV30.sFileName;
                            stFileInfo.lFileSizeBytes = (Int64)stFindDataV30.dwFileSize;
                            // The record type comes from the last two characters of the name.
                            stFileInfo.nRecordType = int.Parse(stFileInfo.strFileName.Substring(stFileInfo.strFileName.Length - 2, 2));

                            stFileInfo.stStartingTime = TimeFormat.NetDVRTimeToDateTime(stFindDataV30.struStartTime);
                            stFileInfo.stEndingTime = TimeFormat.NetDVRTimeToDateTime(stFindDataV30.struStopTime);

                            stFileInfo.nUserID = device.nLoginID;
                            AddFileInfo(stFileInfo);
                        }
                        else if (findResult == 1001 || findResult == 1003)
                        {
                            break;
                        }
                        else if (findResult == 1004)
                        {
                            break;
                        }

                        findResult = HCNetSDK.NET_DVR_FindNextFile_V30(nRet, ref stFindDataV30);
                    }

                    // Each opened handle is closed after its loop ends.
                    HCNetSDK.NET_DVR_FindClose_V30(nRet);
                }
            }
            // True once logged in, whatever was found.
            return true;
        }


        //从网络中读取过车重查图片名称
         public System.Collections.Generic.List<string> ReadEnfocePictureFromNet(DeviceInfo device, DateTime startTime, DateTime stopTime)
        {
            // Builds a new list on every call and does not touch _Files. When the device is not
            // logged in, the list comes back empty.
            System.Collections.Generic.List<string> listPic = new List<string>();
            if (device.nLoginID < 0)
            {
                return listPic;
            }


            // 轮询模拟通道
            for (int i = device.szByStartChan; i < device.szByStartChan + device.szByChanNum; i++)
            {
                // Each analog channel is queried for file type 255 without a card number, over the
                // same time bounds.
                NET_DVR_FIND_PICTURE_PARAM stFindPictureInfo = new NET_DVR_FIND_PICTURE_PARAM();
                stFindPictureInfo.lChannel = i;
                stFindPictureInfo.byFileType = 255;
                stFindPictureInfo.byNeedCard = 0;

                NET_DVR_TIME stStart = TimeFormat.DateTimeToNETDVRTime(startTime);
                NET_DVR_TIME stEnd = TimeFormat.DateTimeToNETDVRTime(stopTime);

                stFindPictureInfo.struStartTime = stStart;
                stFindPictureInfo.struStopTime = stEnd;


                //查找文件
                int nRet = HCNetSDK.NET_DVR_FindPicture(device.nLoginID, ref stFindPictureInfo);
                uint dd = HCNetSDK.NET_DVR_GetLastError();

                // A negative handle skips the channel; otherwise its pictures are walked and the
                // handle is closed.
                if (nRet >= 0)
                {
                    NET_DVR_FIND_PICTURE stFindPicxtureV30 = new NET_DVR_FIND_PICTURE();

                    // This uses the same result-code loop as the file searches. 1000 adds a name;
                    // 1001, 1003, 1004 and negative codes stop; any other code asks again.
                    int findResult = HCNetSDK.NET_DVR_FindNextPicture(nRet, ref stFindPicxtureV30);
                    while (true)
                    {
                        if (findResult < 0)
                        {
                            break;
                        }
                        if (findResult == 1000)
                        {
                            // Only the file name is kept, and duplicates across channels are not
                            // removed.
                            listPic.Add(stFindPicxtureV30.sFileName);
                        }
                        else if (findResult == 1001 || findResult == 1003)
                        {
                            break;
                        }
                        else if (findResult == 1004)
                        {
                            break;
                        }

                        findResult = HCNetSDK.NET_DVR_FindNextPicture(nRet, ref stFindPicxtureV30);
                    }

                    //关闭资源
                    HCNetSDK.NET_DVR_CloseFindPicture(nRet);
                }
            }
            // Holds the names from every analog channel in the order the searches returned them.
            return listPic;
        }
        



    }
}
