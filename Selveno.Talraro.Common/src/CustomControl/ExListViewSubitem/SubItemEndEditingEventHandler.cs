/*
 * Handler signature taking a sender and SubItemEndEditingEventArgs for end-of-editing events.
 */
namespace Selveno.Talraro.Common.CustomControl.ExListViewSubitem
{
	public delegate void SubItemEndEditingEventHandler(object sender, SubItemEndEditingEventArgs e);
}
