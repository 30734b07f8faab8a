/*
 * Stand-in for the device network library (HCNetSDK.dll; Mono loads it as libHCNetSDK.so for
 * the DllImport name "HCNetSDK.dll").
 *
 * It answers as the library would on a network with no recorder on it: init, cleanup, the
 * registration of every callback and the local listen server for push-mode devices succeed;
 * login, record/picture/log search, preview, playback, download, voice talk, alarm and GPS
 * channels, configuration, status and every other device call fail, and NET_DVR_GetLastError
 * then reports 7, the library's "could not connect to the device" code. No callback is ever
 * called, since no device ever answers. Nothing here opens a socket or calls any address: the
 * listen server only hands out a handle, as no device will ever register on it.
 *
 * Only the functions the client calls are here. BOOL is a 4-byte int, as the marshaller passes
 * a C# bool.
 */
#include <stdint.h>

typedef int BOOL;
#define TRUE 1
#define FALSE 0

#define NET_DVR_NOERROR 0
#define NET_DVR_NETWORK_FAIL_CONNECT 7
#define NET_DVR_PARAMETER_ERROR 17

static __thread uint32_t last_error = NET_DVR_NOERROR;
static int server_open = 0;

static BOOL ok(void) { last_error = NET_DVR_NOERROR; return TRUE; }
static BOOL fail(void) { last_error = NET_DVR_NETWORK_FAIL_CONNECT; return FALSE; }
static int fail_handle(void) { last_error = NET_DVR_NETWORK_FAIL_CONNECT; return -1; }

/* init, errors, callbacks */
BOOL NET_DVR_Init(void) { return ok(); }
BOOL NET_DVR_Cleanup(void) { server_open = 0; return ok(); }
uint32_t NET_DVR_GetLastError(void) { return last_error; }
BOOL NET_DVR_SetExceptionCallBack_V30(uint32_t nMessage, void *hWnd, void *cb, void *pUser) { return ok(); }
BOOL NET_DVR_SetRegisterCallBack(void *cb, void *pUser) { return ok(); }
BOOL NET_DVR_SetPreviewResponseCallBack(void *cb, void *pUser) { return ok(); }
BOOL NET_DVR_SetVoiceResponseCallBack(void *cb, void *pUser) { return ok(); }
BOOL NET_DVR_SetAlarmSetupResponseCallBack(void *cb, void *pUser) { return ok(); }
BOOL NET_DVR_SetDVRMessageCallBack_V30(void *cb, void *pUser) { return ok(); }

/* the local listen server for push-mode devices: one server, handle 0 */
int NET_DVR_StartServer(const char *sLocalIP, uint16_t wLocalPort, uint32_t dwMode)
{
    if (server_open) { last_error = NET_DVR_PARAMETER_ERROR; return -1; }
    server_open = 1;
    last_error = NET_DVR_NOERROR;
    return 0;
}

BOOL NET_DVR_StopServer(int lServerHandle)
{
    if (!server_open || lServerHandle != 0) { last_error = NET_DVR_PARAMETER_ERROR; return FALSE; }
    server_open = 0;
    return ok();
}

/* login and device control */
int NET_DVR_Login_V30(const char *ip, uint16_t port, const char *user, const char *pwd, void *info) { return fail_handle(); }
BOOL NET_DVR_Logout_V30(int lUserID) { return fail(); }
BOOL NET_DVR_RebootDVR(int lUserID) { return fail(); }
BOOL NET_DVR_RestoreConfig(int lUserID) { return fail(); }
BOOL NET_DVR_ClickKey(int lUserID, int key) { return fail(); }
BOOL NET_DVR_LockPanel(int lUserID) { return fail(); }
BOOL NET_DVR_UnLockPanel(int lUserID) { return fail(); }

/* configuration and status */
BOOL NET_DVR_GetDVRConfig(int lUserID, uint32_t cmd, int chan, void *out, uint32_t outSize, uint32_t *returned) { return fail(); }
BOOL NET_DVR_SetDVRConfig(int lUserID, uint32_t cmd, int chan, void *in, uint32_t inSize) { return fail(); }
BOOL NET_DVR_GetDeviceStatus(int lUserID, uint32_t cmd, uint32_t count, void *in, uint32_t inSize, void *statusList, void *out, uint32_t outSize) { return fail(); }
BOOL NET_DVR_GetDVRWorkState_V30(int lUserID, void *state) { return fail(); }
BOOL NET_DVR_GetPTZProtocol(int lUserID, void *cfg) { return fail(); }
BOOL NET_DVR_GetDialParam(int lUserID, void *request, void *param) { return fail(); }
BOOL NET_DVR_SetDialParam(int lUserID, void *request, void *param) { return fail(); }

/* pull-mode preview */
int NET_DVR_RealPlay_V30(int lUserID, void *clientInfo, void *cb, void *pUser, BOOL bBlocked) { return fail_handle(); }
BOOL NET_DVR_StopRealPlay(int lRealHandle) { return fail(); }
BOOL NET_DVR_PTZControlWithSpeed(int lRealHandle, uint32_t cmd, uint32_t stop, uint32_t speed) { return fail(); }
BOOL NET_DVR_OpenSound(int lRealHandle) { return fail(); }
BOOL NET_DVR_CloseSound(void) { return fail(); }
BOOL NET_DVR_Volume(int lRealHandle, uint16_t wVolume) { return fail(); }
BOOL NET_DVR_CapturePicture(int lRealHandle, const char *file) { return fail(); }
BOOL NET_DVR_SaveRealData(int lRealHandle, const char *file) { return fail(); }
BOOL NET_DVR_StopSaveRealData(int lRealHandle) { return fail(); }

/* push-mode preview, voice talk, alarm and GPS channels */
BOOL NET_DVR_PreviewRequest(int lUserID, int chan, void *param, void *transParam) { return fail(); }
BOOL NET_DVR_SetRealDataCallBack(int lRealHandle, void *cb, uint32_t dwUser) { return fail(); }
int NET_DVR_StartVoiceCom_V30(int lUserID, uint32_t chan, BOOL needCbNoEnc, void *cb, void *pUser) { return fail_handle(); }
BOOL NET_DVR_VoiceRequest(int lUserID, void *param) { return fail(); }
BOOL NET_DVR_StopVoiceCom(int handle) { return fail(); }
BOOL NET_DVR_AlarmSetupRequest(int lUserID, void *param) { return fail(); }
int NET_DVR_SetupAlarmChan_V30(int lUserID) { return fail_handle(); }
BOOL NET_DVR_CloseAlarmChan_V30(int handle) { return fail(); }
int NET_DVR_GetVehicleGpsInfo(int lUserID, void *param, void *cb, void *pUser) { return fail_handle(); }
BOOL NET_DVR_CloseLongCfgHandle(int handle) { return fail(); }

/* record, picture and log search; download and remote playback */
int NET_DVR_FindFile_V30(int lUserID, void *cond) { return fail_handle(); }
int NET_DVR_FindNextFile_V30(int handle, void *data) { return fail_handle(); }
BOOL NET_DVR_FindClose_V30(int handle) { return fail(); }
int NET_DVR_FindPicture(int lUserID, void *param) { return fail_handle(); }
int NET_DVR_FindNextPicture(int handle, void *data) { return fail_handle(); }
BOOL NET_DVR_CloseFindPicture(int handle) { return fail(); }
int NET_DVR_FindDVRLog_V30(int lUserID, int mode, uint32_t major, uint32_t minor, void *start, void *stop, BOOL onlySmart) { return fail_handle(); }
int NET_DVR_FindNextLog_V30(int handle, void *log) { return fail_handle(); }
BOOL NET_DVR_FindLogClose_V30(int handle) { return fail(); }
int NET_DVR_GetFileByName(int lUserID, const char *dvrFile, const char *saveFile) { return fail_handle(); }
int NET_DVR_GetFileByTime(int lUserID, int chan, void *start, void *stop, const char *saveFile) { return fail_handle(); }
int NET_DVR_GetDownloadPos(int handle) { return fail_handle(); }
BOOL NET_DVR_StopGetFile(int handle) { return fail(); }
BOOL NET_DVR_PlayBackControl_V40(int handle, uint32_t code, void *in, uint32_t inLen, void *out, uint32_t *outLen) { return fail(); }
int NET_DVR_PlayBackByTime(int lUserID, int chan, void *start, void *stop, void *hWnd) { return fail_handle(); }
BOOL NET_DVR_PlayBackCaptureFile(int handle, const char *file) { return fail(); }
BOOL NET_DVR_StopPlayBack(int handle) { return fail(); }
BOOL NET_DVR_GetPlayBackOsdTime(int handle, void *osdTime) { return fail(); }

/* firmware upgrade and disk format (UpgradeForm, FormatHardDiskForm) */
int NET_DVR_Upgrade(int lUserID, const char *file) { return fail_handle(); }
int NET_DVR_GetUpgradeState(int handle) { return fail_handle(); }
int NET_DVR_GetUpgradeProgress(int handle) { return fail_handle(); }
BOOL NET_DVR_CloseUpgradeHandle(int handle) { return fail(); }
int NET_DVR_FormatDisk(int lUserID, int disk) { return fail_handle(); }
BOOL NET_DVR_GetFormatProgress(int handle, int *disk, int *pos, int *state) { return fail(); }
BOOL NET_DVR_CloseFormatHandle(int handle) { return fail(); }
