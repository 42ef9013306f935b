/*
 * Checks whether the machine has an internet connection by calling the Windows wininet
 * InternetGetConnectedState function through P/Invoke, and defines the bit flags that describe the
 * connection.
 */
namespace Referencer
{
	using System;
	using System.Runtime.InteropServices;

	public static class ConnectivityChecker
	{
		[DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState", CharSet = CharSet.Auto)]
		private extern static bool InternetGetConnectedState(ref Win32ConnectionState flags, int reserved);

		// Wrapper for internet connectivity check - 
		public static bool TestInternetConnection()
		{
			// The ref parameter needs an initialized variable, so the flags start as offline;
			// anything the native call writes back is ignored and only its boolean result reaches
			// callers.
			Win32ConnectionState flags = Win32ConnectionState.INTERNET_CONNECTION_OFFLINE;
			return InternetGetConnectedState(ref flags, 0);
		}
	}

	/// <summary>
	/// The Flags attribute lets values combine bitwise, e.g. LAN (0x2) with PROXY (0x4) gives 0x6.
	/// </summary>
	[Flags]
	internal enum Win32ConnectionState
	{
		/// <MSDN href="http://msdn.microsoft.com/library/default.asp?url=/library/en-us/wininet/wininet/connection_state.asp"/>
		INTERNET_CONNECTION_MODEM = 0x1,
		/// <MSDN href="http://msdn.microsoft.com/library/default.asp?url=/library/en-us/wininet/wininet/connection_state.asp"/>
		INTERNET_CONNECTION_LAN = 0x2,
		/// <MSDN href="http://msdn.microsoft.com/library/default.asp?url=/library/en-us/wininet/wininet/connection_state.asp"/>
		INTERNET_CONNECTION_PROXY = 0x4,
		/// <MSDN href="http://msdn.microsoft.com/library/default.asp?url=/library/en-us/wininet/wininet/connection_state.asp"/>
		INTERNET_RAS_INSTALLED = 0x10,
		/// <MSDN href="http://msdn.microsoft.com/library/default.asp?url=/library/en-us/wininet/wininet/connection_state.asp"/>
		INTERNET_CONNECTION_OFFLINE = 0x20,
		/// <MSDN href="http://msdn.microsoft.com/library/default.asp?url=/library/en-us/wininet/wininet/connection_state.asp"/>
		INTERNET_CONNECTION_CONFIGURED = 0x40,
	}
}
