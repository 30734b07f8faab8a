/*
 * Finds vehicle run records within a time range on a raw disk path and hands them to a callback.
 * The disk header at byte 512 points to a 2048-byte table of embedded files. In that table,
 * vehsegN.veh files hold segment entries that locate byte ranges inside the matching vehinfoN.veh
 * file. Records in those ranges whose timestamp is in range are sorted by time, decoded into
 * RUN_INFO and passed on. Everything runs on the calling thread, and the range, stream and results
 * are fields of one shared instance.
 */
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

		/// <summary>
		/// Set only by CheckVehPhysicalDisk: 0 at the start, -1 when the path cannot be opened.
		/// </summary>
		public int errorCode;

		private static object _locker = new object();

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

		/// <summary>
		/// Converts both bounds with TimeFormat.ConvertTime and defers to the integer overload.
		/// </summary>
		public void FindVehData(string path, DateTime startTime, DateTime endTime, RunInfoListHandle callBack)
		{
			this._path = path;
			this._sTime = (int)TimeFormat.ConvertTime(startTime);
			this._eTime = (int)TimeFormat.ConvertTime(endTime);
			this._runInfoCallBack = callBack;
			this.FindVehData(path, this._sTime, this._eTime, callBack);
		}

		public void FindVehData(string path, int startTime, int endTime, RunInfoListHandle callBack)
		{
			this._path = path;
			this._sTime = startTime;
			this._eTime = endTime;
			this._runInfoCallBack = callBack;
			this._exSegFileNames = new List<string>();
			this._exInfoFileNames = new List<string>();
			this._fileNameKV = new Dictionary<string, string>();
			// Pairs each seg name with the info name of the same number, for example vehseg3.veh
			// with vehinfo3.veh.
			for (int i = 0; i < 5; i++)
			{
				string segFileName = string.Format("vehseg{0}.veh", i + 1);
				string infoFileName = string.Format("vehinfo{0}.veh", i + 1);
				this._exSegFileNames.Add(segFileName);
				this._exInfoFileNames.Add(infoFileName);
				this._fileNameKV.Add(segFileName, infoFileName);
			}
			this._resultRunInfo = new List<RUN_INFO>();
			this._resultTime = new List<DateTime>();
			// The search runs to completion here, callback included, before this call returns.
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
		/// Returns true only when the 512 bytes at offset 512 parse as a disk header whose checksum
		/// matches.
		/// </summary>
		public bool CheckVehPhysicalDisk(string path)
		{
			this.errorCode = 0;
			IntPtr handle = Kernel32API.CreateFile(path, FileAccess.Read, FileShare.None, IntPtr.Zero, FileMode.Open, 1, IntPtr.Zero);
			bool result;
			if (handle == IntPtr.Zero || handle.ToInt32() == -1)
			{
				this.errorCode = -1;
				result = false;
			}
			else
			{
				// The SafeFileHandle owns the native handle, so closing the stream releases it.
				this._fs = new FileStream(new SafeFileHandle(handle, true), FileAccess.Read);
				this._fs.Seek(512L, SeekOrigin.Begin);
				byte[] headerSector = new byte[512];
				this._fs.Read(headerSector, 0, 512);
				this._fs.Close();
				this._fs = null;
				if (headerSector.Length >= 512)
				{
					DORDERIX_DISK_INFO diskHeader = DataBase<DORDERIX_DISK_INFO>.NewEntity(headerSector, 0, -1, 0);
					result = diskHeader.isSucceed;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// If the path cannot be opened, the callback is never invoked. Otherwise any failed check
		/// below skips deeper reading, and the callback gets whatever was collected.
		/// </summary>
		public void Worker()
		{
			List<VEH_INFO_RAW> records = new List<VEH_INFO_RAW>();
			IntPtr handle = Kernel32API.CreateFile(this._path, FileAccess.Read, FileShare.None, IntPtr.Zero, FileMode.Open, 1, IntPtr.Zero);
			if (handle != IntPtr.Zero && handle.ToInt32() != -1)
			{
				this._fs = new FileStream(new SafeFileHandle(handle, true), FileAccess.Read);
				this._fs.Seek(512L, SeekOrigin.Begin);
				byte[] headerSector = new byte[512];
				int bytesRead = this._fs.Read(headerSector, 0, 512);
				if (headerSector.Length >= 512)
				{
					DORDERIX_DISK_INFO diskHeader = DataBase<DORDERIX_DISK_INFO>.NewEntity(headerSector, 0, -1, 0);
					// The table is read only when the header checksum holds and its offset and
					// length are both nonzero.
					if (diskHeader.isSucceed && diskHeader.diskInfo.lExFileOff != 0UL && diskHeader.diskInfo.lExFileLen != 0UL)
					{
						this._fs.Seek((long)diskHeader.diskInfo.lExFileOff, SeekOrigin.Begin);
						// 2048 bytes cover the 256-byte table header plus 32 entries of 56 bytes.
						byte[] exFileTable = new byte[2048];
						bytesRead = this._fs.Read(exFileTable, 0, 2048);
						if (bytesRead >= 2048)
						{
							ExFileHeader exFileHeader = DataBase<ExFileHeader>.NewEntity(exFileTable, 0, -1, 0);
							if (exFileHeader.isSucceed && exFileHeader.exFileHeader.struExfileInfo != null && exFileHeader.exFileHeader.struExfileInfo.Length != 0)
							{
								List<STOR_EXFILE_INFO_T> segFiles = new List<STOR_EXFILE_INFO_T>();
								List<STOR_EXFILE_INFO_T> infoFiles = new List<STOR_EXFILE_INFO_T>();
								// Drops unnamed entries and the empty slots that ExFileHeader left
								// as default structs.
								List<STOR_EXFILE_INFO_T> usedEntries = (from h in exFileHeader.exFileHeader.struExfileInfo
								where h.szFileName != null && h.uStartOffset > 0UL && h.uFileLen != 0UL
								select h).ToList<STOR_EXFILE_INFO_T>();
								for (int i = 0; i < usedEntries.Count; i++)
								{
									// Padding NULs and surrounding whitespace are removed; names
									// outside the ten known ones are ignored.
									string fileName = Encoding.Default.GetString(usedEntries[i].szFileName);
									fileName = fileName.Replace("\0", "").Trim();
									if (!string.IsNullOrEmpty(fileName))
									{
										if (this._exSegFileNames.Contains(fileName))
										{
											segFiles.Add(usedEntries[i]);
										}
										else
										{
											if (this._exInfoFileNames.Contains(fileName))
											{
												infoFiles.Add(usedEntries[i]);
											}
										}
									}
								}
								if (segFiles.Count > 0)
								{
									for (int j = 0; j < segFiles.Count; j++)
									{
										// Reads the seg file's 40-byte header; files whose
										// fileNull is 1 are skipped.
										this._fs.Seek((long)segFiles[j].uStartOffset, SeekOrigin.Begin);
										byte[] fileHeaderBytes = new byte[40];
										this._fs.Read(fileHeaderBytes, 0, 40);
										VEH_FILE_HDDATA vehFileHDData = DataBase<VehFileHDData>.NewEntity(fileHeaderBytes, 0, -1, 0).vehFileHDData;
										if (vehFileHDData.fileNull != 1)
										{
											// A file counts when its span overlaps the range, a file
											// that spans the whole range included.
											if (vehFileHDData.startTime <= this._eTime && vehFileHDData.endTime >= this._sTime)
											{
												string infoFileName = string.Empty;
												// A missing mapping here, or a too-short info file
												// below, ends the loop over all remaining seg files,
												// not just this one.
												if (!this._fileNameKV.TryGetValue(Encoding.Default.GetString(segFiles[j].szFileName).Replace("\0", ""), out infoFileName))
												{
													break;
												}
												// Find yields a default entry with zero length when
												// nothing matches, and the check below rejects it.
												STOR_EXFILE_INFO_T infoFile = infoFiles.Find((STOR_EXFILE_INFO_T h) => Encoding.Default.GetString(h.szFileName).Replace("\0", "") == infoFileName);
												if (infoFile.uFileLen < 512UL)
												{
													break;
												}
												// Entries are 1536 bytes each after a 512-byte
												// header, and each is read only while k < writeSeg
												// and the entry fits. For example, a 5120-byte seg
												// file allows k = 0 to 2, since 512 + 3 * 1536 =
												// 5120.
												for (int k = 0; k < vehFileHDData.writeSeg && 512UL + (ulong)(k + 1) * 1536UL <= segFiles[j].uFileLen; k++)
												{
													this._fs.Seek((long)segFiles[j].uStartOffset + 512L + k * 1536L, SeekOrigin.Begin);
													byte[] segEntryBytes = new byte[1536];
													if (this._fs.Read(segEntryBytes, 0, 1536) < 1536)
													{
														break;
													}
													VEH_SEG_RAW vehSegRaw = DataBase<VehSegRaw>.NewEntity(segEntryBytes, 0, -1, 0).vehSegRaw;
													// Segment offsets are relative to the info file and
													// must span at least 1536 bytes within it.
													if (vehSegRaw.startTime > 0 && vehSegRaw.endTime > 0 && vehSegRaw.endOffset > vehSegRaw.startOffset && vehSegRaw.endOffset - vehSegRaw.startOffset >= 1536u && vehSegRaw.endOffset <= infoFile.uFileLen)
													{
														// Example: an info file at 1000000 with a segment
														// from 4096 to 8192 gives bytes 1004096 to 1008192,
														// length 4096.
														ulong start = infoFile.uStartOffset + vehSegRaw.startOffset;
														ulong end = infoFile.uStartOffset + vehSegRaw.endOffset;
														ulong length = end - start;
														VEH_INFO_RAW vehInfoRaw = default(VEH_INFO_RAW);
														int recordSize = Marshal.SizeOf(vehInfoRaw);
														byte[] recordBytes = new byte[recordSize];
														long pos = 0L;
														while (pos < (long)length)
														{
															this._fs.Seek((long)start + pos, SeekOrigin.Begin);
															if (this._fs.Read(recordBytes, 0, recordSize) < recordSize)
															{
																break;
															}
															if (recordBytes.Length >= 512)
															{
																vehInfoRaw = DataBase<VehInfoRaw>.NewEntity(recordBytes, 0, -1, 0).vehInfoRaw;
																// Each record's own timestamp is checked again,
																// since an overlapping file can hold records outside
																// the range.
																if (vehInfoRaw.timeStamp >= this._sTime && vehInfoRaw.timeStamp <= this._eTime)
																{
																	records.Add(vehInfoRaw);
																}
															}
															pos += recordSize;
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
				this._isWork = false;
				this._fs.Close();
				this._fs = null;
				if (this._runInfoCallBack != null)
				{
					// Both result lists gain an entry only when decoding succeeds, so ResultTime
					// stays aligned with the RUN_INFO list in time order.
					records = (from h in records
					orderby h.timeStamp
					select h).ToList<VEH_INFO_RAW>();
					for (int k = 0; k < records.Count; k++)
					{
						VehRunInfo vehRunInfo = DataBase<VehRunInfo>.NewEntity(records[k].vehInfo, 0, -1, 0);
						if (vehRunInfo.IsOk)
						{
							this._resultRunInfo.Add(vehRunInfo.RunInfo);
							this._resultTime.Add(TimeFormat.ConvertTime(records[k].timeStamp));
						}
					}
					this._runInfoCallBack(this._resultRunInfo);
				}
			}
		}
	}
}
