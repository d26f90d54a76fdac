using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe void fwb(Account* _Ptr, Account* _Right)
	{
		// Only the size of Account (388) is known, so the plainest layout that fits is taken:
		// the XeroObject base (word @0, str@4), then 15 str from @28 on, 24 bytes apart.
		recordCopy((byte*)_Ptr, (byte*)_Right, 388);
	}

	internal static unsafe void hmf(DeductionType* _Ptr, DeductionType* _Right)
	{
		// Only the size of DeductionType (148) is known, so the plainest layout that fits is taken:
		// the XeroObject base (word @0, str@4), then 5 str from @28 on, 24 bytes apart.
		recordCopy((byte*)_Ptr, (byte*)_Right, 148);
	}

	internal static unsafe void hnf(EarningsRate* _Ptr, EarningsRate* _Right)
	{
		// Only the size of EarningsRate (340) is known, so the plainest layout that fits is taken:
		// the XeroObject base (word @0, str@4), then 13 str from @28 on, 24 bytes apart.
		recordCopy((byte*)_Ptr, (byte*)_Right, 340);
	}

	internal static unsafe void ivj(LeaveType* _Ptr, LeaveType* _Right)
	{
		// Only the size of LeaveType (196) is known, so the plainest layout that fits is taken:
		// the XeroObject base (word @0, str@4), then 7 str from @28 on, 24 bytes apart.
		recordCopy((byte*)_Ptr, (byte*)_Right, 196);
	}

	internal static unsafe void jlg(EarningsRate* self)
	{
		recordDestroy((byte*)self, 340);
	}

	internal static unsafe void jlh(DeductionType* self)
	{
		recordDestroy((byte*)self, 148);
	}

	internal static unsafe void jli(LeaveType* self)
	{
		recordDestroy((byte*)self, 196);
	}

	internal static unsafe void jlj(ReimbursementType* self)
	{
		recordDestroy((byte*)self, 100);
	}

	internal static unsafe EarningsRate* jvi(EarningsRate* _First, EarningsRate* _Last, EarningsRate* _Dest, std.xp* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return jwt(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag jvj(EarningsRate* first, EarningsRate* last)
	{
		return default;
	}

	internal static unsafe void jtr(EarningsRate* _First, EarningsRate* _Last, std.xp* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		// An empty range (_First == _Last) returns without touching memory.
		if (_First != _Last)
		{
			do
			{
				jlg(_First);
				// EarningsRate records are 340 bytes, so this steps to the next record. _Last must
				// be reached by whole steps from _First, or the loop runs past it.
				_First = (EarningsRate*)((byte*)_First + 340u);
			}
			while (_First != _Last);
			return;
		}
	}

	internal static unsafe void jvk(std.xb* self, ReimbursementType* _Ptr, ReimbursementType* value)
	{
		// Places a copy of value at _Ptr. A null _Ptr is skipped. If jwi throws, the finally block
		// frees the slot at _Ptr. The same pattern repeats in jvl to jvr and in kdk, kdl, kdu,
		// kdw, keb and kec.
		ReimbursementType* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				// Setting the flag before returning stops the finally block from freeing a slot
				// that never held anything.
				hasExceptionOccurred = true;
				return;
			}
			
			jwi(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe void jvl(std.xb* self, ReimbursementType* _Ptr, ReimbursementType* value)
	{
		ReimbursementType* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				hasExceptionOccurred = true;
				return;
			}
			
			jwi(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe void jvm(std.xg* self, LeaveType* _Ptr, LeaveType* value)
	{
		LeaveType* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				hasExceptionOccurred = true;
				return;
			}
			
			ivj(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe void jvn(std.xg* self, LeaveType* _Ptr, LeaveType* value)
	{
		LeaveType* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				hasExceptionOccurred = true;
				return;
			}
			
			ivj(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe void jvo(std.xl* self, DeductionType* _Ptr, DeductionType* value)
	{
		DeductionType* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				hasExceptionOccurred = true;
				return;
			}
			
			hmf(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe void jvp(std.xl* self, DeductionType* _Ptr, DeductionType* value)
	{
		DeductionType* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				hasExceptionOccurred = true;
				return;
			}
			
			hmf(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe void jvq(std.xr* self, EarningsRate* _Ptr, EarningsRate* value)
	{
		EarningsRate* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				hasExceptionOccurred = true;
				return;
			}
			
			hnf(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe void jvr(std.xr* self, EarningsRate* _Ptr, EarningsRate* value)
	{
		EarningsRate* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				hasExceptionOccurred = true;
				return;
			}
			
			hnf(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe ReimbursementType* jvs(ReimbursementType* _Src)
	{
		return _Src;
	}

	internal static unsafe ReimbursementType* jvt(ReimbursementType* _First, ReimbursementType* _Last, ReimbursementType* _Dest, std.wz* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return jwk(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	internal static unsafe ReimbursementType** jvu(ReimbursementType** _Dest, ReimbursementType* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe void jvv(std.wz* self, ReimbursementType* _Ptr)
	{
		jlj(_Ptr);
		return;
	}

	internal static unsafe LeaveType* jvw(LeaveType* _Src)
	{
		return _Src;
	}

	internal static unsafe LeaveType* jvx(LeaveType* _First, LeaveType* _Last, LeaveType* _Dest, std.xe* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return jwn(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	internal static unsafe LeaveType** jvy(LeaveType** _Dest, LeaveType* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe void jvz(std.xe* self, LeaveType* _Ptr)
	{
		jli(_Ptr);
		return;
	}

	internal static unsafe DeductionType* jwa(DeductionType* _Src)
	{
		return _Src;
	}

	internal static unsafe DeductionType* jwb(DeductionType* _First, DeductionType* _Last, DeductionType* _Dest, std.xj* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return jwq(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	internal static unsafe DeductionType** jwc(DeductionType** _Dest, DeductionType* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe void jwd(std.xj* self, DeductionType* _Ptr)
	{
		jlh(_Ptr);
		return;
	}

	internal static unsafe EarningsRate* jwe(EarningsRate* _Src)
	{
		return _Src;
	}

	internal static unsafe EarningsRate* jwf(EarningsRate* _First, EarningsRate* _Last, EarningsRate* _Dest, std.xp* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return jwt(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	internal static unsafe EarningsRate** jwg(EarningsRate** _Dest, EarningsRate* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe void jwh(std.xp* self, EarningsRate* _Ptr)
	{
		jlg(_Ptr);
		return;
	}

	internal static unsafe void jwi(ReimbursementType* _Ptr, ReimbursementType* _Right)
	{
		// Only the size of ReimbursementType (100) and its str@28 and @52 are known, so the plainest
		// layout that fits is taken: the XeroObject base (word @0, str@4), then str@28, 52 and 76.
		recordCopy((byte*)_Ptr, (byte*)_Right, 100);
	}

	internal static unsafe ReimbursementType* jwj(ReimbursementType* ptr)
	{
		return default;
	}

	internal static unsafe ReimbursementType* jwk(ReimbursementType* _First, ReimbursementType* _Last, ReimbursementType* _Dest, std.wz* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		ReimbursementType* _Next = _Dest;
		try
		{
			for (; _First != _Last; _First = (ReimbursementType*)((byte*)_First + 100u))
			{
				jwv(_Al, _Dest, _First);
				_Dest = (ReimbursementType*)((byte*)_Dest + 100u);
			}
		}
		catch
		{
			for (; _Next != _Dest; _Next = (ReimbursementType*)((byte*)_Next + 100u))
			{
				jvv(_Al, _Next);
			}
			throw;
		}
		return _Dest;
	}

	internal static unsafe void jwl(std.xb* _Al, ReimbursementType* _Ptr)
	{
		jlj(_Ptr);
		return;
	}

	internal static unsafe LeaveType* jwm(LeaveType* ptr)
	{
		return default;
	}

	internal static unsafe LeaveType* jwn(LeaveType* _First, LeaveType* _Last, LeaveType* _Dest, std.xe* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		LeaveType* _Next = _Dest;
		try
		{
			for (; _First != _Last; _First = (LeaveType*)((byte*)_First + 196u))
			{
				jwx(_Al, _Dest, _First);
				_Dest = (LeaveType*)((byte*)_Dest + 196u);
			}
		}
		catch
		{
			for (; _Next != _Dest; _Next = (LeaveType*)((byte*)_Next + 196u))
			{
				jvz(_Al, _Next);
			}
			throw;
		}
		return _Dest;
	}

	internal static unsafe void jwo(std.xg* _Al, LeaveType* _Ptr)
	{
		jli(_Ptr);
		return;
	}

	internal static unsafe DeductionType* jwp(DeductionType* ptr)
	{
		return default;
	}

	internal static unsafe DeductionType* jwq(DeductionType* _First, DeductionType* _Last, DeductionType* _Dest, std.xj* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		DeductionType* _Next = _Dest;
		try
		{
			for (; _First != _Last; _First = (DeductionType*)((byte*)_First + 148u))
			{
				jwz(_Al, _Dest, _First);
				_Dest = (DeductionType*)((byte*)_Dest + 148u);
			}
		}
		catch
		{
			for (; _Next != _Dest; _Next = (DeductionType*)((byte*)_Next + 148u))
			{
				jwd(_Al, _Next);
			}
			throw;
		}
		return _Dest;
	}

	internal static unsafe void jwr(std.xl* _Al, DeductionType* _Ptr)
	{
		jlh(_Ptr);
		return;
	}

	internal static unsafe EarningsRate* jws(EarningsRate* ptr)
	{
		return default;
	}

	internal static unsafe EarningsRate* jwt(EarningsRate* _First, EarningsRate* _Last, EarningsRate* _Dest, std.xp* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		EarningsRate* _Next = _Dest;
		try
		{
			for (; _First != _Last; _First = (EarningsRate*)((byte*)_First + 340u))
			{
				jxb(_Al, _Dest, _First);
				_Dest = (EarningsRate*)((byte*)_Dest + 340u);
			}
		}
		catch
		{
			for (; _Next != _Dest; _Next = (EarningsRate*)((byte*)_Next + 340u))
			{
				jwh(_Al, _Next);
			}
			throw;
		}
		return _Dest;
	}

	internal static unsafe void jwu(std.xr* _Al, EarningsRate* _Ptr)
	{
		jlg(_Ptr);
		return;
	}

	internal static unsafe void jwv(std.wz* self, ReimbursementType* _Ptr, ReimbursementType* value)
	{
		// Builds into _Ptr only when it is not null. Unlike jvk, nothing here frees the slot if
		// the copy fails.
		if (_Ptr != null)
		{
			rtd(_Ptr, value);
			return;
		}
	}

	internal static unsafe void jww(std.xb* self, ReimbursementType* _Ptr)
	{
		jlj(_Ptr);
		return;
	}

	internal static unsafe void jwx(std.xe* self, LeaveType* _Ptr, LeaveType* value)
	{
		if (_Ptr != null)
		{
			rte(_Ptr, value);
			return;
		}
	}

	internal static unsafe void jwy(std.xg* self, LeaveType* _Ptr)
	{
		jli(_Ptr);
		return;
	}

	internal static unsafe void jwz(std.xj* self, DeductionType* _Ptr, DeductionType* value)
	{
		if (_Ptr != null)
		{
			rtf(_Ptr, value);
			return;
		}
	}

	internal static unsafe void jxa(std.xl* self, DeductionType* _Ptr)
	{
		jlh(_Ptr);
		return;
	}

	internal static unsafe void jxb(std.xp* self, EarningsRate* _Ptr, EarningsRate* value)
	{
		if (_Ptr != null)
		{
			rtg(_Ptr, value);
			return;
		}
	}

	internal static unsafe void jxc(std.xr* self, EarningsRate* _Ptr)
	{
		jlg(_Ptr);
		return;
	}

	/// <summary>
	/// Runs the record cleanup first. Bit 0 of flags then decides whether the 100-byte block itself
	/// is released as well. Without that bit, the storage belongs to the caller and is left in
	/// place.
	/// </summary>
	internal static unsafe void* jxd(ReimbursementType* self, uint flags)
	{
		jlj(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(self, 100u);
		}
		return (void*)self;
	}

	internal static unsafe void* jxe(LeaveType* self, uint flags)
	{
		// Same as jxd for LeaveType, whose block is 196 bytes.
		jli(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(self, 196u);
		}
		return (void*)self;
	}

	internal static unsafe void* jxf(DeductionType* self, uint flags)
	{
		// Same as jxd for DeductionType, whose block is 148 bytes.
		jlh(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(self, 148u);
		}
		return (void*)self;
	}

	internal static unsafe void* jxg(EarningsRate* self, uint flags)
	{
		// Same as jxd for EarningsRate, whose block is 340 bytes.
		jlg(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(self, 340u);
		}
		return (void*)self;
	}

	internal static unsafe ReimbursementType* jxh(ReimbursementType* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void jxi(std.xb* _Al, ReimbursementType* _Ptr, ReimbursementType* value)
	{
		if (_Ptr != null)
		{
			rtd(_Ptr, value);
			return;
		}
	}

	internal static unsafe LeaveType* jxj(LeaveType* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void jxk(std.xg* _Al, LeaveType* _Ptr, LeaveType* value)
	{
		if (_Ptr != null)
		{
			rte(_Ptr, value);
			return;
		}
	}

	internal static unsafe DeductionType* jxl(DeductionType* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void jxm(std.xl* _Al, DeductionType* _Ptr, DeductionType* value)
	{
		if (_Ptr != null)
		{
			rtf(_Ptr, value);
			return;
		}
	}

	internal static unsafe EarningsRate* jxn(EarningsRate* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void jxo(std.xr* _Al, EarningsRate* _Ptr, EarningsRate* value)
	{
		if (_Ptr != null)
		{
			rtg(_Ptr, value);
			return;
		}
	}

	internal static unsafe void jxp(std.xb* self, ReimbursementType* _Ptr, ReimbursementType* value)
	{
		if (_Ptr != null)
		{
			rtd(_Ptr, value);
			return;
		}
	}

	internal static unsafe void jxq(std.xg* self, LeaveType* _Ptr, LeaveType* value)
	{
		if (_Ptr != null)
		{
			rte(_Ptr, value);
			return;
		}
	}

	internal static unsafe void jxr(std.xl* self, DeductionType* _Ptr, DeductionType* value)
	{
		if (_Ptr != null)
		{
			rtf(_Ptr, value);
			return;
		}
	}

	internal static unsafe void jxs(std.xr* self, EarningsRate* _Ptr, EarningsRate* value)
	{
		if (_Ptr != null)
		{
			rtg(_Ptr, value);
			return;
		}
	}

	internal static unsafe void rtd(ReimbursementType* _Ptr, ReimbursementType* _Right)
	{
		recordMove((byte*)_Ptr, (byte*)_Right, 100);
	}

	internal static unsafe void rte(LeaveType* _Ptr, LeaveType* _Right)
	{
		recordMove((byte*)_Ptr, (byte*)_Right, 196);
	}

	internal static unsafe void rtf(DeductionType* _Ptr, DeductionType* _Right)
	{
		recordMove((byte*)_Ptr, (byte*)_Right, 148);
	}

	internal static unsafe void rtg(EarningsRate* _Ptr, EarningsRate* _Right)
	{
		recordMove((byte*)_Ptr, (byte*)_Right, 340);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jxu(Payment* self)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jxv(Payment* self)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jxw(Payment* self)
	{
		// True only when at least one of the four int fields at 44, 68, 140 and 164 is non-zero,
		// and the fields at 188 and 236 are both non-zero as well.
		return (*(int*)((byte*)self + 44u) != 0
			|| *(int*)((byte*)self + 68u) != 0
			|| *(int*)((byte*)self + 140u) != 0
			|| *(int*)((byte*)self + 164u) != 0)
			&& *(int*)((byte*)self + 188u) != 0
			&& *(int*)((byte*)self + 236u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jzs(PaymentTerm* self)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jzt(PaymentTerm* self)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jzu(PaymentTerm* self)
	{
		// All four int fields at 44, 68, 92 and 116 must be non-zero. A single zero field makes
		// the record fail.
		return *(int*)((byte*)self + 44u) != 0
			&& *(int*)((byte*)self + 68u) != 0
			&& *(int*)((byte*)self + 92u) != 0
			&& *(int*)((byte*)self + 116u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kan(PayrollCalendar* self)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kao(PayrollCalendar* self)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kap(PayrollCalendar* self)
	{
		// Same four-field rule as jzu, applied at the same offsets of a PayrollCalendar.
		return *(int*)((byte*)self + 44u) != 0
			&& *(int*)((byte*)self + 68u) != 0
			&& *(int*)((byte*)self + 92u) != 0
			&& *(int*)((byte*)self + 116u) != 0;
	}

	internal static unsafe void kay(PayrollSettings* self)
	{
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kba(PayrollSettings* self)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kbb(PayrollSettings* self)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kbc(PayrollSettings* self)
	{
		return false;
	}

	internal static unsafe void kbh(Account* self)
	{
		recordDestroy((byte*)self, 388);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kbo(std.yk* self, std.yk* _Right)
	{
		// Two positions are compared by the address they hold. They are only comparable when both
		// point into the same list.
		return *(int*)self != *(int*)_Right;
	}

	internal static unsafe std.yl* kbp(std.yl* self)
	{
		int num = *(int*)self;
		*(int*)self = num + 388;
		return self;
	}

	internal static unsafe Account* kbq(std.yl* self)
	{
		return *(Account**)self;
	}

	internal static unsafe void kbr(std.ym* self, Account* _Val)
	{
		// Appends a copy of _Val to the end of the Account list. Layout of std.ym: offset 0 is the
		// first element, 4 is one past the last used element, 8 is one past the allocated storage.
		// Elements are 388 bytes.
		uint last = (uint)(*(int*)((byte*)self + 4u));
		// Checks whether _Val points into this list's own storage. This uses the same test as kcn.
		bool isInside = (uint)_Val < last && (uint)(*(int*)self) <= (uint)_Val;
		if (isInside)
		{
			// The position is saved as an index before the list can grow. If kcm reallocates, the
			// old _Val address no longer points at live storage. Example: _Val at first + 776
			// gives index 2.
			int index = (int)(((byte*)_Val - (byte*)(*(int*)self)) / 388L);
			// When the used end equals the storage end, the list is full, so room for one more
			// element is made first.
			if ((int)last == *(int*)((byte*)self + 8u))
			{
				kcm(self, 1u);
			}
			// Rebuilds the source address from the index against the start pointer as it stands
			// after the grow step.
			Account* src = (Account*)((byte*)(*(int*)self) + index * 388);
			Account* _Ptr = (Account*)(*(int*)((byte*)self + 4u));
			Account* dst = _Ptr;
			// This flag is set only after fwb returns. The finally block frees the slot only if
			// the copy threw before that point.
			bool hasExceptionOccurred = false;
			try
			{
				if (_Ptr != null)
				{
					fwb(_Ptr, src);
				}
				hasExceptionOccurred = true;
			}
			finally
			{
				if (!hasExceptionOccurred)
				{
					Module1.delete(dst, _Ptr);
				}
			}
			*(int*)((byte*)self + 4u) += 388;
		}
		else
		{
			// In this branch _Val lies outside the list, so it stays valid across a reallocation
			// and can be copied from directly.
			if ((int)last == *(int*)((byte*)self + 8u))
			{
				kcm(self, 1u);
			}
			Account* _Ptr = (Account*)(*(int*)((byte*)self + 4u));
			Account* dst = _Ptr;
			bool hasExceptionOccurred = false;
			try
			{
				if (_Ptr != null)
				{
					fwb(_Ptr, _Val);
				}
				hasExceptionOccurred = true;
			}
			finally
			{
				if (!hasExceptionOccurred)
				{
					Module1.delete(dst, _Ptr);
				}
			}
			*(int*)((byte*)self + 4u) += 388;
		}
	}

	internal static unsafe uint kbt(std.ym* self)
	{
		// Element count is the used bytes divided by 388. For example, 776 used bytes hold 2
		// Accounts.
		return (uint)((*(int*)((byte*)self + 4u) - *(int*)self) / 388L);
	}

	internal static unsafe std.yl* kbu(std.ym* self, std.yl* result)
	{
		*(int*)result = (int)(*(int*)((byte*)self + 4u));
		return result;
	}

	internal static unsafe std.yl* kbv(std.ym* self, std.yl* result)
	{
		*(int*)result = (int)(*(int*)self);
		return result;
	}

	internal static unsafe void kbw(std.ym* self)
	{
		kcl(self);
		return;
	}

	/// <summary>
	/// Leaves the list empty with no storage. Both kcl and kbr treat a zero start as "nothing
	/// allocated".
	/// </summary>
	internal static unsafe std.ym* kbx(std.ym* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4u) = 0;
		*(int*)((byte*)self + 8u) = 0;
		return self;
	}

	internal static unsafe Account* kby(Account* _Val)
	{
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kbz(std.yk* self, std.yk* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal static unsafe std.yk* kca(std.yk* self)
	{
		int num = *(int*)self;
		*(int*)self = num + 388;
		return self;
	}

	internal static unsafe Account* kcb(std.yl* self)
	{
		return (Account*)(*(int*)self);
	}

	internal static unsafe std.yl* kcc(std.yl* self, Account* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal static unsafe Account** kcd(std.yo* self)
	{
		return (Account**)((byte*)self + 8u);
	}

	internal static unsafe Account** kce(std.yo* self)
	{
		return (Account**)((byte*)self + 4u);
	}

	internal static unsafe Account** rti(std.yo* self)
	{
		return (Account**)((byte*)self + 4u);
	}

	internal static unsafe Account** kcf(std.yo* self)
	{
		return (Account**)self;
	}

	internal static unsafe Account** rtj(std.yo* self)
	{
		return (Account**)self;
	}

	internal static unsafe std.yp* kcg(std.yo* self)
	{
		return (std.yp*)self;
	}

	internal static unsafe std.yq* kch(std.yo* self)
	{
		return (std.yq*)self;
	}

	internal static unsafe std.yo* kci(std.yo* self, std.ys* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4u) = 0;
		*(int*)((byte*)self + 8u) = 0;
		return self;
	}

	internal static unsafe void kcj(std.ym* self, Account* first, Account* last)
	{
		return;
	}

	internal static unsafe void kcl(std.ym* self)
	{
		// A null start pointer means no storage was ever allocated. In that case nothing is
		// destroyed or freed.
		Account* first = (Account*)(*(int*)self);
		if (first != null)
		{
			Account* _Ptr = (Account*)(*(int*)((byte*)self + 4u));
			// Runs each Account's cleanup over the used range only, first up to but not including
			// the used end.
			for (Account* i = first; i != _Ptr; i = (Account*)((byte*)i + 388u))
			{
				kbh(i);
			}
			// Frees the whole allocated block, measured up to the storage end at offset 8, not the
			// used end. Example: an 1164-byte block holds 3 elements.
			first = (Account*)(*(int*)self);
			// fdg gets the element count and the 388-byte element size. The count must equal the
			// one used when fdf allocated the block.
			fdg(first, (uint)((*(int*)((byte*)self + 8u) - (int)first) / 388L), 388u);
			*(int*)self = 0;
			*(int*)((byte*)self + 4u) = 0;
			*(int*)((byte*)self + 8u) = 0;
		}
	}

	internal static unsafe void kcm(std.ym* self, uint _Count)
	{
		// _Reserve: with fewer than _Count free slots, the elements move to a new block of the size
		// kcy gives. If the move throws, the new block is freed and the list stays as it was.
		if (kdb(self) < _Count)
		{
			if (kda(self) - kbt(self) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = kbt(self);
			uint capacity = kcy(self, size + _Count);
			Account* ptr = kdd((std.yq*)self, capacity);
			try
			{
				kdo(self, *(Account**)self, *(Account**)((byte*)self + 4u), ptr);
			}
			catch
			{
				kcu((std.yq*)self, ptr, capacity);
				throw;
			}
			Account* first = *(Account**)self;
			if (first != null)
			{
				kcz(self, first, *(Account**)((byte*)self + 4u));
				kcu((std.yq*)self, first, kde(self));
			}
			*(int*)((byte*)self + 8u) = (int)ptr + (int)(capacity * 388u);
			*(int*)((byte*)self + 4u) = (int)ptr + (int)(size * 388u);
			*(int*)self = (int)ptr;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kcn(std.ym* self, Account* _Ptr)
	{
		// Unsigned compare of addresses. It is true for first <= _Ptr < used end, so the used end
		// itself counts as outside.
		return (uint)_Ptr < (uint)(*(int*)((byte*)self + 4u))
			&& (uint)(*(int*)self) <= (uint)_Ptr;
	}

	internal static unsafe std.ys* kco(std.ys* self)
	{
		return self;
	}

	internal static unsafe std.yp* kcp(std.yt* self)
	{
		return (std.yp*)self;
	}

	internal static unsafe std.yq* kcq(std.yt* self)
	{
		return (std.yq*)self;
	}

	internal static unsafe void kcr(std.yk* self, std.yk* other)
	{
		return;
	}

	internal static unsafe Account* kcs(std.yk* self)
	{
		return *(Account**)self;
	}

	internal static unsafe std.yk* kct(std.yk* self, Account* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal static unsafe void kcu(std.yq* self, Account* _Ptr, uint _Count)
	{
		fdg(_Ptr, _Count, 388u);
		return;
	}

	internal static unsafe std.yp* rtk(std.yo* self)
	{
		return (std.yp*)self;
	}

	internal static unsafe void kcv(std.yo* self)
	{
		return;
	}

	internal static unsafe uint kcy(std.ym* self, uint _Count)
	{
		uint grown;
		// Works out a new capacity, in elements, from the current one. The new capacity is the
		// current capacity plus half, unless that would pass the limit that kda returns. In that
		// case grown is 0 and the requested count is used as it is. Example: with capacity 10,
		// half is 5 and grown is 15. A request for 12 gives 15, and a request for 20 gives 20.
		uint capacity = (uint)((*(int*)((byte*)self + 8u) - *(int*)self) / 388L);
		uint half = capacity >> 1;
		// Written as a subtraction so the limit check cannot overflow uint. Adding half to
		// capacity first could wrap.
		if (11069503u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		uint result = grown;
		if (grown >= _Count)
		{
			_Count = result;
		}
		result = _Count;
		return result;
	}

	internal static unsafe void kcz(std.ym* self, Account* _First, Account* _Last)
	{
		Account* i = _First;
		if (_First != _Last)
		{
			do
			{
				kbh(i);
				i = (Account*)((byte*)i + 388u);
			}
			while (i != _Last);
			return;
		}
	}

	/// <summary>
	/// This is the most elements the list will allow. kcy and the allocator helpers return the same
	/// number, so they must be changed together.
	/// </summary>
	internal static unsafe uint kda(std.ym* self)
	{
		return 11069503u;
	}

	internal static unsafe uint kdb(std.ym* self)
	{
		// Spare room is the storage end minus the used end, in whole 388-byte elements.
		return (uint)((*(int*)((byte*)self + 8u) - *(int*)((byte*)self + 4u)) / 388L);
	}

	internal static unsafe std.yp* rtm(std.yt* self)
	{
		return (std.yp*)self;
	}

	internal static unsafe uint kdc(std.yq* self, std._Nil nil)
	{
		return 11069503u;
	}

	internal static unsafe Account* kdd(std.yq* self, uint _Count)
	{
		// Asks fdf for _Count elements of 388 bytes each. The matching release goes through fdg
		// with the same count.
		return (Account*)fdf(_Count, 388u, true);
	}

	internal static unsafe Account** rth(std.yo* self)
	{
		return (Account**)((byte*)self + 8u);
	}

	internal static unsafe std.yq* rtl(std.yo* self)
	{
		return (std.yq*)self;
	}

	internal static unsafe uint kde(std.ym* self)
	{
		// Capacity is the whole allocated span divided by 388, whether the elements are used or
		// not.
		return (uint)((*(int*)((byte*)self + 8u) - *(int*)self) / 388L);
	}

	internal static unsafe void kdf(std.ys* self, Account* _Ptr, uint _Count)
	{
		fdg(_Ptr, _Count, 388u);
		return;
	}

	internal static unsafe std.yq* rtn(std.yt* self)
	{
		return (std.yq*)self;
	}

	internal static unsafe uint kdg(std.ys* _Al)
	{
		return 11069503u;
	}

	internal static unsafe Account* kdh(std.ys* self, uint _Count)
	{
		return (Account*)fdf(_Count, 388u, true);
	}

	internal static unsafe uint kdi(std.ys* self)
	{
		return 11069503u;
	}

	internal static unsafe Account* kdj(Account* _Val)
	{
		return _Val;
	}

	internal static unsafe void kdk(std.yq* self, Account* _Ptr, Account* value)
	{
		Account* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				hasExceptionOccurred = true;
				return;
			}
			
			fwb(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe void kdl(std.yq* self, Account* _Ptr, Account* value)
	{
		Account* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				hasExceptionOccurred = true;
				return;
			}
			
			fwb(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe Account* kdm(Account* _Val)
	{
		return _Val;
	}

	internal static unsafe std.yt* kdn(std.yt* self, std._One_then_variadic_args_t tag, std.ys* _Val1)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4u) = 0;
		*(int*)((byte*)self + 8u) = 0;
		return self;
	}

	internal static unsafe Account* kdo(std.ym* self, Account* _First, Account* _Last, Account* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		// The list header is passed as its allocator view through a pointer cast, so the header
		// and allocator must share the same start address.
		return kei(_First, _Last, _Ptr, (std.yq*)self, 0, iteratorTag);
	}

	internal static unsafe void kdp(Account* _First, Account* _Last, std.yq* _Al)
	{
		Account* _Ptr = _First;
		if (_First != _Last)
		{
			do
			{
				// Destroys each Account in [_First, _Last) but does not free the memory. Freeing
				// is done separately through fdg.
				kbh(_Ptr);
				_Ptr = (Account*)((byte*)_Ptr + 388u);
			}
			while (_Ptr != _Last);
			return;
		}
	}

	internal static unsafe std.yp* kdq(std.yp* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4u) = 0;
		*(int*)((byte*)self + 8u) = 0;
		return self;
	}

	internal static unsafe std.yq* kdr(std.yq* self, std.ys* _Right)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.ys* kco(std.ys* self, std.ys* other)
	{
		return self;
	}

	internal static unsafe Account* kds(Account* _Val, std.bl tag)
	{
		return _Val;
	}

	internal static unsafe Account* kdt(Account* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void kdu(std.ys* _Al, Account* _Ptr, Account* value)
	{
		Account* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				hasExceptionOccurred = true;
				return;
			}
			
			fwb(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe Account* kdv(Account* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void kdw(std.ys* _Al, Account* _Ptr, Account* value)
	{
		Account* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				hasExceptionOccurred = true;
				return;
			}
			
			fwb(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe Account* kdx(Account* _Val, std.bl tag)
	{
		return _Val;
	}

	internal static unsafe std.ys* kdy(std.ys* _Arg)
	{
		return _Arg;
	}

	internal static unsafe Account* kdz(Account* _First, Account* _Last, Account* _Dest, std.yq* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return kei(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag kea(Account* first, Account* last)
	{
		return default;
	}

	internal static unsafe void kdp(Account* _First, Account* _Last, std.yq* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				kbh(_First);
				_First = (Account*)((byte*)_First + 388u);
			}
			while (_First != _Last);
			return;
		}
	}

	internal static unsafe void keb(std.ys* self, Account* _Ptr, Account* value)
	{
		Account* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				hasExceptionOccurred = true;
				return;
			}
			
			fwb(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe void kec(std.ys* self, Account* _Ptr, Account* value)
	{
		Account* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				hasExceptionOccurred = true;
				return;
			}
			
			fwb(_Ptr, value);
			hasExceptionOccurred = true;
			return;
		}
		finally
		{
			if (!hasExceptionOccurred)
			{
				Module1.delete(_Pdst, _Ptr);
			}
		}
	}

	internal static unsafe Account* ked(Account* _Src)
	{
		return _Src;
	}

	internal static unsafe Account* kee(Account* _First, Account* _Last, Account* _Dest, std.yq* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return kei(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	internal static unsafe Account** kef(Account** _Dest, Account* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe void keg(std.yq* self, Account* _Ptr)
	{
		kbh(_Ptr);
		return;
	}

	internal static unsafe Account* keh(Account* ptr)
	{
		return default;
	}

	internal static unsafe Account* kei(Account* _First, Account* _Last, Account* _Dest, std.yq* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		Account* _Next = _Dest;
		try
		{
			for (; _First != _Last; _First = (Account*)((byte*)_First + 388u))
			{
				kek(_Al, _Dest, _First);
				_Dest = (Account*)((byte*)_Dest + 388u);
			}
		}
		catch
		{
			for (; _Next != _Dest; _Next = (Account*)((byte*)_Next + 388u))
			{
				keg(_Al, _Next);
			}
			throw;
		}
		return _Dest;
	}

	internal static unsafe void kej(std.ys* _Al, Account* _Ptr)
	{
		kbh(_Ptr);
		return;
	}

	internal static unsafe void kek(std.yq* self, Account* _Ptr, Account* value)
	{
		if (_Ptr != null)
		{
			rto(_Ptr, value);
			return;
		}
	}

	internal static unsafe void kel(std.ys* self, Account* _Ptr)
	{
		kbh(_Ptr);
		return;
	}

	internal static unsafe void* kem(Account* self, uint flags)
	{
		// Same as jxd for Account, whose block is 388 bytes.
		kbh(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(self, 388u);
		}
		return (void*)self;
	}

	internal static unsafe Account* ken(Account* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void keo(std.ys* _Al, Account* _Ptr, Account* value)
	{
		if (_Ptr != null)
		{
			rto(_Ptr, value);
			return;
		}
	}

	internal static unsafe void kep(std.ys* self, Account* _Ptr, Account* value)
	{
		if (_Ptr != null)
		{
			rto(_Ptr, value);
			return;
		}
	}

	internal static unsafe void rto(Account* _Ptr, Account* _Right)
	{
		recordMove((byte*)_Ptr, (byte*)_Right, 388);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kes(PayRun* self)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ket(PayRun* self)
	{
		return true;
	}
}
