using System;
using System.Runtime.InteropServices;
using CallaTia;

// Usage: <feature id> <vendor code>
unsafe
{
	IntPtr vendorCode = Marshal.StringToHGlobalAnsi(args[1]);
	uint handle = 0;
	uint status = Hasp.Login(uint.Parse(args[0]), vendorCode.ToPointer(), &handle);
	Console.WriteLine($"login status: {status}");
	if (status == 0)
		Hasp.Logout(handle);
	Marshal.FreeHGlobal(vendorCode);
}
