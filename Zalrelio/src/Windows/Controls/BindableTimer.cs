/*
 * Wraps a DispatcherTimer in bindable properties that flip IsSignaled on each tick, producing a
 * blinking flag; disabling the timer clears the flag.
 */
using System;
using System.ComponentModel;
using System.Windows.Threading;

namespace Zalrelio.Windows.Controls
{
	public class BindableTimer : INotifyPropertyChanged
	{
		readonly DispatcherTimer timer;
		bool isSignaled;

		public BindableTimer()
		{
			timer = new DispatcherTimer();

			timer.Tick += Timer_Tick;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public TimeSpan Interval
		{
			get { return TimeSpan.FromTicks(timer.Interval.Ticks * 2); }
			set
			{
				// Halved so that a signaled phase and an unsignaled phase together span the value:
				// 1s ticks every 500ms, and an odd tick count loses one tick.
				var newTimerInterval = TimeSpan.FromTicks(value.Ticks / 2);
				if (timer.Interval == newTimerInterval) { return; }

				timer.Interval = newTimerInterval;

				OnPropertyChanged("Interval");
			}
		}

		public bool IsEnabled
		{
			get { return timer.IsEnabled; }
			set
			{
				if (timer.IsEnabled == value) { return; }

				timer.IsEnabled = value;

				OnPropertyChanged("IsEnabled");
				// Clears the flag so a stopped timer never leaves it stuck on.
				if (!value) { IsSignaled = false; }
			}
		}

		public bool IsSignaled
		{
			get { return isSignaled; }
			protected set
			{
				if (isSignaled == value) { return; }

				isSignaled = value;

				OnPropertyChanged("IsSignaled");
			}
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		protected virtual void Timer_Tick(object sender, EventArgs e)
		{
			// Each tick inverts the flag, so the first tick after enabling sets it true.
			IsSignaled = !IsSignaled;
		}
	}
}
