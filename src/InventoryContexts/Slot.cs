/*
 * Enumerates three slot values: Shoulders, Bracers and Boots, in that order.
 */
using EZData;

namespace InventoryContexts
{
	public enum Slot
	{
		Shoulders,
		Bracers,
		Boots
	}
}
