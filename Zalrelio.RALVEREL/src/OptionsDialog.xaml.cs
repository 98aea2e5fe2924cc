using System;
using System.Windows;
using Zalrelio.RALVEREL.ViewModels;

namespace Zalrelio.RALVEREL
{
	/// <summary>The options dialog.</summary>
	public partial class OptionsDialog : Window
	{
		/// <summary>Initializes a new instance of the <see cref="OptionsDialog"/> class.</summary>
		public OptionsDialog()
		{
			this.InitializeComponent();
			this.DataContextChanged += this.OptionsDialog_DataContextChanged;
		}

		/// <summary>Initializes a new instance of the <see cref="OptionsDialog"/> class.</summary>
		/// <param name="viewModel">The view model.</param>
		/// <exception cref="ArgumentNullException"> if <paramref name="viewModel"/> is <c>null</c>. </exception>
		public OptionsDialog(OptionsViewModel viewModel) : this()
		{
			if (viewModel == null) throw new ArgumentNullException("viewModel");
			this.DataContext = viewModel;
		}

		private void ClosableViewModel_RequestClose(object sender, EventArgs e)
		{
			// As in AboutDialog: the result of the view model becomes the dialog result.
			if (!this.IsLoaded) return;
			if (sender is DialogViewModel) this.DialogResult = ((DialogViewModel) sender).Result;
			if (this.DialogResult == null) this.Close();
		}

		private void OptionsDialog_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.NewValue is ClosableViewModel)
				((ClosableViewModel) e.NewValue).RequestClose += this.ClosableViewModel_RequestClose;
			if (e.OldValue is ClosableViewModel)
				((ClosableViewModel) e.OldValue).RequestClose -= this.ClosableViewModel_RequestClose;
		}
	}
}
