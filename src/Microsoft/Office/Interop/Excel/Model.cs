/*
 * Declares the Excel Model interface as an embedded IDispatch interop type matched by its GUID.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("000244DB-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, TypeIdentifier]
    public interface Model
    {
        /// <summary>
        /// The dispatch ID selects the member invoked late-bound.
        /// </summary>
        [DispId(0xc3c), MethodImpl(MethodImplOptions.PreserveSig)]
        void Initialize();
    }
}
