/*
 * Turns a GDI+ bitmap into a WPF BitmapSource by saving it as PNG into memory and decoding that
 * stream.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;
namespace ZaldeLio.Helper_classes
{
	public static class SuImageConverter
	{
		public static BitmapSource ToBmpSource(Bitmap bitmap)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				bitmap.Save(memoryStream, ImageFormat.Png);
				memoryStream.Position = 0;
				BitmapImage bitmapImage = new BitmapImage();
				bitmapImage.BeginInit();
				// OnLoad decodes during EndInit, so the image outlives the disposed stream.
				bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
				bitmapImage.StreamSource = memoryStream;
				bitmapImage.EndInit();
				return bitmapImage;
			}
		}
	}
}
