// Part of the stand-in for the back-office server (a replacement used to run the scanner client here):
// writers for the shared record shapes of protocol.md §2.0 that several transaction areas send.
namespace BackOffice
{
	public static class Records
	{
		/// <summary>Writes the 47 DETAIL fields of a batch line into <paramref name="n"/> (a Record, or Result itself).</summary>
		public static Node WriteDetail(Node n, BatchLine l)
		{
			return n.Add("BATCH_NO", l.BatchNo).Add("SEQ_NO", l.SeqNo).Add("STORE_NO", l.StoreNo).Add("STATUS_NO", l.StatusNo)
				.Add("LINE_CODE", l.LineCode).Add("ITEM_CODE", l.ItemCode).Add("PROD_NO", l.ProdNo)
				.Add("LINE_CODE_M", l.LineCodeM).Add("ITEM_CODE_M", l.ItemCodeM)
				.Add("DESCRIPTION_AUTO", l.DescriptionAuto).Add("DESCRIPTION_M", l.DescriptionM).Add("ALT_KEY", l.AltKey)
				.Add("UPC_SCAN", l.UpcScan).Add("UPC_PKG_SCAN", l.UpcPkgScan).Add("UPC_PKG_UNIT", l.UpcPkgUnit).Add("UPC_PKG_QTY", l.UpcPkgQty)
				.Add("GUN_NO", Request.ToInt(l.GunNo, 0)).Add("QTY_SCAN", l.QtyScan).Add("QTY_SCAN_ORI", l.QtyScanOri)
				.Add("NEW_BATCH_NO", l.NewBatchNo).Add("QTY_ASSIGN", l.QtyAssign).Add("QTY_SENT", l.QtySent).Add("QTY_ORDER", l.QtyOrder)
				.Add("IS_VALID", l.IsValid).Add("IS_VALID_BATCH", l.IsValidBatch).Add("IS_VALID_PROD", l.IsValidProd)
				.Add("QTY_STOCK", l.QtyStock).Add("MIN_QTY", l.MinQty).Add("MAX_QTY", l.MaxQty).Add("BO", l.Bo)
				.Add("MTH_SOLD", l.MthSold).Add("YTD_SOLD", l.YtdSold).Add("MESSAGE_SYS", l.MessageSys)
				.Add("CREATEDBYUSER", l.CreatedBy).Add("CREATEDON", l.CreatedOn)
				.Add("MODIFIEDBYUSER", l.ModifiedBy).Add("MODIFIEDON", l.ModifiedOn)
				.Add("NEW_QTY_SCAN", l.NewQtyScan).Add("PHYS_SEQ", l.PhysSeq).Add("PHYS_SCAN_TOTAL", l.PhysScanTotal)
				.Add("PHYS_TRX_NINJA", l.PhysTrxNinja).Add("PHYS_STOCK_FIRST", l.PhysStockFirst).Add("PHYS_VAR", l.PhysVar)
				.Add("PHYS_VAR_TOTAL", l.PhysVarTotal).Add("PHYS_VAR_TOTAL_DOL", l.PhysVarTotalDol)
				.Add("PHYS_STOCK_AFTER", l.PhysStockAfter).Add("COST", l.Cost);
		}

		/// <summary>Writes the PICKLINE fields of a pick line (UPC_SCAN = UPC as well, read by one client path).</summary>
		public static Node WritePickLine(Node n, PickLine l)
		{
			return n.Add("PICK_NO", l.PickNo).Add("SEQ_NO", l.SeqNo).Add("IS_COMPLETED", l.IsCompleted)
				.Add("LINE_CODE", l.LineCode).Add("ITEM_CODE", l.ItemCode).Add("LINE_TYPE", l.LineType)
				.Add("STATUS_NO", l.StatusNo).Add("PROD_NO", l.ProdNo).Add("UPC", l.Upc).Add("UPC2", l.Upc2).Add("UPC_SCAN", l.Upc)
				.Add("DESCR1", l.Descr1).Add("DESCR2", l.Descr2).Add("QTY1", l.Qty1)
				.Add("BIN1", l.Bin1).Add("BIN2", l.Bin2).Add("BIN3", l.Bin3)
				.Add("QTY", l.Qty).Add("QTY_PICK", l.QtyPick).Add("QTY_LEFT", l.QtyLeft)
				.Add("UPC_PKG_SCAN", l.UpcPkgScan).Add("UPC_PKG_UNIT", l.UpcPkgUnit).Add("UPC_PKG_QTY", l.UpcPkgQty);
		}
	}
}
