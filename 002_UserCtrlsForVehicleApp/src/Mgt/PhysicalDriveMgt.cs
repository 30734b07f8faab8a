using Microsoft.Win32.SafeHandles;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.Mgt
{
	/// <summary>
	/// Singleton that reads a recorder disk opened by raw path and returns RUN_INFO records between
	/// two times through a callback.
	/// </summary>
	public class PhysicalDriveMgt
	{
		public const int FILE_FLAG_NO_BUFFERING = 536870912;

		private static PhysicalDriveMgt _Instance;

		private List<string> _exSegFileNames;

		private List<string> _exInfoFileNames;

		private Dictionary<string, string> _fileNameKV;

		private RunInfoListHandle _runInfoCallBack;

		private Thread _findWorkThread;

		private bool _isWork;

		private string _path;

		private int _sTime;

		private int _eTime;

		private FileStream _fs;

		private List<RUN_INFO> _resultRunInfo;

		private List<DateTime> _resultTime;

		public int errorCode;

		private static object _locker = new object();

		/// <summary>
		/// The null check runs outside the lock, so two threads arriving at once can each create an
		/// instance.
		/// </summary>
		public static PhysicalDriveMgt GetInstance()
		{
			if (PhysicalDriveMgt._Instance == null)
			{
				lock (PhysicalDriveMgt._locker)
				{
					PhysicalDriveMgt._Instance = new PhysicalDriveMgt();
				}
			}
			return PhysicalDriveMgt._Instance;
		}

		public void FindVehData(string path, DateTime startTime, DateTime endTime, RunInfoListHandle callBack)
		{
			this._path = path;
			this._sTime = (int)TimeFormat.ConvertTime(startTime);
			this._eTime = (int)TimeFormat.ConvertTime(endTime);
			this._runInfoCallBack = callBack;
			this.FindVehData(path, this._sTime, this._eTime, callBack);
		}

		/// <summary>
		/// Work runs on the calling thread; the callback fires before this method returns.
		/// </summary>
		public void FindVehData(string path, int startTime, int endTime, RunInfoListHandle callBack)
		{
			this._path = path;
			this._sTime = startTime;
			this._eTime = endTime;
			this._runInfoCallBack = callBack;
			this._exSegFileNames = new List<string>();
			this._exInfoFileNames = new List<string>();
			this._fileNameKV = new Dictionary<string, string>();
			// Builds vehseg1..5 and vehinfo1..5 and pairs each segment file with the info file of
			// the same number.
			for (int i = 0; i < 5; i++)
			{
				string text = string.Format("vehseg{0}.veh", i + 1);
				string text2 = string.Format("vehinfo{0}.veh", i + 1);
				this._exSegFileNames.Add(text);
				this._exInfoFileNames.Add(text2);
				this._fileNameKV.Add(text, text2);
			}
			this._resultRunInfo = new List<RUN_INFO>();
			this._resultTime = new List<DateTime>();
			this.Worker();
		}

		/// <summary>
		/// The record times of the last search's results, in the same order as its RUN_INFO list.
		/// </summary>
		public List<DateTime> ResultTime
		{
			get { return this._resultTime; }
		}

		/// <summary>
		/// True only when the header sector (the second 512-byte sector) passes its checksum;
		/// errorCode -1 means the device could not be opened.
		/// </summary>
		public bool CheckVehPhysicalDisk(string path)
		{
			this.errorCode = 0;
			IntPtr intPtr = Kernel32API.CreateFile(path, FileAccess.Read, FileShare.None, IntPtr.Zero, FileMode.Open, 1, IntPtr.Zero);
			bool result;
			if (intPtr == IntPtr.Zero || intPtr.ToInt32() == -1)
			{
				this.errorCode = -1;
				result = false;
			}
			else
			{
				this._fs = new FileStream(new SafeFileHandle(intPtr, true), FileAccess.Read);
				// Raw device reads go whole sectors at a time, so offsets and lengths stay
				// multiples of 512.
				this._fs.Seek(512L, SeekOrigin.Begin);
				byte[] array = new byte[512];
				this._fs.Read(array, 0, 512);
				this._fs.Close();
				this._fs = null;
				if (array.Length >= 512)
				{
					DORDERIX_DISK_INFO dorderix_DISK_INFO = DataBase<DORDERIX_DISK_INFO>.NewEntity(array, 0, -1, 0);
					result = dorderix_DISK_INFO.isSucceed;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Read path: disk header at 512, then the extra-file table, then each segment file's
		/// 40-byte header, its 1536-byte segment entries and the matching info file's records.
		/// </summary>
		public void Worker()
		{
			List<VEH_INFO_RAW> list = new List<VEH_INFO_RAW>();
			IntPtr intPtr = Kernel32API.CreateFile(this._path, FileAccess.Read, FileShare.None, IntPtr.Zero, FileMode.Open, 1, IntPtr.Zero);
			// When the device cannot be opened the callback is never called.
			if (intPtr != IntPtr.Zero && intPtr.ToInt32() != -1)
			{
				this._fs = new FileStream(new SafeFileHandle(intPtr, true), FileAccess.Read);
				this._fs.Seek(512L, SeekOrigin.Begin);
				byte[] array = new byte[512];
				int num = this._fs.Read(array, 0, 512);
				if (array.Length >= 512)
				{
					DORDERIX_DISK_INFO dorderix_DISK_INFO = DataBase<DORDERIX_DISK_INFO>.NewEntity(array, 0, -1, 0);
					if (dorderix_DISK_INFO.isSucceed && dorderix_DISK_INFO.diskInfo.lExFileOff != 0UL && dorderix_DISK_INFO.diskInfo.lExFileLen != 0UL)
					{
						this._fs.Seek((long)dorderix_DISK_INFO.diskInfo.lExFileOff, SeekOrigin.Begin);
						byte[] array2 = new byte[2048];
						num = this._fs.Read(array2, 0, 2048);
						if (num >= 2048)
						{
							ExFileHeader exFileHeader = DataBase<ExFileHeader>.NewEntity(array2, 0, -1, 0);
							if (exFileHeader.isSucceed && exFileHeader.exFileHeader.struExfileInfo != null && exFileHeader.exFileHeader.struExfileInfo.Length != 0)
							{
								List<STOR_EXFILE_INFO_T> list2 = new List<STOR_EXFILE_INFO_T>();
								List<STOR_EXFILE_INFO_T> list3 = new List<STOR_EXFILE_INFO_T>();
								// Unused table slots stay default with a null name, so they drop
								// out here.
								List<STOR_EXFILE_INFO_T> list4 = (from h in exFileHeader.exFileHeader.struExfileInfo
								where h.szFileName != null && h.uStartOffset > 0UL && h.uFileLen != 0UL
								select h).ToList<STOR_EXFILE_INFO_T>();
								for (int i = 0; i < list4.Count; i++)
								{
									string @string = Encoding.Default.GetString(list4[i].szFileName);
									@string = @string.Replace("\0", "").Trim();
									if (!string.IsNullOrEmpty(@string))
									{
										if (this._exSegFileNames.Contains(@string))
										{
											list2.Add(list4[i]);
										}
										else
										{
											if (this._exInfoFileNames.Contains(@string))
											{
												list3.Add(list4[i]);
											}
										}
									}
								}
								if (list2.Count > 0)
								{
									for (int j = 0; j < list2.Count; j++)
									{
										this._fs.Seek((long)list2[j].uStartOffset, SeekOrigin.Begin);
										byte[] array3 = new byte[40];
										this._fs.Read(array3, 0, 40);
										VEH_FILE_HDDATA vehFileHDData = DataBase<VehFileHDData>.NewEntity(array3, 0, -1, 0).vehFileHDData;
										if (vehFileHDData.fileNull != 1)
										{
											// A file counts when its span overlaps the range, a file
											// that spans the whole range included.
											if (vehFileHDData.startTime <= this._eTime && vehFileHDData.endTime >= this._sTime)
											{
												string text = string.Empty;
												if (!this._fileNameKV.TryGetValue(Encoding.Default.GetString(list2[j].szFileName).Replace("\0", ""), out text))
												{
													// break, not continue: the first segment file
													// without a known pair, or with a short info file,
													// stops the scan of all the files after it.
													break;
												}
												STOR_EXFILE_INFO_T stor_EXFILE_INFO_T = list3.Find((STOR_EXFILE_INFO_T h) => Encoding.Default.GetString(h.szFileName).Replace("\0", "") == text);
												if (stor_EXFILE_INFO_T.uFileLen < 512UL)
												{
													break;
												}
												// Entries start after a 512-byte header, 1536 bytes
												// each. With a file length of 3584, k stops at 1,
												// because 512 + 2*1536 = 3584 and a third entry
												// would not fit.
												for (int k = 0; k < (long)((ulong)vehFileHDData.writeSeg) && 512UL + (ulong)(k + 1) * 1536UL <= list2[j].uFileLen; k++)
												{
													this._fs.Seek((long)list2[j].uStartOffset + 512L + (long)k * 1536L, SeekOrigin.Begin);
													byte[] array4 = new byte[1536];
													if (this._fs.Read(array4, 0, 1536) < 1536)
													{
														break;
													}
													VEH_SEG_RAW vehSegRaw = DataBase<VehSegRaw>.NewEntity(array4, 0, -1, 0).vehSegRaw;
													// Offsets are relative to the info file, and a range
													// must hold at least 1536 bytes and end inside that
													// file.
													if (vehSegRaw.startTime > 0 && vehSegRaw.endTime > 0 && vehSegRaw.endOffset > vehSegRaw.startOffset && vehSegRaw.endOffset - vehSegRaw.startOffset >= 1536u && (ulong)vehSegRaw.endOffset <= stor_EXFILE_INFO_T.uFileLen)
													{
														// Converts into absolute disk positions, for example
														// start offset 1000 plus segment offset 2048 gives
														// 3048.
														ulong num2 = stor_EXFILE_INFO_T.uStartOffset + (ulong)vehSegRaw.startOffset;
														ulong num3 = stor_EXFILE_INFO_T.uStartOffset + (ulong)vehSegRaw.endOffset;
														ulong num4 = num3 - num2;
														VEH_INFO_RAW vEH_INFO_RAW = default(VEH_INFO_RAW);
														int num5 = Marshal.SizeOf(vEH_INFO_RAW);
														byte[] array5 = new byte[num5];
														long num6 = 0L;
														// Records are read one after another at struct size;
														// a short read ends this segment.
														while ((long)num6 < (long)num4)
														{
															this._fs.Seek((long)num2 + (long)num6, SeekOrigin.Begin);
															if (this._fs.Read(array5, 0, num5) < num5)
															{
																break;
															}
															if (array5.Length >= 512)
															{
																vEH_INFO_RAW = DataBase<VehInfoRaw>.NewEntity(array5, 0, -1, 0).vehInfoRaw;
																if (vEH_INFO_RAW.timeStamp >= this._sTime && vEH_INFO_RAW.timeStamp <= this._eTime)
																{
																	list.Add(vEH_INFO_RAW);
																}
															}
															num6 += num5;
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				// The stream is closed before the callback, so the callback may start a new
				// search.
				this._isWork = false;
				this._fs.Close();
				this._fs = null;
				if (this._runInfoCallBack != null)
				{
					// Records come out of several files and segments, so they are sorted by time
					// here; a record whose run data fails to parse is dropped.
					list = (from h in list
					orderby h.timeStamp
					select h).ToList<VEH_INFO_RAW>();
					for (int k = 0; k < list.Count; k++)
					{
						VehRunInfo vehRunInfo = DataBase<VehRunInfo>.NewEntity(list[k].vehInfo, 0, -1, 0);
						if (vehRunInfo.IsOk)
						{
							this._resultRunInfo.Add(vehRunInfo.RunInfo);
							this._resultTime.Add(TimeFormat.ConvertTime((long)list[k].timeStamp));
						}
					}
					this._runInfoCallBack(this._resultRunInfo);
				}
			}
		}
	}
}
