/*
 * Main window bound to the main view model. A user's close request goes through the view model
 * first, and the window only closes once the view model raises RequestClose. The window placement
 * is restored when the native window exists and saved when a close goes ahead. Drag-and-drop
 * events from the tab control are passed to an AppDropTarget.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.ViewModels;
using Zalrelio.Windows;

namespace Zalrelio.RALVEREL
{
	/// <summary>The main window.</summary>
	public partial class MainWindow : Window
	{
		private AppDropTarget _dropTarget;
		/// <summary>
		/// True only while OnClosing runs, so a RequestClose raised from inside it does not call
		/// Close again.
		/// </summary>
		private Boolean _isClosing;
		/// <summary>
		/// Set once the view model has agreed to close, or when there is no closable view model.
		/// </summary>
		private Boolean _shouldClose;

		/// <summary>Initializes a new instance of the <see cref="MainWindow"/> class.</summary>
		public MainWindow()
		{
			this.InitializeComponent();
			this.DataContextChanged += this.MainWindow_DataContextChanged;
			this._dropTarget = new AppDropTarget();
		}

		/// <summary>Initializes a new instance of the <see cref="MainWindow"/> class.</summary>
		/// <param name="mainViewModel">The main view model.</param>
		/// <exception cref="T:System.ArgumentNullException"> if <paramref name="mainViewModel"/> is <c>null</c>. </exception>
		public MainWindow(MainViewModel mainViewModel) : this()
		{
			this.DataContext = mainViewModel ?? throw new ArgumentNullException("mainViewModel");
		}

		/// <inheritdoc />
		protected override void OnSourceInitialized(EventArgs e)
		{
			base.OnSourceInitialized(e);
			// Applied here because the placement needs the window handle, which exists from this
			// point.
			Settings.Default.MainWindowPlacement.ApplyTo(this);
		}

		/// <inheritdoc />
		protected override void OnClosing(CancelEventArgs e)
		{
			this._isClosing = true;
			try
			{
				// On a first close, the view model decides. If it raises RequestClose at once,
				// _shouldClose becomes true and this close goes ahead; otherwise the close is
				// cancelled, and a later RequestClose calls Close, which then succeeds.
				if (this.DataContext is ClosableViewModel && !this._shouldClose)
				{
					((ClosableViewModel) this.DataContext).Close();
				}
				else
				{
					this._shouldClose = true;
				}
				if (this._shouldClose)
				{
					Settings.Default.MainWindowPlacement = new WindowPlacement(this);
					Settings.Default.Save();
				}
				// Cancels the close unless the view model has agreed.
				e.Cancel = !this._shouldClose;
				base.OnClosing(e);
			}
			finally
			{
				this._isClosing = false;
			}
		}

		private void ClosableViewModel_RequestClose(Object sender, EventArgs e)
		{
			this._shouldClose = true;
			// Closes directly only when the window is loaded and not already inside OnClosing.
			// Otherwise the flag alone lets the current close go ahead.
			if (this.IsLoaded && !this._isClosing) this.Close();
		}

		private void MainWindow_DataContextChanged(Object sender, DependencyPropertyChangedEventArgs e)
		{
			// Moves the RequestClose subscription from the old view model to the new one, so a
			// replaced view model can no longer close the window.
			if (e.NewValue is ClosableViewModel)
			{
				((ClosableViewModel) e.NewValue).RequestClose += this.ClosableViewModel_RequestClose;
			}
			if (e.OldValue is ClosableViewModel)
			{
				((ClosableViewModel) e.OldValue).RequestClose -= this.ClosableViewModel_RequestClose;
			}
		}

		private void Exit_Click(Object sender, RoutedEventArgs e)
		{
			// Closing goes through OnClosing, so the view model still asks about unsaved changes.
			this.Close();
		}

		/// <summary>
		/// Drag events are passed to the drop target, which filters them by file extension.
		/// </summary>
		private void MdiTabControl_DragEnter(Object sender, DragEventArgs e)
		{
			this._dropTarget.DragEnter(sender, e);
		}

		private void MdiTabControl_DragLeave(Object sender, DragEventArgs e)
		{
			this._dropTarget.DragLeave(sender, e);
		}

		private void MdiTabControl_DragOver(Object sender, DragEventArgs e)
		{
			this._dropTarget.DragOver(sender, e);
		}

		private void MdiTabControl_Drop(Object sender, DragEventArgs e)
		{
			this._dropTarget.Drop(sender, e);
		}
	}
}
