/*
 * Declares the dual interface behind ExportS42 and ImportS42, which can be called through its
 * vtable or through IDispatch by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Garletor.Pelmetra {
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden), Guid("BDFF6FCD-45E3-41BC-BB37-1ED0BFED56D0")]
    internal interface _IS42ExportObj {
        /// <summary>
        /// Each ref Array marshals as a SAFEARRAY passed by reference. PreserveSig makes the
        /// runtime use this signature as the native one, with no HRESULT-to-exception translation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void ExportS42([In, MarshalAs(UnmanagedType.BStr)] string ProjectPath, [In] ref Array FileNames, [In, MarshalAs(UnmanagedType.BStr)] string ExportPath, [In] short StripTags, [In] ref Array TUFilters, [In] ref Array PSFilters, [In, MarshalAs(UnmanagedType.BStr)] string UserName);
        /// <summary>
        /// Hidden from type-library browsers, but it can still be called.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1)]
        void ImportS42([In, MarshalAs(UnmanagedType.BStr)] string ProjectPath, [In, MarshalAs(UnmanagedType.BStr)] string ImportPath, [In] short StripTags);
    }
}
