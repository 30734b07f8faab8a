/*
 * Untyped base that lets callers fill any parsed record from a byte range.
 */
namespace UserCtrlsForVehicleApp
{
	public abstract class DataBase
	{
		public abstract void FillByBinary(byte[] bts, int offset = 0, int len = -1, int ProtocolVersion = 0);
	}
}
