using System;
using System.Runtime.InteropServices;
using CallaTia;
using Xunit;

namespace Tests;

// The stand-in runtime has no key: every login is refused, so no handle is valid.
public unsafe class HaspTests
{
	const uint HaspNotFound = 7, InvalidHandle = 9, Handle = 42;

	[Fact]
	public void LoginIsRefusedAndLeavesHandle()
	{
		uint handle = Handle;
		fixed (byte* vendorCode = "abc\0"u8)
			Assert.Equal(HaspNotFound, Hasp.Login(5, vendorCode, &handle));
		Assert.Equal(Handle, handle);
	}

	[Fact]
	public void LogoutRejectsHandle() => Assert.Equal(InvalidHandle, Hasp.Logout(Handle));

	[Fact]
	public void SetIdleTimeRejectsHandle() => Assert.Equal(InvalidHandle, Hasp.Legacy_SetIdleTime(Handle, 10));

	[Fact]
	public void ReadAndWriteRejectHandleAndLeaveBuffer()
	{
		byte[] data = { 1, 2, 3, 4 };
		fixed (byte* p = data)
		{
			Assert.Equal(InvalidHandle, Hasp.Read(Handle, 0, 0, 4, (IntPtr)p));
			Assert.Equal(InvalidHandle, Hasp.Write(Handle, 0, 0, 4, (IntPtr)p));
		}
		Assert.Equal(new byte[] { 1, 2, 3, 4 }, data);
	}

	[Fact]
	public void EncryptAndDecryptRejectHandleAndLeaveBuffer()
	{
		byte[] data = { 1, 2, 3, 4 };
		fixed (byte* p = data)
		{
			Assert.Equal(InvalidHandle, Hasp.Encrypt(Handle, (IntPtr)p, 4));
			Assert.Equal(InvalidHandle, Hasp.Decrypt(Handle, (IntPtr)p, 4));
		}
		Assert.Equal(new byte[] { 1, 2, 3, 4 }, data);
	}

	[Fact]
	public void GetSessionInfoRejectsHandleAndFreeReleasesInfo()
	{
		sbyte* before = (sbyte*)NativeMemory.Alloc(1);
		sbyte* info = before;
		fixed (byte* format = "<format/>\0"u8)
			Assert.Equal(InvalidHandle, Hasp.GetSessionInfo(Handle, (sbyte*)format, &info));
		Assert.True(info == before);
		Hasp.Free(info);
	}
}
