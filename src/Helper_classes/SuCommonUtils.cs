/*
 * Holds small helpers and the program's exception types. Is32BitExe asks kernel32's GetBinaryType
 * what kind of image a file is. GetCurrentApplicationDir returns the folder of the executing
 * assembly. SuException is the common base class, and its subclasses build localized messages by
 * formatting resource strings with a path, or with a software name and version.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
namespace ZaldeLio.Helper_classes
{
	public static class SuCommonUtils
	{
		/// <summary>
		/// These values are the SCS_ codes that GetBinaryType writes, so the numbers must stay as
		/// they are.
		/// </summary>
		private enum BinaryType : uint
		{
			SCS_32BIT_BINARY = 0u,
			SCS_64BIT_BINARY = 6u,
			SCS_DOS_BINARY = 1u,
			SCS_OS216_BINARY = 5u,
			SCS_PIF_BINARY = 3u,
			SCS_POSIX_BINARY = 4u,
			SCS_WOW_BINARY = 2u
		}
		[DllImport("kernel32.dll")]
		private static extern bool GetBinaryType(string lpApplicationName, out BinaryType lpBinaryType);
		public static bool Is32BitExe(string strExePath)
		{
			// A failed call gives false; only SCS_32BIT_BINARY counts as 32-bit, and a
			// 64-bit or DOS image gives false.
			return GetBinaryType(strExePath, out var lpBinaryType) && lpBinaryType == BinaryType.SCS_32BIT_BINARY;
		}
		public static string GetCurrentApplicationDir()
		{
			// CodeBase is a file URI, and LocalPath turns it into a plain path before the parent
			// directory is taken.
			Uri uri = new Uri(Assembly.GetExecutingAssembly().CodeBase);
			return Directory.GetParent(uri.LocalPath).FullName;
		}
	}
	public class SuException : Exception
	{
		public SuException(string strMsg)
			: base(strMsg)
		{
		}
	}
	public class SuVersionNotSupportedException : SuException
	{
		public SuVersionNotSupportedException(string strSoftwareName, int iVersion, bool bIs32Bit)
			: base(GetMessage(strSoftwareName, iVersion, bIs32Bit))
		{
		}
		private static string GetMessage(string strSoftwareName, int iVersion, bool bIs32Bit)
		{
			// The name fills the first placeholder and the version text fills the second. For
			// example, iVersion 12 with bIs32Bit true gives "12 (" plus the Bit32 resource plus
			// ")".
			return string.Format(Properties.Resources.Error_VersionNotSupported, strSoftwareName, iVersion + " (" + (bIs32Bit ? Properties.Resources.Bit32 : Properties.Resources.Bit64) + ")");
		}
	}
	public class SuFileNotFoundException : SuException
	{
		public SuFileNotFoundException(string strFilePath)
			: base(string.Format(Properties.Resources.Error_NonExistingFile, strFilePath))
		{
		}
	}
	public class SuDirNotFoundException : SuException
	{
		public SuDirNotFoundException(string strPath)
			: base(string.Format(Properties.Resources.Error_NonExistingDirectory, strPath))
		{
		}
	}
}
