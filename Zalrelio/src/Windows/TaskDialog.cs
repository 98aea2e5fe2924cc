/*
 * Wraps the native Windows task dialog. Each TaskDialog instance keeps one TASKDIALOGCONFIG whose
 * fields the properties read and write, and Show hands that config to TaskDialogIndirect, which
 * does not return until the dialog closes. While the dialog is open, the native side calls
 * Callback, which records the window handle in hwnd. Setters that see a valid hwnd also push their
 * change to the live dialog with SendMessage. Progress settings live in two places: the progress
 * flags in dwFlags decide the bar at creation, and progressState and progressValue drive live
 * updates, which Callback replays once the dialog is constructed. The static Show overloads fill
 * in defaults and forward to the instance Show.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Zalrelio.Win32;

namespace Zalrelio.Windows
{
    public class TaskDialog
    {
        #region private fields

        /// <summary>
        /// Mask made by OR-ing every TaskDialogOptions value; Options only reads and accepts bits
        /// inside it, and the progress bar flags are part of it.
        /// </summary>
        private static readonly TaskDialogOptions userOptions = Enum.GetValues(typeof(TaskDialogOptions)).Cast
            <TaskDialogOptions>().Aggregate((a, b) => a | b);

        /// <summary>
        /// One native configuration is built per instance and every property stores into it; Show
        /// passes it as it stands, so values set before Show decide how the dialog is created.
        /// </summary>
        private readonly SafeNativeMethods.TASKDIALOGCONFIG config;
        /// <summary>
        /// INVALID_HANDLE_VALUE means no dialog is open; Callback sets the real handle and puts
        /// this value back on TDN_DESTROYED, and the setters, Show and Cancel all test it.
        /// </summary>
        private IntPtr hwnd = SafeNativeMethods.INVALID_HANDLE_VALUE;
        /// <summary>
        /// Kept apart from dwFlags because the flags only say which kind of bar is shown, while
        /// Error and Paused need messages sent to a live dialog.
        /// </summary>
        private TaskDialogProgressState progressState;
        /// <summary>
        /// A fraction from 0 to 1, turned into a rounded percent whenever it is sent to the dialog.
        /// </summary>
        private double progressValue;

        #endregion

        #region construction

        /// <summary>
        /// The callback is hooked up here so every dialog shown from this instance reports its
        /// handle; setting Options later replaces both starting flags, since both belong to the
        /// mask.
        /// </summary>
        public TaskDialog()
        {
            config = new SafeNativeMethods.TASKDIALOGCONFIG
            {
                dwFlags = (int) (TaskDialogOptions.AllowDialogCancellation | TaskDialogOptions.PositionRelativeToWindow),
                pszWindowTitle = string.Empty,
                pfCallback = Callback
            };
        }

        #endregion

        #region public properties

        public TaskDialogOptions Options
        {
            // Bits in dwFlags outside the mask are hidden from callers.
            get => (TaskDialogOptions) (config.dwFlags & (int) userOptions);
            set
            {
                // Any bit not named by TaskDialogOptions is rejected before dwFlags is touched, so
                // a failed set changes nothing.
                if (((int) value & ~(int) userOptions) != 0)
                    throw new ArgumentOutOfRangeException("value");

                // Clear the enum bits first, then OR in the new value, so flags outside the mask
                // survive, and so do the progress bar flags that ProgressState has chosen.
                config.dwFlags &= ~(int) userOptions | (progressState != TaskDialogProgressState.None ? (int) (TaskDialogOptions.ShowProgressBar | TaskDialogOptions.ShowMarqueeProgressBar) : 0);
                // For example, with ProgressState Indeterminate, setting Options to CenterOwner
                // still leaves the marquee flag on, because the step above kept it.
                config.dwFlags |= (int) value;
            }
        }

        /// <summary>
        /// Button, Caption and DefaultResult only change the stored config and send no message to
        /// an open dialog, so they take effect at the next Show.
        /// </summary>
        public TaskDialogButton Button
        {
            get => (TaskDialogButton) config.dwCommonButtons;
            set => config.dwCommonButtons = (int) value;
        }

        public string Caption
        {
            get => config.pszWindowTitle;
            set => config.pszWindowTitle = value;
        }

        public TaskDialogResult DefaultResult
        {
            get => (TaskDialogResult) config.nDefaultButton;
            set => config.nDefaultButton = (int) value;
        }

        public string MainInstruction
        {
            get => config.pszMainInstruction;
            set
            {
                // Unchanged text is ignored, so no message is sent for it.
                if (value != config.pszMainInstruction)
                {
                    config.pszMainInstruction = value;
                    if (hwnd != SafeNativeMethods.INVALID_HANDLE_VALUE)
                    {
                        // The text is copied to an unmanaged UTF-16 buffer because the message
                        // carries a pointer; null is sent as a zero pointer.
                        var lParam = config.pszMainInstruction != null
                            ? Marshal.StringToHGlobalUni(config.pszMainInstruction)
                            : IntPtr.Zero;
                        // SendMessage returns only after the dialog has handled the message, which
                        // is why the buffer can be freed right after.
                        SafeNativeMethods.SendMessage(hwnd, (uint) SafeNativeMethods.TASKDIALOG_MESSAGES.TDM_SET_ELEMENT_TEXT, (UIntPtr) (uint) SafeNativeMethods.TASKDIALOG_ELEMENTS.TDE_MAIN_INSTRUCTION, lParam);
                        if (lParam != IntPtr.Zero)
                            Marshal.FreeHGlobal(lParam);
                    }
                }
            }
        }

        public string Content
        {
            get => config.pszContent;
            set
            {
                // Same steps as MainInstruction, aimed at the content element.
                if (value != config.pszContent)
                {
                    config.pszContent = value;
                    if (hwnd != SafeNativeMethods.INVALID_HANDLE_VALUE)
                    {
                        var lParam = config.pszContent != null ? Marshal.StringToHGlobalUni(config.pszContent) : IntPtr.Zero;
                        SafeNativeMethods.SendMessage(hwnd, (uint) SafeNativeMethods.TASKDIALOG_MESSAGES.TDM_SET_ELEMENT_TEXT, (UIntPtr) (uint) SafeNativeMethods.TASKDIALOG_ELEMENTS.TDE_CONTENT, lParam);
                        if (lParam != IntPtr.Zero)
                            Marshal.FreeHGlobal(lParam);
                    }
                }
            }
        }

        public TaskDialogImage Icon
        {
            // The icon enum is stored as a number in the icon handle field and cast back here, so
            // only values that fit in an int round-trip.
            get => (TaskDialogImage) (int) config.hMainIcon;
            set
            {
                if ((int) value != (int) config.hMainIcon)
                {
                    config.hMainIcon = (IntPtr) (int) value;
                    if (hwnd != SafeNativeMethods.INVALID_HANDLE_VALUE)
                    {
                        // TDM_UPDATE_ICON with TDIE_ICON_MAIN swaps the main icon of the open
                        // dialog to the new value.
                        SafeNativeMethods.SendMessage(hwnd, (uint) SafeNativeMethods.TASKDIALOG_MESSAGES.TDM_UPDATE_ICON, (UIntPtr) (uint) SafeNativeMethods.TASKDIALOG_ICON_ELEMENTS.TDIE_ICON_MAIN, config.hMainIcon);
                    }
                }
            }
        }

        public TaskDialogProgressState ProgressState
        {
            get => progressState;
            set
            {
                // Undefined enum values, such as an integer cast to the enum, are rejected.
                if (!Enum.IsDefined(typeof(TaskDialogProgressState), value))
                    throw new ArgumentOutOfRangeException("value");

                if (value != progressState)
                {
                    progressState = value;
                    // Both progress flags are cleared first so at most one is set below; None
                    // leaves both off, so no bar is asked for at the next Show.
                    config.dwFlags &= ~((int) TaskDialogOptions.ShowProgressBar | (int) TaskDialogOptions.ShowMarqueeProgressBar);
                    switch (progressState)
                    {
                        case TaskDialogProgressState.Normal:
                        case TaskDialogProgressState.Error:
                        case TaskDialogProgressState.Paused:
                            config.dwFlags |= (int) TaskDialogOptions.ShowProgressBar;
                            break;

                        case TaskDialogProgressState.Indeterminate:
                            config.dwFlags |= (int) TaskDialogOptions.ShowMarqueeProgressBar;
                            break;
                    }
                    if (hwnd != SafeNativeMethods.INVALID_HANDLE_VALUE)
                    {
                        // The first message switches the bar between marquee and normal style, the
                        // second starts or stops the marquee animation; both get 1 only for
                        // Indeterminate.
                        SafeNativeMethods.SendMessage(hwnd, (uint) SafeNativeMethods.TASKDIALOG_MESSAGES.TDM_SET_MARQUEE_PROGRESS_BAR, progressState == TaskDialogProgressState.Indeterminate ? (UIntPtr) 1 : UIntPtr.Zero, IntPtr.Zero);
                        SafeNativeMethods.SendMessage(hwnd, (uint) SafeNativeMethods.TASKDIALOG_MESSAGES.TDM_SET_PROGRESS_BAR_MARQUEE, progressState == TaskDialogProgressState.Indeterminate ? (UIntPtr) 1 : UIntPtr.Zero, IntPtr.Zero);
                        // Position is re-sent from progressValue so the bar matches it after the
                        // style change; adding 0.5 before the cast rounds to the nearest percent,
                        // e.g. 0.374 gives 37.4 + 0.5 = 37.9, sent as 37.
                        SafeNativeMethods.SendMessage(hwnd, (uint) SafeNativeMethods.TASKDIALOG_MESSAGES.TDM_SET_PROGRESS_BAR_POS, (UIntPtr) (uint) (progressValue * 100 + 0.5), IntPtr.Zero);
                        switch (progressState)
                        {
                            case TaskDialogProgressState.Error:
                            case TaskDialogProgressState.Paused:
                                // Error and Paused pass their own numeric value as the bar state;
                                // every other state, Indeterminate included, sets PBST_NORMAL.
                                SafeNativeMethods.SendMessage(hwnd, (uint) SafeNativeMethods.TASKDIALOG_MESSAGES.TDM_SET_PROGRESS_BAR_STATE, (UIntPtr) (uint) progressState, IntPtr.Zero);
                                break;

                            default:
                                SafeNativeMethods.SendMessage(hwnd, (uint) SafeNativeMethods.TASKDIALOG_MESSAGES.TDM_SET_PROGRESS_BAR_STATE, (UIntPtr) (uint) SafeNativeMethods.TASKDIALOG_PROGRESS_BAR_STATES.PBST_NORMAL, IntPtr.Zero);
                                break;
                        }
                    }
                }
            }
        }

        public double ProgressValue
        {
            get => progressValue;
            set
            {
                // NaN becomes 0 and other values are clamped to 0..1, e.g. 1.7 becomes 1 and -0.2
                // becomes 0, so the percent sent below stays between 0 and 100.
                if (double.IsNaN(value))
                    value = 0;
                value = Math.Max(value, 0);
                value = Math.Min(value, 1);

                if (value != progressValue)
                {
                    progressValue = value;
                    if (hwnd != SafeNativeMethods.INVALID_HANDLE_VALUE)
                    {
                        // Rounded to the nearest percent as in ProgressState; a change too small
                        // to move the percent still sends the same position.
                        SafeNativeMethods.SendMessage(hwnd, (uint) SafeNativeMethods.TASKDIALOG_MESSAGES.TDM_SET_PROGRESS_BAR_POS, (UIntPtr) (uint) (progressValue * 100 + 0.5), IntPtr.Zero);
                    }
                }
            }
        }

        #endregion

        #region public static methods

        public static void Beep(TaskDialogSound sound)
        {
            // MessageBeep reports failure by returning false, and ThrowLastWin32Error is then
            // called with the Win32 error still pending.
            if (!SafeNativeMethods.MessageBeep((uint) sound))
                SafeNativeMethods.ThrowLastWin32Error();
        }

        public static TaskDialogResult Show(string content, string mainInstruction)
        {
            // The short overloads fill in an empty caption, the OK button, no icon, no default
            // result, CenterOwner and no owner, then forward to the full overload.
            return Show(null, content, mainInstruction, string.Empty, TaskDialogButton.OK, TaskDialogImage.None, TaskDialogResult.None, TaskDialogOptions.CenterOwner);
        }

        public static TaskDialogResult Show(string content, string mainInstruction, string caption)
        {
            return Show(null, content, mainInstruction, caption, TaskDialogButton.OK, TaskDialogImage.None, TaskDialogResult.None, TaskDialogOptions.CenterOwner);
        }

        public static TaskDialogResult Show(string content, string mainInstruction, string caption, TaskDialogButton button)
        {
            return Show(null, content, mainInstruction, caption, button, TaskDialogImage.None, TaskDialogResult.None, TaskDialogOptions.CenterOwner);
        }

        public static TaskDialogResult Show(string content, string mainInstruction, string caption, TaskDialogButton button, TaskDialogImage icon)
        {
            return Show(null, content, mainInstruction, caption, button, icon, TaskDialogResult.None, TaskDialogOptions.CenterOwner);
        }

        public static TaskDialogResult Show(string content, string mainInstruction, string caption, TaskDialogButton button, TaskDialogImage icon, TaskDialogResult defaultResult)
        {
            return Show(null, content, mainInstruction, caption, button, icon, defaultResult, TaskDialogOptions.CenterOwner);
        }

        public static TaskDialogResult Show(string content, string mainInstruction, string caption, TaskDialogButton button, TaskDialogImage icon, TaskDialogResult defaultResult, TaskDialogOptions options)
        {
            return Show(null, content, mainInstruction, caption, button, icon, defaultResult, options);
        }

        public static TaskDialogResult Show(Window owner, string content, string mainInstruction)
        {
            return Show(owner, content, mainInstruction, string.Empty, TaskDialogButton.OK, TaskDialogImage.None, TaskDialogResult.None, TaskDialogOptions.CenterOwner);
        }

        public static TaskDialogResult Show(Window owner, string content, string mainInstruction, string caption)
        {
            return Show(owner, content, mainInstruction, caption, TaskDialogButton.OK, TaskDialogImage.None, TaskDialogResult.None, TaskDialogOptions.CenterOwner);
        }

        public static TaskDialogResult Show(Window owner, string content, string mainInstruction, string caption, TaskDialogButton button)
        {
            return Show(owner, content, mainInstruction, caption, button, TaskDialogImage.None, TaskDialogResult.None, TaskDialogOptions.CenterOwner);
        }

        public static TaskDialogResult Show(Window owner, string content, string mainInstruction, string caption, TaskDialogButton button, TaskDialogImage icon)
        {
            return Show(owner, content, mainInstruction, caption, button, icon, TaskDialogResult.None, TaskDialogOptions.CenterOwner);
        }

        public static TaskDialogResult Show(Window owner, string content, string mainInstruction, string caption, TaskDialogButton button, TaskDialogImage icon, TaskDialogResult defaultResult)
        {
            return Show(owner, content, mainInstruction, caption, button, icon, defaultResult, TaskDialogOptions.CenterOwner);
        }

        public static TaskDialogResult Show(Window owner, string content, string mainInstruction, string caption, TaskDialogButton button, TaskDialogImage icon, TaskDialogResult defaultResult, TaskDialogOptions options)
        {
            // Options is assigned first, and none of the later properties touch dwFlags; since
            // hwnd is still invalid, the text and icon setters only store their values.
            var dialog = new TaskDialog
            {
                Options = options,
                Button = button,
                Caption = caption,
                MainInstruction = mainInstruction,
                Content = content,
                Icon = icon,
                DefaultResult = defaultResult
            };
            return dialog.Show(owner);
        }

        #endregion

        #region public methods

        public TaskDialogResult Show()
        {
            return Show(null);
        }

        public TaskDialogResult Show(Window owner)
        {
            // A second Show on an instance whose dialog is still open, for example from code
            // running while it is up, is refused, because one config and one hwnd serve only one
            // dialog.
            if (hwnd != SafeNativeMethods.INVALID_HANDLE_VALUE)
                throw new InvalidOperationException();

            // Without an owner, the calling thread's active window becomes the parent, so the
            // dialog still relates to the current window.
            config.hwndParent = owner != null ? new WindowInteropHelper(owner).Handle : SafeNativeMethods.GetActiveWindow();

            // TaskDialogIndirect runs the dialog modally until it closes, so Callback and any live
            // setter messages happen during this call; only the pressed button is kept, and the
            // radio and verification outputs are discarded.
            SafeNativeMethods.TaskDialogIndirect(config, out var button, out _, out _);
            // Keeps this instance reachable until the native call has returned, and with it config
            // and the Callback delegate it holds, so the delegate cannot be collected while the
            // dialog may still call it.
            GC.KeepAlive(this);
            return (TaskDialogResult) button;
        }

        public void Cancel()
        {
            if (hwnd != SafeNativeMethods.INVALID_HANDLE_VALUE)
            {
                // Simulates a press of the Cancel button so the dialog closes as if the user had
                // clicked it; does nothing when no dialog is open.
                SafeNativeMethods.SendMessage(hwnd, (uint) SafeNativeMethods.TASKDIALOG_MESSAGES.TDM_CLICK_BUTTON, (UIntPtr) (uint) TaskDialogResult.Cancel, IntPtr.Zero);
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Runs for every notification from the native dialog. It stores the handle first, so hwnd
        /// is known from the first notification on. On TDN_DESTROYED it resets hwnd, so setters
        /// stop sending and Show can run again. On TDN_DIALOG_CONSTRUCTED it replays the marquee
        /// animation, the position and the Error or Paused state, which the creation flags cannot
        /// express. It always returns 0, leaving every notification to its default handling.
        /// </summary>
        private int Callback(IntPtr hwnd, uint uNotification, UIntPtr wParam, IntPtr lParam, IntPtr dwRefData)
        {
            this.hwnd = hwnd;
            switch (uNotification)
            {
                case (uint) SafeNativeMethods.TASKDIALOG_NOTIFICATIONS.TDN_DESTROYED:
                    this.hwnd = SafeNativeMethods.INVALID_HANDLE_VALUE;
                    break;

                case (uint) SafeNativeMethods.TASKDIALOG_NOTIFICATIONS.TDN_DIALOG_CONSTRUCTED:
                    if (progressState == TaskDialogProgressState.Indeterminate)
                        SafeNativeMethods.SendMessage(this.hwnd, (uint) SafeNativeMethods.TASKDIALOG_MESSAGES.TDM_SET_PROGRESS_BAR_MARQUEE, (UIntPtr) 1, IntPtr.Zero);
                    SafeNativeMethods.SendMessage(this.hwnd, (uint) SafeNativeMethods.TASKDIALOG_MESSAGES.TDM_SET_PROGRESS_BAR_POS, (UIntPtr) (uint) (progressValue * 100 + 0.5), IntPtr.Zero);
                    if (progressState == TaskDialogProgressState.Error || progressState == TaskDialogProgressState.Paused)
                        SafeNativeMethods.SendMessage(this.hwnd, (uint) SafeNativeMethods.TASKDIALOG_MESSAGES.TDM_SET_PROGRESS_BAR_STATE, (UIntPtr) (uint) progressState, IntPtr.Zero);
                    break;
            }
            return 0;
        }

        #endregion
    }
}
