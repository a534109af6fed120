/*
 * Declares a creatable COM class. Constructing it with new asks COM to create the object
 * registered under the Guid below, and each extern method forwards to that object through the
 * interface that declares it. It exposes no class interface of its own.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    [Guid("998562FE-413F-42C7-975C-AC541F420FE4")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CreateTmTaskClass : ICreateTmTask, CreateTmTask, IRunStatus
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Execute();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Save([MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Load([MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The four integers are passed by value and read back through out parameters. The .NET
        /// side gives them no meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetParameters([In] int pVal1, [In] int pVal2, [In] int pVal3, [In] int pVal4);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetParameters(out int pVal1, out int pVal2, out int pVal3, out int pVal4);
    }
}
