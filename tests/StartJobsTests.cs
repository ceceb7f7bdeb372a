/*
 * Drives the main scanning form through FormHarness, one test per job: start-up from its settings,
 * page changes and saving the settings back, sounds, log-in and its refusals, and the server link
 * with its notices and reconnection. Each test runs inside FormHarness.Run and keeps the harness
 * in a using block, so every case builds and ends its own form. Controls are reached by name
 * through Get, and private handlers through Call, Click and ToolBar. Pump results are asserted, so
 * work that arrives later, such as the store list or socket events, must finish before the checks
 * go on.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LandavelScan.Tests
{
	/// <summary>
	/// Start-up, settings, log-in, menu, the link and server notices, through the real main form.
	/// </summary>
	public class StartJobsTests
	{
		[Fact]
		public void StartsAtTheLoginPageFromItsSettingsAndStaysUpWithoutAServer()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness(false))
				{
					// Page 0 is the log-in page, and the database, user name and scan number come
					// from the settings the form reads at start.
					Assert.Equal(0, h.Page);
					Assert.Equal("Test office", h.Get<ComboBox>("cmBoxDB").Text);
					Assert.Equal("MARC", h.Get<TextBox>("edLogName").Text);
					Assert.Contains("[1]", h.Get<Label>("labScanNumber").Text);
					Assert.False(h.Form.IsDisposed);
					// With false passed to the harness no store arrives, yet the form stays open.
					Assert.Equal(0, h.Get<ComboBox>("cmBoxStore").Items.Count);
				}
			});
		}

		[Fact]
		public void ALastDatabasePastTheListTakesTheFirstOne()
		{
			FormHarness.Run(() =>
			{
				// The last database chosen is the third of a list of one.
				using (FormHarness h = new FormHarness(true, "<LAST_DB_SEL>3</LAST_DB_SEL>"))
				{
					// The out-of-range selection falls back to index 0, and the three stores still
					// load.
					Assert.Equal("Test office", h.Get<ComboBox>("cmBoxDB").Text);
					Assert.True(h.Pump(() => h.Get<ComboBox>("cmBoxStore").Items.Count == 3));
				}
			});
		}

		[Fact]
		public void PagesMoveAndTheSettingsAreSavedBack()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness(false))
				{
					h.Call("SetPageForm", 3);
					Assert.Equal(3, h.Page);
					h.Call("SetPageForm", 1);
					Assert.Equal(1, h.Page);
					// FUserName is private, so it is set by reflection before SaveIniFile for the
					// saved USER_NAME to be checked.
					h.Form.GetType().GetField("FUserName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(h.Form, "JULIE");
					h.Form.FLastSessionDb = 1;
					h.Call("SaveIniFile");
					string lSaved = File.ReadAllText(FormHarness.SettingsFile);
					Assert.Contains("<USER_NAME>JULIE</USER_NAME>", lSaved);
					Assert.Contains("<HOST_DB>", lSaved);
				}
			});
		}

		[Fact]
		public void BeepsReachTheAudioStandInUnlessSoundIsOff()
		{
			FormHarness.Run(() =>
			{
				// Beeps are read from console output; the finally block restores the old writer
				// even if an assertion fails, so later tests do not write into this StringWriter.
				TextWriter lOut = Console.Out;
				StringWriter lBeeps = new StringWriter();
				Console.SetOut(lBeeps);
				try
				{
					using (FormHarness h = new FormHarness(false))
						h.Get<BC_Sound.BcSound>("BcSound").PlayScanErrorSound();
					// Without PLAY_SOUND the error sound writes nothing; with PLAY_SOUND set to 1
					// the same call writes the beep line checked below.
					Assert.DoesNotContain("BEEP", lBeeps.ToString());
					using (FormHarness h = new FormHarness(false, "<PLAY_SOUND>1</PLAY_SOUND>"))
						h.Get<BC_Sound.BcSound>("BcSound").PlayScanErrorSound();
					Assert.Contains("BEEP 2092 Hz 800 ms", lBeeps.ToString());
				}
				finally
				{
					Console.SetOut(lOut);
				}
			});
		}

		[Fact]
		public void LogInReachesTheMenuWithTheRightsPanelsAndSavesUserAndStore()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					// The stores load after start-up, so the test waits for all three before
					// choosing the first.
					Assert.True(h.Pump(() => h.Get<ComboBox>("cmBoxStore").Items.Count == 3));
					h.Get<ComboBox>("cmBoxStore").SelectedIndex = 0;
					h.Login("JULIE", "5678");
					Assert.Equal(1, h.Page);
					Assert.True(h.Get<Panel>("panCeuillette").Enabled);
					Assert.True(h.Get<Panel>("panInventory").Enabled);
					Assert.True(h.Get<Panel>("panBinLocations").Enabled);
					Assert.False(h.Get<Panel>("panGeneral").Enabled);
					Assert.False(h.Get<Panel>("panReception").Enabled);
					Assert.False(h.Get<Panel>("panReturn").Enabled);
					string lSaved = File.ReadAllText(FormHarness.SettingsFile);
					Assert.Contains("<USER_NAME>JULIE</USER_NAME>", lSaved);
					// Combo index 0 is saved as LAST_STORE_SEL 1, one more than the index.
					Assert.Contains("<LAST_STORE_SEL>1</LAST_STORE_SEL>", lSaved);

					// Settle lets the close run before the check, which accepts a disposed or a
					// hidden form.
					h.Click("btnCancel_Click");
					h.Settle(100);
					Assert.True(h.Form.IsDisposed || !h.Form.Visible);
				}
			});
		}

		[Fact]
		public void LogInRefusalsGiveTheirMessagesAndAStoreWithoutAccessQuits()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					// The first refusal keeps page 0, and each refusal adds a message read through
					// Messages.Last.
					h.Pump(() => h.Get<ComboBox>("cmBoxStore").Items.Count == 3);
					h.Login("MARC", "wrong");
					Assert.Equal(0, h.Page);
					Assert.Contains("Password is Invalid", h.Messages.Last());
					h.Login("NOBODY", "1234");
					Assert.Contains("User Code is Invalid", h.Messages.Last());
					h.Login("ANNE", "0000");
					Assert.Contains("Bar Code Access", h.Messages.Last());
					// Store index 2 has no bar-code access, so even a valid MARC log-in there ends
					// the application.
					h.Get<ComboBox>("cmBoxStore").SelectedIndex = 2;
					h.Login("MARC", "1234");
					Assert.Contains("not allowed", h.Messages.Last());
					Assert.True(h.Form.IsDisposed || !h.Form.Visible);
				}
			});
		}

		[Fact]
		public void TheLinkReconnectsAndCarriesNoticesAndErrorReports()
		{
			FormHarness.Run(() =>
			{
				using (FormHarness h = new FormHarness())
				{
					h.Pump(() => h.Get<ComboBox>("cmBoxStore").Items.Count == 3);
					h.Login();
					Assert.Equal(1, h.Server.ConnectionCount);
					h.Click("panGeneral_Click", h.Get<Panel>("panGeneral"));
					Assert.True(h.Pump(() => h.Page == 2));
					h.Settle();

					int lMessages = h.Messages.Count;
					// The notice must reach one connection and then show as a message naming order
					// 7002.
					Assert.Equal(1, h.Server.Notify("order 7002"));
					Assert.True(h.Pump(() => h.Messages.Count > lMessages));
					Assert.Contains("Order #7002 is now available", h.Messages.Last());

					// Reconnecting replaces the connection rather than adding one, so the count
					// stays 1.
					h.Click("menuReconnect_Click");
					h.Settle();
					Assert.Equal(1, h.Server.ConnectionCount);
					// After a restart on the same port, the batch toolbar's second button brings
					// the link back.
					h.Server.Stop();
					Assert.True(h.Pump(() => h.Server.ConnectionCount == 0));
					h.Server.Start(h.Port);
					h.Settle();
					h.ToolBar("toolBarBatchOpt_ButtonClick", "toolBarBatchOpt", 1);
					Assert.True(h.Pump(() => h.Server.ConnectionCount == 1));

					// The Type tag is left unclosed, and the test expects the resulting error
					// report to land in the server's gun log.
					h.Call("AnalyseXmlTransaction", "<Transaction><Header><Type>X</Header></Transaction>");
					Assert.True(h.Pump(() => h.Server.Data.GunLog.Count > 0));

					// Errors of a dropped link: the first closes it, and the fifth opens it again.
					BC_Communication.Communication lLink = BC_frmScanMain.FrmScanMain.BcCommSock;
					lLink.devSocket.Disconnect();
					Assert.True(h.Pump(() => h.Server.ConnectionCount == 0));
					// They come on a socket thread, as the link's notices do, while this one pumps.
					MethodInfo lOnSocket = typeof(BC_Communication.Communication).GetMethod("OnSocket", BindingFlags.Instance | BindingFlags.NonPublic);
					// OnSocket is private, so it is called by reflection; the main thread keeps
					// pumping while this thread raises the five ReceiveError events, then the test
					// waits for one new connection.
					System.Threading.Thread lErrors = new System.Threading.Thread(() =>
					{
						for (int i = 0; i < 5; i++)
							lOnSocket.Invoke(lLink, new object[] { BC_DeviceSocket.NotifyEvents.ReceiveError, "Connection reset" });
					});
					lErrors.Start();
					Assert.True(h.Pump(() => !lErrors.IsAlive));
					Assert.True(h.Pump(() => h.Server.ConnectionCount == 1));
				}
			});
		}
	}
}
