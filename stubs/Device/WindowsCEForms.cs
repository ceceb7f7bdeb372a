// Stands in on the desktop for the handheld's Microsoft.WindowsCE.Forms library:
// no window messages are sent (Mono has no user32); the few the program uses are acted out on the control.
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
	public struct Message
	{
		public IntPtr HWnd { get; set; }
		public int Msg { get; set; }
		public IntPtr WParam { get; set; }
		public IntPtr LParam { get; set; }
		public IntPtr Result { get; set; }

		public static Message Create(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
		{
			Message anMsg = new Message();
			anMsg.HWnd = hWnd;
			anMsg.Msg = msg;
			anMsg.WParam = wParam;
			anMsg.LParam = lParam;
			return anMsg;
		}
	}

	public class MessageWindow
	{
		public const int WM_VSCROLL = 0x115;
		public const int SB_TOP = 6;
		public const int SB_BOTTOM = 7;

		/// <summary>
		/// Acts out WM_VSCROLL with SB_TOP or SB_BOTTOM on a TreeView; every other message or control is ignored.
		/// Call it on the control's UI thread.
		/// </summary>
		public static void SendMessage(ref Message m)
		{
			m.Result = IntPtr.Zero;
			if (m.Msg != WM_VSCROLL)
				return;
			TreeView anTree = Control.FromHandle(m.HWnd) as TreeView;
			if (anTree == null || anTree.Nodes.Count == 0)
				return;
			int anCode = (int)(m.WParam.ToInt64() & 0xFFFF);
			if (anCode == SB_TOP)
			{
				anTree.Nodes[0].EnsureVisible();
			}
			else if (anCode == SB_BOTTOM)
			{
				// The last visible node: the last root node, then the last child of each expanded node.
				TreeNode anNode = anTree.Nodes[anTree.Nodes.Count - 1];
				while (anNode.IsExpanded && anNode.Nodes.Count > 0)
					anNode = anNode.LastNode;
				anNode.EnsureVisible();
			}
		}
	}
}
