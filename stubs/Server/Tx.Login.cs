// Part of the stand-in for the back-office server (a replacement used to run the scanner client here):
// start-up and login transactions (protocol.md §2.1 rows 1-6).
using System;
using System.Linq;

namespace BackOffice
{
	/// <summary>LOGIN result codes the client knows.</summary>
	public static class LoginResult
	{
		public const int Ok = 0, UnknownUser = 1, WrongPassword = 2, StoreNotAllowed = 3, NoBarcodeAccess = 4, LoginError = 5;
	}

	public partial class Transactions
	{
		/// <summary>#1: the scanner's home store and options; unknown GUN_NO ⇒ STORE_NO 0.</summary>
		[Trx("SCAN_INFO")]
		void ScanInfo(Request rq, Reply rp)
		{
			Scanner s = Data.Scanner(rq.GunNo) ?? new Scanner();
			rp.Add("STORE_NO", s.StoreNo).Add("DESC_1", s.Desc1).Add("DESC_2", s.Desc2);
			rp.Result.Child("Options")
				.Add("JMS_Database", s.JmsDatabase)
				.Add("External_Database", s.ExternalDatabase)
				.Add("BC_PICKING_TYPE", s.PickingType);
		}

		/// <summary>#2: every store.</summary>
		[Trx("STORE_LIST")]
		void StoreList(Request rq, Reply rp)
		{
			foreach (Store s in Data.Stores.OrderBy(x => x.No))
			{
				rp.Record().Add("STORE_NO", s.No).Add("STORE_NAME", s.Name).Add("COMP_NO", s.CompNo);
			}
		}

		/// <summary>#3: the store's barcode-module bits (0 if the store is unknown).</summary>
		[Trx("STORE_ACCESS")]
		void StoreAccess(Request rq, Reply rp)
		{
			Store s = Data.Store(rq.Int("STORE_NO"));
			rp.Add("ACCESS", s == null ? 0 : s.Access);
		}

		/// <summary>#4: LoginResult from the users: unknown 1, wrong password 2, not allowed in the store 3, no barcode access 4.</summary>
		[Trx("LOGIN")]
		void Login(Request rq, Reply rp)
		{
			int result = CheckLogin(rq.UserName, rq.Has("Password") ? rq.Raw("Password") : null, rq.Int("STORE_NO", -1));
			Write("  login " + rq.UserName + " store " + rq.Str("STORE_NO") + " -> " + result);
			rp.Add("LoginResult", result);
		}

		int CheckLogin(string userName, string password, int storeNo)
		{
			if (password == null || storeNo < 0) return LoginResult.LoginError;
			User u = Data.User(userName);
			if (u == null) return LoginResult.UnknownUser;
			if (u.Password != password) return LoginResult.WrongPassword;
			if (!u.BarcodeAccess) return LoginResult.NoBarcodeAccess;
			if (!u.Stores.Contains(storeNo)) return LoginResult.StoreNotAllowed;
			return LoginResult.Ok;
		}

		/// <summary>#5: the user's module mask, the requested object ids the user has, then the user's picking function ids.</summary>
		[Trx("USER_ACCESS")]
		void UserAccess(Request rq, Reply rp)
		{
			User u = Data.User(rq.UserName);
			rp.Add("ACCESS_MOD", u == null ? 0 : u.AccessMod);
			if (u == null) return;
			var granted = rq.Ints("OBJ_SEC").Where(id => u.Objects.Contains(id)).Distinct().ToList();
			granted.AddRange(UserRight.PickingFunctions.Where(id => u.Objects.Contains(id) && !granted.Contains(id)));
			foreach (int id in granted) rp.Add("OBJ_SEC_VERIFIED", id);
		}

		/// <summary>#6: appends to the gun log (and prints it); the reply only re-enables the scanner.</summary>
		[Trx("LOG_GUN_INFO")]
		void LogGunInfo(Request rq, Reply rp)
		{
			var e = new GunLogEntry
			{
				GunNo = rq.GunNo,
				UserName = rq.UserName,
				Comments = rq.Raw("Comments"),
				Severity = rq.Int("Severity"),
				When = DateTime.Now
			};
			Data.GunLog.Add(e);
			Write("  GUN LOG gun " + e.GunNo + " user " + e.UserName + " severity " + e.Severity + ": " + e.Comments);
		}
	}
}
