// Stands in on the desktop for the handheld's Symbol barcode scanner library (Symbol.Barcode):
// the "scans" are lines typed on standard input (or read from a given TextReader).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Symbol.Barcode
{
	public enum DecoderTypes
	{
		UNKNOWN,
		UPCA,
		UPCE,
		EAN8,
		EAN13,
		CODE39,
		CODE128,
		I2OF5
	}

	/// <summary>One scan: the label's text, its symbology and where it came from.</summary>
	public class ReaderData
	{
		public ReaderData()
		{
			Text = "";
			Type = DecoderTypes.UNKNOWN;
			Source = "";
		}

		public string Text { get; set; }
		public DecoderTypes Type { get; set; }
		public string Source { get; set; }
	}

	/// <summary>
	/// Reads one label per input line: "CODE39:&lt;text&gt;" is a Code 39 label, any other non-empty line
	/// is a UPCA label if it is all digits, else a CODE128 label; blank lines are skipped.
	/// A background thread, started by the first Read, reads the lines and queues them. Each line completes
	/// one pending read; lines that come while no read is pending wait for the next Read.
	/// ReadNotify is never raised inside Read: it comes from the reading thread when a line completes a
	/// pending read, or from a thread-pool thread when Read finds a line already queued. Handlers must
	/// marshal to the UI thread themselves, then call GetNextReaderData, which hands the completed reads
	/// out in the order of the lines (one per ReadNotify).
	/// </summary>
	public class Reader : IDisposable
	{
		public const string SourceName = "stdin";
		const string Code39Prefix = "CODE39:";

		readonly object FLock = new object();
		readonly TextReader FInput;
		readonly Queue<string> FLines = new Queue<string>();
		readonly Queue<ReaderData> FCompleted = new Queue<ReaderData>();
		ReaderData FPending = null;
		Thread FThread = null;
		bool FDisposed = false;

		/// <summary>Reads the labels from Console.In.</summary>
		public Reader() : this(Console.In)
		{
		}

		/// <summary>Reads the labels from pInput, which stays the caller's (never closed here).</summary>
		public Reader(TextReader pInput)
		{
			if (pInput == null)
				throw new ArgumentNullException("pInput");
			FInput = pInput;
		}

		/// <summary>Raised once for each completed read (see the class remarks for the thread).</summary>
		public event EventHandler ReadNotify;

		public bool IsReadPending
		{
			get { lock (FLock) return FPending != null; }
		}

		/// <summary>
		/// Arms one pending read into pData, replacing the target of a read already pending.
		/// If a line is already queued, the read completes at once and ReadNotify follows on a thread-pool thread.
		/// </summary>
		public void Read(ReaderData pData)
		{
			if (pData == null)
				throw new ArgumentNullException("pData");
			bool anCompleted = false;
			lock (FLock)
			{
				if (FDisposed)
					throw new ObjectDisposedException("Reader");
				FPending = pData;
				if (FLines.Count > 0)
				{
					CompleteLocked(FLines.Dequeue());
					anCompleted = true;
				}
				if (FThread == null)
				{
					FThread = new Thread(ReadLines);
					FThread.IsBackground = true;
					FThread.Name = "Barcode stand-in reader";
					FThread.Start();
				}
			}
			if (anCompleted)
				ThreadPool.QueueUserWorkItem(delegate { RaiseReadNotify(); });
		}

		/// <summary>The oldest completed read not yet fetched, or null; it is removed.</summary>
		public ReaderData GetNextReaderData()
		{
			lock (FLock)
				return FCompleted.Count > 0 ? FCompleted.Dequeue() : null;
		}

		/// <summary>Drops the pending read, if any; queued lines stay queued.</summary>
		public void CancelRead()
		{
			lock (FLock)
				FPending = null;
		}

		/// <summary>
		/// Drops the pending read and the queued lines. The reading thread ends at the next line or end of
		/// input; the input itself is not closed.
		/// </summary>
		public void Dispose()
		{
			lock (FLock)
			{
				FDisposed = true;
				FPending = null;
				FLines.Clear();
				FCompleted.Clear();
			}
		}

		void ReadLines()
		{
			while (true)
			{
				string anLine;
				try
				{
					anLine = FInput.ReadLine();
				}
				catch (Exception)
				{
					anLine = null;
				}
				if (anLine == null)
					return;
				anLine = anLine.Trim();
				if (anLine.Length == 0)
					continue;
				bool anCompleted = false;
				lock (FLock)
				{
					if (FDisposed)
						return;
					if (FPending != null)
					{
						CompleteLocked(anLine);
						anCompleted = true;
					}
					else
						FLines.Enqueue(anLine);
				}
				if (anCompleted)
					RaiseReadNotify();
			}
		}

		// Fills the pending read from the line and moves it to the completed reads. Caller holds FLock.
		void CompleteLocked(string pLine)
		{
			ReaderData anData = FPending;
			FPending = null;
			if (pLine.StartsWith(Code39Prefix, StringComparison.OrdinalIgnoreCase))
			{
				anData.Text = pLine.Substring(Code39Prefix.Length);
				anData.Type = DecoderTypes.CODE39;
			}
			else
			{
				anData.Text = pLine;
				anData.Type = IsAllDigits(pLine) ? DecoderTypes.UPCA : DecoderTypes.CODE128;
			}
			anData.Source = SourceName;
			FCompleted.Enqueue(anData);
		}

		static bool IsAllDigits(string pText)
		{
			foreach (char anChar in pText)
				if (anChar < '0' || anChar > '9')
					return false;
			return true;
		}

		void RaiseReadNotify()
		{
			EventHandler anHandler = ReadNotify;
			if (anHandler != null)
				anHandler(this, EventArgs.Empty);
		}
	}
}
