/*
 * Extends TextBox with a Watermark string and a WatermarkVisibility value that follows the text.
 * Each change to Text sets the visibility to Visible when the text is null or empty, and to
 * Collapsed otherwise. Its default of Visible matches a box that starts empty.
 */
using System.Windows;
using System.Windows.Controls;
namespace ZaldeLio.Controls
{
	public class SuTextBox : TextBox
	{
		public static readonly DependencyProperty WatermarkProperty;
		public static readonly DependencyProperty WatermarkVisibilityProperty;
		public string Watermark
		{
			get
			{
				return (string)GetValue(WatermarkProperty);
			}
			set
			{
				SetValue(WatermarkProperty, value);
			}
		}
		/// <summary>
		/// The CLR accessor is private, but the registered dependency property is exposed through
		/// the public static WatermarkVisibilityProperty field.
		/// </summary>
		private Visibility WatermarkVisibility
		{
			get
			{
				return (Visibility)GetValue(WatermarkVisibilityProperty);
			}
			set
			{
				SetValue(WatermarkVisibilityProperty, value);
			}
		}
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			// Matching on the name "Text" means this step runs for Text changes only.
			if (e.Property.Name == "Text")
			{
				if (string.IsNullOrEmpty(base.Text))
				{
					WatermarkVisibility = Visibility.Visible;
				}
				else
				{
					WatermarkVisibility = Visibility.Collapsed;
				}
			}
		}
		static SuTextBox()
		{
			WatermarkProperty = DependencyProperty.Register("Watermark", typeof(string), typeof(SuTextBox), new UIPropertyMetadata(string.Empty));
			WatermarkVisibilityProperty = DependencyProperty.Register("WatermarkVisibility", typeof(Visibility), typeof(SuTextBox), new UIPropertyMetadata(Visibility.Visible));
		}
	}
}
