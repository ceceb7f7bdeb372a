using System;

namespace BC_frmShowMessage
{
	public enum MessageTypeEnum
	{
		MsgInformation,
		MsgWarning,
		MsgError,
		MsgQuestion
	}

	/// <summary>
	/// The buttons a message offers and the one chosen; one bit each, since the buttons are
	/// combined and tested with &amp;.
	/// </summary>
	[Flags]
	public enum mrResult
	{
		mrOk = 1,
		mrNo = 2,
		mrYes = 4
	}
}
