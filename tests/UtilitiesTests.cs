/*
 * Unit tests for the access masks, the BcUtilities string helpers and the transparent picture box,
 * with no main form involved. StoreAccess and UserModuleAccess are checked by setting a bit mask
 * or a list of function ids and reading the flags back. The string tests fix StrToInt32Def's
 * fallback cases and how StrWordTrunc splits text at word breaks.
 */
using System.Collections.Generic;
using System.Drawing;
using BC_StoreAccess;
using BC_UserModuleAccess;
using BC_Utilities;
using Xunit;

namespace LandavelScan.Tests
{
	public class AccessTests
	{
		[Fact]
		public void StoreAccessGrantsOnlyTheBitsOfTheMask()
		{
			StoreAccess acc = new StoreAccess();
			Assert.False(acc.PickupOrder);

			acc.SetAccess(8 | 32);
			Assert.True(acc.PickupOrder);
			Assert.True(acc.PickupTransfer);
			Assert.False(acc.PickupReturn);
			Assert.False(acc.ReceptionOrder);
			Assert.False(acc.ReceptionTransfer);
			Assert.False(acc.Inventory);

			// The second mask sets the other four flags and clears the first two, so SetAccess
			// replaces the rights rather than adding to them.
			acc.SetAccess(1 | 2 | 4 | 16);
			Assert.True(acc.ReceptionOrder && acc.ReceptionTransfer && acc.Inventory && acc.PickupReturn);
			Assert.False(acc.PickupOrder || acc.PickupTransfer);
		}

		[Fact]
		public void UserModulesComeFromTheModuleMask()
		{
			UserModuleAccess acc = new UserModuleAccess();
			// The mask is 21, three bits that turn on exactly the three modules asserted true.
			acc.SetModulesAccess(16 + 4 + 1);
			Assert.True(acc.Picking);
			Assert.True(acc.Reception);
			Assert.True(acc.FreeInventory);
			Assert.False(acc.CyclicInventory);
			Assert.False(acc.General);
		}

		[Fact]
		public void PickingRightsComeFromTheGrantedFunctionIds()
		{
			UserModuleAccess acc = new UserModuleAccess();
			// The raw id 1 grants none of the rights checked here, and function ids leave the
			// Picking module flag off.
			acc.SetAccess(new List<int> { GW4_BCAPPFunctionID.Invoice, GW4_BCAPPFunctionID.Return, 1 });
			Assert.True(acc.PickingInvoice);
			Assert.True(acc.PickingReturn);
			Assert.False(acc.PickingBOConfirmation);
			Assert.False(acc.PickingInventoryAdjustment);
			Assert.False(acc.Picking);

			// A second call replaces the earlier grants: Invoice and Return turn off while the two
			// new ids turn on.
			acc.SetAccess(new List<int> { GW4_BCAPPFunctionID.BO_Confirmation, GW4_BCAPPFunctionID.Inventory_Adjustment });
			Assert.False(acc.PickingInvoice);
			Assert.False(acc.PickingReturn);
			Assert.True(acc.PickingBOConfirmation);
			Assert.True(acc.PickingInventoryAdjustment);
		}
	}

	public class BcUtilitiesTests
	{
		[Theory]
		[InlineData("4242", 0, 4242)]
		[InlineData(" 17 ", 0, 17)]
		[InlineData("-5", 0, -5)]
		[InlineData("abc", 4242, 4242)]
		[InlineData("", -99999, -99999)]
		[InlineData(null, -99999, -99999)]
		[InlineData("99999999999", 0, 0)]
		public void StrToInt32DefGivesTheDefaultForNonNumbers(string text, int def, int expected)
		{
			Assert.Equal(expected, new BcUtilities().StrToInt32Def(text, def));
		}

		/// <summary>Cuts a message into lines the way frmShowMessage does.</summary>
		static List<string> MessageLines(string message)
		{
			List<string> lines = new List<string>();
			string rest = message;
			int restLen = message.Length;
			// At most seven lines of up to 35 characters; each pass trims the rest, cuts it at a
			// word break and keeps the tail whose length StrWordTrunc reports.
			while (restLen > 0 && lines.Count < 7)
			{
				int max = restLen < 35 ? restLen : 35;
				lines.Add(BcUtilities.StrWordTrunc(rest.Trim(), max, out restLen));
				// restLen counts untaken characters, so the rest is cut from the end of the
				// untrimmed string.
				rest = rest.Substring(rest.Length - restLen, restLen);
			}
			return lines;
		}

		[Fact]
		public void StrWordTruncCutsAMessageAtWordsWithNothingLost()
		{
			List<string> lines = MessageLines("The store is not allowed to use barcode reader.  The application will quit.");
			// The double space after "reader." survives inside the second line, so nothing between
			// words is dropped.
			Assert.Equal(new[] { "The store is not allowed to use", "barcode reader.  The application", "will quit." }, lines);
		}

		[Fact]
		public void StrWordTruncReturnsShortTextWhole()
		{
			int rest;
			Assert.Equal("Saved", BcUtilities.StrWordTrunc("Saved", 35, out rest));
			Assert.Equal(0, rest);
		}

		[Fact]
		public void StrWordTruncCutsAWordLongerThanTheLine()
		{
			int rest;
			// With no space within the limit of 4 the word is cut at 4, leaving 6 of the 10
			// characters.
			Assert.Equal("ABCD", BcUtilities.StrWordTrunc("ABCDEFGHIJ", 4, out rest));
			Assert.Equal(6, rest);
		}
	}

	public class TransparentPictureBoxTests
	{
		[Fact]
		public void PixelsOfTheTopLeftColourShowTheBackground()
		{
			// Red runs down the diagonal, so the top-left colour is red; red pixels must show the
			// Lime background while blue ones stay.
			Bitmap lImage = new Bitmap(4, 4);
			for (int x = 0; x < 4; x++)
				for (int y = 0; y < 4; y++)
					lImage.SetPixel(x, y, x == y ? Color.Red : Color.Blue);
			BC_TransparentPicBox.TransparentPictureBox lBox = new BC_TransparentPicBox.TransparentPictureBox();
			lBox.BackColor = Color.Lime;
			lBox.Image = lImage;
			Bitmap lShown = new Bitmap(4, 4);
			lBox.DrawToBitmap(lShown, new Rectangle(0, 0, 4, 4));
			Assert.Equal(Color.Lime.ToArgb(), lShown.GetPixel(0, 0).ToArgb());
			Assert.Equal(Color.Lime.ToArgb(), lShown.GetPixel(3, 3).ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), lShown.GetPixel(1, 0).ToArgb());
		}
	}
}
