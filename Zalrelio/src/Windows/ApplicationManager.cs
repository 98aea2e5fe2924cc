using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

using Zalrelio.Properties;
using Zalrelio.Win32;

namespace Zalrelio.Windows
{
  public abstract class ApplicationManager : IDisposable
  {
    private static ApplicationManager applicationManager;

    internal static readonly TimeSpan IpcTimeout = TimeSpan.FromMilliseconds(5000);

    // Object to synchronize instance creation and disposing.
    private static readonly object InstanceLock = new object();

    // Ensures singleton per application domain.
    private static bool createdInThisDomain;

    private readonly bool singleInstance;
    private readonly bool firstInstance;
    private readonly String splashScreenResourceName;
    private readonly Mutex mutex;
    private readonly MemoryMappedFile sharedMemory;
    private readonly EventWaitHandle waitHandle;

    private RegisteredWaitHandle registeredEvent;

    private Application application;

    protected ApplicationManager(
      bool singleInstance,
      String splashScreenResourceName)
    {
      this.singleInstance = singleInstance;
      this.splashScreenResourceName = splashScreenResourceName;

      lock (InstanceLock)
      {
        // createdInThisDomain is never reset, not even by Dispose, so a second construction in the
        // same domain always throws.
        if (createdInThisDomain)
        {
          throw new InvalidOperationException(
            String.Format(
              CultureInfo.CurrentCulture,
              Resources.InvalidOperation_MultiSingleton,
              typeof(ApplicationManager)));
        }

        // The ID combines the type-library GUID with the major and minor version, so builds that
        // differ only in build or revision number share one instance.
        var instanceID = GetApplicationInstanceID(Assembly.GetEntryAssembly());

        waitHandle = new EventWaitHandle(false, EventResetMode.AutoReset, instanceID + "Event", out firstInstance);
        mutex = new Mutex(false, instanceID + "Mutex", out firstInstance);
        // The size is Encoding.Unicode.GetMaxByteCount(32768) = (32768 + 1) * 2 = 65538 bytes,
        // shared by every process with the same instance ID.
        sharedMemory = MemoryMappedFile.CreateOrOpen(
          instanceID + "Memory",
          Encoding.Unicode.GetMaxByteCount(short.MaxValue + 1));

        applicationManager = this;
        createdInThisDomain = true;
      }

      // Clean the shared memory.
      if (firstInstance)
      {
        // A count of -1 marks the block as holding no pending arguments;
        // ReceiveCommandLineArguments returns early on any negative count.
        using (var stream = sharedMemory.CreateViewStream())
        {
          // ReSharper disable AssignNullToNotNullAttribute
          using (var writer = new BinaryWriter(stream, Encoding.Unicode))
          // ReSharper restore AssignNullToNotNullAttribute
            writer.Write(-1);
        }
      }
    }

    public static ApplicationManager Current
    {
      get { return applicationManager; }
    }

    public Application Application
    {
      get { return application; }
    }

    public bool SingleInstance
    {
      get { return singleInstance; }
    }

    public bool FirstInstance
    {
      get { return firstInstance; }
    }

    protected abstract Application CreateApplication();

    /// <summary>
    /// Calls are compiled only into DEBUG builds of the caller. The call throws if the private
    /// fields do not exist.
    /// </summary>
    [Conditional("DEBUG")]
    public static void ForceTheme(bool active, string themeName, string themeColor)
    {
      // Set MS.Win32.UxThemeWrapper._isActive to the given value.
      var uxThemeWrapperType = Type.GetType("MS.Win32.UxThemeWrapper, PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
      // ReSharper disable PossibleNullReferenceException
      uxThemeWrapperType.GetField("_isActive", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, active);

      if (active)
      {
        // Set MS.Win32.UxThemeWrapper._themeName to the given value.
        uxThemeWrapperType.GetField("_themeName", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, themeName);
        // Set MS.Win32.UxThemeWrapper._themeColor to the given value.
        uxThemeWrapperType.GetField("_themeColor", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, themeColor);
      }
      // ReSharper restore PossibleNullReferenceException
    }

    public static void AddPathToRecentDocs(String path)
    {
      if (path == null)
        throw new ArgumentNullException("path");

      // The path is made absolute first, and the unmanaged copy is freed in finally even if the
      // shell call throws.
      var fileName = Marshal.StringToCoTaskMemUni(Path.GetFullPath(path));
      try
      {
        SafeNativeMethods.SHAddToRecentDocs(SafeNativeMethods.SHARD.SHARD_PATHW, fileName);
      }
      finally
      {
        Marshal.FreeCoTaskMem(fileName);
      }
    }

    public Int32 Run(String[] args)
    {
      if (args == null)
        throw new ArgumentNullException("args");

      // If the application must run in a single instance and it is not the first,
      // send the command-line arguments to the first instance and return.
      if (singleInstance && !firstInstance)
      {
        SendCommandLineArguments(args);
        return 1152;
      }

      if (splashScreenResourceName != null)
      {
        var splashScreen = new SplashScreen(splashScreenResourceName);
        // With true, the splash screen closes by itself once the application has loaded.
        splashScreen.Show(true);
      }

      application = CreateApplication();

      application.Startup += Application_Startup;
      try
      {
        return application.Run();
      }
      finally
      {
        // Clearing the field stops later IPC callbacks from dispatching to an application that has
        // finished running.
        application = null;
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Set the restart command line of the process.
    /// The restart command line may be overwritten at any time.
    /// It is automatically cleared if the application is successfully closed.
    /// </summary>
    /// <param name="args">The arguments to pass to the application when it is restarted.</param>
    /// <remarks>
    /// The restart command line includes only the arguments to be passed to the executable, i.e. the first item of the array is
    /// also an argument.
    /// 
    /// Let us say we run this in a command prompt:
    /// foo.exe "A B C" D
    /// So passing {foo.exe, E } will produce the following command line:
    /// foo.exe foo.exe E
    /// </remarks>
    public void UpdateRestartCommandLineArguments(string[] args)
    {
      if (args == null)
        throw new ArgumentNullException("args");

      var regexEscapeDoubleQuotes = new Regex("(\\\\*)\"", RegexOptions.Compiled);
      var regexEscapeStringWhiteSpace = new Regex(@"^(.*\s.*?)(\\*)$", RegexOptions.Compiled);

      var builder = new StringBuilder();
      foreach (var arg in args)
      {
        if (String.IsNullOrEmpty(arg))
          continue;
        // Each run of n backslashes before a double quote becomes 2n+1 backslashes before it, so
        // the quote stays literal when the command line is split again. For example, a"b becomes
        // a\"b and a\"b becomes a\\\"b.
        var escapedArg = regexEscapeDoubleQuotes.Replace(arg, @"$1\$0");
        // Arguments containing white space are wrapped in quotes, and their trailing backslashes
        // are doubled so the closing quote is not escaped. For example, C:\My Dir\ becomes "C:\My
        // Dir\\".
        escapedArg = regexEscapeStringWhiteSpace.Replace(escapedArg, "\"$1$2$2\"");
        // Once an argument would reach the limit, it and every later argument are dropped whole;
        // none is cut in the middle.
        if (builder.Length + escapedArg.Length >= SafeNativeMethods.RESTART_MAX_CMD_LINE - 1)
          break;
        builder.Append(escapedArg);
        builder.Append(' ');
      }

      if (builder.Length > 0)
        builder.Length = builder.Length - 1;

      SafeNativeMethods.RegisterApplicationRestart(builder.ToString(), 0);
    }

    protected virtual void OnStartUp(object sender, StartupEventArgs e)
    {
      ProcessCommandLineArguments(e.Args, false);

      // An infinite timeout waits forever, and false keeps the registration repeating, so each Set
      // of the auto-reset event delivers one callback.
      var registeredWaitHandle = ThreadPool.RegisterWaitForSingleObject(waitHandle, ReceiveCommandLineArguments, null, Timeout.Infinite, false);
      // Only one wait registration may exist. Any previous one is swapped out and unregistered,
      // and OnExit and Dispose use the same exchange, so each registration is unregistered exactly
      // once.
      registeredWaitHandle = Interlocked.Exchange(ref registeredEvent, registeredWaitHandle);
      if (registeredWaitHandle != null)
        registeredWaitHandle.Unregister(null);

      // The restart command line registered at startup has no arguments;
      // UpdateRestartCommandLineArguments replaces it.
      SafeNativeMethods.RegisterApplicationRestart(null, 0);
    }

    protected virtual void OnExit(object sender, ExitEventArgs e)
    {
      RegisteredWaitHandle registeredWaitHandle = Interlocked.Exchange(ref registeredEvent, null);
      if (registeredWaitHandle != null)
        registeredWaitHandle.Unregister(null);
    }

    protected virtual void Dispose(bool disposing)
    {
      RegisteredWaitHandle registeredWaitHandle = Interlocked.Exchange(ref registeredEvent, null);
      if (registeredWaitHandle != null)
        registeredWaitHandle.Unregister(null);

      lock (InstanceLock)
      {
        if (waitHandle != null)
          waitHandle.Dispose();
        if (mutex != null)
          mutex.Dispose();
        if (sharedMemory != null)
          sharedMemory.Dispose();
        // Current is cleared only if it still refers to this instance.
        if (applicationManager == this)
          applicationManager = null;
      }
    }

    #region IPC

    private static string GetApplicationInstanceID(Assembly assembly)
    {
      if (assembly == null)
        throw new ArgumentNullException("assembly");

      var typeLibrary = Marshal.GetTypeLibGuidForAssembly(assembly);
      var version = assembly.GetName().Version;

      return String.Format(CultureInfo.InvariantCulture, "{0}{1}.{2}", typeLibrary, version.Major, version.Minor);
    }

    private static Boolean FindAndActivateTopLevelWindow(IntPtr hwnd, IntPtr lParam)
    {
      uint processID;
      SafeNativeMethods.GetWindowThreadProcessId(hwnd, out processID);
      // lParam carries the process ID passed by ProcessCommandLineArguments.
      if ((IntPtr)processID == lParam)
      {
        if (SafeNativeMethods.IsWindowEnabled(hwnd) && SafeNativeMethods.IsWindowVisible(hwnd))
        {
          // giving precedence to restore the minimized window so the activation looks better
          if (SafeNativeMethods.IsIconic(hwnd))
            SafeNativeMethods.ShowWindow(hwnd, SafeNativeMethods.SHOW_WINDOW_CMD.SW_RESTORE);

          // This is will activate the top-level window if it's the first window of a thread and the
          // application is not in the foreground, otherwise will just flash the taskbar button.
          // Please see http://blogs.msdn.com/b/oldnewthing/archive/2008/11/07/9033026.aspx and
          // http://blogs.msdn.com/b/winsdk/archive/2009/07/14/launching-an-application-to-the-foreground.aspx 
          // for details.
          SafeNativeMethods.SetForegroundWindow(hwnd);

          // Returning false stops EnumWindows at the first enabled, visible window of this
          // process.
          return false;
        }
      }

      return true;
    }

    private void ProcessCommandLineArguments(String[] args, bool activate)
    {
      if (activate)
      {
        // Try to activate the top-level window of the current process
        SafeNativeMethods.EnumWindows(FindAndActivateTopLevelWindow, new IntPtr(Process.GetCurrentProcess().Id));
      }

      var processor = application as ICommandLineArgumentsProcessor;
      if (processor != null)
        processor.ProcessCommandLineArguments(args);
    }

    private void SendCommandLineArguments(string[] args)
    {
      if (args == null)
        throw new ArgumentNullException("args");

      bool mutexLocked;
      try
      {
        mutexLocked = mutex.WaitOne(IpcTimeout);
      }
      catch (AbandonedMutexException)
      {
        mutexLocked = true;
      }

      // If the mutex cannot be acquired within IpcTimeout, the arguments are dropped without
      // error.
      if (!mutexLocked)
        return;

      try
      {
        using (var stream = sharedMemory.CreateViewStream())
        {
          // ReSharper disable AssignNullToNotNullAttribute
          using (var writer = new BinaryWriter(stream, Encoding.Unicode))
          // ReSharper restore AssignNullToNotNullAttribute
          {
            // The layout is an Int32 count followed by length-prefixed UTF-16 strings, the same
            // layout ReceiveCommandLineArguments reads back.
            writer.Write(args.Length);
            foreach (var arg in args)
              writer.Write(arg);
          }
        }

        // Foreground permission is granted before the event is set, so it is already in place when
        // the first instance calls SetForegroundWindow.
        SafeNativeMethods.AllowSetForegroundWindow(SafeNativeMethods.ASFW_ANY);
        // The event is set while the mutex is still held, so the receiver cannot read until the
        // write is complete and the mutex is released.
        waitHandle.Set();
      }
      finally
      {
        mutex.ReleaseMutex();
      }
    }

    private void ReceiveCommandLineArguments(Object state, Boolean timedOut)
    {
      if (timedOut)
        return;

      bool mutexLocked;
      try
      {
        mutexLocked = mutex.WaitOne(IpcTimeout);
      }
      catch (AbandonedMutexException)
      {
        mutexLocked = true;
      }

      if (!mutexLocked)
        return;

      var args = new string[0];
      try
      {
        using (var stream = sharedMemory.CreateViewStream())
        {
          // ReSharper disable AssignNullToNotNullAttribute
          using (var reader = new BinaryReader(stream, Encoding.Unicode))
          // ReSharper restore AssignNullToNotNullAttribute
          {
            var count = reader.ReadInt32();
            if (count < 0)
              return;

            args = new string[count];
            for (var i = 0; i < count; i++)
              args[i] = reader.ReadString();
          }
        }

        // The block is reset to -1 after reading so the same arguments are not delivered twice.
        using (var stream = sharedMemory.CreateViewStream())
        {
          // ReSharper disable AssignNullToNotNullAttribute
          using (var writer = new BinaryWriter(stream, Encoding.Unicode))
          // ReSharper restore AssignNullToNotNullAttribute
            writer.Write(-1);
        }
      }
      finally
      {
        mutex.ReleaseMutex();
      }

      // The field is copied to a local because Run's finally block can clear it on another thread.
      var application = this.application;
      if (application != null)
      {
        // The callback runs on a thread-pool thread, so the arguments are marshalled to the
        // dispatcher thread, which blocks until they are processed.
        if (application.Dispatcher.CheckAccess())
          ProcessCommandLineArguments(args, true);
        else
          application.Dispatcher.Invoke(
            new Action<String[], bool>(ProcessCommandLineArguments),
            args,
            true);
      }
    }

    private void Application_Startup(object sender, StartupEventArgs e)
    {
      var application = (Application)sender;
      // Unsubscribing makes startup handling run once, and Exit is hooked only after OnStartUp has
      // completed.
      application.Startup -= Application_Startup;

      OnStartUp(sender, e);

      application.Exit += Application_Exit;
    }

    private void Application_Exit(object sender, ExitEventArgs e)
    {
      var application = (Application)sender;
      application.Exit -= Application_Exit;

      OnExit(sender, e);
    }
    #endregion
  }

  [SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes")]
  public class ApplicationManager<TApplication> : ApplicationManager
    where TApplication : Application, ICommandLineArgumentsProcessor, new()
  {
    public ApplicationManager(bool singleInstance)
      : this(singleInstance, null)
    { }

    public ApplicationManager(bool singleInstance, String splashScreenResourceName)
      : base(singleInstance, splashScreenResourceName)
    { }

    protected override Application CreateApplication()
    {
      // Applications defined in XAML must have their components connected before they are run.
      var application = new TApplication();

      // Initialize the components of the application before returning it.
      var component = application as System.Windows.Markup.IComponentConnector;
      if (component != null)
        component.InitializeComponent();

      return application;
    }
  }
}
