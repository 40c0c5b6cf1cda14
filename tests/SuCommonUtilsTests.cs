/*
 * Tests the shared helpers: exception messages, the application directory, and the PE bitness
 * check on the real exe, a hand-built 64-bit header and a missing path.
 */
using System.IO;
using Xunit;
using ZaldeLio.Helper_classes;
namespace ZaldeLio.Tests
{
	public class SuCommonUtilsTests
	{
		[Fact]
		public void ExceptionsCarryLocalizedMessages()
		{
			// The boolean picks the bit label: true gives 32-bit, false gives 64-bit.
			Assert.Equal("Tool version 12 (32-bit) is not supported.", new SuVersionNotSupportedException("Tool", 12, true).Message);
			Assert.Equal("Tool version 7 (64-bit) is not supported.", new SuVersionNotSupportedException("Tool", 7, false).Message);
			Assert.Equal("The file /a/b.txt does not exist.", new SuFileNotFoundException("/a/b.txt").Message);
			Assert.Equal("The directory /a/c does not exist.", new SuDirNotFoundException("/a/c").Message);
		}
		[Fact]
		public void GetCurrentApplicationDirHoldsTheExe()
		{
			Assert.True(File.Exists(Path.Combine(SuCommonUtils.GetCurrentApplicationDir(), "ZaldeLio.exe")));
		}
		[Fact]
		public void Is32BitExeReadsTheImageHeader()
		{
			byte[] image = new byte[90];
			image[0] = (byte)'M';
			image[1] = (byte)'Z';
			// Offset 60 points to the PE signature at 64.
			image[60] = 64;
			image[64] = (byte)'P';
			image[65] = (byte)'E';
			// Bytes 88 and 89 hold the little-endian optional header magic 0x20B, which marks a
			// 64-bit image.
			image[88] = 0x0b;
			image[89] = 0x02;
			string imagePath = Path.GetTempFileName();
			File.WriteAllBytes(imagePath, image);
			Assert.True(SuCommonUtils.Is32BitExe(Path.Combine(SuCommonUtils.GetCurrentApplicationDir(), "ZaldeLio.exe")));
			Assert.False(SuCommonUtils.Is32BitExe(imagePath));
			// A missing file yields false rather than an exception.
			Assert.False(SuCommonUtils.Is32BitExe("/no/such.exe"));
			File.Delete(imagePath);
		}
	}
}
