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
	public static extern unsafe void hasp_free(sbyte* info);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint hasp_get_sessioninfo(uint handle, sbyte* format, sbyte** info);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint hasp_legacy_set_idletime(uint handle, ushort idle_time);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint hasp_write(uint handle, uint FileID, uint StartAddr, uint BlkLength, void* mem);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint hasp_read(uint handle, uint FileID, uint StartAddr, uint BlkLength, void* mem);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint hasp_logout(uint handle);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint hasp_login(uint feature_id, void* vendor_code, uint* handle);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint hasp_encrypt(uint handle, void* mem, uint BlkLength);

	[DllImport("hasp")]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint hasp_decrypt(uint handle, void* mem, uint BlkLength);
}
