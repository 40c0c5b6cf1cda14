/*
 * Base class for INotifyPropertyChanged objects. RaisePropertyChanged forwards to the virtual
 * OnPropertyChanged, which raises PropertyChanged only when a handler is attached.
 * VerifyPropertyName checks a name against the object's properties in DEBUG builds only.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
namespace ZaldeLio.Helper_classes
{
	public abstract class SuObservableObject : INotifyPropertyChanged
	{
		/// <summary>
		/// This is never assigned here, so it stays false unless a subclass overrides it, and an
		/// unknown name then passes silently.
		/// </summary>
		protected virtual bool ThrowOnInvalidPropertyName { get; private set; }
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		public event PropertyChangedEventHandler PropertyChanged;
		public virtual void RaisePropertyChanged(string propertyName)
		{
			this.OnPropertyChanged(propertyName);
		}
		/// <summary>
		/// Calls to this method are dropped from builds that do not define DEBUG.
		/// </summary>
		[Conditional("DEBUG")]
		[DebuggerStepThrough]
		public virtual void VerifyPropertyName(string propertyName)
		{
			if (TypeDescriptor.GetProperties(this)[propertyName] == null)
			{
				if (this.ThrowOnInvalidPropertyName)
				{
					throw new Exception("Invalid property name: " + propertyName);
				}
			}
		}
	}
}
