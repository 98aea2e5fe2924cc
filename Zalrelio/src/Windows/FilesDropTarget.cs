/*
 * Accepts files dragged onto a WPF element or onto the COM drop target and reports them as a list
 * of paths. The public WPF handlers convert the event arguments and forward to the explicit
 * IDropTarget methods, which hold the state. DragEnter checks which clipboard formats the data
 * offers and fixes the effect, DragOver repeats that effect, DragLeave clears it, and Drop reads
 * the files. Plain file drops yield their paths directly, while virtual files described by a file
 * group descriptor are copied from their streams into uniquely named read-only files in the temp
 * folder. The resulting paths go to the current application's dropped-files processor and then to
 * the FilesDropped event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Zalrelio.Runtime.InteropServices.ComTypes;
using Zalrelio.Win32;
using IDataObject = System.Runtime.InteropServices.ComTypes.IDataObject;
using Point = System.Drawing.Point;

namespace Zalrelio.Windows
{
    public class FilesDropTarget : IDropTarget
    {
        /// <summary>
        /// The format descriptors are built once; the two named formats get their numeric ids from
        /// RegisterClipboardFormat, which returns the same id for the same name.
        /// </summary>
        private static readonly FORMATETC FormatcHDrop;
        private static readonly FORMATETC FormatcFileGroupDescriptorW;
        private static readonly FORMATETC FormatcFileContents;

        /// <summary>
        /// DragDropEffects value chosen in DragEnter and returned unchanged by every DragOver until
        /// DragLeave or the next DragEnter resets it.
        /// </summary>
        private uint effect;

        /// <summary>
        /// Records which formats the current data object offers; Drop relies on these flags from
        /// the preceding DragEnter and does not query the formats again.
        /// </summary>
        private bool hasHDrop;
        private bool hasFileGroupDescriptorW;
        private bool hasFileContents;

        static FilesDropTarget()
        {
            FormatcHDrop = new FORMATETC
            {
                cfFormat = (short)ClipboardFormat.CF_HDROP,
                dwAspect = DVASPECT.DVASPECT_CONTENT,
                tymed = TYMED.TYMED_HGLOBAL
            };

            FormatcFileGroupDescriptorW = new FORMATETC
            {
                cfFormat = (short)SafeNativeMethods.RegisterClipboardFormat("FileGroupDescriptorW"),
                dwAspect = DVASPECT.DVASPECT_CONTENT,
                tymed = TYMED.TYMED_HGLOBAL
            };

            FormatcFileContents = new FORMATETC
            {
                cfFormat = (short)SafeNativeMethods.RegisterClipboardFormat("FileContents"),
                dwAspect = DVASPECT.DVASPECT_CONTENT,
                tymed = TYMED.TYMED_ISTREAM
            };
        }

        public event EventHandler<FilesDroppedEventArgs> FilesDropped;

        /// <summary>
        /// When overridden, determines whether a file with a particular extension is accepted to be dropped.
        /// </summary>
        /// <param name="extension">The file extension including the period (dot).</param>
        /// <returns>
        /// <see langword="true" /> when a file with the specified extension is accepted to be dropped; otherwise,
        /// <see langword="false" />.
        /// </returns>
        public virtual bool IsFileTypeAccepted(string extension)
        {
            // The base implementation accepts every file, including names with no extension, for
            // which Path.GetExtension gives an empty string.
            return true;
        }

        public void DragEnter(object sender, DragEventArgs e)
        {
            // The WPF effects enum and the COM effect bit mask share their values, so casting both
            // ways passes the allowed effects in and the chosen effect back out.
            uint pdwEffect = (uint)e.Effects;
            ((IDropTarget)this).DragEnter(e.Data as IDataObject, (uint)e.KeyStates, GetScreenPosition(e), ref pdwEffect);
            e.Effects = (DragDropEffects)pdwEffect;
            // Marking the event handled stops WPF from routing it further once this target has set
            // the effect.
            e.Handled = true;
        }

        public void DragOver(object sender, DragEventArgs e)
        {
            uint pdwEffect = (uint)e.Effects;
            ((IDropTarget)this).DragOver((uint)e.KeyStates, GetScreenPosition(e), ref pdwEffect);
            e.Effects = (DragDropEffects)pdwEffect;
            e.Handled = true;
        }

        public void DragLeave(object sender, DragEventArgs e)
        {
            ((IDropTarget)this).DragLeave();
            e.Handled = true;
        }

        public void Drop(object sender, DragEventArgs e)
        {
            uint pdwEffect = (uint)e.Effects;
            ((IDropTarget)this).Drop(e.Data as IDataObject, (uint)e.KeyStates, GetScreenPosition(e),
                ref pdwEffect);
            e.Effects = (DragDropEffects)pdwEffect;
            e.Handled = true;
        }

        void IDropTarget.DragEnter(IDataObject pDataObject, uint grfKeyState, Point pt, ref uint pdwEffect)
        {
            // Resetting first means that a null data object, or one offering no usable format,
            // leaves the effect at None.
            effect = (uint)DragDropEffects.None;
            hasHDrop = hasFileGroupDescriptorW = hasFileContents = false;

            pdwEffect = effect;
            if (pDataObject == null)
                return;

            FORMATETC format = FormatcHDrop;
            // QueryGetData returns an HRESULT, so any non-negative value counts as the format
            // being available.
            hasHDrop = pDataObject.QueryGetData(ref format) >= 0;

            format = FormatcFileGroupDescriptorW;
            hasFileGroupDescriptorW = pDataObject.QueryGetData(ref format) >= 0;

            format = FormatcFileContents;
            hasFileContents = pDataObject.QueryGetData(ref format) >= 0;

            // Virtual files need both the descriptor and the contents format; for example, a
            // descriptor without contents leaves the effect at None.
            if (hasHDrop || (hasFileGroupDescriptorW && hasFileContents))
                effect = (uint)DragDropEffects.Copy;

            pdwEffect = effect;
        }

        void IDropTarget.DragOver(uint grfKeyState, Point pt, ref uint pdwEffect)
        {
            // Key state and position are ignored, so the effect shown while hovering never changes
            // after DragEnter.
            pdwEffect = effect;
        }

        void IDropTarget.DragLeave()
        {
            effect = (uint)DragDropEffects.None;
            hasHDrop = hasFileGroupDescriptorW = hasFileContents = false;
        }

        void IDropTarget.Drop(IDataObject pDataObject, uint grfKeyState, Point pt, ref uint pdwEffect)
        {
            // Starts at None so that an early return, or an exception thrown while files are
            // collected and swallowed below, reports that nothing was dropped.
            pdwEffect = (uint)DragDropEffects.None;

            if (pDataObject == null || !(hasHDrop || (hasFileGroupDescriptorW && hasFileContents)))
                return;

            try
            {
                var fileNames = new List<string>();

                // When both kinds of data are offered, the plain file list is used and the stream
                // contents are never read.
                if (hasHDrop)
                {
                    FORMATETC format = FormatcHDrop;
                    pDataObject.GetData(ref format, out STGMEDIUM medium);
                    IntPtr hGlobal = medium.unionmember;
                    try
                    {
                        // Passing the index 0xFFFFFFFF asks for the number of files instead of a
                        // name.
                        uint nFiles = SafeNativeMethods.DragQueryFile(hGlobal, 0xFFFFFFFFU, null, 0);
                        fileNames.Capacity = (int)nFiles;
                        for (uint iFile = 0; iFile < nFiles; iFile++)
                        {
                            // With a null buffer the call returns the name length without the
                            // terminating null, so the buffer gets one extra slot; a 12-character
                            // path needs a capacity of 13.
                            uint cchFileName = SafeNativeMethods.DragQueryFile(hGlobal, iFile, null, 0);
                            if (cchFileName > 0)
                            {
                                var fileName = new StringBuilder((int)cchFileName + 1);
                                if (SafeNativeMethods.DragQueryFile(hGlobal, iFile, fileName, (uint)fileName.Capacity) >
                                    0)
                                {
                                    string name = fileName.ToString();
                                    // Rejected extensions are skipped silently; if every file is
                                    // rejected, the drop still reports Copy with an empty list.
                                    if (IsFileTypeAccepted(Path.GetExtension(name)))
                                        fileNames.Add(name);
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Releasing in finally frees the medium's memory even when a name lookup
                        // throws.
                        SafeNativeMethods.ReleaseStgMedium(ref medium);
                    }
                }
                else
                {
                    int count = 0;

                    SafeNativeMethods.FILEDESCRIPTORW[] fileDescriptors;
                    FORMATETC format = FormatcFileGroupDescriptorW;
                    pDataObject.GetData(ref format, out STGMEDIUM medium);
                    IntPtr hGlobal = medium.unionmember;
                    try
                    {
                        IntPtr fileDescriptorsPtr = SafeNativeMethods.GlobalLock(hGlobal);

                        // The block holds a 32-bit item count followed by that many
                        // FILEDESCRIPTORW records; it is copied into managed bytes while locked
                        // and then parsed from that copy.
                        int size = (int)SafeNativeMethods.GlobalSize(hGlobal);
                        var bytes = new byte[size];
                        Marshal.Copy(fileDescriptorsPtr, bytes, 0, size);
                        using (Stream stream = new MemoryStream(bytes, 0, size))
                        using (var reader = new BinaryReader(stream))
                        {
                            count = (int)reader.ReadUInt32();
                            fileDescriptors = new SafeNativeMethods.FILEDESCRIPTORW[count];
                            int structSize = Marshal.SizeOf(typeof(SafeNativeMethods.FILEDESCRIPTORW));
                            for (int i = 0; i < count; i++)
                            {
                                // Each record's bytes are pinned only long enough to marshal them
                                // into the structure, so the struct's declared layout decides
                                // where the fields lie.
                                var handle = GCHandle.Alloc(reader.ReadBytes(structSize), GCHandleType.Pinned);
                                try
                                {
                                    IntPtr ptr = handle.AddrOfPinnedObject();
                                    fileDescriptors[i] = (SafeNativeMethods.FILEDESCRIPTORW)Marshal.PtrToStructure(
                                        ptr, typeof(SafeNativeMethods.FILEDESCRIPTORW));
                                }
                                finally
                                {
                                    handle.Free();
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Unlocking before releasing balances the lock taken above before the
                        // memory is handed back.
                        SafeNativeMethods.GlobalUnlock(hGlobal);
                        SafeNativeMethods.ReleaseStgMedium(ref medium);
                    }

                    fileNames.Capacity = count;

                    string tempPath = Path.GetTempPath();
                    for (int i = 0; i < count; i++)
                    {
                        format = FormatcFileContents;
                        // lindex selects the item whose contents are requested, matching the
                        // descriptor at the same index.
                        format.lindex = i;

                        pDataObject.GetData(ref format, out medium);
                        var stream = Marshal.GetObjectForIUnknown(medium.unionmember) as IStream;
                        try
                        {
                            // An item with no stream or with a rejected extension is skipped, but
                            // the finally block below still releases its medium.
                            if (stream == null)
                                continue;

                            string fileNameWoExtension = Path.GetFileNameWithoutExtension(fileDescriptors[i].cFileName);
                            string extension = Path.GetExtension(fileDescriptors[i].cFileName);
                            if (!IsFileTypeAccepted(extension))
                            {
                                continue;
                            }

                            FileStream fs = null;
                            // Tries the original name first, then "name (2).ext", "name (3).ext"
                            // and so on; for report.pdf, with report.pdf and report (2).pdf
                            // already taken, the copy becomes report (3).pdf.
                            string filePath = Path.Combine(tempPath, fileNameWoExtension + extension);
                            int num = 2;
                            do
                            {
                                if (!File.Exists(filePath))
                                {
                                    try
                                    {
                                        fs = new FileStream(filePath, FileMode.CreateNew, FileAccess.ReadWrite,
                                            FileShare.None);
                                    }
                                    catch (IOException)
                                    {
                                        // If creation failed because the file appeared between the
                                        // existence check and the create, the loop moves on to the
                                        // next name; any other IO failure propagates.
                                        fs = null;
                                        if (!File.Exists(filePath))
                                            throw;
                                    }
                                }

                                filePath = Path.Combine(tempPath, fileNameWoExtension + " (" +
                                                                  num + ")" + extension);
                                num++;
                            } while (fs == null);

                            // By the time the loop exits, filePath has already moved on to the
                            // next candidate, so the created file's path is read back from the
                            // stream.
                            filePath = fs.Name;
                            try
                            {
                                var buffer = new byte[4096];
                                System.Runtime.InteropServices.ComTypes.STATSTG statstg;
                                statstg = new System.Runtime.InteropServices.ComTypes.STATSTG();
                                stream.Stat(out statstg, 0);
                                // Copies the size reported by Stat in blocks of up to 4096 bytes;
                                // a 10000-byte stream is read as 4096, 4096 and 1808 bytes.
                                long remaining = statstg.cbSize;
                                // IStream.Read reports the byte count through a pointer, so an
                                // unmanaged int is allocated for it and freed in finally.
                                IntPtr pcbRead = Marshal.AllocHGlobal(sizeof(int));
                                try
                                {
                                    while (remaining > 0)
                                    {
                                        int blockSize = (int)Math.Min(buffer.Length, remaining);
                                        Marshal.WriteInt32(pcbRead, 0);
                                        stream.Read(buffer, blockSize, pcbRead);
                                        int read = Marshal.ReadInt32(pcbRead);
                                        // A zero-byte read ends the copy early, leaving a shorter
                                        // file, instead of looping on a stream that ends before
                                        // its reported size.
                                        if (read <= 0)
                                            break;
                                        fs.Write(buffer, 0, read);
                                        remaining -= read;
                                    }
                                }
                                finally
                                {
                                    Marshal.FreeHGlobal(pcbRead);
                                }
                            }
                            finally
                            {
                                fs.Dispose();
                            }

                            // The read-only attribute is set only after the file stream is
                            // disposed, and the path is then added to the results.
                            new FileInfo(filePath).Attributes |= FileAttributes.ReadOnly;
                            fileNames.Add(filePath);
                        }
                        finally
                        {
                            // The COM stream reference and the medium are released for every item,
                            // skipped ones included.
                            if (stream != null)
                                Marshal.ReleaseComObject(stream);
                            SafeNativeMethods.ReleaseStgMedium(ref medium);
                        }
                    }
                }

                // Copy is reported as soon as the files are collected, before any handler has run.
                pdwEffect = (uint)DragDropEffects.Copy;

                // All file names have been extracted, send 'FilesDropped' event.
                if (pDataObject is DataObject)
                {
                    // We are already on the UI thread.
                    ProcessDroppedFiles(fileNames.ToArray(), false);
                }
                else
                {
                    // Other data objects arrive through COM, so handling is posted to the
                    // application's dispatcher with activation requested; if there is no current
                    // application, nothing is processed.
                    Application app = Application.Current;
                    app?.Dispatcher.BeginInvoke(
                        new Action<string[], bool>(ProcessDroppedFiles), fileNames.ToArray(), true);
                }
            }
            catch
            {
            }
        }

        protected virtual void OnFilesDropped(FilesDroppedEventArgs e)
        {
            // When the application implements IDroppedFilesProcessor, it handles the files before
            // event subscribers do; a null argument skips the application but still raises the
            // event.
            var app = Application.Current as IDroppedFilesProcessor;
            if (app != null && e != null)
                app.ProcessDroppedFiles(e.FileNames);

            FilesDropped?.Invoke(this, e);
        }

        /// <summary>
        /// EnumWindows callback, with lParam carrying the process id to match; returning false
        /// stops enumeration at the first enabled, visible window of this process, after restoring
        /// it if minimized and bringing it to the foreground.
        /// </summary>
        private static bool FindAndActivateTopLevelWindow(IntPtr hwnd, IntPtr lParam)
        {
            // Get the process identifier for this window.
            SafeNativeMethods.GetWindowThreadProcessId(hwnd, out uint processId);
            if ((int)processId == (int)lParam && SafeNativeMethods.IsWindowEnabled(hwnd) &&
                SafeNativeMethods.IsWindowVisible(hwnd))
            {
                if (SafeNativeMethods.IsIconic(hwnd))
                    SafeNativeMethods.ShowWindow(hwnd, SafeNativeMethods.SW_RESTORE);

                SafeNativeMethods.SetForegroundWindow(hwnd);
                return false;
            }

            return true;
        }

        private static Point GetScreenPosition(DragEventArgs e)
        {
            // Uses the original source and falls back to Source; if neither is a UIElement, the
            // point is empty.
            if (!(e.OriginalSource is UIElement src) && !((src = e.Source as UIElement) is UIElement))
                return Point.Empty;

            System.Windows.Point posRelative = e.GetPosition(src);
            posRelative = src.PointToScreen(posRelative);
            // Screen coordinates are truncated toward zero, so 10.7 becomes 10.
            return new Point((int)posRelative.X, (int)posRelative.Y);
        }

        /// <summary>
        /// Activates the application and invokes <see cref="OnFilesDropped" />.
        /// </summary>
        /// <param name="fileNames">The dropped files.</param>
        /// <param name="activate"><see langword="true" /> to activate the application.</param>
        private void ProcessDroppedFiles(string[] fileNames, bool activate)
        {
            // Activation is requested only on the posted path, so this process's window is brought
            // forward when the drop arrived through COM.
            if (activate)
            {
                // Find and activate the top level window that belongs to the process.
                SafeNativeMethods.EnumWindows(FindAndActivateTopLevelWindow,
                    (IntPtr)Process.GetCurrentProcess().Id);
            }

            OnFilesDropped(new FilesDroppedEventArgs(fileNames));
        }
    }
}
