/*
 * Declares local COM definitions for a few Excel interop types: an IDispatch-only Range with a
 * default indexer and AutoFit, a Workbooks collection whose Add creates a workbook, and the
 * XlSheetType enumeration. Each type carries a GUID or a scope-and-name TypeIdentifier, so the
 * runtime can treat it as equivalent to Excel's own type with the same identity. Calls made
 * through these interfaces reach Excel by dispatch ID.
 */
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Since this is dispatch-only, every member is invoked through IDispatch using its DispId, so
    /// the declared order of members does not matter.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("00020846-0000-0000-C000-000000000046"), System.Runtime.InteropServices.TypeIdentifier]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range : System.Collections.IEnumerable
    {
        /// <summary>
        /// The getter and setter both use DispId 0, Excel's default member. Both indices are
        /// optional and marshaled as VARIANT, so callers may pass row only, row and column, or
        /// neither.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        object this[[System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object RowIndex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ColumnIndex]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(0)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }


        /// <summary>
        /// Dispatch ID 237 selects Excel's AutoFit, and its VARIANT result comes back boxed as
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DispId(237)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object AutoFit();
    }

    /// <summary>
    /// DefaultMember names _Default, so late-bound callers that use the object's default member are
    /// routed there.
    /// </summary>
    [System.Reflection.DefaultMember("_Default"), System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeIdentifier, System.Runtime.InteropServices.Guid("000208DB-0000-0000-C000-000000000046")]
    public interface Workbooks : System.Collections.IEnumerable
    {
        /// <summary>
        /// LCIDConversion(1) makes the runtime supply a locale ID as the second unmanaged argument,
        /// after Template, so callers pass only Template.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.LCIDConversion(1), System.Runtime.InteropServices.DispId(181)]
        Workbook Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Template);
    }

    /// <summary>
    /// The scope GUID and full type name give this enum the same identity as Excel's XlSheetType.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlSheetType")]
    public enum XlSheetType
    {
        /// <summary>
        /// These numeric values are Excel's constants and must stay exactly as written.
        /// </summary>
        xlChart = -4109,
        xlDialogSheet = -4116,
        xlExcel4IntlMacroSheet = 4,
        xlExcel4MacroSheet = 3,
        xlWorksheet = -4167
    }
}
