/*
 * Lists event operations: None, Add or Sub.
 */
namespace LuaInterface
{
	public enum EventOp
	{
		None = 0,
		Add = 1,
		Sub = 2,
	}
}
