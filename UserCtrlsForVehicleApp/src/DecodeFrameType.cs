/*
 * Three decode modes, numbered 0 to 2 in declaration order.
 */
namespace UserCtrlsForVehicleApp
{
	public enum DecodeFrameType
	{
		DECODE_NORMAIL,
		DECODE_KEY_FRAME,
		DECODE_NONE
	}
}
