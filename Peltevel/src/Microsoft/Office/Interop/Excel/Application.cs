/*
 * Declares local COM interface types for part of Excel's object model. With them the program can
 * start Excel and write cells into a worksheet. ComImport with a Guid ties each interface to the
 * COM interface of that id, and TypeIdentifier marks it as a local type that the runtime treats as
 * equivalent to other types with the same GUID. Each interface is dispatch-only, so a call goes
 * through IDispatch by its DispId; only a few members need declaring, and their order has no
 * meaning. The path runs from Application.Workbooks to a Workbook, whose ActiveSheet is cast to
 * Worksheet, whose Cells and Columns give Ranges.
 */
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Embedded interop type for Excel's Application; only the members the log export calls are
    /// declared, each with Excel's DispId. CoClass lets `new Application()` compile.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("000208D5-0000-0000-C000-000000000046"), System.Runtime.InteropServices.TypeIdentifier]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        /// <summary>
        /// This is the start of the chain. The COM pointer is marshalled as an interface and
        /// wrapped as Workbooks, from which the caller reaches a Workbook.
        /// </summary>
        Workbooks Workbooks
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(572)]
            get;
        }

        /// <summary>
        /// The getter and setter share one DispId, and IDispatch tells them apart by the
        /// property-get or property-put invoke flag, not by a second id. Setting it to true shows
        /// the Excel window to the user.
        /// </summary>
        bool Visible
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(558)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(558)]
            set;
        }

        /// <summary>
        /// Excel's main window handle is given as an int, so a caller that needs an IntPtr has to
        /// convert it.
        /// </summary>
        int Hwnd
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(1950)]
            get;
        }
    }

    /// <summary>
    /// ActiveSheet is late-bound (object); callers cast it to Worksheet.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("000208DA-0000-0000-C000-000000000046"), System.Runtime.InteropServices.TypeIdentifier]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface Workbook
    {
        /// <summary>
        /// Excel's active sheet can also be a chart sheet, so the cast to Worksheet only holds
        /// while a worksheet is active.
        /// </summary>
        object ActiveSheet
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(307)]
            get;
        }
    }

    /// <summary>
    /// Cells and Columns are Ranges; Cells[row, column] = value goes through Range's default
    /// member.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("000208D8-0000-0000-C000-000000000046"), System.Runtime.InteropServices.TypeIdentifier]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface Worksheet
    {
        /// <summary>
        /// Get and put share one DispId, and assigning a value renames the sheet's tab in Excel.
        /// </summary>
        string Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(110)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(110)]
            set;
        }

        /// <summary>
        /// Excel counts rows and columns from 1, so the first cell is Cells[1, 1], not Cells[0, 0].
        /// </summary>
        Range Cells
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(238)]
            get;
        }

        /// <summary>
        /// Gives all columns of the sheet as one Range, so a call made on it applies to every
        /// column at once.
        /// </summary>
        Range Columns
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(241)]
            get;
        }
    }
}
