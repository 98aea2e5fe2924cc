using System;
using System.Windows;
using Zalrelio.RALVEREL.ViewModels;

namespace Zalrelio.RALVEREL
{
	/// <summary>The about dialog.</summary>
	public partial class AboutDialog : Window
	{
		/// <summary>Initializes a new instance of the <see cref="AboutDialog"/> class.</summary>
		public AboutDialog()
		{
			this.InitializeComponent();
			// The handler is attached before any DataContext is set, so the view model given to
			// the second constructor is hooked up as well.
			this.DataContextChanged += this.AboutDialog_DataContextChanged;
		}

		/// <summary>Initializes a new instance of the <see cref="AboutDialog"/> class.</summary>
		/// <param name="aboutViewModel">The view model.</param>
		/// <exception cref="ArgumentNullException"> if <paramref name="aboutViewModel"/> is <c>null</c>. </exception>
		public AboutDialog(AboutViewModel aboutViewModel) : this()
		{
			if (aboutViewModel == null) throw new ArgumentNullException("aboutViewModel");
			this.DataContext = aboutViewModel;
		}

		private void ClosableViewModel_RequestClose(object sender, EventArgs e)
		{
			// A close request before the window is shown is ignored, since DialogResult and Close
			// would fail then.
			if (!this.IsLoaded) return;
			if (sender is DialogViewModel) this.DialogResult = ((DialogViewModel) sender).Result;
			// Setting a non-null DialogResult already closes a modal dialog; Close is only needed
			// when the result stays null.
			if (this.DialogResult == null) this.Close();
		}

		private void AboutDialog_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// Subscribing to the new view model and unsubscribing from the old keeps at most one
			// view model able to close this dialog.
			if (e.NewValue is ClosableViewModel)
				((ClosableViewModel) e.NewValue).RequestClose += this.ClosableViewModel_RequestClose;
			if (e.OldValue is ClosableViewModel)
				((ClosableViewModel) e.OldValue).RequestClose -= this.ClosableViewModel_RequestClose;
		}
	}
}
