/*
 * Checks the typed dataset dmScan in three ways. A positional Rows.Add with the value types
 * callers pass must read back through each row's typed properties. Rows.Find must use the
 * composite keys in their column order. The typed UpcProdInvRowChanged event must reach a
 * subscriber on both add and change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using PelbeTor.dm;
using Xunit;

namespace LandavelScan.Tests
{
	public class DataSetTests
	{
		/// <summary>
		/// A fixed date for every DateTime column, so expected values are stable.
		/// </summary>
		static readonly DateTime D = new DateTime(2024, 3, 5, 14, 30, 0);

		// Values with the types the XML parsers pass to the positional Rows.Add.
		public static IEnumerable<object[]> PositionalRows()
		{
			// Each case is a table name and its values in column order. The value count must equal
			// the table's column count.
			yield return new object[] { "ReturnBatch", new object[] { 1234, "RGA-9", "RT-P", 5, 77, "bob", "2024-03-05 14:30" } };	// BCXmlTrx.cs:371
			yield return new object[] { "OrderSelect", new object[] { "X", 12, 3456, D, 4, 99.5 } };	// BCXmlTrx.BatchReplies.cs:536
			yield return new object[] { "UpcBatch", new object[] { 88, 2, 1, 3, "PK-1", (short)1, 7, 12, 40, 6, D, D, 2, 5, 901, "ann", D, "bob", D, "88 - PK-1" } };	// BCXmlTrx.LoginAndValidation.cs:381
			// Text values such as "3" go into numeric columns here, while the next case passes
			// numbers for the same table.
			yield return new object[] { "MultiProdSel", new object[] { "ABC", "123-45", "Widget", "3", "0123456789012", "42" } };	// BCXmlTrx.cs:857 (text)
			yield return new object[] { "MultiProdSel", new object[] { "ABC", "123-45", "Widget", 1, "0123456789012", 42 } };	// BCXmlTrx.ScanItemReplies.cs:223
			yield return new object[] { "DbList", new object[] { 2, "Main", "10.0.0.5", (short)4242 } };	// FrmScanMain.ScanHandling.cs:846
			yield return new object[] { "DbList", new object[] { 1, "Default Database", "localhost", 4242 } };	// FrmScanMain.ScanHandling.cs:860
			yield return new object[] { "SupSelect", new object[] { 31, "Acme", 4 } };	// BCXmlTrx.BatchReplies.cs:451
			yield return new object[] { "StoreList", new object[] { (short)1, "Main store", (short)2 } };	// BCXmlTrx.BatchReplies.cs:488
		}

		[Theory]
		[MemberData(nameof(PositionalRows))]
		public void PositionalAddReadsBackThroughTypedProperties(string tableName, object[] values)
		{
			DataTable table = new dmScan().Tables[tableName];
			DataRow row = table.Rows.Add(values);
			Assert.Equal(values.Length, table.Columns.Count);
			for (int i = 0; i < values.Length; i++)
			{
				// The typed property is found by column name. If it is missing, prop is null and
				// the next line fails the test.
				var prop = row.GetType().GetProperty(table.Columns[i].ColumnName);
				// ChangeType with the invariant culture gives what the typed property must return.
				// For example, "3" into an int column reads back as 3, and (short)4242 into an int
				// column reads back as 4242.
				object expected = Convert.ChangeType(values[i], prop.PropertyType, CultureInfo.InvariantCulture);
				Assert.Equal(expected, prop.GetValue(row));
			}
		}

		[Fact]
		public void RowsFindUsesTheCompositeKeys()
		{
			AssertFind(new dmScan.UpcBatchDetailDataTable(), "BATCH_NO", 10, "SEQ_NO", 2);
			AssertFind(new dmScan.UpcPickingDetailDataTable(), "PICK_NO", 7, "SEQ_NO", 3);
			AssertFind(new dmScan.UpcProdInvDataTable(), "STORE_NO", (short)1, "PROD_NO", 42);
		}

		static void AssertFind(DataTable table, string k1, object v1, string k2, object v2)
		{
			DataRow row = table.NewRow();
			row[k1] = v1;
			row[k2] = v2;
			table.Rows.Add(row);
			Assert.Same(row, table.Rows.Find(new[] { v1, v2 }));
			// The same values swapped must find nothing, which shows the key columns are matched
			// in order.
			Assert.Null(table.Rows.Find(new[] { v2, v1 }));
		}

		[Fact]
		public void UpcProdInvRowChangedReachesSubscribers()
		{
			var table = new dmScan.UpcProdInvDataTable();
			var seen = new List<DataRowAction>();
			table.UpcProdInvRowChanged += (s, e) => seen.Add(e.Action);
			dmScan.UpcProdInvRow row = table.NewUpcProdInvRow();
			row.STORE_NO = 1;
			row.PROD_NO = 42;
			table.AddUpcProdInvRow(row);
			row.QTY_STOCK = 5;
			// Adding the row raises Add, and setting QTY_STOCK on the added row raises Change, in
			// that order.
			Assert.Equal(new[] { DataRowAction.Add, DataRowAction.Change }, seen.ToArray());
		}
	}
}
