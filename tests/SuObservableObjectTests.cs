/*
 * Checks that SuObservableObject raises PropertyChanged with the given name and, in a subclass
 * that opts into throwing, rejects names the type lacks.
 */
using System;
using Xunit;
using ZaldeLio.Helper_classes;
namespace ZaldeLio.Tests
{
	public class SuObservableObjectTests
	{
		private class StrictObject : SuObservableObject
		{
			public string Name { get; set; }
			/// <summary>
			/// Returning true switches VerifyPropertyName onto its throwing path for unknown names.
			/// </summary>
			protected override bool ThrowOnInvalidPropertyName
			{
				get
				{
					return true;
				}
			}
		}
		[Fact]
		public void RaisePropertyChangedNamesTheProperty()
		{
			StrictObject strictObject = new StrictObject();
			string changed = null;
			strictObject.PropertyChanged += (sender, e) => changed = e.PropertyName;
			strictObject.RaisePropertyChanged("Name");
			Assert.Equal("Name", changed);
		}
		[Fact]
		public void VerifyPropertyNameThrowsOnlyForUnknownNames()
		{
			StrictObject strictObject = new StrictObject();
			strictObject.VerifyPropertyName("Name");
			// Assert.Throws matches the exact type, so the base Exception must be thrown.
			Assert.Throws<Exception>(() => strictObject.VerifyPropertyName("Missing"));
		}
	}
}
