/*
 * Implements raw-memory list handling for eight kinds of pay line record. Each list is three
 * 32-bit addresses: the first element at offset 0, one past the last element at offset 4, and the
 * end of capacity at offset 8. The Init methods zero a list. The PushBack methods append a copy,
 * calling the matching Reserve method when the last element has reached the end of capacity.
 * Reserve moves the lines into a new block, then destroys and frees the old one. Iterators hold
 * one address that Next advances by the record's stride (100, 124 or 244 bytes) and Value returns
 * as a pointer, while Destroy runs in-place cleanup and Delete also frees when bit 0 of its flags
 * is set.
 */
using System.Runtime.InteropServices;
using std;

internal partial class Module1
{
	/// <summary>
	/// Ignores both pointers and returns an empty tag value; DeductionLine reservation passes that
	/// value to DestroyDeductionLineRange.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag DeductionLinePointerCategory(DeductionLine* _First, DeductionLine* _Last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Destroys every DeductionLine in [_First, _Last) in address order without freeing the block;
	/// the allocator and tag arguments are not read.
	/// </summary>
	internal unsafe static void DestroyDeductionLineRange(DeductionLine* _First, DeductionLine* _Last, _Wrap_alloc_DeductionLine* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		// The loop below is a do-while, so without this test an empty range would still destroy
		// the record at _First.
		if (_First == _Last)
		{
			return;
		}
		do
		{
			DestroyDeductionLine(_First);
			// Steps one 124-byte record, so the distance from _First to _Last must be a whole
			// number of records for the != test to stop exactly at _Last; for example, 3 records
			// span 372 bytes.
			_First = (DeductionLine*)((byte*)_First + 124);
		}
		while (_First != _Last);
	}

	/// <summary>
	/// Ignores both pointers and returns an empty tag value; TimesheetEarningsLine reservation
	/// passes that value to DestroyTimesheetEarningsLineRange.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag TimesheetEarningsLinePointerCategory(TimesheetEarningsLine* _First, TimesheetEarningsLine* _Last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Same walk as DestroyDeductionLineRange, but with the 100-byte TimesheetEarningsLine stride;
	/// the allocator and tag are unused and no memory is freed.
	/// </summary>
	internal unsafe static void DestroyTimesheetEarningsLineRange(TimesheetEarningsLine* _First, TimesheetEarningsLine* _Last, _Wrap_alloc_TimesheetEarningsLine* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First == _Last)
		{
			return;
		}
		do
		{
			DestroyTimesheetEarningsLine(_First);
			// A range of 4 records starting at 5000 ends at 5400, reached after four 100-byte
			// steps.
			_First = (TimesheetEarningsLine*)((byte*)_First + 100);
		}
		while (_First != _Last);
	}

	/// <summary>
	/// Ignores both pointers and returns an empty tag value for DestroyEarningsLineRange.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag EarningsLinePointerCategory(EarningsLine* _First, EarningsLine* _Last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Destroys each EarningsLine between _First and _Last in place, stepping 124 bytes, and
	/// returns at once on an empty range.
	/// </summary>
	internal unsafe static void DestroyEarningsLineRange(EarningsLine* _First, EarningsLine* _Last, _Wrap_alloc_EarningsLine* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First == _Last)
		{
			return;
		}
		do
		{
			DestroyEarningsLine(_First);
			_First = (EarningsLine*)((byte*)_First + 124);
		}
		while (_First != _Last);
	}

	/// <summary>
	/// Returns its argument unchanged; the Forward...Alt helpers for the other line types below
	/// behave the same way.
	/// </summary>
	internal unsafe static LeaveEarningsLine* ForwardLeaveEarningsLineAlt(LeaveEarningsLine* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The wrapped allocator is not used, so this is the same as calling DestroyLeaveEarningsLine
	/// directly; the memory stays allocated.
	/// </summary>
	internal unsafe static void DestroyLeaveEarningsLineViaWrappedAllocator(_Wrap_alloc_LeaveEarningsLine* allocator, LeaveEarningsLine* _Ptr)
	{
		DestroyLeaveEarningsLine(_Ptr);
	}

	/// <summary>
	/// Identity function: the TaxLine pointer comes back as given.
	/// </summary>
	internal unsafe static TaxLine* ForwardTaxLineAlt(TaxLine* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Destroys the TaxLine in place through DestroyTaxLine and ignores the allocator.
	/// </summary>
	internal unsafe static void DestroyTaxLineViaWrappedAllocator(_Wrap_alloc_TaxLine* allocator, TaxLine* _Ptr)
	{
		DestroyTaxLine(_Ptr);
	}

	internal unsafe static SuperannuationLine* ForwardSuperannuationLineAlt(SuperannuationLine* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Only DestroySuperannuationLine runs; nothing is freed, so the caller still owns the 244-byte
	/// block.
	/// </summary>
	internal unsafe static void DestroySuperannuationLineViaWrappedAllocator(_Wrap_alloc_SuperannuationLine* allocator, SuperannuationLine* _Ptr)
	{
		DestroySuperannuationLine(_Ptr);
	}

	internal unsafe static ReimbursementLine* ForwardReimbursementLineAlt(ReimbursementLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyReimbursementLineViaWrappedAllocator(_Wrap_alloc_ReimbursementLine* allocator, ReimbursementLine* _Ptr)
	{
		DestroyReimbursementLine(_Ptr);
	}

	internal unsafe static LeaveAccrualLine* ForwardLeaveAccrualLineAlt(LeaveAccrualLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyLeaveAccrualLineViaWrappedAllocator(_Wrap_alloc_LeaveAccrualLine* allocator, LeaveAccrualLine* _Ptr)
	{
		DestroyLeaveAccrualLine(_Ptr);
	}

	internal unsafe static DeductionLine* ForwardDeductionLineAlt(DeductionLine* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Destroys in place only; the caller keeps ownership of the DeductionLine's storage.
	/// </summary>
	internal unsafe static void DestroyDeductionLineViaWrappedAllocator(_Wrap_alloc_DeductionLine* allocator, DeductionLine* _Ptr)
	{
		DestroyDeductionLine(_Ptr);
	}

	internal unsafe static TimesheetEarningsLine* ForwardTimesheetEarningsLineAlt(TimesheetEarningsLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyTimesheetEarningsLineViaWrappedAllocator(_Wrap_alloc_TimesheetEarningsLine* allocator, TimesheetEarningsLine* _Ptr)
	{
		DestroyTimesheetEarningsLine(_Ptr);
	}

	internal unsafe static EarningsLine* ForwardEarningsLineAlt(EarningsLine* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Destroys the EarningsLine in place; the allocator argument has no effect.
	/// </summary>
	internal unsafe static void DestroyEarningsLineViaWrappedAllocator(_Wrap_alloc_EarningsLine* allocator, EarningsLine* _Ptr)
	{
		DestroyEarningsLine(_Ptr);
	}

	/// <summary>
	/// Returns the pointer as is; the false_type tag only selects this overload and carries no
	/// data.
	/// </summary>
	internal unsafe static LeaveEarningsLine* LeaveEarningsLineUnfancy(LeaveEarningsLine* _Val, false_type tag)
	{
		return _Val;
	}

	/// <summary>
	/// Ignores the plain allocator and destroys the record in place, leaving its memory allocated.
	/// </summary>
	internal unsafe static void DestroyLeaveEarningsLineWithAllocator(allocator_LeaveEarningsLine* _Al, LeaveEarningsLine* _Ptr)
	{
		DestroyLeaveEarningsLine(_Ptr);
	}

	/// <summary>
	/// Identity for TaxLine pointers; the tag is unused.
	/// </summary>
	internal unsafe static TaxLine* TaxLineUnfancy(TaxLine* _Val, false_type tag)
	{
		return _Val;
	}

	internal unsafe static void DestroyTaxLineWithAllocator(allocator_TaxLine* _Al, TaxLine* _Ptr)
	{
		DestroyTaxLine(_Ptr);
	}

	/// <summary>
	/// Identity for SuperannuationLine pointers; the tag is unused.
	/// </summary>
	internal unsafe static SuperannuationLine* SuperannuationLineUnfancy(SuperannuationLine* _Val, false_type tag)
	{
		return _Val;
	}

	internal unsafe static void DestroySuperannuationLineWithAllocator(allocator_SuperannuationLine* _Al, SuperannuationLine* _Ptr)
	{
		DestroySuperannuationLine(_Ptr);
	}

	internal unsafe static ReimbursementLine* ReimbursementLineUnfancy(ReimbursementLine* _Val, false_type tag)
	{
		return _Val;
	}

	internal unsafe static void DestroyReimbursementLineWithAllocator(allocator_ReimbursementLine* _Al, ReimbursementLine* _Ptr)
	{
		DestroyReimbursementLine(_Ptr);
	}

	internal unsafe static LeaveAccrualLine* LeaveAccrualLineUnfancy(LeaveAccrualLine* _Val, false_type tag)
	{
		return _Val;
	}

	internal unsafe static void DestroyLeaveAccrualLineWithAllocator(allocator_LeaveAccrualLine* _Al, LeaveAccrualLine* _Ptr)
	{
		DestroyLeaveAccrualLine(_Ptr);
	}

	internal unsafe static DeductionLine* DeductionLineUnfancy(DeductionLine* _Val, false_type tag)
	{
		return _Val;
	}

	/// <summary>
	/// Allocator-taking form of DestroyDeductionLine; only the in-place destroy runs.
	/// </summary>
	internal unsafe static void DestroyDeductionLineWithAllocator(allocator_DeductionLine* _Al, DeductionLine* _Ptr)
	{
		DestroyDeductionLine(_Ptr);
	}

	internal unsafe static TimesheetEarningsLine* TimesheetEarningsLineUnfancy(TimesheetEarningsLine* _Val, false_type tag)
	{
		return _Val;
	}

	internal unsafe static void DestroyTimesheetEarningsLineWithAllocator(allocator_TimesheetEarningsLine* _Al, TimesheetEarningsLine* _Ptr)
	{
		DestroyTimesheetEarningsLine(_Ptr);
	}

	internal unsafe static EarningsLine* EarningsLineUnfancy(EarningsLine* _Val, false_type tag)
	{
		return _Val;
	}

	internal unsafe static void DestroyEarningsLineWithAllocator(allocator_EarningsLine* _Al, EarningsLine* _Ptr)
	{
		DestroyEarningsLine(_Ptr);
	}

	/// <summary>
	/// Another allocator-taking entry point that reduces to DestroyLeaveEarningsLine; the allocator
	/// pointer is never read.
	/// </summary>
	internal unsafe static void DestroyLeaveEarningsLineViaAllocator(allocator_LeaveEarningsLine* allocator, LeaveEarningsLine* _Ptr)
	{
		DestroyLeaveEarningsLine(_Ptr);
	}

	internal unsafe static void DestroyTaxLineViaAllocator(allocator_TaxLine* allocator, TaxLine* _Ptr)
	{
		DestroyTaxLine(_Ptr);
	}

	internal unsafe static void DestroySuperannuationLineViaAllocator(allocator_SuperannuationLine* allocator, SuperannuationLine* _Ptr)
	{
		DestroySuperannuationLine(_Ptr);
	}

	internal unsafe static void DestroyReimbursementLineViaAllocator(allocator_ReimbursementLine* allocator, ReimbursementLine* _Ptr)
	{
		DestroyReimbursementLine(_Ptr);
	}

	internal unsafe static void DestroyLeaveAccrualLineViaAllocator(allocator_LeaveAccrualLine* allocator, LeaveAccrualLine* _Ptr)
	{
		DestroyLeaveAccrualLine(_Ptr);
	}

	internal unsafe static void DestroyDeductionLineViaAllocator(allocator_DeductionLine* allocator, DeductionLine* _Ptr)
	{
		DestroyDeductionLine(_Ptr);
	}

	internal unsafe static void DestroyTimesheetEarningsLineViaAllocator(allocator_TimesheetEarningsLine* allocator, TimesheetEarningsLine* _Ptr)
	{
		DestroyTimesheetEarningsLine(_Ptr);
	}

	/// <summary>
	/// Reduces to DestroyEarningsLine; the allocator pointer is never read.
	/// </summary>
	internal unsafe static void DestroyEarningsLineViaAllocator(allocator_EarningsLine* allocator, EarningsLine* _Ptr)
	{
		DestroyEarningsLine(_Ptr);
	}

	/// <summary>
	/// Runs the in-place destroy first and then, only when bit 0 of flags is set, frees the
	/// 100-byte block; any other flag bits are ignored.
	/// </summary>
	internal unsafe static void* DeleteLeaveEarningsLine(LeaveEarningsLine* line, uint flags)
	{
		DestroyLeaveEarningsLine(line);
		// For example, flags 1 or 3 free the memory, while flags 0 or 2 leave it allocated so the
		// caller can reuse or release the block itself.
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 100u);
		}
		// The same address is returned in both cases; once bit 0 has freed the block, the pointer
		// must not be dereferenced.
		return (void*)line;
	}

	/// <summary>
	/// Same destroy-then-maybe-free sequence as DeleteLeaveEarningsLine, freeing 124 bytes, the
	/// TaxLine stride.
	/// </summary>
	internal unsafe static void* DeleteTaxLine(TaxLine* line, uint flags)
	{
		DestroyTaxLine(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 124u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Frees 244 bytes when bit 0 is set, matching the SuperannuationLine stride used by its
	/// iterator and Reserve method.
	/// </summary>
	internal unsafe static void* DeleteSuperannuationLine(SuperannuationLine* line, uint flags)
	{
		DestroySuperannuationLine(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 244u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Destroy-then-maybe-free for ReimbursementLine, with the 124-byte size that its iterator also
	/// steps by.
	/// </summary>
	internal unsafe static void* DeleteReimbursementLine(ReimbursementLine* line, uint flags)
	{
		DestroyReimbursementLine(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 124u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Destroy-then-maybe-free for LeaveAccrualLine, with the 100-byte size.
	/// </summary>
	internal unsafe static void* DeleteLeaveAccrualLine(LeaveAccrualLine* line, uint flags)
	{
		DestroyLeaveAccrualLine(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 100u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Destroy-then-maybe-free for DeductionLine, with the 124-byte size.
	/// </summary>
	internal unsafe static void* DeleteDeductionLine(DeductionLine* line, uint flags)
	{
		DestroyDeductionLine(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 124u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Destroy-then-maybe-free for TimesheetEarningsLine, with the 100-byte size.
	/// </summary>
	internal unsafe static void* DeleteTimesheetEarningsLine(TimesheetEarningsLine* line, uint flags)
	{
		DestroyTimesheetEarningsLine(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 100u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Destroy-then-maybe-free for EarningsLine, with the 124-byte size.
	/// </summary>
	internal unsafe static void* DeleteEarningsLine(EarningsLine* line, uint flags)
	{
		DestroyEarningsLine(line);
		if ((flags & 1u) != 0u)
		{
			delete((void*)line, 124u);
		}
		return (void*)line;
	}

	/// <summary>
	/// Destroys a LeaveEarningsLine in place, its strings last first, and never frees it; DestroyTaxLine to DestroyEarningsLine
	/// do the same for the other line records.
	/// </summary>
	internal unsafe static void DestroyLeaveEarningsLine(LeaveEarningsLine* line)
	{
		// The 100 passed here is the same size DeleteLeaveEarningsLine frees and
		// LeaveEarningsLineIteratorNext steps by; all three must change together.
		DestroyRecord((byte*)line, 100);
	}

	internal unsafe static void DestroyTaxLine(TaxLine* line)
	{
		// 124 bytes, kept in step with DeleteTaxLine and TaxLineIteratorNext.
		DestroyRecord((byte*)line, 124);
	}

	internal unsafe static void DestroySuperannuationLine(SuperannuationLine* line)
	{
		// 244 bytes, kept in step with DeleteSuperannuationLine and
		// SuperannuationLineIteratorNext.
		DestroyRecord((byte*)line, 244);
	}

	internal unsafe static void DestroyReimbursementLine(ReimbursementLine* line)
	{
		DestroyRecord((byte*)line, 124);
	}

	internal unsafe static void DestroyLeaveAccrualLine(LeaveAccrualLine* line)
	{
		DestroyRecord((byte*)line, 100);
	}

	internal unsafe static void DestroyDeductionLine(DeductionLine* line)
	{
		// 124 bytes, matching DestroyDeductionLineRange's stride.
		DestroyRecord((byte*)line, 124);
	}

	internal unsafe static void DestroyTimesheetEarningsLine(TimesheetEarningsLine* line)
	{
		// 100 bytes, matching DestroyTimesheetEarningsLineRange's stride.
		DestroyRecord((byte*)line, 100);
	}

	internal unsafe static void DestroyEarningsLine(EarningsLine* line)
	{
		// 124 bytes, matching DestroyEarningsLineRange's stride.
		DestroyRecord((byte*)line, 124);
	}

	/// <summary>
	/// The result is marshaled as a single byte (U1) rather than a 4-byte Win32 BOOL.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayScheduleDefaultFlag(PaySchedule* schedule)
	{
		// The schedule is not read, so this is false for any argument, including null.
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayScheduleEnabledFlag(PaySchedule* schedule)
	{
		// Likewise constant: true for any schedule pointer, and nothing is dereferenced.
		return true;
	}

	/// <summary>
	/// True only when the four 32-bit ints at byte offsets 44, 68, 92 and 116 of the schedule are
	/// all non-zero; the offsets are 24 bytes apart.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayScheduleHasRequiredFields(PaySchedule* schedule)
	{
		// The && chain stops at the first zero, so a schedule whose int at 44 is 0 returns false
		// without the later three being read.
		return *(int*)((byte*)schedule + 44) != 0
			&& *(int*)((byte*)schedule + 68) != 0
			&& *(int*)((byte*)schedule + 92) != 0
			&& *(int*)((byte*)schedule + 116) != 0;
	}

	/// <summary>
	/// Constant false for any payslip; the single-byte return follows the same U1 marshaling as the
	/// schedule flags.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayslipDefaultFlag(Payslip* payslip)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayslipEnabledFlag(Payslip* payslip)
	{
		// Constant true; the payslip is not dereferenced.
		return true;
	}

	/// <summary>
	/// Same test as PayScheduleHasRequiredFields, but over only the ints at offsets 44 and 68.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayslipHasRequiredFields(Payslip* payslip)
	{
		// For example, values 5 and 0 give false, and 5 and 7 give true.
		return *(int*)((byte*)payslip + 44) != 0
			&& *(int*)((byte*)payslip + 68) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LeaveEarningsLineConstIteratorDiffers(_Vector_const_iterator_LeaveEarningsLine* _Left, _Vector_const_iterator_LeaveEarningsLine* _Right)
	{
		// Iterators are compared by the address they hold, so two iterators differ whenever they
		// point at different slots.
		return *(int*)_Left != *(int*)_Right;
	}

	/// <summary>
	/// Moves the iterator forward one 100-byte LeaveEarningsLine in place and returns the same
	/// iterator pointer, so calls can be chained.
	/// </summary>
	internal unsafe static _Vector_iterator_LeaveEarningsLine* LeaveEarningsLineIteratorNext(_Vector_iterator_LeaveEarningsLine* iterator)
	{
		*(int*)iterator = *(int*)iterator + 100;
		return iterator;
	}

	/// <summary>
	/// Reads the stored 32-bit address and returns it as the element pointer; no bounds check is
	/// made against the list's end.
	/// </summary>
	internal unsafe static LeaveEarningsLine* LeaveEarningsLineIteratorValue(_Vector_iterator_LeaveEarningsLine* iterator)
	{
		return (LeaveEarningsLine*)*(int*)iterator;
	}

	/// <summary>
	/// Appends a copy of *_Val at the list's end. The copy source is re-found by index when _Val
	/// lives inside the list itself, because growing the list could otherwise free the memory being
	/// copied.
	/// </summary>
	internal unsafe static void PushBackLeaveEarningsLine(vector_LeaveEarningsLine* vector, LeaveEarningsLine* _Val)
	{
		// The old end address is read once, before any growth, so the range test and the full test
		// below both use the pre-growth layout.
		uint last = (uint)*(int*)((byte*)vector + 4);
		// Unsigned comparisons check that first <= _Val < last; an empty or zeroed list has first
		// equal to last, so nothing counts as inside.
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// Taken before ReserveLeaveEarningsLineVector may move the storage. For example, first
			// 4000 and _Val 4200 give index 2.
			int index = ((int)_Val - *(int*)vector) / 100;
			// The list is full when last equals the end-of-capacity address, and then one more
			// slot is reserved.
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ReserveLeaveEarningsLineVector(vector, 1u);
			}
			// Rebuilt from the possibly new first address; if growth moved the block to 8000,
			// index 2 points the source at 8200.
			LeaveEarningsLine* source = (LeaveEarningsLine*)(index * 100 + *(int*)vector);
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
					// stays false and the finally block passes the slot to the placement delete,
					// which frees nothing.
					CopyConstructLeaveEarningsLine(target, source);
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
			// Last has just moved forward by one record. If the copy threw, control never reaches
			// that increment, so the size stays unchanged.
			return;
		}
		// From here _Val lies outside the list, so growth cannot invalidate it and the same full
		// test applies.
		if ((int)last == *(int*)((byte*)vector + 8))
		{
			ReserveLeaveEarningsLineVector(vector, 1u);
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
				// Copies straight from _Val, which is safe because a moved block never held it.
				CopyConstructLeaveEarningsLine(end, _Val);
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

	/// <summary>
	/// The element count is the byte distance from first to last divided by 100; for example, first
	/// 4000 and last 4300 give 3, and a zeroed list gives 0.
	/// </summary>
	internal unsafe static uint LeaveEarningsLineVectorSize(vector_LeaveEarningsLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 100);
	}

	/// <summary>
	/// Writes the one-past-last address into result and returns result; it matches Begin on an
	/// empty list, so a loop over it runs zero times.
	/// </summary>
	internal unsafe static _Vector_iterator_LeaveEarningsLine* LeaveEarningsLineVectorEnd(vector_LeaveEarningsLine* vector, _Vector_iterator_LeaveEarningsLine* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	/// <summary>
	/// Writes the first address into result; for a zeroed list this is 0.
	/// </summary>
	internal unsafe static _Vector_iterator_LeaveEarningsLine* LeaveEarningsLineVectorBegin(vector_LeaveEarningsLine* vector, _Vector_iterator_LeaveEarningsLine* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	/// <summary>
	/// Zeroes first, last and end of capacity. The first push then finds the list full and
	/// reserves, and that Reserve sees a null first and has no old block to free.
	/// </summary>
	internal unsafe static vector_LeaveEarningsLine* InitLeaveEarningsLineVector(vector_LeaveEarningsLine* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Compares the two stored addresses, so iterators over the same TaxLine list differ exactly
	/// when they sit on different slots.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxLineConstIteratorDiffers(_Vector_const_iterator_TaxLine* _Left, _Vector_const_iterator_TaxLine* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	/// <summary>
	/// The step is 124 bytes, matching the TaxLine size used in PushBackTaxLine and TaxLineVectorSize.
	/// </summary>
	internal unsafe static _Vector_iterator_TaxLine* TaxLineIteratorNext(_Vector_iterator_TaxLine* iterator)
	{
		*(int*)iterator = *(int*)iterator + 124;
		return iterator;
	}

	/// <summary>
	/// Returns the address held by the iterator as a TaxLine pointer.
	/// </summary>
	internal unsafe static TaxLine* TaxLineIteratorValue(_Vector_iterator_TaxLine* iterator)
	{
		return (TaxLine*)*(int*)iterator;
	}

	/// <summary>
	/// Same append procedure as PushBackLeaveEarningsLine, using the 124-byte TaxLine stride
	/// throughout and ReserveTaxLineVector for growth.
	/// </summary>
	internal unsafe static void PushBackTaxLine(vector_TaxLine* vector, TaxLine* _Val)
	{
		uint last = (uint)*(int*)((byte*)vector + 4);
		// Inside means first <= _Val < last; for example, first 4000, last 4372 and _Val 4124 is
		// inside, at index 1.
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// The index is taken before any growth because ReserveTaxLineVector may move the storage.
			int index = ((int)_Val - *(int*)vector) / 124;
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ReserveTaxLineVector(vector, 1u);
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
					CopyConstructTaxLine(target, source);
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
			ReserveTaxLineVector(vector, 1u);
		}
		// _Val is outside the list here, so the slot at last receives a copy of it directly after
		// any growth.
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
				CopyConstructTaxLine(end, _Val);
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

	/// <summary>
	/// For example, first 4000 and last 4372 give 372 / 124 = 3 lines.
	/// </summary>
	internal unsafe static uint TaxLineVectorSize(vector_TaxLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 124);
	}

	/// <summary>
	/// Returns the one-past-last address; the iterator then steps toward it in 124-byte increments.
	/// </summary>
	internal unsafe static _Vector_iterator_TaxLine* TaxLineVectorEnd(vector_TaxLine* vector, _Vector_iterator_TaxLine* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal unsafe static _Vector_iterator_TaxLine* TaxLineVectorBegin(vector_TaxLine* vector, _Vector_iterator_TaxLine* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	/// <summary>
	/// Zeroes all three addresses; the list then has size 0 and no block.
	/// </summary>
	internal unsafe static vector_TaxLine* InitTaxLineVector(vector_TaxLine* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperannuationLineConstIteratorDiffers(_Vector_const_iterator_SuperannuationLine* _Left, _Vector_const_iterator_SuperannuationLine* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	/// <summary>
	/// The step is 244 bytes, matching the SuperannuationLine size used in PushBackSuperannuationLine and SuperannuationLineVectorSize.
	/// </summary>
	internal unsafe static _Vector_iterator_SuperannuationLine* SuperannuationLineIteratorNext(_Vector_iterator_SuperannuationLine* iterator)
	{
		*(int*)iterator = *(int*)iterator + 244;
		return iterator;
	}

	/// <summary>
	/// Returns the SuperannuationLine at the iterator's address.
	/// </summary>
	internal unsafe static SuperannuationLine* SuperannuationLineIteratorValue(_Vector_iterator_SuperannuationLine* iterator)
	{
		return (SuperannuationLine*)*(int*)iterator;
	}

	/// <summary>
	/// Append with the 244-byte SuperannuationLine stride, following the same inside/outside split
	/// as the other PushBack methods.
	/// </summary>
	internal unsafe static void PushBackSuperannuationLine(vector_SuperannuationLine* vector, SuperannuationLine* _Val)
	{
		uint last = (uint)*(int*)((byte*)vector + 4);
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// The index is taken before any growth because ReserveSuperannuationLineVector may move the storage.
			int index = ((int)_Val - *(int*)vector) / 244;
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ReserveSuperannuationLineVector(vector, 1u);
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
					CopyConstructSuperannuationLine(target, source);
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
			ReserveSuperannuationLineVector(vector, 1u);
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
				CopyConstructSuperannuationLine(end, _Val);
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

	/// <summary>
	/// For example, first 4000 and last 4488 give 488 / 244 = 2 lines.
	/// </summary>
	internal unsafe static uint SuperannuationLineVectorSize(vector_SuperannuationLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 244);
	}

	internal unsafe static _Vector_iterator_SuperannuationLine* SuperannuationLineVectorEnd(vector_SuperannuationLine* vector, _Vector_iterator_SuperannuationLine* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal unsafe static _Vector_iterator_SuperannuationLine* SuperannuationLineVectorBegin(vector_SuperannuationLine* vector, _Vector_iterator_SuperannuationLine* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	/// <summary>
	/// Zeroes first, last and end of capacity of the SuperannuationLine list.
	/// </summary>
	internal unsafe static vector_SuperannuationLine* InitSuperannuationLineVector(vector_SuperannuationLine* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReimbursementLineConstIteratorDiffers(_Vector_const_iterator_ReimbursementLine* _Left, _Vector_const_iterator_ReimbursementLine* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	/// <summary>
	/// Advances one 124-byte ReimbursementLine.
	/// </summary>
	internal unsafe static _Vector_iterator_ReimbursementLine* ReimbursementLineIteratorNext(_Vector_iterator_ReimbursementLine* iterator)
	{
		*(int*)iterator = *(int*)iterator + 124;
		return iterator;
	}

	internal unsafe static ReimbursementLine* ReimbursementLineIteratorValue(_Vector_iterator_ReimbursementLine* iterator)
	{
		return (ReimbursementLine*)*(int*)iterator;
	}

	/// <summary>
	/// Append for ReimbursementLine with a 124-byte stride and growth through
	/// ReserveReimbursementLineVector.
	/// </summary>
	internal unsafe static void PushBackReimbursementLine(vector_ReimbursementLine* vector, ReimbursementLine* _Val)
	{
		uint last = (uint)*(int*)((byte*)vector + 4);
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// The index is taken before any growth because ReserveReimbursementLineVector may move the storage.
			int index = ((int)_Val - *(int*)vector) / 124;
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ReserveReimbursementLineVector(vector, 1u);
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
					CopyConstructReimbursementLine(target, source);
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
			ReserveReimbursementLineVector(vector, 1u);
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
				CopyConstructReimbursementLine(end, _Val);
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

	/// <summary>
	/// Counts ReimbursementLines as (last - first) / 124.
	/// </summary>
	internal unsafe static uint ReimbursementLineVectorSize(vector_ReimbursementLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 124);
	}

	internal unsafe static _Vector_iterator_ReimbursementLine* ReimbursementLineVectorEnd(vector_ReimbursementLine* vector, _Vector_iterator_ReimbursementLine* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal unsafe static _Vector_iterator_ReimbursementLine* ReimbursementLineVectorBegin(vector_ReimbursementLine* vector, _Vector_iterator_ReimbursementLine* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	/// <summary>
	/// Zeroes the three addresses of the ReimbursementLine list.
	/// </summary>
	internal unsafe static vector_ReimbursementLine* InitReimbursementLineVector(vector_ReimbursementLine* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LeaveAccrualLineConstIteratorDiffers(_Vector_const_iterator_LeaveAccrualLine* _Left, _Vector_const_iterator_LeaveAccrualLine* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	/// <summary>
	/// Advances one 100-byte LeaveAccrualLine.
	/// </summary>
	internal unsafe static _Vector_iterator_LeaveAccrualLine* LeaveAccrualLineIteratorNext(_Vector_iterator_LeaveAccrualLine* iterator)
	{
		*(int*)iterator = *(int*)iterator + 100;
		return iterator;
	}

	internal unsafe static LeaveAccrualLine* LeaveAccrualLineIteratorValue(_Vector_iterator_LeaveAccrualLine* iterator)
	{
		return (LeaveAccrualLine*)*(int*)iterator;
	}

	/// <summary>
	/// Append for LeaveAccrualLine with a 100-byte stride and growth through
	/// ReserveLeaveAccrualLineVector.
	/// </summary>
	internal unsafe static void PushBackLeaveAccrualLine(vector_LeaveAccrualLine* vector, LeaveAccrualLine* _Val)
	{
		uint last = (uint)*(int*)((byte*)vector + 4);
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// The index is taken before any growth because ReserveLeaveAccrualLineVector may move the storage.
			int index = ((int)_Val - *(int*)vector) / 100;
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ReserveLeaveAccrualLineVector(vector, 1u);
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
					CopyConstructLeaveAccrualLine(target, source);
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
			ReserveLeaveAccrualLineVector(vector, 1u);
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
				CopyConstructLeaveAccrualLine(end, _Val);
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

	/// <summary>
	/// Counts LeaveAccrualLines as (last - first) / 100.
	/// </summary>
	internal unsafe static uint LeaveAccrualLineVectorSize(vector_LeaveAccrualLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 100);
	}

	internal unsafe static _Vector_iterator_LeaveAccrualLine* LeaveAccrualLineVectorEnd(vector_LeaveAccrualLine* vector, _Vector_iterator_LeaveAccrualLine* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal unsafe static _Vector_iterator_LeaveAccrualLine* LeaveAccrualLineVectorBegin(vector_LeaveAccrualLine* vector, _Vector_iterator_LeaveAccrualLine* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static vector_LeaveAccrualLine* InitLeaveAccrualLineVector(vector_LeaveAccrualLine* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeductionLineConstIteratorDiffers(_Vector_const_iterator_DeductionLine* _Left, _Vector_const_iterator_DeductionLine* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	/// <summary>
	/// Advances one 124-byte DeductionLine, the same stride DestroyDeductionLineRange uses.
	/// </summary>
	internal unsafe static _Vector_iterator_DeductionLine* DeductionLineIteratorNext(_Vector_iterator_DeductionLine* iterator)
	{
		*(int*)iterator = *(int*)iterator + 124;
		return iterator;
	}

	internal unsafe static DeductionLine* DeductionLineIteratorValue(_Vector_iterator_DeductionLine* iterator)
	{
		return (DeductionLine*)*(int*)iterator;
	}

	/// <summary>
	/// Append for DeductionLine with a 124-byte stride and growth through
	/// ReserveDeductionLineVector.
	/// </summary>
	internal unsafe static void PushBackDeductionLine(vector_DeductionLine* vector, DeductionLine* _Val)
	{
		uint last = (uint)*(int*)((byte*)vector + 4);
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// The index is taken before any growth because ReserveDeductionLineVector may move the storage.
			int index = ((int)_Val - *(int*)vector) / 124;
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ReserveDeductionLineVector(vector, 1u);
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
					CopyConstructDeductionLine(target, source);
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
			ReserveDeductionLineVector(vector, 1u);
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
				CopyConstructDeductionLine(end, _Val);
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

	/// <summary>
	/// Counts DeductionLines as (last - first) / 124.
	/// </summary>
	internal unsafe static uint DeductionLineVectorSize(vector_DeductionLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 124);
	}

	internal unsafe static _Vector_iterator_DeductionLine* DeductionLineVectorEnd(vector_DeductionLine* vector, _Vector_iterator_DeductionLine* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal unsafe static _Vector_iterator_DeductionLine* DeductionLineVectorBegin(vector_DeductionLine* vector, _Vector_iterator_DeductionLine* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static vector_DeductionLine* InitDeductionLineVector(vector_DeductionLine* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimesheetEarningsLineConstIteratorDiffers(_Vector_const_iterator_TimesheetEarningsLine* _Left, _Vector_const_iterator_TimesheetEarningsLine* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	/// <summary>
	/// Advances one 100-byte TimesheetEarningsLine.
	/// </summary>
	internal unsafe static _Vector_iterator_TimesheetEarningsLine* TimesheetEarningsLineIteratorNext(_Vector_iterator_TimesheetEarningsLine* iterator)
	{
		*(int*)iterator = *(int*)iterator + 100;
		return iterator;
	}

	internal unsafe static TimesheetEarningsLine* TimesheetEarningsLineIteratorValue(_Vector_iterator_TimesheetEarningsLine* iterator)
	{
		return (TimesheetEarningsLine*)*(int*)iterator;
	}

	/// <summary>
	/// Append for TimesheetEarningsLine with a 100-byte stride and growth through
	/// ReserveTimesheetEarningsLineVector.
	/// </summary>
	internal unsafe static void PushBackTimesheetEarningsLine(vector_TimesheetEarningsLine* vector, TimesheetEarningsLine* _Val)
	{
		uint last = (uint)*(int*)((byte*)vector + 4);
		bool inside = !((uint)_Val >= last) && !((uint)*(int*)vector > (uint)_Val);
		if (inside)
		{
			// The index is taken before any growth because ReserveTimesheetEarningsLineVector may move the storage.
			int index = ((int)_Val - *(int*)vector) / 100;
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ReserveTimesheetEarningsLineVector(vector, 1u);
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
					CopyConstructTimesheetEarningsLine(target, source);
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
			ReserveTimesheetEarningsLineVector(vector, 1u);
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
				CopyConstructTimesheetEarningsLine(end, _Val);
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

	/// <summary>
	/// Counts TimesheetEarningsLines as (last - first) / 100.
	/// </summary>
	internal unsafe static uint TimesheetEarningsLineVectorSize(vector_TimesheetEarningsLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 100);
	}

	internal unsafe static _Vector_iterator_TimesheetEarningsLine* TimesheetEarningsLineVectorEnd(vector_TimesheetEarningsLine* vector, _Vector_iterator_TimesheetEarningsLine* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal unsafe static _Vector_iterator_TimesheetEarningsLine* TimesheetEarningsLineVectorBegin(vector_TimesheetEarningsLine* vector, _Vector_iterator_TimesheetEarningsLine* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	/// <summary>
	/// Zeroes the three addresses of the TimesheetEarningsLine list.
	/// </summary>
	internal unsafe static vector_TimesheetEarningsLine* InitTimesheetEarningsLineVector(vector_TimesheetEarningsLine* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EarningsLineConstIteratorDiffers(_Vector_const_iterator_EarningsLine* _Left, _Vector_const_iterator_EarningsLine* _Right)
	{
		return *(int*)_Left != *(int*)_Right;
	}

	/// <summary>
	/// Advances one 124-byte EarningsLine, matching DestroyEarningsLineRange and
	/// ReserveEarningsLineVector.
	/// </summary>
	internal unsafe static _Vector_iterator_EarningsLine* EarningsLineIteratorNext(_Vector_iterator_EarningsLine* iterator)
	{
		*(int*)iterator = *(int*)iterator + 124;
		return iterator;
	}

	/// <summary>
	/// Returns the EarningsLine at the iterator's address.
	/// </summary>
	internal unsafe static EarningsLine* EarningsLineIteratorValue(_Vector_iterator_EarningsLine* iterator)
	{
		return (EarningsLine*)*(int*)iterator;
	}

	/// <summary>
	/// _Reserve: when fewer than _Count slots are free, the lines move into a block grown by half
	/// (or to size + _Count if that is more), and the old block is destroyed and freed by its
	/// capacity. Past the maximum size it throws and the list stays as it was. ReserveTaxLineVector to ReserveEarningsLineVector do the
	/// same for the other line lists.
	/// </summary>
	internal unsafe static void ReserveLeaveEarningsLineVector(std.vector_LeaveEarningsLine* vector, uint _Count)
	{
		// Nothing happens when the free slots already cover _Count, so the addresses stay valid.
		if (LeaveEarningsLineUnusedCapacity(vector) < _Count)
		{
			// Written as max minus size so that size + _Count is never formed when it could pass
			// the maximum.
			if (LeaveEarningsLineMaxSize(vector) - LeaveEarningsLineVectorSize(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			// Size is captured before the fields are rewritten, because the new last address is
			// rebuilt from it.
			uint size = LeaveEarningsLineVectorSize(vector);
			uint capacity = LeaveEarningsLineGrowTo(vector, size + _Count);
			LeaveEarningsLine* ptr = LeaveEarningsLineAllocate((std._Wrap_alloc_LeaveEarningsLine*)vector, capacity);
			LeaveEarningsLine* first = (LeaveEarningsLine*)*(int*)vector;
			LeaveEarningsLine* last = (LeaveEarningsLine*)*(int*)((byte*)vector + 4);
			try
			{
				// The lines move into the new block before the old one is touched, so a failure
				// here leaves the old list intact.
				UninitializedMoveLeaveEarningsLineRange(first, last, ptr, (std._Wrap_alloc_LeaveEarningsLine*)vector);
			}
			catch
			{
				// Frees only the new block and rethrows; the list's three addresses have not been
				// changed yet.
				DeallocateElements(ptr, capacity, 100u);
				throw;
			}
			// A null first means a freshly zeroed list with no block to destroy or free.
			if (first != null)
			{
				for (LeaveEarningsLine* line = first; line != last; line = (LeaveEarningsLine*)((byte*)line + 100))
				{
					DestroyLeaveEarningsLine(line);
				}
				// Capacity is read from the old first and end fields, which must not yet be
				// overwritten. The three fields are then rewritten: for example, ptr 8000,
				// capacity 6 and size 4 give end 8600, last 8400 and first 8000.
				DeallocateElements(first, LeaveEarningsLineCapacity(vector), 100u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 100;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 100;
			*(int*)vector = (int)ptr;
		}
	}

	/// <summary>
	/// Same growth steps as ReserveLeaveEarningsLineVector, using 124-byte TaxLine records.
	/// </summary>
	internal unsafe static void ReserveTaxLineVector(std.vector_TaxLine* vector, uint _Count)
	{
		if (TaxLineUnusedCapacity(vector) < _Count)
		{
			if (TaxLineMaxSize(vector) - TaxLineVectorSize(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = TaxLineVectorSize(vector);
			uint capacity = TaxLineGrowTo(vector, size + _Count);
			TaxLine* ptr = TaxLineAllocate((std._Wrap_alloc_TaxLine*)vector, capacity);
			TaxLine* first = (TaxLine*)*(int*)vector;
			TaxLine* last = (TaxLine*)*(int*)((byte*)vector + 4);
			try
			{
				UninitializedMoveTaxLineRange(first, last, ptr, (std._Wrap_alloc_TaxLine*)vector);
			}
			catch
			{
				DeallocateElements(ptr, capacity, 124u);
				throw;
			}
			if (first != null)
			{
				for (TaxLine* line = first; line != last; line = (TaxLine*)((byte*)line + 124))
				{
					DestroyTaxLine(line);
				}
				// The old block is freed with the capacity computed from the still-unchanged
				// fields.
				DeallocateElements(first, TaxLineCapacity(vector), 124u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 124;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 124;
			*(int*)vector = (int)ptr;
		}
	}

	/// <summary>
	/// Same growth steps, using 244-byte SuperannuationLine records; for example, capacity 3 at ptr
	/// 8000 sets the end to 8732.
	/// </summary>
	internal unsafe static void ReserveSuperannuationLineVector(std.vector_SuperannuationLine* vector, uint _Count)
	{
		if (SuperannuationLineUnusedCapacity(vector) < _Count)
		{
			if (SuperannuationLineMaxSize(vector) - SuperannuationLineVectorSize(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = SuperannuationLineVectorSize(vector);
			uint capacity = SuperannuationLineGrowTo(vector, size + _Count);
			SuperannuationLine* ptr = SuperannuationLineAllocate((std._Wrap_alloc_SuperannuationLine*)vector, capacity);
			SuperannuationLine* first = (SuperannuationLine*)*(int*)vector;
			SuperannuationLine* last = (SuperannuationLine*)*(int*)((byte*)vector + 4);
			try
			{
				UninitializedMoveSuperannuationLineRange(first, last, ptr, (std._Wrap_alloc_SuperannuationLine*)vector);
			}
			catch
			{
				DeallocateElements(ptr, capacity, 244u);
				throw;
			}
			if (first != null)
			{
				for (SuperannuationLine* line = first; line != last; line = (SuperannuationLine*)((byte*)line + 244))
				{
					DestroySuperannuationLine(line);
				}
				DeallocateElements(first, SuperannuationLineCapacity(vector), 244u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 244;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 244;
			*(int*)vector = (int)ptr;
		}
	}

	/// <summary>
	/// Same growth steps, using 124-byte ReimbursementLine records.
	/// </summary>
	internal unsafe static void ReserveReimbursementLineVector(std.vector_ReimbursementLine* vector, uint _Count)
	{
		if (ReimbursementLineUnusedCapacity(vector) < _Count)
		{
			if (ReimbursementLineMaxSize(vector) - ReimbursementLineVectorSize(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = ReimbursementLineVectorSize(vector);
			uint capacity = ReimbursementLineGrowTo(vector, size + _Count);
			ReimbursementLine* ptr = ReimbursementLineAllocate((std._Wrap_alloc_ReimbursementLine*)vector, capacity);
			ReimbursementLine* first = (ReimbursementLine*)*(int*)vector;
			ReimbursementLine* last = (ReimbursementLine*)*(int*)((byte*)vector + 4);
			try
			{
				UninitializedMoveReimbursementLineRange(first, last, ptr, (std._Wrap_alloc_ReimbursementLine*)vector);
			}
			catch
			{
				DeallocateElements(ptr, capacity, 124u);
				throw;
			}
			if (first != null)
			{
				for (ReimbursementLine* line = first; line != last; line = (ReimbursementLine*)((byte*)line + 124))
				{
					DestroyReimbursementLine(line);
				}
				DeallocateElements(first, ReimbursementLineCapacity(vector), 124u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 124;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 124;
			*(int*)vector = (int)ptr;
		}
	}

	/// <summary>
	/// Same growth steps, using 100-byte LeaveAccrualLine records.
	/// </summary>
	internal unsafe static void ReserveLeaveAccrualLineVector(std.vector_LeaveAccrualLine* vector, uint _Count)
	{
		if (LeaveAccrualLineUnusedCapacity(vector) < _Count)
		{
			if (LeaveAccrualLineMaxSize(vector) - LeaveAccrualLineVectorSize(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = LeaveAccrualLineVectorSize(vector);
			uint capacity = LeaveAccrualLineGrowTo(vector, size + _Count);
			LeaveAccrualLine* ptr = LeaveAccrualLineAllocate((std._Wrap_alloc_LeaveAccrualLine*)vector, capacity);
			LeaveAccrualLine* first = (LeaveAccrualLine*)*(int*)vector;
			LeaveAccrualLine* last = (LeaveAccrualLine*)*(int*)((byte*)vector + 4);
			try
			{
				UninitializedMoveLeaveAccrualLineRange(first, last, ptr, (std._Wrap_alloc_LeaveAccrualLine*)vector);
			}
			catch
			{
				DeallocateElements(ptr, capacity, 100u);
				throw;
			}
			if (first != null)
			{
				for (LeaveAccrualLine* line = first; line != last; line = (LeaveAccrualLine*)((byte*)line + 100))
				{
					DestroyLeaveAccrualLine(line);
				}
				DeallocateElements(first, LeaveAccrualLineCapacity(vector), 100u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 100;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 100;
			*(int*)vector = (int)ptr;
		}
	}

	/// <summary>
	/// Same growth steps, using 124-byte DeductionLine records. Old lines are destroyed through
	/// DestroyDeductionLineRange instead of an inline loop.
	/// </summary>
	internal unsafe static void ReserveDeductionLineVector(std.vector_DeductionLine* vector, uint _Count)
	{
		if (DeductionLineUnusedCapacity(vector) < _Count)
		{
			if (DeductionLineMaxSize(vector) - DeductionLineVectorSize(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = DeductionLineVectorSize(vector);
			uint capacity = DeductionLineGrowTo(vector, size + _Count);
			DeductionLine* ptr = DeductionLineAllocate((std._Wrap_alloc_DeductionLine*)vector, capacity);
			DeductionLine* first = (DeductionLine*)*(int*)vector;
			DeductionLine* last = (DeductionLine*)*(int*)((byte*)vector + 4);
			try
			{
				UninitializedMoveDeductionLineRange(first, last, ptr, (std._Wrap_alloc_DeductionLine*)vector);
			}
			catch
			{
				DeallocateElements(ptr, capacity, 124u);
				throw;
			}
			if (first != null)
			{
				// The tag from DeductionLinePointerCategory only selects the range overload; the
				// range is empty when first equals last.
				DestroyDeductionLineRange(first, last, (std._Wrap_alloc_DeductionLine*)vector, DeductionLinePointerCategory(first, last));
				DeallocateElements(first, DeductionLineCapacity(vector), 124u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 124;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 124;
			*(int*)vector = (int)ptr;
		}
	}

	/// <summary>
	/// Same growth steps for 100-byte TimesheetEarningsLine records. The new block comes straight
	/// from AllocateElements, and the old capacity is computed inline.
	/// </summary>
	internal unsafe static void ReserveTimesheetEarningsLineVector(std.vector_TimesheetEarningsLine* vector, uint _Count)
	{
		if (TimesheetEarningsLineUnusedCapacity(vector) < _Count)
		{
			if (TimesheetEarningsLineMaxSize(vector) - TimesheetEarningsLineVectorSize(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = TimesheetEarningsLineVectorSize(vector);
			uint capacity = TimesheetEarningsLineGrowTo(vector, size + _Count);
			// Requests capacity × 100 bytes; the third argument is passed to AllocateElements as
			// true.
			TimesheetEarningsLine* ptr = (TimesheetEarningsLine*)AllocateElements(capacity, 100u, true);
			TimesheetEarningsLine* first = (TimesheetEarningsLine*)*(int*)vector;
			TimesheetEarningsLine* last = (TimesheetEarningsLine*)*(int*)((byte*)vector + 4);
			try
			{
				UninitializedMoveTimesheetEarningsLineRange(first, last, ptr, (std._Wrap_alloc_TimesheetEarningsLine*)vector);
			}
			catch
			{
				DeallocateElements(ptr, capacity, 100u);
				throw;
			}
			if (first != null)
			{
				DestroyTimesheetEarningsLineRange(first, last, (std._Wrap_alloc_TimesheetEarningsLine*)vector, TimesheetEarningsLinePointerCategory(first, last));
				// The old capacity is (old end - first) / 100, read before the end field is
				// replaced; for example, end 4600 and first 4000 give 6.
				DeallocateElements(first, (uint)((*(int*)((byte*)vector + 8) - (int)first) / 100), 100u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 100;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 100;
			*(int*)vector = (int)ptr;
		}
	}

	/// <summary>
	/// Same growth steps for 124-byte EarningsLine records, with direct allocation and an inline
	/// capacity computation.
	/// </summary>
	internal unsafe static void ReserveEarningsLineVector(std.vector_EarningsLine* vector, uint _Count)
	{
		if (EarningsLineUnusedCapacity(vector) < _Count)
		{
			if (EarningsLineMaxSize(vector) - EarningsLineVectorSize(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = EarningsLineVectorSize(vector);
			uint capacity = EarningsLineGrowTo(vector, size + _Count);
			// Requests capacity × 124 bytes through AllocateElements.
			EarningsLine* ptr = (EarningsLine*)AllocateElements(capacity, 124u, true);
			EarningsLine* first = (EarningsLine*)*(int*)vector;
			EarningsLine* last = (EarningsLine*)*(int*)((byte*)vector + 4);
			try
			{
				UninitializedMoveEarningsLineRange(first, last, ptr, (std._Wrap_alloc_EarningsLine*)vector);
			}
			catch
			{
				DeallocateElements(ptr, capacity, 124u);
				throw;
			}
			if (first != null)
			{
				DestroyEarningsLineRange(first, last, (std._Wrap_alloc_EarningsLine*)vector, EarningsLinePointerCategory(first, last));
				// The old capacity is (old end - first) / 124; for example, end 4744 and first
				// 4000 give 6 records.
				DeallocateElements(first, (uint)((*(int*)((byte*)vector + 8) - (int)first) / 124), 124u);
			}
			*(int*)((byte*)vector + 8) = (int)ptr + (int)capacity * 124;
			*(int*)((byte*)vector + 4) = (int)ptr + (int)size * 124;
			*(int*)vector = (int)ptr;
		}
	}
}
