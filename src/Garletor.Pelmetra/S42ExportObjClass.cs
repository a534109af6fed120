/*
 * Binds managed calls to a COM coclass. No extern InternalCall method has a managed body, so the
 * runtime marshals its arguments and forwards the call to the native object, and late-bound
 * callers reach each method through its DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Garletor.Pelmetra
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so callers reach members only through
    /// the implemented interfaces. ComSourceInterfaces names the event interface, and the double
    /// null ends that list.
    /// </summary>
    [ComImport, ComSourceInterfaces("Garletor.Pelmetra._IS42ExportObjEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("0BB55C4B-B302-42F1-91DB-A555122BD256"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class S42ExportObjClass : IS42ExportObj, S42ExportObj, _IS42ExportObjEvents_Event
    {
        /// <summary>
        /// Strings cross as BSTRs, which the marshaller allocates and frees around the call.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenTM([In] [MarshalAs(UnmanagedType.BStr)] string bstrName, [MarshalAs(UnmanagedType.BStr)] string bstrType, [MarshalAs(UnmanagedType.BStr)] string bstrXML);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseTM();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void ExportTMX([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportToDrarovexTM([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
        /// <summary>
        /// The two members of _IS42ExportObj, which S42ExportObj extends, with its DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void ExportS42([In, MarshalAs(UnmanagedType.BStr)] string ProjectPath, [In] ref Array FileNames, [In, MarshalAs(UnmanagedType.BStr)] string ExportPath, [In] short StripTags, [In] ref Array TUFilters, [In] ref Array PSFilters, [In, MarshalAs(UnmanagedType.BStr)] string UserName);
        /// <summary>
        /// FHidden keeps this method out of type-library browsers, but it can still be called.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1)]
        public virtual extern void ImportS42([In, MarshalAs(UnmanagedType.BStr)] string ProjectPath, [In, MarshalAs(UnmanagedType.BStr)] string ImportPath, [In] short StripTags);
    }
}
