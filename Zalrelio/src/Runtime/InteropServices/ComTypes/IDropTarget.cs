/*
 * Declares the COM drop-target interface so managed code can take OLE drag-and-drop callbacks. The
 * method order fixes the vtable slots. A drag calls DragEnter, then DragOver repeatedly, and ends
 * with either DragLeave or Drop.
 */
using System;
using System.Runtime.InteropServices;

using Point = System.Drawing.Point;

namespace Zalrelio.Runtime.InteropServices.ComTypes
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [GuidAttribute("00000122-0000-0000-C000-000000000046")]
    public interface IDropTarget
    {
        /// <summary>
        /// pdwEffect arrives holding the effects the source allows and returns the effect this
        /// target accepts, while grfKeyState carries mouse-button and modifier-key flags.
        /// </summary>
        void DragEnter
        (
            [In] System.Runtime.InteropServices.ComTypes.IDataObject pDataObject,
            [In] UInt32 grfKeyState,
            [In] Point pt,
            [In, Out] ref UInt32 pdwEffect
        );

        void DragOver
        (
            [In] UInt32 grfKeyState,
            [In] Point pt,
            [In, Out] ref UInt32 pdwEffect
        );

        void DragLeave();

        void Drop
        (
            [In] System.Runtime.InteropServices.ComTypes.IDataObject pDataObject,
            [In] UInt32 grfKeyState,
            [In] Point pt,
            [In, Out] ref UInt32 pdwEffect
        );
    }
}
