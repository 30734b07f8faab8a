/*
 * Callback signature that takes a flag and a save path string.
 */
namespace UserCtrlsForVehicleApp
{
	public delegate void CutNotifyDelegate(bool bCut, string strSavePath);
}
