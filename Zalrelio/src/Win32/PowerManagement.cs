/*
 * Lets a thread ask Windows to keep the display on or the system awake by turning two per-thread
 * flags into one SetThreadExecutionState call whenever either flag changes.
 */
using System.Threading;

namespace Zalrelio.Win32
{
	public static class PowerManagement
	{
		/// <summary>
		/// ThreadLocal gives each thread its own pair of flags, both starting false;
		/// UpdateExecutionState reads only the calling thread's values.
		/// </summary>
		private static ThreadLocal<bool> keepDisplayOn = new ThreadLocal<bool>();

		private static ThreadLocal<bool> keepSystemAwake = new ThreadLocal<bool>();

		public static bool KeepDisplayOn {
			get { return keepDisplayOn.Value; }
			set {
				// Assigning the value a flag already has makes no native call.
				if (keepDisplayOn.Value != value) {
					keepDisplayOn.Value = value;
					UpdateExecutionState();
				}
			}
		}

		public static bool KeepSystemAwake {
			get { return keepSystemAwake.Value; }
			set {
				if (keepSystemAwake.Value != value) {
					keepSystemAwake.Value = value;
					UpdateExecutionState();
				}
			}
		}

		private static void UpdateExecutionState()
		{
			const EXECUTION_STATE continuous = EXECUTION_STATE.ES_CONTINUOUS;
			const EXECUTION_STATE displayAndContinuous = EXECUTION_STATE.ES_DISPLAY_REQUIRED | continuous;

			uint flags;
			if (keepDisplayOn.Value) {
				flags = (uint)displayAndContinuous;
				if (keepSystemAwake.Value) {
					flags |= (uint)EXECUTION_STATE.ES_SYSTEM_REQUIRED;
				}
			} else {
				if (keepSystemAwake.Value) {
					flags = (uint)(EXECUTION_STATE.ES_SYSTEM_REQUIRED | continuous);
				} else {
					// With both flags false only ES_CONTINUOUS is passed, which clears the display
					// and system requests made earlier.
					flags = (uint)continuous;
				}
			}

			if (SafeNativeMethods.SetThreadExecutionState(flags) == 0) {
				// https://www.pinvoke.net/default.aspx/kernel32.setthreadexecutionstate
				SafeNativeMethods.ThrowLastWin32Error();
			}
		}
	}
}
