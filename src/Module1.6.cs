using System.Runtime.InteropServices;
using std;

internal partial class Module1
{
	internal unsafe static _Nonscalar_ptr_iterator_tag kli(DeductionLine* _First, DeductionLine* _Last)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Runs the element teardown on each item in [_First, _Last), stepping by the 124-byte element
	/// size. The step must match the size used when the list was filled, or the walk skips past
	/// _Last.
	/// </summary>
	internal unsafe static void kla(DeductionLine* _First, DeductionLine* _Last, aah* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		// An empty range returns at once. Without this check the do-while would tear down the
		// element at _Last and run past it.
		if (_First == _Last)
		{
			return;
		}
		do
		{
			knm(_First);
			_First = (DeductionLine*)((byte*)_First + 124);
		}
		while (_First != _Last);
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag klj(TimesheetEarningsLine* _First, TimesheetEarningsLine* _Last)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Same teardown walk, with a 100-byte element.
	/// </summary>
	internal unsafe static void klb(TimesheetEarningsLine* _First, TimesheetEarningsLine* _Last, aak* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First == _Last)
		{
			return;
		}
		do
		{
			knn(_First);
			_First = (TimesheetEarningsLine*)((byte*)_First + 100);
		}
		while (_First != _Last);
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag klk(EarningsLine* _First, EarningsLine* _Last)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Same teardown walk, with a 124-byte element.
	/// </summary>
	internal unsafe static void klc(EarningsLine* _First, EarningsLine* _Last, aan* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First == _Last)
		{
			return;
		}
		do
		{
			kno(_First);
			_First = (EarningsLine*)((byte*)_First + 124);
		}
		while (_First != _Last);
	}

	internal unsafe static LeaveEarningsLine* kll(LeaveEarningsLine* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Tears the element down in place and never frees its memory. Freeing stays with whoever owns
	/// the storage.
	/// </summary>
	internal unsafe static void klm(zs* allocator, LeaveEarningsLine* _Ptr)
	{
		knh(_Ptr);
	}

	internal unsafe static TaxLine* kln(TaxLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void klo(zv* allocator, TaxLine* _Ptr)
	{
		kni(_Ptr);
	}

	internal unsafe static SuperannuationLine* klp(SuperannuationLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void klq(zy* allocator, SuperannuationLine* _Ptr)
	{
		knj(_Ptr);
	}

	internal unsafe static ReimbursementLine* klr(ReimbursementLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void kls(aab* allocator, ReimbursementLine* _Ptr)
	{
		knk(_Ptr);
	}

	internal unsafe static LeaveAccrualLine* klt(LeaveAccrualLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void klu(aae* allocator, LeaveAccrualLine* _Ptr)
	{
		knl(_Ptr);
	}

	internal unsafe static DeductionLine* klv(DeductionLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void klw(aah* allocator, DeductionLine* _Ptr)
	{
		knm(_Ptr);
	}

	internal unsafe static TimesheetEarningsLine* klx(TimesheetEarningsLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void kly(aak* allocator, TimesheetEarningsLine* _Ptr)
	{
		knn(_Ptr);
	}

	internal unsafe static EarningsLine* klz(EarningsLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void kma(aan* allocator, EarningsLine* _Ptr)
	{
		kno(_Ptr);
	}

	internal unsafe static LeaveEarningsLine* kmb(LeaveEarningsLine* _Val, bl tag)
	{
		return _Val;
	}

	internal unsafe static void kmc(aas* _Al, LeaveEarningsLine* _Ptr)
	{
		knh(_Ptr);
	}

	internal unsafe static TaxLine* kmd(TaxLine* _Val, bl tag)
	{
		return _Val;
	}

	internal unsafe static void kme(aav* _Al, TaxLine* _Ptr)
	{
		kni(_Ptr);
	}

	internal unsafe static SuperannuationLine* kmf(SuperannuationLine* _Val, bl tag)
	{
		return _Val;
	}

	internal unsafe static void kmg(aay* _Al, SuperannuationLine* _Ptr)
	{
		knj(_Ptr);
	}

	internal unsafe static ReimbursementLine* kmh(ReimbursementLine* _Val, bl tag)
	{
		return _Val;
	}

	internal unsafe static void kmi(abb* _Al, ReimbursementLine* _Ptr)
	{
		knk(_Ptr);
	}

	internal unsafe static LeaveAccrualLine* kmj(LeaveAccrualLine* _Val, bl tag)
	{
		return _Val;
	}

	internal unsafe static void kmk(abe* _Al, LeaveAccrualLine* _Ptr)
	{
		knl(_Ptr);
	}

	internal unsafe static DeductionLine* kml(DeductionLine* _Val, bl tag)
	{
		return _Val;
	}

	internal unsafe static void kmm(abh* _Al, DeductionLine* _Ptr)
	{
		knm(_Ptr);
	}

	internal unsafe static TimesheetEarningsLine* kmn(TimesheetEarningsLine* _Val, bl tag)
	{
		return _Val;
	}

	internal unsafe static void kmo(abk* _Al, TimesheetEarningsLine* _Ptr)
	{
		knn(_Ptr);
	}

	internal unsafe static EarningsLine* kmp(EarningsLine* _Val, bl tag)
	{
		return _Val;
	}

	internal unsafe static void kmq(abn* _Al, EarningsLine* _Ptr)
	{
		kno(_Ptr);
	}

	internal unsafe static void kmr(aas* allocator, LeaveEarningsLine* _Ptr)
	{
		knh(_Ptr);
	}

	internal unsafe static void kms(aav* allocator, TaxLine* _Ptr)
	{
		kni(_Ptr);
	}

	internal unsafe static void kmt(aay* allocator, SuperannuationLine* _Ptr)
	{
		knj(_Ptr);
	}

	internal unsafe static void kmu(abb* allocator, ReimbursementLine* _Ptr)
	{
		knk(_Ptr);
	}

	internal unsafe static void kmv(abe* allocator, LeaveAccrualLine* _Ptr)
	{
		knl(_Ptr);
	}

	internal unsafe static void kmw(abh* allocator, DeductionLine* _Ptr)
	{
		knm(_Ptr);
	}

	internal unsafe static void kmx(abk* allocator, TimesheetEarningsLine* _Ptr)
	{
		knn(_Ptr);
	}

	internal unsafe static void kmy(abn* allocator, EarningsLine* _Ptr)
	{
		kno(_Ptr);
	}

	/// <summary>
	/// The element is always torn down first. Bit 0 of flags then decides whether its 100 bytes are
	/// also freed, and the pointer is returned either way.
	/// </summary>
	internal unsafe static void* kmz(LeaveEarningsLine* line, uint flags)
	{
		knh(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 100u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Same teardown-then-optional-free pattern, freeing 124 bytes when bit 0 is set.
	/// </summary>
	internal unsafe static void* kna(TaxLine* line, uint flags)
	{
		kni(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 124u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Same pattern, freeing 244 bytes when bit 0 is set.
	/// </summary>
	internal unsafe static void* knb(SuperannuationLine* line, uint flags)
	{
		knj(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 244u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Same pattern, freeing 124 bytes when bit 0 is set.
	/// </summary>
	internal unsafe static void* knc(ReimbursementLine* line, uint flags)
	{
		knk(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 124u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Same pattern, freeing 100 bytes when bit 0 is set.
	/// </summary>
	internal unsafe static void* knd(LeaveAccrualLine* line, uint flags)
	{
		knl(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 100u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Same pattern, freeing 124 bytes when bit 0 is set.
	/// </summary>
	internal unsafe static void* kne(DeductionLine* line, uint flags)
	{
		knm(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 124u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Same pattern, freeing 100 bytes when bit 0 is set.
	/// </summary>
	internal unsafe static void* knf(TimesheetEarningsLine* line, uint flags)
	{
		knn(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 100u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Same pattern, freeing 124 bytes when bit 0 is set.
	/// </summary>
	internal unsafe static void* kng(EarningsLine* line, uint flags)
	{
		kno(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 124u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Destroys a LeaveEarningsLine in place, its strings last first, and never frees it; kni to kno
	/// do the same for the other line records.
	/// </summary>
	internal unsafe static void knh(LeaveEarningsLine* line)
	{
		recordDestroy((byte*)line, 100);
	}

	internal unsafe static void kni(TaxLine* line)
	{
		recordDestroy((byte*)line, 124);
	}

	internal unsafe static void knj(SuperannuationLine* line)
	{
		recordDestroy((byte*)line, 244);
	}

	internal unsafe static void knk(ReimbursementLine* line)
	{
		recordDestroy((byte*)line, 124);
	}

	internal unsafe static void knl(LeaveAccrualLine* line)
	{
		recordDestroy((byte*)line, 100);
	}

	internal unsafe static void knm(DeductionLine* line)
	{
		recordDestroy((byte*)line, 124);
	}

	internal unsafe static void knn(TimesheetEarningsLine* line)
	{
		recordDestroy((byte*)line, 100);
	}

	internal unsafe static void kno(EarningsLine* line)
	{
		recordDestroy((byte*)line, 124);
	}

	/// <summary>
	/// [return: MarshalAs(UnmanagedType.U1)] marshals the result as a one-byte bool for native
	/// callers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool knr(PaySchedule* schedule)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kns(PaySchedule* schedule)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool knt(PaySchedule* schedule)
	{
		// The schedule passes only when all four 32-bit values at offsets 44, 68, 92 and 116 are
		// non-zero. A single zero fails it, and the checks stop at the first zero.
		return *(int*)((byte*)schedule + 44) != 0
			&& *(int*)((byte*)schedule + 68) != 0
			&& *(int*)((byte*)schedule + 92) != 0
			&& *(int*)((byte*)schedule + 116) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool koe(Payslip* payslip)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kof(Payslip* payslip)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kog(Payslip* payslip)
	{
		// The payslip passes only when the 32-bit values at offsets 44 and 68 are both non-zero.
		return *(int*)((byte*)payslip + 44) != 0
			&& *(int*)((byte*)payslip + 68) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kox(ach* _Left, ach* _Right)
	{
		// Iterators are compared by the address they hold, so two iterators are equal only when
		// they point at the same slot.
		return *(int*)_Left != *(int*)_Right;
	}

	/// <summary>
	/// Moves to the next element by adding the 100-byte element size to the held address.
	/// </summary>
	internal unsafe static aci* koy(aci* iterator)
	{
		*(int*)iterator = *(int*)iterator + 100;
		return iterator;
	}

	internal unsafe static LeaveEarningsLine* koz(aci* iterator)
	{
		return (LeaveEarningsLine*)*(int*)iterator;
	}

	internal unsafe static void kpa(zk* vector, LeaveEarningsLine* _Val)
	{
		// The list keeps three 32-bit addresses: first element at offset 0, one past the last
		// element at 4, and end of capacity at 8. Addresses are stored as int, so this layout
		// holds only in a 32-bit process.
		uint last = (uint)*(int*)((byte*)vector + 4);
		// This tests whether the value being appended lives inside this list's own storage. That
		// matters because growing the list can move the storage and leave _Val pointing at freed
		// memory.
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// The position is saved as an index rather than an address so it still holds after
			// growth. With first at 0x1000 and _Val at 0x10C8, the index is 200 / 100 = 2.
			int index = ((int)_Val - *(int*)vector) / 100;
			// When last equals the capacity end the list is full, so room for one more element is
			// made before anything is copied.
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				krx(vector, 1u);
			}
			// The source address is rebuilt from the saved index and the first address as it
			// stands after any growth, never from the old _Val.
			LeaveEarningsLine* source = (LeaveEarningsLine*)(index * 100 + *(int*)vector);
			// The new element is built in place at the current end, which lies inside the capacity
			// reserved above.
			LeaveEarningsLine* target = (LeaveEarningsLine*)*(int*)((byte*)vector + 4);
			bool constructed = false;
			try
			{
				if (target == null)
				{
					constructed = true;
				}
				else
				{
					// Copy-constructs the element from the source. If this throws, constructed
					// stays false and the finally block releases the slot.
					iuk(target, source);
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 100;
			// The end is advanced by one element size only after the copy succeeded, so a failed
			// copy never leaves a half-built element counted in the list.
			return;
		}
		// This is the path for values outside the list's storage. Growing first is harmless here
		// because _Val cannot move with the storage.
		if ((int)last == *(int*)((byte*)vector + 8))
		{
			krx(vector, 1u);
		}
		LeaveEarningsLine* end = (LeaveEarningsLine*)*(int*)((byte*)vector + 4);
		bool built = false;
		try
		{
			if (end == null)
			{
				built = true;
			}
			else
			{
				iuk(end, _Val);
				built = true;
			}
		}
		finally
		{
			if (!built)
			{
				delete((void*)end, (void*)end);
			}
		}
		*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 100;
	}

	internal unsafe static uint kpb(zk* vector)
	{
		// The count is the byte span divided by the element size. A span of 500 bytes holds 5
		// elements, and an emptied list where both addresses are 0 gives 0.
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 100);
	}

	/// <summary>
	/// The end iterator takes the one-past-last address at offset 4. It must never be read through.
	/// </summary>
	internal unsafe static aci* kpc(zk* vector, aci* iterator)
	{
		*(int*)iterator = *(int*)((byte*)vector + 4);
		return iterator;
	}

	/// <summary>
	/// The begin iterator takes the first address at offset 0. It equals end when the list is
	/// empty.
	/// </summary>
	internal unsafe static aci* kpd(zk* vector, aci* iterator)
	{
		*(int*)iterator = *(int*)vector;
		return iterator;
	}

	/// <summary>
	/// Sets first, last and capacity end all to zero, which is the empty state. The count is then 0
	/// and the start and end iterators compare equal.
	/// </summary>
	internal unsafe static zk* kpe(zk* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kpf(acj* _Left, acj* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	/// <summary>
	/// The step is 124 bytes, matching the TaxLine size used in kpi and kpj.
	/// </summary>
	internal unsafe static ack* kpg(ack* iterator)
	{
		*(int*)iterator = *(int*)iterator + 124;
		return iterator;
	}

	internal unsafe static TaxLine* kph(ack* iterator)
	{
		return (TaxLine*)*(int*)iterator;
	}

	internal unsafe static void kpi(zl* vector, TaxLine* _Val)
	{
		// Same aliasing rule as the 100-byte list, with a 124-byte element. An address 248 bytes
		// past first gives index 2.
		uint last = (uint)*(int*)((byte*)vector + 4);
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// The index is taken before any growth because ksg may move the storage.
			int index = ((int)_Val - *(int*)vector) / 124;
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ksg(vector, 1u);
			}
			TaxLine* source = (TaxLine*)(index * 124 + *(int*)vector);
			TaxLine* target = (TaxLine*)*(int*)((byte*)vector + 4);
			bool constructed = false;
			try
			{
				if (target == null)
				{
					constructed = true;
				}
				else
				{
					lep(target, source);
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 124;
			return;
		}
		if ((int)last == *(int*)((byte*)vector + 8))
		{
			ksg(vector, 1u);
		}
		TaxLine* end = (TaxLine*)*(int*)((byte*)vector + 4);
		bool built = false;
		try
		{
			if (end == null)
			{
				built = true;
			}
			else
			{
				lep(end, _Val);
				built = true;
			}
		}
		finally
		{
			if (!built)
			{
				delete((void*)end, (void*)end);
			}
		}
		*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 124;
	}

	internal unsafe static uint kpj(zl* vector)
	{
		// The count uses a 124-byte element, so a span of 372 bytes holds 3 elements.
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 124);
	}

	internal unsafe static ack* kpk(zl* vector, ack* iterator)
	{
		*(int*)iterator = *(int*)((byte*)vector + 4);
		return iterator;
	}

	internal unsafe static ack* kpl(zl* vector, ack* iterator)
	{
		*(int*)iterator = *(int*)vector;
		return iterator;
	}

	internal unsafe static zl* kpm(zl* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kpn(acl* _Left, acl* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	/// <summary>
	/// The step is 244 bytes, matching the SuperannuationLine size used in kpq and kpr.
	/// </summary>
	internal unsafe static acm* kpo(acm* iterator)
	{
		*(int*)iterator = *(int*)iterator + 244;
		return iterator;
	}

	internal unsafe static SuperannuationLine* kpp(acm* iterator)
	{
		return (SuperannuationLine*)*(int*)iterator;
	}

	internal unsafe static void kpq(zm* vector, SuperannuationLine* _Val)
	{
		// Same aliasing rule, with a 244-byte element. An address 488 bytes past first gives index
		// 2.
		uint last = (uint)*(int*)((byte*)vector + 4);
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// The index is taken before any growth because ksp may move the storage.
			int index = ((int)_Val - *(int*)vector) / 244;
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ksp(vector, 1u);
			}
			SuperannuationLine* source = (SuperannuationLine*)(index * 244 + *(int*)vector);
			SuperannuationLine* target = (SuperannuationLine*)*(int*)((byte*)vector + 4);
			bool constructed = false;
			try
			{
				if (target == null)
				{
					constructed = true;
				}
				else
				{
					leq(target, source);
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 244;
			return;
		}
		if ((int)last == *(int*)((byte*)vector + 8))
		{
			ksp(vector, 1u);
		}
		SuperannuationLine* end = (SuperannuationLine*)*(int*)((byte*)vector + 4);
		bool built = false;
		try
		{
			if (end == null)
			{
				built = true;
			}
			else
			{
				leq(end, _Val);
				built = true;
			}
		}
		finally
		{
			if (!built)
			{
				delete((void*)end, (void*)end);
			}
		}
		*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 244;
	}

	internal unsafe static uint kpr(zm* vector)
	{
		// The count uses a 244-byte element, so a span of 732 bytes holds 3 elements.
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 244);
	}

	internal unsafe static acm* kps(zm* vector, acm* iterator)
	{
		*(int*)iterator = *(int*)((byte*)vector + 4);
		return iterator;
	}

	internal unsafe static acm* kpt(zm* vector, acm* iterator)
	{
		*(int*)iterator = *(int*)vector;
		return iterator;
	}

	internal unsafe static zm* kpu(zm* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kpv(acn* _Left, acn* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	internal unsafe static aco* kpw(aco* iterator)
	{
		*(int*)iterator = *(int*)iterator + 124;
		return iterator;
	}

	internal unsafe static ReimbursementLine* kpx(aco* iterator)
	{
		return (ReimbursementLine*)*(int*)iterator;
	}

	internal unsafe static void kpy(zn* vector, ReimbursementLine* _Val)
	{
		// Same aliasing rule, with a 124-byte element.
		uint last = (uint)*(int*)((byte*)vector + 4);
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// The index is taken before any growth because ksy may move the storage.
			int index = ((int)_Val - *(int*)vector) / 124;
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ksy(vector, 1u);
			}
			ReimbursementLine* source = (ReimbursementLine*)(index * 124 + *(int*)vector);
			ReimbursementLine* target = (ReimbursementLine*)*(int*)((byte*)vector + 4);
			bool constructed = false;
			try
			{
				if (target == null)
				{
					constructed = true;
				}
				else
				{
					ler(target, source);
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 124;
			return;
		}
		if ((int)last == *(int*)((byte*)vector + 8))
		{
			ksy(vector, 1u);
		}
		ReimbursementLine* end = (ReimbursementLine*)*(int*)((byte*)vector + 4);
		bool built = false;
		try
		{
			if (end == null)
			{
				built = true;
			}
			else
			{
				ler(end, _Val);
				built = true;
			}
		}
		finally
		{
			if (!built)
			{
				delete((void*)end, (void*)end);
			}
		}
		*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 124;
	}

	internal unsafe static uint kpz(zn* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 124);
	}

	internal unsafe static aco* kqa(zn* vector, aco* iterator)
	{
		*(int*)iterator = *(int*)((byte*)vector + 4);
		return iterator;
	}

	internal unsafe static aco* kqb(zn* vector, aco* iterator)
	{
		*(int*)iterator = *(int*)vector;
		return iterator;
	}

	internal unsafe static zn* kqc(zn* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kqd(acp* _Left, acp* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	internal unsafe static acq* kqe(acq* iterator)
	{
		*(int*)iterator = *(int*)iterator + 100;
		return iterator;
	}

	internal unsafe static LeaveAccrualLine* kqf(acq* iterator)
	{
		return (LeaveAccrualLine*)*(int*)iterator;
	}

	internal unsafe static void kqg(zo* vector, LeaveAccrualLine* _Val)
	{
		// Same aliasing rule, with a 100-byte element.
		uint last = (uint)*(int*)((byte*)vector + 4);
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// The index is taken before any growth because kth may move the storage.
			int index = ((int)_Val - *(int*)vector) / 100;
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				kth(vector, 1u);
			}
			LeaveAccrualLine* source = (LeaveAccrualLine*)(index * 100 + *(int*)vector);
			LeaveAccrualLine* target = (LeaveAccrualLine*)*(int*)((byte*)vector + 4);
			bool constructed = false;
			try
			{
				if (target == null)
				{
					constructed = true;
				}
				else
				{
					itf(target, source);
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 100;
			return;
		}
		if ((int)last == *(int*)((byte*)vector + 8))
		{
			kth(vector, 1u);
		}
		LeaveAccrualLine* end = (LeaveAccrualLine*)*(int*)((byte*)vector + 4);
		bool built = false;
		try
		{
			if (end == null)
			{
				built = true;
			}
			else
			{
				itf(end, _Val);
				built = true;
			}
		}
		finally
		{
			if (!built)
			{
				delete((void*)end, (void*)end);
			}
		}
		*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 100;
	}

	internal unsafe static uint kqh(zo* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 100);
	}

	internal unsafe static acq* kqi(zo* vector, acq* iterator)
	{
		*(int*)iterator = *(int*)((byte*)vector + 4);
		return iterator;
	}

	internal unsafe static acq* kqj(zo* vector, acq* iterator)
	{
		*(int*)iterator = *(int*)vector;
		return iterator;
	}

	internal unsafe static zo* kqk(zo* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kql(acr* _Left, acr* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	internal unsafe static acs* kqm(acs* iterator)
	{
		*(int*)iterator = *(int*)iterator + 124;
		return iterator;
	}

	internal unsafe static DeductionLine* kqn(acs* iterator)
	{
		return (DeductionLine*)*(int*)iterator;
	}

	internal unsafe static void kqo(zp* vector, DeductionLine* _Val)
	{
		// Same aliasing rule, with a 124-byte element.
		uint last = (uint)*(int*)((byte*)vector + 4);
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// The index is taken before any growth because ktq may move the storage.
			int index = ((int)_Val - *(int*)vector) / 124;
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ktq(vector, 1u);
			}
			DeductionLine* source = (DeductionLine*)(index * 124 + *(int*)vector);
			DeductionLine* target = (DeductionLine*)*(int*)((byte*)vector + 4);
			bool constructed = false;
			try
			{
				if (target == null)
				{
					constructed = true;
				}
				else
				{
					hls(target, source);
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 124;
			return;
		}
		if ((int)last == *(int*)((byte*)vector + 8))
		{
			ktq(vector, 1u);
		}
		DeductionLine* end = (DeductionLine*)*(int*)((byte*)vector + 4);
		bool built = false;
		try
		{
			if (end == null)
			{
				built = true;
			}
			else
			{
				hls(end, _Val);
				built = true;
			}
		}
		finally
		{
			if (!built)
			{
				delete((void*)end, (void*)end);
			}
		}
		*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 124;
	}

	internal unsafe static uint kqp(zp* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 124);
	}

	internal unsafe static acs* kqq(zp* vector, acs* iterator)
	{
		*(int*)iterator = *(int*)((byte*)vector + 4);
		return iterator;
	}

	internal unsafe static acs* kqr(zp* vector, acs* iterator)
	{
		*(int*)iterator = *(int*)vector;
		return iterator;
	}

	internal unsafe static zp* kqs(zp* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kqt(act* _Left, act* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	internal unsafe static acu* kqu(acu* iterator)
	{
		*(int*)iterator = *(int*)iterator + 100;
		return iterator;
	}

	internal unsafe static TimesheetEarningsLine* kqv(acu* iterator)
	{
		return (TimesheetEarningsLine*)*(int*)iterator;
	}

	internal unsafe static void kqw(zq* vector, TimesheetEarningsLine* _Val)
	{
		// Same aliasing rule, with a 100-byte element.
		uint last = (uint)*(int*)((byte*)vector + 4);
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// The index is taken before any growth because ktz may move the storage.
			int index = ((int)_Val - *(int*)vector) / 100;
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ktz(vector, 1u);
			}
			TimesheetEarningsLine* source = (TimesheetEarningsLine*)(index * 100 + *(int*)vector);
			TimesheetEarningsLine* target = (TimesheetEarningsLine*)*(int*)((byte*)vector + 4);
			bool constructed = false;
			try
			{
				if (target == null)
				{
					constructed = true;
				}
				else
				{
					les(target, source);
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 100;
			return;
		}
		if ((int)last == *(int*)((byte*)vector + 8))
		{
			ktz(vector, 1u);
		}
		TimesheetEarningsLine* end = (TimesheetEarningsLine*)*(int*)((byte*)vector + 4);
		bool built = false;
		try
		{
			if (end == null)
			{
				built = true;
			}
			else
			{
				les(end, _Val);
				built = true;
			}
		}
		finally
		{
			if (!built)
			{
				delete((void*)end, (void*)end);
			}
		}
		*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 100;
	}

	internal unsafe static uint kqx(zq* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 100);
	}

	internal unsafe static acu* kqy(zq* vector, acu* iterator)
	{
		*(int*)iterator = *(int*)((byte*)vector + 4);
		return iterator;
	}

	internal unsafe static acu* kqz(zq* vector, acu* iterator)
	{
		*(int*)iterator = *(int*)vector;
		return iterator;
	}

	internal unsafe static zq* kra(zq* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool krb(acv* _Left, acv* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	internal unsafe static acw* krc(acw* iterator)
	{
		*(int*)iterator = *(int*)iterator + 124;
		return iterator;
	}

	internal unsafe static EarningsLine* krd(acw* iterator)
	{
		return (EarningsLine*)*(int*)iterator;
	}

	/// <summary>
	/// _Reserve: when fewer than _Count slots are free, the lines move into a block grown by half
	/// (or to size + _Count if that is more), and the old block is destroyed and freed by its
	/// capacity. Past the maximum size it throws and the list stays as it was. ksg to kui do the
	/// same for the other line lists.
	/// </summary>
	internal unsafe static void krx(std.zk* vector, uint _Count)
	{
		if (LeaveEarningsUnusedCapacity(vector) < _Count)
		{
			if (LeaveEarningsMaxSize(vector) - kpb(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = kpb(vector);
			uint capacity = LeaveEarningsGrowTo(vector, size + _Count);
			LeaveEarningsLine* ptr = LeaveEarningsAllocate((std.zs*)vector, capacity);
			LeaveEarningsLine* first = (LeaveEarningsLine*)*(int*)vector;
			LeaveEarningsLine* last = (LeaveEarningsLine*)*(int*)((byte*)vector + 4);
			try
			{
				lds(first, last, ptr, (std.zs*)vector);
			}
			catch
			{
				fdg(ptr, capacity, 100u);
				throw;
			}
			if (first != null)
			{
				for (LeaveEarningsLine* line = first; line != last; line = (LeaveEarningsLine*)((byte*)line + 100))
				{
					knh(line);
				}
				fdg(first, LeaveEarningsCapacity(vector), 100u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 100;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 100;
			*(int*)vector = (int)ptr;
		}
	}

	internal unsafe static void ksg(std.zl* vector, uint _Count)
	{
		if (TaxUnusedCapacity(vector) < _Count)
		{
			if (TaxMaxSize(vector) - kpj(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = kpj(vector);
			uint capacity = TaxGrowTo(vector, size + _Count);
			TaxLine* ptr = TaxAllocate((std.zv*)vector, capacity);
			TaxLine* first = (TaxLine*)*(int*)vector;
			TaxLine* last = (TaxLine*)*(int*)((byte*)vector + 4);
			try
			{
				ldv(first, last, ptr, (std.zv*)vector);
			}
			catch
			{
				fdg(ptr, capacity, 124u);
				throw;
			}
			if (first != null)
			{
				for (TaxLine* line = first; line != last; line = (TaxLine*)((byte*)line + 124))
				{
					kni(line);
				}
				fdg(first, TaxCapacity(vector), 124u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 124;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 124;
			*(int*)vector = (int)ptr;
		}
	}

	internal unsafe static void ksp(std.zm* vector, uint _Count)
	{
		if (SuperannuationUnusedCapacity(vector) < _Count)
		{
			if (SuperannuationMaxSize(vector) - kpr(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = kpr(vector);
			uint capacity = SuperannuationGrowTo(vector, size + _Count);
			SuperannuationLine* ptr = SuperannuationAllocate((std.zy*)vector, capacity);
			SuperannuationLine* first = (SuperannuationLine*)*(int*)vector;
			SuperannuationLine* last = (SuperannuationLine*)*(int*)((byte*)vector + 4);
			try
			{
				ldy(first, last, ptr, (std.zy*)vector);
			}
			catch
			{
				fdg(ptr, capacity, 244u);
				throw;
			}
			if (first != null)
			{
				for (SuperannuationLine* line = first; line != last; line = (SuperannuationLine*)((byte*)line + 244))
				{
					knj(line);
				}
				fdg(first, SuperannuationCapacity(vector), 244u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 244;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 244;
			*(int*)vector = (int)ptr;
		}
	}

	internal unsafe static void ksy(std.zn* vector, uint _Count)
	{
		if (ReimbursementUnusedCapacity(vector) < _Count)
		{
			if (ReimbursementMaxSize(vector) - kpz(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = kpz(vector);
			uint capacity = ReimbursementGrowTo(vector, size + _Count);
			ReimbursementLine* ptr = ReimbursementAllocate((std.aab*)vector, capacity);
			ReimbursementLine* first = (ReimbursementLine*)*(int*)vector;
			ReimbursementLine* last = (ReimbursementLine*)*(int*)((byte*)vector + 4);
			try
			{
				leb(first, last, ptr, (std.aab*)vector);
			}
			catch
			{
				fdg(ptr, capacity, 124u);
				throw;
			}
			if (first != null)
			{
				for (ReimbursementLine* line = first; line != last; line = (ReimbursementLine*)((byte*)line + 124))
				{
					knk(line);
				}
				fdg(first, ReimbursementCapacity(vector), 124u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 124;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 124;
			*(int*)vector = (int)ptr;
		}
	}

	internal unsafe static void kth(std.zo* vector, uint _Count)
	{
		if (LeaveAccrualUnusedCapacity(vector) < _Count)
		{
			if (LeaveAccrualMaxSize(vector) - kqh(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = kqh(vector);
			uint capacity = LeaveAccrualGrowTo(vector, size + _Count);
			LeaveAccrualLine* ptr = LeaveAccrualAllocate((std.aae*)vector, capacity);
			LeaveAccrualLine* first = (LeaveAccrualLine*)*(int*)vector;
			LeaveAccrualLine* last = (LeaveAccrualLine*)*(int*)((byte*)vector + 4);
			try
			{
				lee(first, last, ptr, (std.aae*)vector);
			}
			catch
			{
				fdg(ptr, capacity, 100u);
				throw;
			}
			if (first != null)
			{
				for (LeaveAccrualLine* line = first; line != last; line = (LeaveAccrualLine*)((byte*)line + 100))
				{
					knl(line);
				}
				fdg(first, LeaveAccrualCapacity(vector), 100u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 100;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 100;
			*(int*)vector = (int)ptr;
		}
	}

	internal unsafe static void ktq(std.zp* vector, uint _Count)
	{
		if (DeductionUnusedCapacity(vector) < _Count)
		{
			if (DeductionMaxSize(vector) - kqp(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = kqp(vector);
			uint capacity = DeductionGrowTo(vector, size + _Count);
			DeductionLine* ptr = DeductionAllocate((std.aah*)vector, capacity);
			DeductionLine* first = (DeductionLine*)*(int*)vector;
			DeductionLine* last = (DeductionLine*)*(int*)((byte*)vector + 4);
			try
			{
				leh(first, last, ptr, (std.aah*)vector);
			}
			catch
			{
				fdg(ptr, capacity, 124u);
				throw;
			}
			if (first != null)
			{
				kla(first, last, (std.aah*)vector, kli(first, last));
				fdg(first, DeductionCapacity(vector), 124u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 124;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 124;
			*(int*)vector = (int)ptr;
		}
	}

	internal unsafe static void ktz(std.zq* vector, uint _Count)
	{
		if (TimesheetEarningsUnusedCapacity(vector) < _Count)
		{
			if (TimesheetEarningsMaxSize(vector) - kqx(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = kqx(vector);
			uint capacity = TimesheetEarningsGrowTo(vector, size + _Count);
			TimesheetEarningsLine* ptr = (TimesheetEarningsLine*)fdf(capacity, 100u, true);
			TimesheetEarningsLine* first = (TimesheetEarningsLine*)*(int*)vector;
			TimesheetEarningsLine* last = (TimesheetEarningsLine*)*(int*)((byte*)vector + 4);
			try
			{
				lek(first, last, ptr, (std.aak*)vector);
			}
			catch
			{
				fdg(ptr, capacity, 100u);
				throw;
			}
			if (first != null)
			{
				klb(first, last, (std.aak*)vector, klj(first, last));
				fdg(first, (uint)((*(int*)((byte*)vector + 8) - (int)first) / 100), 100u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 100;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 100;
			*(int*)vector = (int)ptr;
		}
	}

	internal unsafe static void kui(std.zr* vector, uint _Count)
	{
		if (EarningsUnusedCapacity(vector) < _Count)
		{
			if (EarningsMaxSize(vector) - EarningsVectorSize(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = EarningsVectorSize(vector);
			uint capacity = EarningsGrowTo(vector, size + _Count);
			EarningsLine* ptr = (EarningsLine*)fdf(capacity, 124u, true);
			EarningsLine* first = (EarningsLine*)*(int*)vector;
			EarningsLine* last = (EarningsLine*)*(int*)((byte*)vector + 4);
			try
			{
				len(first, last, ptr, (std.aan*)vector);
			}
			catch
			{
				fdg(ptr, capacity, 124u);
				throw;
			}
			if (first != null)
			{
				klc(first, last, (std.aan*)vector, klk(first, last));
				fdg(first, (uint)((*(int*)((byte*)vector + 8) - (int)first) / 124), 124u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 124;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 124;
			*(int*)vector = (int)ptr;
		}
	}
}
