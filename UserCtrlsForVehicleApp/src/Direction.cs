/*
 * Four directions stored as a short, numbered 0 to 3 in order.
 */
namespace UserCtrlsForVehicleApp
{
	public enum Direction : short
	{
		North,
		South,
		West,
		East
	}
}
