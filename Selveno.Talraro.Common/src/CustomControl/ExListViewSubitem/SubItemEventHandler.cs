/*
 * Handler signature taking a sender object and SubItemEventArgs for sub-item events.
 */
namespace Selveno.Talraro.Common.CustomControl.ExListViewSubitem
{
	public delegate void SubItemEventHandler(object sender, SubItemEventArgs e);
}
