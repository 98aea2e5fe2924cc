using System;
using System.ComponentModel;
using System.Windows;
using Zalrelio.RALVEREL.ViewModels;

namespace Zalrelio.RALVEREL
{
	/// <summary>The wizard dialog.</summary>
	public partial class WizardDialog : Window
	{
		private bool _closeRequested;

		/// <summary>Initializes a new instance of the <see cref="WizardDialog"/> class.</summary>
		public WizardDialog()
		{
			this.InitializeComponent();
			this.DataContextChanged += this.WizardDialog_DataContextChanged;
		}

		/// <summary>Initializes a new instance of the <see cref="WizardDialog"/> class.</summary>
		/// <param name="viewModel">The view model.</param>
		/// <exception cref="ArgumentNullException"> if <paramref name="viewModel"/> is <c>null</c>. </exception>
		public WizardDialog(WizardViewModel viewModel) : this()
		{
			if (viewModel == null) throw new ArgumentNullException("viewModel");
			this.DataContext = viewModel;
		}

		/// <inheritdoc />
		protected override void OnClosing(CancelEventArgs e)
		{
			// The close box of the window follows the Cancel button: while the wizard cannot be
			// cancelled (the firmware is being written), the window stays open.
			var wizard = this.DataContext as WizardViewModel;
			if (!this._closeRequested && wizard != null && !wizard.IsErrorPage && !wizard.CanCancel())
				e.Cancel = true;
			base.OnClosing(e);
		}

		private void ClosableViewModel_RequestClose(object sender, EventArgs e)
		{
			this._closeRequested = true;
			// As in AboutDialog: the result of the view model becomes the dialog result.
			if (!this.IsLoaded) return;
			if (sender is DialogViewModel) this.DialogResult = ((DialogViewModel) sender).Result;
			if (this.DialogResult == null) this.Close();
		}

		private void WizardDialog_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.NewValue is ClosableViewModel)
				((ClosableViewModel) e.NewValue).RequestClose += this.ClosableViewModel_RequestClose;
			if (e.OldValue is ClosableViewModel)
				((ClosableViewModel) e.OldValue).RequestClose -= this.ClosableViewModel_RequestClose;
		}
	}
}
