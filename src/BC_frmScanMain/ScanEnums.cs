using System;

namespace BC_frmScanMain
{
	/// <summary>
	/// Batch and mode codes. The numbers go to the server as TYPE_NO, BATCH_TYPE and BC_MODE.
	/// GetActiveBatchXml treats every code from 7 up as a return (return product 7; the create-return
	/// page sends 8 for a core and 9 for a defective return), so every other mode stays below 7,
	/// except btTransfert, which only names the picking source of a transfer.
	/// </summary>
	public enum BatchType
	{
		btGeneral = 0,
		btReception = 1,
		btFreeCount = 2,
		btCycleCount = 3,
		btPartialCycleCount = 4,
		btPicking = 5,
		btCreatePickingList = 6,
		btReturnProduct = 7,
		btTransfert = 10
	}

	public enum ScanMode
	{
		smNothing,
		smGeneral,
		smReception,
		smRecPurch,
		smInventory,
		smPicking,
		smReturn,
		smStockCheck,
		smBin
	}

	/// <summary>
	/// Order of a picking list, from the scanner's BC_PICKING_TYPE option (1 by bin, 2 by product).
	/// </summary>
	public enum PickingListSorting
	{
		NotSorted = 0,
		ByLocalisation = 1,
		ByProduct = 2
	}

	public enum BinActionsEnum
	{
		BinMain,
		BinLocTransfer,
		BinAssign,
		BinAssignToBin1,
		BinAssignToBin2,
		BinAssignToBin3
	}

	/// <summary>
	/// The sections of the tree page; each value is the index of its page in tabCtrlTView.
	/// </summary>
	public enum DisplaySectionEnum
	{
		SecDefault = 0,
		SecEdit = 1,
		SecNew = 2,
		SecInv = 3,
		SecReturn = 4
	}
}
