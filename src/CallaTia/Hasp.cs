using System;

namespace CallaTia;

/// <summary>
/// Each method forwards its arguments unchanged and returns the raw status. Any memory passed as
/// IntPtr or a pointer must stay pinned or unmanaged for the whole call.
/// </summary>
public sealed class Hasp
{
	/// <summary>
	/// Data is transformed in place, so BlkLength must not exceed the buffer behind mem.
	/// </summary>
	internal static unsafe uint Decrypt(uint handle, IntPtr mem, uint BlkLength)
	{
		return Module1.hasp_decrypt(handle, mem.ToPointer(), BlkLength);
	}

	internal static unsafe uint Encrypt(uint handle, IntPtr mem, uint BlkLength)
	{
		return Module1.hasp_encrypt(handle, mem.ToPointer(), BlkLength);
	}

	internal static unsafe uint Login(uint feature_id, void* vendor_code, uint* handle)
	{
		return Module1.hasp_login(feature_id, vendor_code, handle);
	}

	internal static uint Logout(uint handle)
	{
		return Module1.hasp_logout(handle);
	}

	/// <summary>
	/// mem must hold at least BlkLength bytes, which are filled from StartAddr in FileID.
	/// </summary>
	internal static unsafe uint Read(uint handle, uint FileID, uint StartAddr, uint BlkLength, IntPtr mem)
	{
		return Module1.hasp_read(handle, FileID, StartAddr, BlkLength, mem.ToPointer());
	}

	internal static unsafe uint Write(uint handle, uint FileID, uint StartAddr, uint BlkLength, IntPtr mem)
	{
		return Module1.hasp_write(handle, FileID, StartAddr, BlkLength, mem.ToPointer());
	}

	internal static uint Legacy_SetIdleTime(uint handle, ushort idle_time)
	{
		return Module1.hasp_legacy_set_idletime(handle, idle_time);
	}

	/// <summary>
	/// The string returned through info is owned by the native library and must be released with
	/// Free once it has been read.
	/// </summary>
	internal static unsafe uint GetSessionInfo(uint handle, sbyte* format, sbyte** info)
	{
		return Module1.hasp_get_sessioninfo(handle, format, info);
	}

	internal static unsafe void Free(sbyte* info)
	{
		Module1.hasp_free(info);
	}
}
