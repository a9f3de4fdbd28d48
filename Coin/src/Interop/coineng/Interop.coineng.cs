/*
 * Declares the managed view of a COM wallet object implemented outside the .NET runtime, so .NET
 * code can call it with no wrapper code of its own. Every member carries no body: the runtime
 * turns each call into a COM call on the object behind the interface, converting strings to BSTRs,
 * arrays to SAFEARRAYs of IDispatch pointers and enums to their integer values. The caller gets an
 * instance from elsewhere and then uses its properties for status and balances and its methods for
 * addresses, sending, maintenance and import and export.
 */
namespace Interop.coineng
{
	/// <summary>
	/// With no InterfaceType attribute, a ComImport interface is treated as dual, so its vtable
	/// slots follow the order members are declared here. Reordering, inserting or removing members
	/// shifts every later slot and sends calls to the wrong native function. TypeIdentifier makes
	/// this an embeddable type matched by its Guid, so that Guid must keep equal to the native
	/// interface id.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("55534654-3F35-46D9-0001-54BAFC250402")]
	[System.Runtime.InteropServices.TypeIdentifier]
	public interface IWallet
	{
		/// <summary>
		/// The DispId on a property and the DispIds on its accessors name the same dispatch member
		/// and must match; change both together or late-bound callers reach a different member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		string CurrencyName
		{
			// InternalCall marks the accessor as having no managed body; the runtime supplies the
			// COM call.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		[System.Runtime.InteropServices.DispId(2)]
		string CurrencySymbol
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(2)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// System.Decimal crosses the boundary as a COM DECIMAL, so amounts keep their decimal
		/// scale rather than passing through binary floating point.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		decimal Balance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(3)]
			get;
		}

		/// <summary>
		/// The native side returns a SAFEARRAY whose elements are IDispatch pointers; each element
		/// is exposed here typed as ITransaction, and an element that does not support that
		/// interface cannot be used as one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		Interop.coineng.ITransaction[] Transactions
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(4)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_DISPATCH)]
			get;
		}

		[System.Runtime.InteropServices.DispId(5)]
		Interop.coineng.IAddress[] MyAddresses
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(5)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_DISPATCH)]
			get;
		}

		/// <summary>
		/// Returns a plain interface pointer rather than a VARIANT. The address type enum is passed
		/// as its integer value and the comment as a BSTR, so a null string arrives on the native
		/// side as a null BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(7)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		Interop.coineng.IAddress GenerateNewAddress([System.Runtime.InteropServices.In] Interop.coineng.EAddressType type, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Comment);

		/// <summary>
		/// Takes and returns nothing, so a failure can only come back as an HRESULT, which the
		/// runtime raises as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(8)]
		void Rescan();

		/// <summary>
		/// bool as a COM method return is marshaled as VARIANT_BOOL by default, where true is -1,
		/// not 1.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(9)]
		bool GetAndResetStateChangedFlag();

		/// <summary>
		/// Takes an amount and returns another DECIMAL; the calculation itself runs on the native
		/// side. Callers can pass the result on as the Fee argument of SendTo.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(10)]
		decimal CalcFee([System.Runtime.InteropServices.In] decimal Amount);

		/// <summary>
		/// Amount and Fee are separate DECIMAL arguments, so the fee is given by the caller, not
		/// taken from CalcFee inside this call. An error reported by the native side surfaces as an
		/// exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(11)]
		void SendTo(decimal Amount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string addr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Comment, decimal Fee);

		[System.Runtime.InteropServices.DispId(12)]
		int LastBlock
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(12)]
			get;
		}

		/// <summary>
		/// Has both a getter and a setter sharing one DispId; in dispatch terms they are the get
		/// and put forms of a single property.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		bool Enabled
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(13)]
			get;
			// The value passes into the COM object as VARIANT_BOOL, and nothing is returned to the
			// caller from the setter.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(13)]
			[param: System.Runtime.InteropServices.In]
			set;
		}

		[System.Runtime.InteropServices.DispId(14)]
		bool MiningAllowed
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(14)]
			get;
		}

		[System.Runtime.InteropServices.DispId(15)]
		bool MiningEnabled
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(15)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(15)]
			[param: System.Runtime.InteropServices.In]
			set;
		}

		[System.Runtime.InteropServices.DispId(17)]
		string State
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(17)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		[System.Runtime.InteropServices.DispId(18)]
		int Peers
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(18)]
			get;
		}

		/// <summary>
		/// Uses the same SAFEARRAY of IDispatch form as Transactions, with elements exposed as
		/// IAlert.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		Interop.coineng.IAlert[] Alerts
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(19)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_DISPATCH)]
			get;
		}

		[System.Runtime.InteropServices.DispId(20)]
		Interop.coineng.IAddress[] Recipients
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(20)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_DISPATCH)]
			get;
		}

		/// <summary>
		/// Takes the address as a BSTR and hands back an IAddress interface pointer.
		/// RemoveRecipient takes an IAddress back, so the object returned here is the one to pass
		/// there.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(21)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		Interop.coineng.IAddress AddRecipient([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string addr, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Comment);

		/// <summary>
		/// Passed as an interface pointer; a managed object not backed by the same COM type must
		/// expose IAddress to COM for this call to reach the native side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(22)]
		void RemoveRecipient([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Interop.coineng.IAddress addr);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(23)]
		void CompactDatabase();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(24)]
		void ExportWalletToBdb([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filepath);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(25)]
		void CancelPendingTxes();

		/// <summary>
		/// Both path and password travel as BSTRs in the same call; failures come back as HRESULTs
		/// raised as exceptions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(26)]
		void ImportWallet([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filepath, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);

		/// <summary>
		/// The enum property is read and written as its integer value, so the managed EEngMode
		/// members must keep the same numeric values as the native enum. LiteModeAllowed is a
		/// separate read-only flag and is not checked by this setter on the managed side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		Interop.coineng.EEngMode Mode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(27)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(27)]
			[param: System.Runtime.InteropServices.In]
			set;
		}

		[System.Runtime.InteropServices.DispId(28)]
		bool LiteModeAllowed
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(28)]
			get;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(29)]
		void ExportToBootstrapDat([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filepath);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(30)]
		void ImportFromBootstrapDat([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filepath);

		/// <summary>
		/// The key text and password are passed as two BSTR strings in this order, key first.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(31)]
		void ImportPrivateKey([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sKey, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);

		/// <summary>
		/// Note the order here is password first, then file path, the reverse of ImportWallet,
		/// whose path comes first; swapping them compiles but sends each string to the wrong native
		/// parameter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(32)]
		void ExportKeys([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filepath);
	}
}
