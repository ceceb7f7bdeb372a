using System;

namespace BC_UserModuleAccess
{
	/// <summary>
	/// Object ids of the picking functions a user may be granted; the server lists the granted
	/// ones among the OBJ_SEC_VERIFIED of the USER_ACCESS reply.
	/// </summary>
	public static class GW4_BCAPPFunctionID
	{
		public const int Invoice = 12080;
		public const int BO_Confirmation = 12081;
		public const int Inventory_Adjustment = 12082;
		public const int Return = 12083;
	}
}
