/*
 * Declares three delegate types for editor events, each receiving the affected Windows Forms
 * control.
 */
using System.Windows.Forms;

namespace Meldevio.WindowsForms.Editor
{
	public delegate void SelectControlHandler(Control control);
	public delegate void ResizeControlHandler(Control control);
	public delegate void MoveControlHandler(Control control);
}
