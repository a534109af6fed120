/*
 * Declares a dual COM interface, callable through its vtable or IDispatch, with a single method.
 */
namespace Drarovex.Interop.TMAccess {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("483efb28-fce2-409d-902b-690fe4f7c59b")]
    public interface IAmFingerprint {
        
        /// <summary>
        /// The Lcid is passed to the COM object as a plain 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void SetLanguage([In] int Lcid);
    }
}
