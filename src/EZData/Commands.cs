/*
 * Declares one parameterless void callback type used as a command.
 */
namespace EZData
{
	public delegate void Command();
}
