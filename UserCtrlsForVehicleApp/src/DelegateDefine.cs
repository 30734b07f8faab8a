/*
 * Callback signature that receives one unsigned error code.
 */
namespace UserCtrlsForVehicleApp
{
	public delegate void ConfigCommandErrorHandle(uint uErrorCode);
}
