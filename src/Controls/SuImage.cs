/*
 * Extends the WPF Image with a Bitmap dependency property whose value is turned into the displayed
 * Source through SuImageConverter.ToBmpSource each time it changes.
 */
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using ZaldeLio.Helper_classes;
namespace ZaldeLio.Controls
{
	public class SuImage : System.Windows.Controls.Image
	{
		public static readonly DependencyProperty BitmapProperty;
		public Bitmap Bitmap
		{
			get
			{
				return (Bitmap)GetValue(BitmapProperty);
			}
			set
			{
				SetValue(BitmapProperty, value);
			}
		}
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			// The check is by property name, so other property changes skip the conversion, and a
			// null Bitmap leaves the current Source in place.
			if (e.Property.Name == "Bitmap" && Bitmap != null)
			{
				base.Source = SuImageConverter.ToBmpSource(Bitmap);
			}
		}
		static SuImage()
		{
			BitmapProperty = DependencyProperty.Register("Bitmap", typeof(Bitmap), typeof(SuImage), new UIPropertyMetadata(null));
		}
	}
}
