/*
 * Callback signatures for collection changes: insertion with position and context, removal,
 * clearing, reordering.
 */
namespace EZData
{
	public delegate void ItemInsertDelegate(int position, Context insertedItem);

	public delegate void ItemRemoveDelegate(int position);

	public delegate void ItemsClearDelegate();

	public delegate void ItemsReorderDelegate(int oldPosition, int newPosition);
}
