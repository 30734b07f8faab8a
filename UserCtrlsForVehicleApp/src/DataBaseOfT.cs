/*
 * Generic factory: it creates a T, turns a len of -1 into the bytes left after offset, and has the
 * new T parse itself.
 */
namespace UserCtrlsForVehicleApp
{
	public abstract class DataBase<T> : DataBase where T : DataBase<T>, new()
	{
		public static T NewEntity(byte[] bts, int offset = 0, int len = -1, int ProtocolVersion = 0)
		{
			len = ((len == -1) ? (bts.Length - offset) : len);
			T t = new T();
			t.FillByBinary(bts, offset, len, ProtocolVersion);
			return t;
		}
	}
}
