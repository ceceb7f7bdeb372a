// Part of the stand-in for the back-office server (a replacement used to run the scanner client here):
// reading a request document and writing the reply envelope the client parses (protocol.md §1.3-1.5).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace BackOffice
{
	/// <summary>A request: Header fields plus Info fields (all child elements, names case-sensitive).</summary>
	public class Request
	{
		public readonly XElement Root;
		public readonly XElement Header;
		/// <summary>The Info element (an empty one when the request has none, e.g. SCAN_INFO).</summary>
		public readonly XElement Info;

		public Request(XElement root)
		{
			Root = root;
			Header = root.Element("Header") ?? new XElement("Header");
			Info = root.Element("Info") ?? new XElement("Info");
		}

		/// <summary>Parses a request document; the string's prolog (encoding="UTF-16") is ignored.</summary>
		public static Request Parse(string xml)
		{
			return new Request(XDocument.Parse(xml).Root);
		}

		/// <summary>Header/Type, or the Type found by a plain text search in a document that does not parse ("" if none).</summary>
		public static string TypeOf(string xml)
		{
			Match m = Regex.Match(xml ?? "", @"<Type>\s*([^<]*?)\s*</Type>");
			return m.Success ? m.Groups[1].Value : "";
		}

		public string Type { get { return HeaderText("Type").Trim(); } }
		public string GunNo { get { return HeaderText("GUN_NO").Trim(); } }
		public string UserName { get { return HeaderText("UserName").Trim(); } }
		public string StoredProc { get { return HeaderText("StoredProc"); } }
		/// <summary>LNG (Info, else Header), 1 when absent.</summary>
		public int Lng { get { int l = Int("LNG", 0); return l == 0 ? ToInt(HeaderText("LNG"), 1) : l; } }

		public string HeaderText(string name)
		{
			XElement e = Header.Element(name);
			return e == null ? "" : e.Value;
		}

		public bool Has(string name) { return Info.Element(name) != null; }

		/// <summary>Text of the first Info child of that name, untrimmed ("" if absent).</summary>
		public string Raw(string name)
		{
			XElement e = Info.Element(name);
			return e == null ? "" : e.Value;
		}

		/// <summary>Text of the first Info child of that name, trimmed ("" if absent).</summary>
		public string Str(string name) { return Raw(name).Trim(); }

		/// <summary>Integer of the first Info child of that name (<paramref name="def"/> if absent or not a number).</summary>
		public int Int(string name, int def = 0) { return ToInt(Raw(name), def); }

		/// <summary>Integers of every Info child of that name, in order (e.g. OBJ_SEC).</summary>
		public List<int> Ints(string name)
		{
			var list = new List<int>();
			foreach (XElement e in Info.Elements(name))
			{
				int v;
				if (int.TryParse(e.Value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out v)) list.Add(v);
			}
			return list;
		}

		public static int ToInt(string s, int def)
		{
			int v;
			return int.TryParse((s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : def;
		}
	}

	/// <summary>An element being written; Add appends a child field with a formatted value.</summary>
	public class Node
	{
		public readonly XElement Element;

		public Node(XElement element) { Element = element; }

		/// <summary>Adds &lt;name&gt;value&lt;/name&gt; (see Fmt.Value for numbers, dates and null).</summary>
		public Node Add(string name, object value)
		{
			Element.Add(new XElement(name, Fmt.Value(value)));
			return this;
		}

		/// <summary>Adds an empty child element and returns it for filling (e.g. Options, Record).</summary>
		public Node Child(string name)
		{
			var e = new XElement(name);
			Element.Add(e);
			return new Node(e);
		}
	}

	/// <summary>The reply to one request: envelope of protocol.md §1.5 with fields under Result.</summary>
	public class Reply
	{
		public const string Prolog = "<?xml version=\"1.0\" encoding=\"utf-16\"?>";

		public readonly string Type;
		public readonly string GunNo, UserName, StoredProc;
		public readonly Node Result = new Node(new XElement("Result"));
		/// <summary>Elements put directly under Transaction after Result (e.g. a root-level Error).</summary>
		public readonly List<XElement> Extra = new List<XElement>();

		/// <summary>Reply of Type <paramref name="type"/> (already with "-RESP" or any other final name).</summary>
		public Reply(string type, string gunNo, string userName, string storedProc)
		{
			Type = type;
			GunNo = gunNo ?? "";
			UserName = userName ?? "";
			StoredProc = storedProc ?? "";
		}

		/// <summary>The reply to a request: Type + "-RESP", header values echoed.</summary>
		public static Reply To(Request rq)
		{
			return new Reply(rq.Type + "-RESP", rq.GunNo, rq.UserName, rq.StoredProc);
		}

		/// <summary>Adds a field directly under Result.</summary>
		public Reply Add(string name, object value) { Result.Add(name, value); return this; }

		/// <summary>Adds a Result/Record and returns it.</summary>
		public Node Record() { return Result.Child("Record"); }

		/// <summary>The whole document on one line, starting with the utf-16 prolog (the client re-reads the text as UTF-16).</summary>
		public override string ToString()
		{
			var header = new XElement("Header",
				new XElement("System", "LANDAVEL"),
				new XElement("Type", Type),
				new XElement("GUN_NO", GunNo),
				new XElement("UserName", UserName),
				new XElement("StoredProc", StoredProc));
			var root = new XElement("Transaction", header, Result.Element, Extra);
			return Prolog + root.ToString(SaveOptions.DisableFormatting);
		}
	}

	/// <summary>Value formatting shared with the client.</summary>
	public static class Fmt
	{
		public const string DateFormat = "dd/MM/yyyy HH:mm:ss";

		/// <summary>null → "", bool → 1/0, DateTime → dd/MM/yyyy HH:mm:ss (MinValue → ""), double → '.' decimals, others invariant.</summary>
		public static string Value(object v)
		{
			if (v == null) return "";
			if (v is bool) return (bool)v ? "1" : "0";
			if (v is DateTime) return Date((DateTime)v);
			if (v is double) return ((double)v).ToString("0.####", CultureInfo.InvariantCulture);
			if (v is IFormattable) return ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
			return v.ToString();
		}

		public static string Date(DateTime d)
		{
			return d == DateTime.MinValue ? "" : d.ToString(DateFormat, CultureInfo.InvariantCulture);
		}
	}
}
