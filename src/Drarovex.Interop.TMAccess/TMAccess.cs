using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace Drarovex.Interop.TMAccess
{
	/// <summary>
	/// COM interface whose members follow the DOM Text/CharacterData layout; the order of members
	/// and each DispId must match the component's type library, since calls are bound by vtable
	/// slot and dispatch id.
	/// </summary>
	[ComImport, Guid("E8897F8E-78D6-4B9C-B864-A2252A70FBA8"), TypeLibType((short) 4304)]
	public interface Text : CharacterData
	{
		[DispId(1)]
		string nodeName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(2)]
		string nodeValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(3)]
		domNodeType nodeType { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
		[DispId(4)]
		Node parentNode { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(5)]
		NodeList childNodes { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(6)]
		Node firstChild { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(7)]
		Node lastChild { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(8)]
		Node previousSibling { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(9)]
		Node nextSibling { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(10)]
		NamedNodeMap Attributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(11)]
		Document ownerDocument { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.Interface)]
		Node insertBefore([In, MarshalAs(UnmanagedType.Interface)] Node newChild, [In, MarshalAs(UnmanagedType.Interface)] Node refChild);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: MarshalAs(UnmanagedType.Interface)]
		Node replaceChild([In, MarshalAs(UnmanagedType.Interface)] Node newChild, [In, MarshalAs(UnmanagedType.Interface)] Node oldChild);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: MarshalAs(UnmanagedType.Interface)]
		Node removeChild([In, MarshalAs(UnmanagedType.Interface)] Node child);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: MarshalAs(UnmanagedType.Interface)]
		Node appendChild([In, MarshalAs(UnmanagedType.Interface)] Node newChild);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
		bool hasChildNodes();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(17)] [return: MarshalAs(UnmanagedType.Interface)]
		Node cloneNode([In] bool deep);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
		bool isSameNode([In, MarshalAs(UnmanagedType.Interface)] Node Other);
		[DispId(21)]
		int indexInParent { [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] get; }
		/// <summary>
		/// The large DispIds belong to the inherited CharacterData members; moving or renumbering
		/// them breaks late-bound callers.
		/// </summary>
		[DispId(1610809344)]
		string data { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(1610809346)]
		int Length { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)] get; }
		/// <summary>
		/// Offset and Count are passed to the component unchanged; range checks happen on the COM
		/// side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)] [return: MarshalAs(UnmanagedType.BStr)]
		string substringData([In] int Offset, [In] int Count);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
		void appendData([In, MarshalAs(UnmanagedType.BStr)] string arg);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809349)]
		void insertData([In] int Offset, [In, MarshalAs(UnmanagedType.BStr)] string arg);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809350)]
		void deleteData([In] int Offset, [In] int Count);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809351)]
		void replaceData([In] int Offset, [In] int Count, [In, MarshalAs(UnmanagedType.BStr)] string arg);
		[DispId(1610874880)]
		string xml { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610874880)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// The returned Text is a new node from the component, so callers must not assume it is
		/// this same node.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610874881)] [return: MarshalAs(UnmanagedType.Interface)]
		Text splitText([In] int Offset);
	}

	/// <summary>
	/// ClassInterface None means no extra class interface is generated; callers go through
	/// ITmContainers or TmContainers.
	/// </summary>
	[ComImport, Guid("70A3F789-725D-4F76-ACC0-A2D1136B8EB3"), ClassInterface(ClassInterfaceType.None)]
	public class TmContainersClass : ITmContainers, TmContainers, System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the COM enumerator slot; the custom marshaler converts the returned
		/// IEnumVARIANT into an IEnumerator, which lets foreach walk the containers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 1)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}

	[ComImport, Guid("67C008F7-A3B8-442B-ADDF-2F4FB1F901EB"), ClassInterface(ClassInterfaceType.None)]
	public class TmDescriptorsClass : ITmDescriptors, TmDescriptors, System.Collections.IEnumerable
	{
		/// <summary>
		/// Same enumerator bridging as the containers class, so descriptors can be walked with
		/// foreach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("24AF5591-4855-4DCE-84E1-0559620B99B7")]
	public class TmLookupAndUpdateSettingsClass : ITmLookupAndUpdateSettings, TmLookupAndUpdateSettings
	{
		/// <summary>
		/// Save and Load take a file path as a BStr; the file format is defined by the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
	}

	[ComImport, Guid("6C49292C-4D29-46A3-B337-90A288C605B1"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 18)]
	public class TmMaintenanceTaskClass : ITmMaintenanceTask, TmMaintenanceTask, IRunStatus
	{
		/// <summary>
		/// Password and TargetLocale are optional; TargetLocale falls back to 0 when left out. The
		/// mode value is passed to the component as is.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void OpenTranslationMemory([In, MarshalAs(UnmanagedType.BStr)] string Location, [In, MarshalAs(UnmanagedType.BStr)] string UserId, [In] tmaTmAccessMode Mode, [In, MarshalAs(UnmanagedType.BStr), Optional] string Password, [In, Optional, DefaultParameterValue(0)] int TargetLocale);
		/// <summary>
		/// Used to release the memory opened by OpenTranslationMemory, before the task is reused
		/// for another memory.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void CloseTranslationMemory();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		/// <summary>
		/// Has no DispId, so it is reachable only through the vtable, not by late-bound dispatch;
		/// the four values are passed without any checks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetParameters([In] int pVal1, [In] int pVal2, [In] int pVal3, [In] int pVal4);
		/// <summary>
		/// Reads back the same four values that SetParameters sets, in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetParameters(out int pVal1, out int pVal2, out int pVal3, out int pVal4);
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("61ACCA3C-216C-479B-815B-A97A2D257242")]
	public class TmMatchClass : ITmMatch, TmMatch
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSource();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTarget();
		/// <summary>
		/// Result comes straight from the component as an int; no range is enforced here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern int GetMatchPercent();
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("022C57B2-EEC2-4735-9068-D02D89E7CB54")]
	public class TmMatchesClass : ITmMatches, TmMatches, System.Collections.IEnumerable
	{
		/// <summary>
		/// Enumerates TmMatch items through the same IEnumVARIANT marshaler; every item comes back
		/// as an object and must be cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}

	[ComImport, Guid("B0F88600-50C7-41BF-81C7-42F6C9E15E5E"), ClassInterface(ClassInterfaceType.None)]
	public class TmSetupClass : ITmSetup, TmSetup
	{
		/// <summary>
		/// Options are looked up by string key; the result is an int for every key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
		public virtual extern int GetOption([In, MarshalAs(UnmanagedType.BStr)] string key);
		/// <summary>
		/// The key is passed through unchanged, so it must match the spelling GetOption uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
		public virtual extern void SetOption([In, MarshalAs(UnmanagedType.BStr)] string key, [In] int newVal);
	}

	[ComImport, Guid("58FC639B-0BC1-47CD-9AFC-CF0D8B114A90"), ClassInterface(ClassInterfaceType.None)]
	public class TmSetupSegmentationRulesClass : ITmSetupSegmentationRules, TmSetupSegmentationRules
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
	}

	[ComImport, Guid("45BF227B-8A76-4B82-9D14-1989A628FB04"), ClassInterface(ClassInterfaceType.None)]
	public class TmSetupSubstitutionsClass : ITmSetupSubstitutions, TmSetupSubstitutions
	{
		/// <summary>
		/// Reads substitution variables from the named file; SaveVariables writes them back out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		public virtual extern void LoadVariables([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
		public virtual extern void SaveVariables([In, MarshalAs(UnmanagedType.BStr)] string FileName);
	}
}
