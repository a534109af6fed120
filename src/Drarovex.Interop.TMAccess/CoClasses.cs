/*
 * Binds managed classes to COM classes identified by GUID, so creating one with new activates the
 * registered COM object and each extern method forwards to it. None of the classes holds managed
 * logic: every member is an extern call that the runtime marshals, turning string arguments into
 * BSTRs and COM enumerators into .NET enumerators. Three collection classes add IEnumerable so
 * their items can be walked with foreach. The other classes add file save and load, integer
 * options, match text or opening and closing a translation memory on top of the interfaces they
 * implement.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace Drarovex.Interop.TMAccess
{
	/// <summary>
	/// With ClassInterfaceType.None the runtime exposes no class interface, so callers reach the
	/// members through ITmContainers and the other implemented interfaces.
	/// </summary>
	[ComImport, Guid("70A3F789-725D-4F76-ACC0-A2D1136B8EB3"), ClassInterface(ClassInterfaceType.None)]
	public class TmContainersClass : ITmContainers, TmContainers, System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId(-4) is the standard DISPID_NEWENUM slot, so this maps the COM _NewEnum member.
		/// The custom marshaler wraps the returned IEnumVARIANT as an IEnumerator, which lets
		/// foreach iterate the collection. FRestricted hides the member from scripting clients.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}

	[ComImport, Guid("67C008F7-A3B8-442B-ADDF-2F4FB1F901EB"), ClassInterface(ClassInterfaceType.None)]
	public class TmDescriptorsClass : ITmDescriptors, TmDescriptors, System.Collections.IEnumerable
	{
		/// <summary>
		/// Uses the same _NewEnum mapping as the containers collection, so each item arrives as an
		/// object that callers must cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("24AF5591-4855-4DCE-84E1-0559620B99B7")]
	public class TmLookupAndUpdateSettingsClass : ITmLookupAndUpdateSettings, TmLookupAndUpdateSettings
	{
		/// <summary>
		/// The file name crosses to COM as a BSTR, and the object reads or writes the settings at
		/// that path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
	}

	/// <summary>
	/// FHidden keeps the class out of type browsers while FCanCreate still lets it be instantiated.
	/// It also implements IRunStatus alongside the maintenance interface.
	/// </summary>
	[ComImport, Guid("6C49292C-4D29-46A3-B337-90A288C605B1"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate)]
	public class TmMaintenanceTaskClass : ITmMaintenanceTask, TmMaintenanceTask, IRunStatus
	{
		/// <summary>
		/// Mode takes a tmaTmAccessMode value. TargetLocale defaults to 0 when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void OpenTranslationMemory([In, MarshalAs(UnmanagedType.BStr)] string Location, [In, MarshalAs(UnmanagedType.BStr)] string UserId, [In] tmaTmAccessMode Mode, [In, MarshalAs(UnmanagedType.BStr), Optional] string Password, [In, Optional, DefaultParameterValue(0)] int TargetLocale);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void CloseTranslationMemory();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		/// <summary>
		/// Both methods carry four ints in the same order. GetParameters fills its out arguments
		/// from values the COM object returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetParameters([In] int pVal1, [In] int pVal2, [In] int pVal3, [In] int pVal4);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetParameters(out int pVal1, out int pVal2, out int pVal3, out int pVal4);
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("61ACCA3C-216C-479B-815B-A97A2D257242")]
	public class TmMatchClass : ITmMatch, TmMatch
	{
		/// <summary>
		/// The BSTR return values are converted to managed strings. GetMatchPercent returns the COM
		/// object's int unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSource();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTarget();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern int GetMatchPercent();
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("022C57B2-EEC2-4735-9068-D02D89E7CB54")]
	public class TmMatchesClass : ITmMatches, TmMatches, System.Collections.IEnumerable
	{
		/// <summary>
		/// The same enumerator mapping lets foreach walk the match collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}

	[ComImport, Guid("B0F88600-50C7-41BF-81C7-42F6C9E15E5E"), ClassInterface(ClassInterfaceType.None)]
	public class TmSetupClass : ITmSetup, TmSetup
	{
		/// <summary>
		/// Options are keyed by a BSTR string and hold int values. GetOption and SetOption read and
		/// write the value for one key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
		public virtual extern int GetOption([In, MarshalAs(UnmanagedType.BStr)] string key);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
		public virtual extern void SetOption([In, MarshalAs(UnmanagedType.BStr)] string key, [In] int newVal);
	}

	[ComImport, Guid("58FC639B-0BC1-47CD-9AFC-CF0D8B114A90"), ClassInterface(ClassInterfaceType.None)]
	public class TmSetupSegmentationRulesClass : ITmSetupSegmentationRules, TmSetupSegmentationRules
	{
		/// <summary>
		/// The same file-path Save and Load pair as the lookup settings class, here for
		/// segmentation rules.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
	}

	[ComImport, Guid("45BF227B-8A76-4B82-9D14-1989A628FB04"), ClassInterface(ClassInterfaceType.None)]
	public class TmSetupSubstitutionsClass : ITmSetupSubstitutions, TmSetupSubstitutions
	{
		/// <summary>
		/// Variables are loaded from or saved to the file path given, using dispatch IDs 7 and 8.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		public virtual extern void LoadVariables([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
		public virtual extern void SaveVariables([In, MarshalAs(UnmanagedType.BStr)] string FileName);
	}
}
