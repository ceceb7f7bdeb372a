using System;

namespace BC_AppLogin
{
	/// <summary>
	/// The LoginResult codes of the LOGIN reply (see BCXmlTrx.ReceiveLoginRespXml).
	/// </summary>
	public enum LoginResult
	{
		loginOk = 0,
		loginInvalidUser = 1,
		loginInvalidPassword = 2,
		loginNoStoreAccess = 3,
		loginNoBarCodeAccess = 4,
		loginError = 5
	}
}
