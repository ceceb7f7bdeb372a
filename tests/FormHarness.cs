using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BC_frmScanMain;

namespace LandavelScan.Tests
{
	/// <summary>
	/// Drives the real main form the way a user would: its handlers are called by name, barcodes go
	/// through the scanner stand-in's input, and the dialogs it opens are answered and recorded.
	/// Everything runs on one STA thread that pumps the form's messages while it waits.
	/// </summary>
	public sealed class FormHarness : IDisposable
	{
		public readonly FrmScanMain Form;
		public readonly BackOffice.Server Server;
		public readonly int Port;
		/// <summary>Header and text of every message box the form showed.</summary>
		public readonly List<string> Messages = new List<string>();
		/// <summary>Answers for the next questions, in order; OK and Yes when empty.</summary>
		public readonly Queue<string> Answers = new Queue<string>();
		/// <summary>Handles any other dialog; the default closes it with Cancel.</summary>
		public Action<Form> OnDialog;
		readonly ScanInput FScans = new ScanInput();
		readonly System.Windows.Forms.Timer FDialogTimer = new System.Windows.Forms.Timer();

		public FormHarness(bool pWithServer = true, string pExtraSettings = "")
		{
			// The settings keep a database's port as an Int16, so the port is taken below 32768.
			if (pWithServer)
			{
				Server = BackOffice.Server.FromFile(null, TextWriter.Null);
				Port = FreePort(Server);
			}
			else
				Port = FreePort(null);
			// A key of pExtraSettings comes first, so it wins over the default of the same name.
			WriteSettings(pExtraSettings + "<GUN_NO>1</GUN_NO><USER_NAME>MARC</USER_NAME><HOST>127.0.0.1</HOST><PORT>" + Port + "</PORT>"
				+ "<PLAY_SOUND>0</PLAY_SOUND><LAST_STORE_SEL>1</LAST_STORE_SEL><LAST_DB_SEL>1</LAST_DB_SEL>"
				+ "<HOST_DB><NO>1</NO><NAME>Test office</NAME><IP>127.0.0.1</IP><PORT>" + Port + "</PORT></HOST_DB>");
			// Each harness is a fresh start of the program: the link and the mode are static.
			FrmScanMain.FScanMode = ScanMode.smNothing;
			FrmScanMain.FCurrentBinAction = BinActionsEnum.BinMain;
			Console.SetIn(FScans);
			FDialogTimer.Interval = 50;
			FDialogTimer.Tick += AnswerDialogs;
			FDialogTimer.Start();
			Form = new FrmScanMain();
			Form.Show();
			Pump(() => false, 300);
		}

		public static string SettingsFile
		{
			get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(FrmScanMain).Assembly.CodeBase).LocalPath), "LandavelScan.xml"); }
		}

		public static void WriteSettings(string pBody)
		{
			File.WriteAllText(SettingsFile, "<?xml version=\"1.0\" encoding=\"utf-8\"?><LandavelScan>" + pBody + "</LandavelScan>");
		}

		static readonly Random FRandom = new Random();

		static int FreePort(BackOffice.Server pServer)
		{
			for (;;)
			{
				int lPort = FRandom.Next(20000, 32000);
				try
				{
					if (pServer != null)
						return pServer.Start(lPort);
					var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, lPort);
					l.Start();
					l.Stop();
					return lPort;
				}
				catch (System.Net.Sockets.SocketException)
				{
				}
			}
		}

		/// <summary>Runs a test body on an STA thread and rethrows what it threw.</summary>
		public static void Run(Action pBody)
		{
			Exception lError = null;
			Thread t = new Thread(() => { try { pBody(); } catch (Exception e) { lError = e; } });
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			if (!t.Join(120000))
			{
				// Mono prints every thread's stack on SIGQUIT: that shows where the form is stuck.
				System.Diagnostics.Process.Start("kill", "-QUIT " + System.Diagnostics.Process.GetCurrentProcess().Id).WaitForExit();
				throw new TimeoutException("the form test did not end");
			}
			if (lError != null)
				throw new Exception(lError.Message, lError);
		}

		/// <summary>Pumps messages until the condition holds; false when the time ran out.</summary>
		public bool Pump(Func<bool> pUntil, int pMs = 5000)
		{
			DateTime lEnd = DateTime.Now.AddMilliseconds(pMs);
			while (DateTime.Now < lEnd)
			{
				Application.DoEvents();
				if (pUntil())
					return true;
				Thread.Sleep(5);
			}
			return pUntil();
		}

		/// <summary>Waits until the form has no request outstanding (the wait box is gone).</summary>
		public void Settle(int pMs = 400)
		{
			Pump(() => false, pMs);
		}

		public T Get<T>(string pName)
		{
			FieldInfo f = typeof(FrmScanMain).GetField(pName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			if (f == null)
				throw new MissingFieldException(pName);
			return (T)f.GetValue(f.IsStatic ? null : Form);
		}

		/// <summary>Calls a handler of the form, e.g. Click("btnLogin_Click").</summary>
		public void Click(string pHandler, object pSender = null)
		{
			MethodInfo m = typeof(FrmScanMain).GetMethod(pHandler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null)
				throw new MissingMethodException(pHandler);
			ParameterInfo[] lParams = m.GetParameters();
			object lArgs = lParams.Length > 1 && lParams[1].ParameterType == typeof(ToolBarButtonClickEventArgs) ? null : (object)EventArgs.Empty;
			m.Invoke(Form, lParams.Length == 0 ? new object[0] : new object[] { pSender, lArgs });
		}

		/// <summary>Calls a method of the form by name with the given arguments.</summary>
		public object Call(string pMethod, params object[] pArgs)
		{
			MethodInfo m = typeof(FrmScanMain).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.First(x => x.Name == pMethod && x.GetParameters().Length == pArgs.Length);
			return m.Invoke(Form, pArgs);
		}

		/// <summary>Clicks button pIndex of a toolbar through its ButtonClick handler.</summary>
		public void ToolBar(string pHandler, string pToolBar, int pIndex)
		{
			ToolBar lBar = Get<ToolBar>(pToolBar);
			MethodInfo m = typeof(FrmScanMain).GetMethod(pHandler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			m.Invoke(Form, new object[] { lBar, new ToolBarButtonClickEventArgs(lBar.Buttons[pIndex]) });
		}

		public int Page
		{
			get { return Get<TabControl>("tabCtrlMain").SelectedIndex; }
		}

		/// <summary>Types a barcode into the scanner stand-in.</summary>
		public void Scan(string pBarcode)
		{
			FScans.Add(pBarcode);
		}

		/// <summary>Logs in with the given user and password and waits for the menu or a message.</summary>
		public void Login(string pUser = "MARC", string pPassword = "1234")
		{
			Pump(() => Get<Button>("btnLogin").Enabled);
			Get<TextBox>("edLogName").Text = pUser;
			Get<TextBox>("edPassword").Text = pPassword;
			int lMessages = Messages.Count;
			Click("btnLogin_Click", Get<Button>("btnLogin"));
			Pump(() => Page == 1 || Messages.Count > lMessages);
			Settle();
		}

		void AnswerDialogs(object sender, EventArgs e)
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				if (f == Form || !f.Visible || !f.Modal)
					continue;
				if (f is BC_frmShowMessage.frmShowMessage)
				{
					string lText = string.Join(" ", new[] { "labHeaderMsg", "labMsgDetail1", "labMsgDetail2", "labMsgDetail3", "labMsgDetail4" }
						.Select(n => ((Label)f.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Text)
						.Where(t => t != ""));
					Messages.Add(lText);
					string lAnswer = Answers.Count > 0 ? Answers.Dequeue() : "";
					string lButton = lAnswer == "No" ? "btnNo" : "btnYes";
					Button b = (Button)f.GetType().GetField(lButton, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
					if (!b.Visible)
						b = (Button)f.GetType().GetField("btnMsgOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
					b.PerformClick();
				}
				else if (OnDialog != null)
					OnDialog(f);
				else
					f.DialogResult = DialogResult.Cancel;
			}
		}

		public void Dispose()
		{
			// The link is let go first, and the notices already on their way are let in, so that
			// none reaches a disposed form.
			if (FrmScanMain.BcCommSock != null)
			{
				// The link's remove takes its lock, which a notice on its way holds while it waits
				// for this thread: the handler is removed from another thread while this one pumps.
				BC_Communication.Communication lLink = FrmScanMain.BcCommSock;
				Thread lRemove = new Thread(() => lLink.Notify -= new BC_Communication.Communication.NotifyEventHandler(Form.Comm_Notify));
				lRemove.Start();
				Pump(() => !lRemove.IsAlive);
				Settle();
				FrmScanMain.BcCommSock.Close();
				FrmScanMain.BcCommSock = null;
			}
			if (Server != null)
				Server.Stop();
			Settle();
			FDialogTimer.Stop();
			Form.Hide();
			Form.Dispose();
		}

		/// <summary>Standard input of the scanner stand-in: one barcode a line, blocking until one comes.</summary>
		sealed class ScanInput : TextReader
		{
			readonly BlockingCollection<string> FLines = new BlockingCollection<string>();

			public void Add(string pLine)
			{
				FLines.Add(pLine);
			}

			public override string ReadLine()
			{
				return FLines.Take();
			}
		}
	}
}
