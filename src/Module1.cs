using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Unmanaged entry points called directly. PreserveSig passes each status code back as a plain uint
/// rather than throwing, so callers must check every result.
/// </summary>
internal static class Module1
{
	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void hasp_free(sbyte* p0);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint hasp_get_sessioninfo(uint p0, sbyte* p1, sbyte** p2);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint hasp_legacy_set_idletime(uint p0, ushort p1);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint hasp_write(uint p0, uint p1, uint p2, uint p3, void* p4);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint hasp_read(uint p0, uint p1, uint p2, uint p3, void* p4);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint hasp_logout(uint p0);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint hasp_login(uint p0, void* p1, uint* p2);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint hasp_encrypt(uint p0, void* p1, uint p2);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint hasp_decrypt(uint p0, void* p1, uint p2);
}
