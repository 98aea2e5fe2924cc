/*
 * Raises static .NET events when Windows reports device interface arrivals, removals or device
 * node changes, using a single hidden popup window that receives WM_DEVICECHANGE. The first
 * subscription creates that window, either on the subscribing thread if it is STA or on a
 * dedicated background thread that runs its own message loop. WindowProc turns each
 * WM_DEVICECHANGE of interest into a private message posted back to the same window, and handling
 * that message raises the event through RaiseEvent. Handlers are kept per event key in a shared
 * dictionary guarded by EventLock, and each is called on the SynchronizationContext captured when
 * it subscribed. ProcessExit and DomainUnload run Shutdown, which stops the window thread or
 * disposes the window directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

using IntPtr = System.IntPtr;

namespace Zalrelio.Win32
{
	public sealed class DeviceEvents
	{
		/// <summary>
		/// State shared by every DeviceEvents instance: the three objects used as dictionary keys
		/// for the events, the two locks, and the cached window class.
		/// </summary>
		private static class Global
		{
			internal static readonly object OnDeviceChangeEvent = new object();
			internal static readonly object OnDeviceArrivalEvent = new object();
			internal static readonly object OnDeviceRemoveCompleteEvent = new object();
			private static volatile IntPtr defWindowProcAddr = IntPtr.Zero;

			internal static readonly object EventLock = new object();
			internal static readonly object InstanceLock = new object();
			/// <summary>
			/// Built lazily by the WndClass property and cleared by BumpQualifier so that the next
			/// read builds a class with a new name.
			/// </summary>
			internal static volatile SafeNativeMethods.WNDCLASS wndClass;

			/// <summary>
			/// Appended to the window class name; BumpQualifier increments it (wrapping on
			/// overflow) to get a name that is not yet registered.
			/// </summary>
			internal static volatile int domainQualifier;
			/// <summary>
			/// Resolved once and then cached: DefWindowProcA when the system default character size
			/// is 1 byte, otherwise DefWindowProcW. CreateBroadcastWindow compares a registered
			/// class's procedure with this address, and Dispose installs it in place of WindowProc.
			/// </summary>
			internal static IntPtr DefWindowProcAddr {
				get {
					if (defWindowProcAddr == IntPtr.Zero) {
						IntPtr user32Handle = SafeNativeMethods.GetModuleHandle("user32.dll");
						string procName = Marshal.SystemDefaultCharSize == 1
							? "DefWindowProcA"
							: "DefWindowProcW";

						defWindowProcAddr = SafeNativeMethods.GetProcAddress(user32Handle, procName);
					}

					return defWindowProcAddr;
				}
			}
		}

		private IntPtr windowHandle;

		private IntPtr deviceNotifyHandle;

		/// <summary>
		/// Wraps one subscriber delegate together with the SynchronizationContext that was current
		/// on the subscribing thread, so the handler later runs on that context rather than on the
		/// window thread.
		/// </summary>
		private class DeviceEventInvokeInfo
		{
			private SynchronizationContext syncContext;

			private Delegate del;

			internal DeviceEventInvokeInfo(Delegate d)
			{
				if (d == null)
					throw new ArgumentNullException("d");

				this.del = d;
				this.syncContext = AsyncOperationManager.SynchronizationContext;
			}

			/// <summary>
			/// Equality and hash follow only the wrapped delegate, so RemoveEventHandler can build
			/// a new wrapper and still find the stored one; List.Remove removes the first match, so
			/// a delegate added twice must be removed twice.
			/// </summary>
			public override bool Equals(object obj)
			{
				DeviceEventInvokeInfo other = obj as DeviceEventInvokeInfo;

				return other != null && other.del.Equals(this.del);
			}

			public override int GetHashCode()
			{
				return this.del.GetHashCode();
			}

			/// <summary>
			/// Send runs the handler synchronously and waits for it. If the captured context can no
			/// longer accept work it throws InvalidAsynchronousStateException, and the handler is
			/// then run directly on the current thread unless the AppDomain is being finalized for
			/// unload.
			/// </summary>
			internal void Invoke(object sender, EventArgs e)
			{
				try {
					syncContext.Send(delegate { del.DynamicInvoke(sender, e); }, null);
				} catch (InvalidAsynchronousStateException) {
					if (!AppDomain.CurrentDomain.IsFinalizingForUnload()) {
						del.DynamicInvoke(sender, e);
					}
				}
			}
		}

		/// <summary>
		/// Private message numbers the window posts to itself; WindowProc handles them and never
		/// passes them to DefWindowProc.
		/// </summary>
		private const int MsgDeviceChange = 1024;
		private const int MsgDeviceArrival = 1025;

		private const int MsgDeviceRemoveComplete = 1026;

		/// <summary>
		/// Each add or remove goes through the shared handler dictionary; the first add of any of
		/// the three events creates the broadcast window.
		/// </summary>
		public static event EventHandler<DeviceChangeEventArgs> DeviceChange {
			add { AddEventHandler(Global.OnDeviceChangeEvent, value); }
			remove { RemoveEventHandler(Global.OnDeviceChangeEvent, value); }
		}

		public static event EventHandler<DeviceChangeEventArgs> DeviceArrival {
			add { AddEventHandler(Global.OnDeviceArrivalEvent, value); }
			remove { RemoveEventHandler(Global.OnDeviceArrivalEvent, value); }
		}

		public static event EventHandler<DeviceChangeEventArgs> DeviceRemoveComplete {
			add { AddEventHandler(Global.OnDeviceRemoveCompleteEvent, value); }
			remove { RemoveEventHandler(Global.OnDeviceRemoveCompleteEvent, value); }
		}

		/// <summary>
		/// Stays null when the window was created on an STA subscriber's thread; Shutdown uses that
		/// to choose between stopping the thread and disposing directly.
		/// </summary>
		private static Thread windowThread;

		private static ManualResetEvent eventWindowReady;

		private static ManualResetEvent eventThreadTerminated;

		private static DeviceEvents deviceEvents;

		/// <summary>
		/// Created on the first subscription and never reset; one list of wrapped handlers per
		/// event key, guarded by EventLock.
		/// </summary>
		private static Dictionary<object, List<DeviceEventInvokeInfo>> handlers;

		private IntPtr DefWindowProcAddr {
			get { return Global.DefWindowProcAddr; }
		}

		private SafeNativeMethods.WNDCLASS WndClass {
			get {
				// Class name is a fixed prefix, the AppDomain hash code in lowercase hex and the
				// qualifier, e.g. hash 42 and qualifier 0 give "DeviceEventsBroadcastWindow.2a.0";
				// after one BumpQualifier the next read gives "...2a.1". The WindowProc delegate
				// of the first instance that reads this is stored in the shared class.
				if (Global.wndClass == null) {
					SafeNativeMethods.WNDCLASS wndClass = new SafeNativeMethods.WNDCLASS();

					wndClass.uStyle = 0;
					wndClass.lpfnWndProc = WindowProc;
					wndClass.cbClsExtra = 0;
					wndClass.cbWndExtra = 0;
					wndClass.hInstance = SafeNativeMethods.GetModuleHandle(null);
					wndClass.hIcon = IntPtr.Zero;
					wndClass.hCursor = IntPtr.Zero;
					wndClass.hbrBackground = (IntPtr) 6;
					wndClass.lpszMenuName = null;
					StringBuilder sb = new StringBuilder();
					sb.Append("DeviceEventsBroadcastWindow.");
					sb.Append(Convert.ToString(AppDomain.CurrentDomain.GetHashCode(), 16));
					sb.Append(".");
					sb.Append(Global.domainQualifier);
					wndClass.lpszClassName = sb.ToString();

					Global.wndClass = wndClass;
				}

				return Global.wndClass;
			}
		}

		private void OnDeviceChange()
		{
			RaiseEvent(Global.OnDeviceChangeEvent, this, new DeviceChangeEventArgs(null));
		}

		private void OnDeviceArrival(string name)
		{
			RaiseEvent(Global.OnDeviceArrivalEvent, this, new DeviceChangeEventArgs(name));
		}

		private void OnDeviceRemoveComplete(string name)
		{
			RaiseEvent(Global.OnDeviceRemoveCompleteEvent, this, new DeviceChangeEventArgs(name));
		}


		private DeviceEvents()
		{
		}

		/// <summary>
		/// Creates the window first because RegisterDeviceNotification needs its handle, then
		/// registers for device interface notifications using a filter whose size and type fields
		/// are the only ones set.
		/// </summary>
		private void Initialize()
		{
			SafeNativeMethods.DEV_BROADCAST_DEVICEINTERFACE bdi =
				new SafeNativeMethods.DEV_BROADCAST_DEVICEINTERFACE();
			bdi.dbcc_size = (uint) Marshal.SizeOf(bdi);
			bdi.dbcc_devicetype = SafeNativeMethods.DBT_DEVTYP_DEVICEINTERFACE;

			this.windowHandle = this.CreateBroadcastWindow();

			// The filter is pinned only for the native call so that its address stays fixed while
			// the call reads it, and the pin is freed even if the call throws.
			GCHandle hBuff = GCHandle.Alloc(bdi, GCHandleType.Pinned);
			try {
				this.deviceNotifyHandle = SafeNativeMethods.RegisterDeviceNotification(this.windowHandle,
					hBuff.AddrOfPinnedObject(), 4);
			} finally {
				hBuff.Free();
			}

			// Both hooks call Shutdown, which returns early once the instance is gone or has no
			// window.
			AppDomain.CurrentDomain.ProcessExit += Shutdown;
			AppDomain.CurrentDomain.DomainUnload += Shutdown;
		}

		/// <summary>
		/// Double-checked creation of the singleton under InstanceLock. It is called while
		/// AddEventHandler holds EventLock, so the lock order is EventLock then InstanceLock.
		/// </summary>
		private static void EnsureDeviceEvents()
		{
			if (deviceEvents != null)
				return;

			lock (Global.InstanceLock) {
				if (deviceEvents != null)
					return;

				// An STA caller gets the window on its own thread, so events arrive only while
				// that thread dispatches window messages; any other caller gets a background
				// thread with its own message loop.
				bool useCurrentThreadForBackgroundWindow =
					Thread.CurrentThread.GetApartmentState() == ApartmentState.STA;

				if (useCurrentThreadForBackgroundWindow) {
					deviceEvents = new DeviceEvents();
					deviceEvents.Initialize();
				} else {
					eventWindowReady = new ManualResetEvent(false);
					deviceEvents = new DeviceEvents();
					windowThread = new Thread(deviceEvents.WindowThreadProc);
					windowThread.IsBackground = true;
					windowThread.Name = "DeviceEvents";
					windowThread.Start();
					// Blocks until WindowThreadProc signals that Initialize finished or threw, so
					// the subscription returns only after the window exists or creation failed.
					eventWindowReady.WaitOne();
				}
			}
		}

		/// <summary>
		/// Creating the dictionary and the window happen together, only on the very first
		/// subscription to any of the three events.
		/// </summary>
		private static void AddEventHandler(object key, Delegate value)
		{
			lock (Global.EventLock) {
				if (handlers == null) {
					handlers = new Dictionary<object, List<DeviceEventInvokeInfo>>();
					EnsureDeviceEvents();
				}
				List<DeviceEventInvokeInfo> invokeInfos;
				if (!handlers.TryGetValue(key, out invokeInfos)) {
					invokeInfos = new List<DeviceEventInvokeInfo>();
					handlers[key] = invokeInfos;
				} else
					invokeInfos = handlers[key];

				invokeInfos.Add(new DeviceEventInvokeInfo(value));
			}
		}

		private static void RemoveEventHandler(object key, Delegate value)
		{
			lock (Global.EventLock) {
				if (handlers != null) {
					if (handlers.ContainsKey(key)) {
						handlers[key].Remove(new DeviceEventInvokeInfo(value));
					}
				}
			}
		}

		/// <summary>
		/// Takes a snapshot of the handlers under the lock and calls them outside it, so handlers
		/// may subscribe or unsubscribe while an event is being raised. Nothing is raised while the
		/// AppDomain is being finalized for unload.
		/// </summary>
		private static void RaiseEvent(object key, object sender, EventArgs e)
		{
			if (AppDomain.CurrentDomain.IsFinalizingForUnload())
				return;

			DeviceEventInvokeInfo[] invokeInfos = null;

			lock (Global.EventLock) {
				if (handlers != null) {
					if (handlers.ContainsKey(key)) {
						invokeInfos = handlers[key].ToArray();
					}
				}
			}
			if (invokeInfos == null)
				return;

			// A handler that returns normally has its slot cleared; a handler that throws keeps
			// its slot, and the exception is swallowed so the remaining handlers still run.
			for (int i = 0; i < invokeInfos.Length; ++i) {
				try {
					invokeInfos[i].Invoke(sender, e);
					invokeInfos[i] = null;
				} catch {
				}
			}
			// Every entry still left in the snapshot belongs to a handler that threw, and it is
			// removed from the live list, so a failing handler is unsubscribed after its first
			// exception.
			lock (Global.EventLock) {
				List<DeviceEventInvokeInfo> invokeInfoList;
				if (!handlers.TryGetValue(key, out invokeInfoList))
					return;

				for (int i = 0; i < invokeInfos.Length; ++i) {
					if (invokeInfos[i] != null) {
						invokeInfoList.Remove(invokeInfos[i]);
					}
				}
			}
		}

		/// <summary>
		/// With a window thread, WM_QUIT ends that thread's message loop, after which the thread
		/// disposes the window itself and signals eventThreadTerminated; Shutdown waits for that
		/// signal and then for the thread to end. Without one, the window is disposed on the
		/// calling thread.
		/// </summary>
		private static void Shutdown(object sender, EventArgs e)
		{
			if (deviceEvents == null || deviceEvents.windowHandle == IntPtr.Zero)
				return;

			lock (Global.InstanceLock) {
				// recheck in lock
				if (deviceEvents == null)
					return;

				if (windowThread != null) {
					eventThreadTerminated = new ManualResetEvent(false);
					SafeNativeMethods.PostMessage(deviceEvents.windowHandle, (uint) WindowMessage.WM_QUIT,
						UIntPtr.Zero,
						IntPtr.Zero);
					eventThreadTerminated.WaitOne();
					windowThread.Join();
				} else {
					deviceEvents.Dispose();
					deviceEvents = null;
				}
			}
		}

		/// <summary>
		/// Returns the new window handle, or IntPtr.Zero if a fresh class cannot be registered. A
		/// class already registered with a procedure other than DefWindowProc is reused as it
		/// stands.
		/// </summary>
		private IntPtr CreateBroadcastWindow()
		{
			SafeNativeMethods.WNDCLASS wndClass = new SafeNativeMethods.WNDCLASS();
			bool alreadyRegistered = SafeNativeMethods.GetClassInfo(this.WndClass.hInstance,
				this.WndClass.lpszClassName,
				wndClass);
			if (!alreadyRegistered) {
				ushort atom = SafeNativeMethods.RegisterClass(this.WndClass);
				if (atom == 0) {
					return IntPtr.Zero;
				}
			} else {
				// A class whose procedure equals DefWindowProc was left behind by Dispose, so it
				// is unregistered and registered again with the current WindowProc.
				IntPtr procAddr = Marshal.GetFunctionPointerForDelegate(wndClass.lpfnWndProc);
				if (procAddr == this.DefWindowProcAddr) {
					ushort atom = 0;
					if (SafeNativeMethods.UnregisterClass(this.WndClass.lpszClassName, this.WndClass.hInstance)) {
						atom = SafeNativeMethods.RegisterClass(this.WndClass);
					}
					// If re-registering fails, the qualifier is bumped, giving a new class name,
					// until RegisterClass succeeds or fails for a reason other than the class
					// already existing.
					if (atom == 0) {
						do {
							this.BumpQualifier();
						} while (SafeNativeMethods.RegisterClass(this.WndClass) == 0 && Marshal.GetLastWin32Error() == SafeNativeMethods.ERROR_CLASS_ALREADY_EXISTS);
					}
				}
			}

			// A zero-sized popup window that is never shown; it exists only to receive
			// WM_DEVICECHANGE and the private messages.
			IntPtr hWnd = SafeNativeMethods.CreateWindowEx(0u, this.WndClass.lpszClassName,
				this.WndClass.lpszClassName,
				(uint) WindowStyle.WS_POPUP, 0, 0, 0, 0, IntPtr.Zero,
				IntPtr.Zero,
				this.WndClass.hInstance, IntPtr.Zero);

			return hWnd;
		}

		/// <summary>
		/// Clearing the cached class makes the next WndClass read build a new one that carries the
		/// incremented qualifier in its name.
		/// </summary>
		private void BumpQualifier()
		{
			Global.wndClass = null;
			unchecked {
				Global.domainQualifier++;
			}
		}

		/// <summary>
		/// Does nothing for an instance whose window was never created. The notification
		/// registration is released last in every other case.
		/// </summary>
		private void Dispose()
		{
			if (this.windowHandle == IntPtr.Zero)
				return;

			// release events from DefWindowProc to allow this DLL to shutdown
			if (this.DefWindowProcAddr != IntPtr.Zero) {
				// Setting both the window and the class procedure to DefWindowProc stops native
				// code from calling the managed WindowProc, and leaves the class in the state that
				// CreateBroadcastWindow detects and re-registers.
				SafeNativeMethods.SetWindowLongPtr(this.windowHandle, SafeNativeMethods.GWL_WNDPROC,
					this.DefWindowProcAddr);
				SafeNativeMethods.SetClassLongPtr(this.windowHandle, SafeNativeMethods.GCL_WNDPROC,
					this.DefWindowProcAddr);
			}
			// DestroyWindow fails when called from a thread other than the one that created the
			// window; the window is then asked to close with WM_CLOSE, and the class is
			// unregistered only after a successful destroy.
			if (!SafeNativeMethods.DestroyWindow(this.windowHandle)) {
				SafeNativeMethods.PostMessage(this.windowHandle, (uint) WindowMessage.WM_CLOSE, UIntPtr.Zero, IntPtr.Zero);
			} else {
				SafeNativeMethods.UnregisterClass(this.WndClass.lpszClassName, this.WndClass.hInstance);
			}

			SafeNativeMethods.UnregisterDeviceNotification(this.deviceNotifyHandle);
		}

		/// <summary>
		/// Handles WM_DEVICECHANGE by posting work back to its own window instead of raising events
		/// inside the notification, then raises events when those posted messages arrive.
		/// </summary>
		private IntPtr WindowProc(IntPtr hWnd, uint uMsg, UIntPtr wParam, IntPtr lParam)
		{
			const uint deviceArrivalEvent = 0x8000;
			const uint deviceRemoveCompleteEvent = 0x8004;
			const uint deviceNodesChangedEvent = 0x0007;

			switch (uMsg) {
				case (uint) WindowMessage.WM_DEVICECHANGE: {
					uint wParamInt = (uint) wParam;
					if (wParamInt == deviceArrivalEvent || wParamInt == deviceRemoveCompleteEvent) {
						// lParam is a pointer
						SafeNativeMethods.DEV_BROADCAST_HDR hdr =
							(SafeNativeMethods.DEV_BROADCAST_HDR)
							Marshal.PtrToStructure(lParam, typeof(SafeNativeMethods.DEV_BROADCAST_HDR));

						// Only device interface notifications are forwarded; other device types
						// fall through to DefWindowProc without raising anything.
						if (hdr.dbch_devicetype == SafeNativeMethods.DBT_DEVTYP_DEVICEINTERFACE) {
							// make a structure of the right type from the pointer
							SafeNativeMethods.DEV_BROADCAST_DEVICEINTERFACE deviceInterface =
								(SafeNativeMethods.DEV_BROADCAST_DEVICEINTERFACE) Marshal.PtrToStructure(lParam,
									typeof(SafeNativeMethods.DEV_BROADCAST_DEVICEINTERFACE));

							// copy the device path to global memory
							lParam = Marshal.StringToHGlobalAuto(Marshal.PtrToStringAuto(lParam + (int) Marshal
								.OffsetOf(typeof(SafeNativeMethods.DEV_BROADCAST_DEVICEINTERFACE), "dbcc_name")));

							// The posted lParam owns the copied name string in global memory; the
							// matching case below frees it after the event is raised, because the
							// notification's own buffer is valid only during this call.
							if (wParamInt == deviceArrivalEvent) {
								SafeNativeMethods.PostMessage(this.windowHandle, MsgDeviceArrival, UIntPtr.Zero,
									lParam);
							} else {
								SafeNativeMethods.PostMessage(this.windowHandle, MsgDeviceRemoveComplete, UIntPtr.Zero,
									lParam);
							}
						}
					} else {
						// Device node changes carry no name, so a zero lParam is posted and
						// OnDeviceChange raises its event with a null name.
						if (wParamInt == deviceNodesChangedEvent) {
							SafeNativeMethods.PostMessage(this.windowHandle, MsgDeviceChange, UIntPtr.Zero, IntPtr.Zero);
						}
					}
				}
					// Every WM_DEVICECHANGE, forwarded or not, still goes on to DefWindowProc.
					break;
				case MsgDeviceChange:
					this.OnDeviceChange();
					return IntPtr.Zero;
				case MsgDeviceArrival:
					// The finally block frees the copied string even when raising the event
					// throws.
					try {
						string device = Marshal.PtrToStringAuto(lParam);
						this.OnDeviceArrival(device);
						return IntPtr.Zero;
					} finally {
						if (lParam != IntPtr.Zero) {
							Marshal.FreeHGlobal(lParam);
						}
					}
				case MsgDeviceRemoveComplete:
					try {
						string device = Marshal.PtrToStringAuto(lParam);
						this.OnDeviceRemoveComplete(device);
						return IntPtr.Zero;
					} finally {
						if (lParam != IntPtr.Zero) {
							Marshal.FreeHGlobal(lParam);
						}
					}
			}

			return SafeNativeMethods.DefWindowProc(hWnd, uMsg, wParam, lParam);
		}

		/// <summary>
		/// Body of the background window thread. It must create the window itself, because a
		/// window's messages are delivered only to the thread that created it.
		/// </summary>
		private void WindowThreadProc()
		{
			try {
				this.Initialize();
				eventWindowReady.Set();

				if ((this.windowHandle != IntPtr.Zero)) {
					const uint wakeMask = 0xFF;
					const uint flags = SafeNativeMethods.MWMO_INPUTAVAILABLE;
					const uint waitMilliseconds = 100;
					const uint waitTimeoutResult = 258;
					SafeNativeMethods.MSG msg = new SafeNativeMethods.MSG();

					bool terminated = false;

					// Waits up to 100 ms for input; on the named timeout result it sleeps 1 ms and
					// waits again, otherwise it drains the whole queue.
					while (!terminated) {
						uint result = SafeNativeMethods.MsgWaitForMultipleObjectsEx(0, IntPtr.Zero,
							waitMilliseconds,
							wakeMask,
							flags);
						if (result == waitTimeoutResult) {
							Thread.Sleep(1);
							continue;
						}

						// PeekMessage with a zero window handle also returns the thread message
						// WM_QUIT that Shutdown posts, which ends the outer loop.
						while (SafeNativeMethods.PeekMessage(out msg, IntPtr.Zero, 0, 0, SafeNativeMethods.PM_REMOVE)) {
							if (msg.message == (int) WindowMessage.WM_QUIT) {
								terminated = true;
								break;
							} else {
								SafeNativeMethods.TranslateMessage(ref msg);
								SafeNativeMethods.DispatchMessage(ref msg);
							}
						}
					}
				}
			} catch {
				// Setting the ready event here too keeps EnsureDeviceEvents from waiting forever
				// when Initialize or the loop throws.
				eventWindowReady.Set();
			}

			// Disposal runs on this thread, so DestroyWindow is called by the window's creator;
			// eventThreadTerminated exists only when Shutdown is waiting.
			this.Dispose();
			if (eventThreadTerminated != null) {
				eventThreadTerminated.Set();
			}
		}
	}
}
