/*
 * Copies, moves, builds and tears down fixed-size payroll line records in raw memory, and runs two
 * growable arrays of TimeOffLine (100-byte) and BenefitLine (76-byte) records. Every copy and move
 * constructor hands CopyConstructRecord or MoveConstructRecord the record's byte size, and that
 * size must match the stride used by the loops and iterators that walk the same records. The
 * allocator-style wrappers skip a null slot, and when a copy throws they send the slot to
 * placement delete. The uninitialized-move loops build records one at a time and destroy the ones
 * already built if a later one throws. Each array is three 32-bit pointer words (first @0, last
 * @4, end of storage @8). It must be zeroed by an Init method before the first push-back and
 * released through Tidy or Destroy.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal partial class Module1
{
	// LeaveEarningsLine, LeaveAccrualLine, TimesheetEarningsLine (100 bytes), DeductionLine,
	// EarningsLine (124) and BenefitLine (76) are known only by size: each is taken as the plainest
	// layout, the vptr word @0 and then strings from @4 to its end, as the other line records are.

	internal unsafe static void CopyConstructBenefitLine(BenefitLine* target, BenefitLine* _Right)
	{
		// The 76 passed here must equal the 76-byte step that PushBackBenefitLine and the
		// BenefitLine iterators use; a different size would make a copy spill into the next
		// element or leave part of it unset.
		CopyConstructRecord((byte*)target, (byte*)_Right, 76);
	}

	internal unsafe static void CopyConstructDeductionLine(DeductionLine* target, DeductionLine* _Right)
	{
		// DeductionLine is copied as 124 bytes, the same stride that
		// UninitializedMoveDeductionLines steps by and that MoveConstructDeductionLine uses.
		CopyConstructRecord((byte*)target, (byte*)_Right, 124);
	}

	internal unsafe static void CopyConstructEarningsLine(EarningsLine* target, EarningsLine* _Right)
	{
		// EarningsLine is copied as 124 bytes, matching MoveConstructEarningsLine and the step in
		// UninitializedMoveEarningsLines.
		CopyConstructRecord((byte*)target, (byte*)_Right, 124);
	}

	internal unsafe static void CopyConstructLeaveAccrualLine(LeaveAccrualLine* target, LeaveAccrualLine* _Right)
	{
		// LeaveAccrualLine is copied as 100 bytes, matching MoveConstructLeaveAccrualLine and the
		// 100-byte step in UninitializedMoveLeaveAccrualLines.
		CopyConstructRecord((byte*)target, (byte*)_Right, 100);
	}

	/// <summary>
	/// Copy-constructs a LeaveEarningsLine into raw storage at target. CopyConstructBenefitLine, CopyConstructDeductionLine, CopyConstructEarningsLine, CopyConstructLeaveAccrualLine, CopyConstructTaxLine, CopyConstructSuperannuationLine, CopyConstructReimbursementLine
	/// and CopyConstructTimesheetEarningsLine do the same for the other line records.
	/// </summary>
	internal unsafe static void CopyConstructLeaveEarningsLine(LeaveEarningsLine* target, LeaveEarningsLine* _Right)
	{
		// The 100 here matches MoveConstructLeaveEarningsLine and the 100-byte step of
		// UninitializedMoveLeaveEarningsLines, so copied and moved LeaveEarningsLine records take
		// up the same span.
		CopyConstructRecord((byte*)target, (byte*)_Right, 100);
	}

	/// <summary>
	/// The non-scalar iterator tag selects the UninitializedMoveTaxLines overload that moves elements one at a time into
	/// _Dest. The result is one past the last constructed element.
	/// </summary>
	internal unsafe static TaxLine* UninitializedMoveTaxLineRangeAlt(TaxLine* _First, TaxLine* _Last, TaxLine* _Dest, std._Wrap_alloc_TaxLine* _Al)
	{
		// The tag holds no data; it only picks the element-by-element overload. The (uint)0 that
		// follows is never read by UninitializedMoveTaxLines.
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveTaxLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// Forwards to UninitializedMoveSuperannuationLines with the non-scalar tag. The result is the
	/// slot just past the last 244-byte record built at _Dest, or _Dest itself when _First equals
	/// _Last.
	/// </summary>
	internal unsafe static SuperannuationLine* UninitializedMoveSuperannuationLineRangeAlt(SuperannuationLine* _First, SuperannuationLine* _Last, SuperannuationLine* _Dest, std._Wrap_alloc_SuperannuationLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveSuperannuationLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// Forwards to UninitializedMoveReimbursementLines. The loop there steps both ranges by 124
	/// bytes and undoes partial work if a move throws.
	/// </summary>
	internal unsafe static ReimbursementLine* UninitializedMoveReimbursementLineRangeAlt(ReimbursementLine* _First, ReimbursementLine* _Last, ReimbursementLine* _Dest, std._Wrap_alloc_ReimbursementLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveReimbursementLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// Forwards to UninitializedMoveLeaveAccrualLines with the non-scalar tag. Records are 100
	/// bytes apart on both sides.
	/// </summary>
	internal unsafe static LeaveAccrualLine* UninitializedMoveLeaveAccrualLineRangeAlt(LeaveAccrualLine* _First, LeaveAccrualLine* _Last, LeaveAccrualLine* _Dest, std._Wrap_alloc_LeaveAccrualLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveLeaveAccrualLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// Forwards to UninitializedMoveDeductionLines. The returned pointer is _Dest plus 124 bytes
	/// times the number of records moved.
	/// </summary>
	internal unsafe static DeductionLine* UninitializedMoveDeductionLineRangeAlt(DeductionLine* _First, DeductionLine* _Last, DeductionLine* _Dest, std._Wrap_alloc_DeductionLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveDeductionLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// Forwards to UninitializedMoveTimesheetEarningsLines, which steps 100 bytes per record.
	/// </summary>
	internal unsafe static TimesheetEarningsLine* UninitializedMoveTimesheetEarningsLineRangeAlt(TimesheetEarningsLine* _First, TimesheetEarningsLine* _Last, TimesheetEarningsLine* _Dest, std._Wrap_alloc_TimesheetEarningsLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveTimesheetEarningsLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// Forwards to UninitializedMoveEarningsLines, which steps 124 bytes per record.
	/// </summary>
	internal unsafe static EarningsLine* UninitializedMoveEarningsLineRangeAlt(EarningsLine* _First, EarningsLine* _Last, EarningsLine* _Dest, std._Wrap_alloc_EarningsLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveEarningsLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// This constructs a LeaveEarningsLine at _Ptr from value through CopyConstructLeaveEarningsLine. A null _Ptr is skipped
	/// without error.
	/// </summary>
	internal unsafe static void ConstructLeaveEarningsLineViaAllocator(std.allocator_LeaveEarningsLine* allocator, LeaveEarningsLine* _Ptr, LeaveEarningsLine* value)
	{
		// The slot address is saved before the try block so the finally block can hand the same
		// address to placement delete.
		LeaveEarningsLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			// A null slot sets the flag before returning, so the finally block skips placement
			// delete and nothing is constructed.
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructLeaveEarningsLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			// The flag stays false only when CopyConstructLeaveEarningsLine throws. _Ptr then goes to the placement delete,
			// which frees nothing: the slot belongs to the caller.
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same body as ConstructLeaveEarningsLineViaAllocator. The allocator argument is never read in
	/// either one.
	/// </summary>
	internal unsafe static void ConstructLeaveEarningsLineViaAllocatorAlt(std.allocator_LeaveEarningsLine* allocator, LeaveEarningsLine* _Ptr, LeaveEarningsLine* value)
	{
		LeaveEarningsLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			// The flag is set only after this copy returns. An exception here leaves it false for
			// the finally block.
			CopyConstructLeaveEarningsLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for TaxLine through CopyConstructTaxLine.
	/// </summary>
	internal unsafe static void ConstructTaxLineViaAllocator(std.allocator_TaxLine* allocator, TaxLine* _Ptr, TaxLine* value)
	{
		// ptr and _Ptr hold the same address. ptr is the form passed to placement delete in the
		// finally block.
		TaxLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			// TaxLine copies span 124 bytes (see CopyConstructTaxLine).
			CopyConstructTaxLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Identical to ConstructTaxLineViaAllocator. Both skip a null slot and send a failed slot to
	/// placement delete.
	/// </summary>
	internal unsafe static void ConstructTaxLineViaAllocatorAlt(std.allocator_TaxLine* allocator, TaxLine* _Ptr, TaxLine* value)
	{
		TaxLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructTaxLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for SuperannuationLine through CopyConstructSuperannuationLine.
	/// </summary>
	internal unsafe static void ConstructSuperannuationLineViaAllocator(std.allocator_SuperannuationLine* allocator, SuperannuationLine* _Ptr, SuperannuationLine* value)
	{
		// SuperannuationLine is the largest record here: CopyConstructSuperannuationLine copies
		// 244 bytes.
		SuperannuationLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructSuperannuationLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same guarded construction as ConstructSuperannuationLineViaAllocator. The allocator is not
	/// read.
	/// </summary>
	internal unsafe static void ConstructSuperannuationLineViaAllocatorAlt(std.allocator_SuperannuationLine* allocator, SuperannuationLine* _Ptr, SuperannuationLine* value)
	{
		SuperannuationLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructSuperannuationLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for ReimbursementLine through CopyConstructReimbursementLine.
	/// </summary>
	internal unsafe static void ConstructReimbursementLineViaAllocator(std.allocator_ReimbursementLine* allocator, ReimbursementLine* _Ptr, ReimbursementLine* value)
	{
		// The finally block runs on every exit, so the flag tells a thrown copy apart from a
		// normal return or a null-slot return.
		ReimbursementLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructReimbursementLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Identical to ConstructReimbursementLineViaAllocator, with 124-byte records.
	/// </summary>
	internal unsafe static void ConstructReimbursementLineViaAllocatorAlt(std.allocator_ReimbursementLine* allocator, ReimbursementLine* _Ptr, ReimbursementLine* value)
	{
		ReimbursementLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructReimbursementLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for LeaveAccrualLine through CopyConstructLeaveAccrualLine.
	/// </summary>
	internal unsafe static void ConstructLeaveAccrualLineViaAllocator(std.allocator_LeaveAccrualLine* allocator, LeaveAccrualLine* _Ptr, LeaveAccrualLine* value)
	{
		// LeaveAccrualLine records are 100 bytes. The guard works as in the LeaveEarningsLine
		// version.
		LeaveAccrualLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructLeaveAccrualLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same as ConstructLeaveAccrualLineViaAllocator. A null _Ptr returns at once with the flag
	/// set.
	/// </summary>
	internal unsafe static void ConstructLeaveAccrualLineViaAllocatorAlt(std.allocator_LeaveAccrualLine* allocator, LeaveAccrualLine* _Ptr, LeaveAccrualLine* value)
	{
		LeaveAccrualLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructLeaveAccrualLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for DeductionLine through CopyConstructDeductionLine.
	/// </summary>
	internal unsafe static void ConstructDeductionLineViaAllocator(std.allocator_DeductionLine* allocator, DeductionLine* _Ptr, DeductionLine* value)
	{
		// DeductionLine records are 124 bytes. The guard works as in the other allocator wrappers.
		DeductionLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructDeductionLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Identical to ConstructDeductionLineViaAllocator.
	/// </summary>
	internal unsafe static void ConstructDeductionLineViaAllocatorAlt(std.allocator_DeductionLine* allocator, DeductionLine* _Ptr, DeductionLine* value)
	{
		DeductionLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructDeductionLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for TimesheetEarningsLine through CopyConstructTimesheetEarningsLine.
	/// </summary>
	internal unsafe static void ConstructTimesheetEarningsLineViaAllocator(std.allocator_TimesheetEarningsLine* allocator, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* value)
	{
		// TimesheetEarningsLine records are 100 bytes. A null slot is skipped without error.
		TimesheetEarningsLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructTimesheetEarningsLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same as ConstructTimesheetEarningsLineViaAllocator. The allocator argument is unused.
	/// </summary>
	internal unsafe static void ConstructTimesheetEarningsLineViaAllocatorAlt(std.allocator_TimesheetEarningsLine* allocator, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* value)
	{
		TimesheetEarningsLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructTimesheetEarningsLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for EarningsLine through CopyConstructEarningsLine.
	/// </summary>
	internal unsafe static void ConstructEarningsLineViaAllocator(std.allocator_EarningsLine* allocator, EarningsLine* _Ptr, EarningsLine* value)
	{
		// EarningsLine records are 124 bytes. The pattern is the same null skip and the same
		// placement delete when a copy fails.
		EarningsLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructEarningsLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Identical to ConstructEarningsLineViaAllocator.
	/// </summary>
	internal unsafe static void ConstructEarningsLineViaAllocatorAlt(std.allocator_EarningsLine* allocator, EarningsLine* _Ptr, EarningsLine* value)
	{
		EarningsLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyConstructEarningsLine(_Ptr, value);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Returns _Src unchanged; a raw pointer serves as the iterator, so there is no checking or
	/// conversion.
	/// </summary>
	internal unsafe static LeaveEarningsLine* LeaveEarningsLineUnchecked(LeaveEarningsLine* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Forwards to UninitializedMoveLeaveEarningsLines with the non-scalar tag and an unread zero,
	/// the same as the Alt forms for the other record types.
	/// </summary>
	internal unsafe static LeaveEarningsLine* UninitializedMoveLeaveEarningsLineRange(LeaveEarningsLine* _First, LeaveEarningsLine* _Last, LeaveEarningsLine* _Dest, std._Wrap_alloc_LeaveEarningsLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveLeaveEarningsLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// Stores _Src into *_Dest through an int write, which assumes 4-byte pointers, like the 32-bit
	/// pointer words of the vectors below. Returns _Dest.
	/// </summary>
	internal unsafe static LeaveEarningsLine** LeaveEarningsLineRechecked(LeaveEarningsLine** _Dest, LeaveEarningsLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	/// <summary>
	/// Returns the TaxLine pointer as given.
	/// </summary>
	internal unsafe static TaxLine* TaxLineUnchecked(TaxLine* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Same forwarding as UninitializedMoveTaxLineRangeAlt, into the 124-byte TaxLine move loop.
	/// </summary>
	internal unsafe static TaxLine* UninitializedMoveTaxLineRange(TaxLine* _First, TaxLine* _Last, TaxLine* _Dest, std._Wrap_alloc_TaxLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveTaxLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// Writes the 32-bit value of _Src into the word at _Dest and returns _Dest.
	/// </summary>
	internal unsafe static TaxLine** TaxLineRechecked(TaxLine** _Dest, TaxLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	/// <summary>
	/// Returns the SuperannuationLine pointer unchanged.
	/// </summary>
	internal unsafe static SuperannuationLine* SuperannuationLineUnchecked(SuperannuationLine* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Same as UninitializedMoveSuperannuationLineRangeAlt; both reach the 244-byte move loop.
	/// </summary>
	internal unsafe static SuperannuationLine* UninitializedMoveSuperannuationLineRange(SuperannuationLine* _First, SuperannuationLine* _Last, SuperannuationLine* _Dest, std._Wrap_alloc_SuperannuationLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveSuperannuationLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// 32-bit store of _Src into *_Dest, as in the other Rechecked helpers.
	/// </summary>
	internal unsafe static SuperannuationLine** SuperannuationLineRechecked(SuperannuationLine** _Dest, SuperannuationLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	/// <summary>
	/// Returns the ReimbursementLine pointer unchanged.
	/// </summary>
	internal unsafe static ReimbursementLine* ReimbursementLineUnchecked(ReimbursementLine* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Same forwarding as UninitializedMoveReimbursementLineRangeAlt.
	/// </summary>
	internal unsafe static ReimbursementLine* UninitializedMoveReimbursementLineRange(ReimbursementLine* _First, ReimbursementLine* _Last, ReimbursementLine* _Dest, std._Wrap_alloc_ReimbursementLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveReimbursementLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// 32-bit store of _Src into *_Dest.
	/// </summary>
	internal unsafe static ReimbursementLine** ReimbursementLineRechecked(ReimbursementLine** _Dest, ReimbursementLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	/// <summary>
	/// Returns the LeaveAccrualLine pointer unchanged.
	/// </summary>
	internal unsafe static LeaveAccrualLine* LeaveAccrualLineUnchecked(LeaveAccrualLine* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Same as UninitializedMoveLeaveAccrualLineRangeAlt.
	/// </summary>
	internal unsafe static LeaveAccrualLine* UninitializedMoveLeaveAccrualLineRange(LeaveAccrualLine* _First, LeaveAccrualLine* _Last, LeaveAccrualLine* _Dest, std._Wrap_alloc_LeaveAccrualLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveLeaveAccrualLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// 32-bit store of _Src into *_Dest.
	/// </summary>
	internal unsafe static LeaveAccrualLine** LeaveAccrualLineRechecked(LeaveAccrualLine** _Dest, LeaveAccrualLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	/// <summary>
	/// Returns the DeductionLine pointer unchanged.
	/// </summary>
	internal unsafe static DeductionLine* DeductionLineUnchecked(DeductionLine* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Same as UninitializedMoveDeductionLineRangeAlt.
	/// </summary>
	internal unsafe static DeductionLine* UninitializedMoveDeductionLineRange(DeductionLine* _First, DeductionLine* _Last, DeductionLine* _Dest, std._Wrap_alloc_DeductionLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveDeductionLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// 32-bit store of _Src into *_Dest.
	/// </summary>
	internal unsafe static DeductionLine** DeductionLineRechecked(DeductionLine** _Dest, DeductionLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	/// <summary>
	/// Returns the TimesheetEarningsLine pointer unchanged.
	/// </summary>
	internal unsafe static TimesheetEarningsLine* TimesheetEarningsLineUnchecked(TimesheetEarningsLine* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Same as UninitializedMoveTimesheetEarningsLineRangeAlt.
	/// </summary>
	internal unsafe static TimesheetEarningsLine* UninitializedMoveTimesheetEarningsLineRange(TimesheetEarningsLine* _First, TimesheetEarningsLine* _Last, TimesheetEarningsLine* _Dest, std._Wrap_alloc_TimesheetEarningsLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveTimesheetEarningsLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// 32-bit store of _Src into *_Dest.
	/// </summary>
	internal unsafe static TimesheetEarningsLine** TimesheetEarningsLineRechecked(TimesheetEarningsLine** _Dest, TimesheetEarningsLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	/// <summary>
	/// Returns the EarningsLine pointer unchanged.
	/// </summary>
	internal unsafe static EarningsLine* EarningsLineUnchecked(EarningsLine* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Same as UninitializedMoveEarningsLineRangeAlt.
	/// </summary>
	internal unsafe static EarningsLine* UninitializedMoveEarningsLineRange(EarningsLine* _First, EarningsLine* _Last, EarningsLine* _Dest, std._Wrap_alloc_EarningsLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveEarningsLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// 32-bit store of _Src into *_Dest.
	/// </summary>
	internal unsafe static EarningsLine** EarningsLineRechecked(EarningsLine** _Dest, EarningsLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static void CopyConstructTaxLine(TaxLine* target, TaxLine* _Right)
	{
		// TaxLine is 124 bytes, the same figure used by MoveConstructTaxLine and
		// UninitializedMoveTaxLines.
		CopyConstructRecord((byte*)target, (byte*)_Right, 124);
	}

	internal unsafe static void CopyConstructSuperannuationLine(SuperannuationLine* target, SuperannuationLine* _Right)
	{
		// SuperannuationLine is 244 bytes, matching MoveConstructSuperannuationLine and the
		// 244-byte step in UninitializedMoveSuperannuationLines.
		CopyConstructRecord((byte*)target, (byte*)_Right, 244);
	}

	internal unsafe static void CopyConstructReimbursementLine(ReimbursementLine* target, ReimbursementLine* _Right)
	{
		// ReimbursementLine is 124 bytes, matching its move constructor and move loop.
		CopyConstructRecord((byte*)target, (byte*)_Right, 124);
	}

	internal unsafe static void CopyConstructTimesheetEarningsLine(TimesheetEarningsLine* target, TimesheetEarningsLine* _Right)
	{
		// TimesheetEarningsLine is 100 bytes, matching its move constructor and move loop.
		CopyConstructRecord((byte*)target, (byte*)_Right, 100);
	}

	/// <summary>
	/// Returns null whatever line points at. The argument is not read.
	/// </summary>
	internal unsafe static LeaveEarningsLine* NullLeaveEarningsLine(LeaveEarningsLine* line)
	{
		return null;
	}

	/// <summary>
	/// Move-constructs [_First, _Last) into raw storage at _Dest and returns the end of what it
	/// built. If a construction throws, the lines built so far are destroyed first. UninitializedMoveTaxLines to UninitializedMoveEarningsLines do
	/// the same for the other line records.
	/// </summary>
	internal unsafe static LeaveEarningsLine* UninitializedMoveLeaveEarningsLines(LeaveEarningsLine* _First, LeaveEarningsLine* _Last, LeaveEarningsLine* _Dest, std._Wrap_alloc_LeaveEarningsLine* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		// next marks the first destination slot, so the catch block can walk [next, _Dest) and
		// destroy only the records fully built.
		LeaveEarningsLine* next = _Dest;
		try
		{
			// Both pointers step by the 100-byte record size, so _Last must be exactly a whole
			// number of records past _First, or the loop will not stop at _Last.
			for (; _First != _Last; _First = (LeaveEarningsLine*)((nint)_First + 100))
			{
				ConstructLeaveEarningsLineMove(_Al, _Dest, _First);
				// _Dest moves forward only after the construction returns. If the third record
				// throws, _Dest is start + 200 and the catch block destroys the records at start
				// and start + 100, not the half-built one.
				_Dest = (LeaveEarningsLine*)((nint)_Dest + 100);
			}
		}
		catch
		{
			for (; next != _Dest; next = (LeaveEarningsLine*)((nint)next + 100))
			{
				DestroyLeaveEarningsLineViaWrappedAllocator(_Al, next);
			}
			// The original exception goes on to the caller once the partial range is torn down.
			throw;
		}
		// One past the last built record. An empty range returns _Dest unchanged.
		return _Dest;
	}

	/// <summary>
	/// Always returns null; line is ignored.
	/// </summary>
	internal unsafe static TaxLine* NullTaxLine(TaxLine* line)
	{
		return null;
	}

	internal unsafe static TaxLine* UninitializedMoveTaxLines(TaxLine* _First, TaxLine* _Last, TaxLine* _Dest, std._Wrap_alloc_TaxLine* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		// Same rollback start mark as the LeaveEarningsLine loop, here for 124-byte TaxLine
		// records.
		TaxLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (TaxLine*)((nint)_First + 124))
			{
				ConstructTaxLineMove(_Al, _Dest, _First);
				// Advancing after the construction keeps a failed slot out of the range the catch
				// block destroys.
				_Dest = (TaxLine*)((nint)_Dest + 124);
			}
		}
		catch
		{
			for (; next != _Dest; next = (TaxLine*)((nint)next + 124))
			{
				DestroyTaxLineViaWrappedAllocator(_Al, next);
			}
			throw;
		}
		// Returns _Dest plus 124 bytes per moved record.
		return _Dest;
	}

	/// <summary>
	/// Always returns null.
	/// </summary>
	internal unsafe static SuperannuationLine* NullSuperannuationLine(SuperannuationLine* line)
	{
		return null;
	}

	internal unsafe static SuperannuationLine* UninitializedMoveSuperannuationLines(SuperannuationLine* _First, SuperannuationLine* _Last, SuperannuationLine* _Dest, std._Wrap_alloc_SuperannuationLine* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		// Start mark for rollback over 244-byte SuperannuationLine records.
		SuperannuationLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (SuperannuationLine*)((nint)_First + 244))
			{
				ConstructSuperannuationLineMove(_Al, _Dest, _First);
				// Advanced only after a successful construction, so the catch block sees whole
				// records only.
				_Dest = (SuperannuationLine*)((nint)_Dest + 244);
			}
		}
		catch
		{
			for (; next != _Dest; next = (SuperannuationLine*)((nint)next + 244))
			{
				DestroySuperannuationLineViaWrappedAllocator(_Al, next);
			}
			throw;
		}
		// Returns _Dest plus 244 bytes per moved record. For two records that is _Dest + 488.
		return _Dest;
	}

	/// <summary>
	/// Always returns null.
	/// </summary>
	internal unsafe static ReimbursementLine* NullReimbursementLine(ReimbursementLine* line)
	{
		return null;
	}

	internal unsafe static ReimbursementLine* UninitializedMoveReimbursementLines(ReimbursementLine* _First, ReimbursementLine* _Last, ReimbursementLine* _Dest, std._Wrap_alloc_ReimbursementLine* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		// Start mark for rollback over 124-byte ReimbursementLine records.
		ReimbursementLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (ReimbursementLine*)((nint)_First + 124))
			{
				ConstructReimbursementLineMove(_Al, _Dest, _First);
				_Dest = (ReimbursementLine*)((nint)_Dest + 124);
			}
		}
		catch
		{
			for (; next != _Dest; next = (ReimbursementLine*)((nint)next + 124))
			{
				DestroyReimbursementLineViaWrappedAllocator(_Al, next);
			}
			// Rethrows after destroying the records built so far; the raw storage itself is left
			// to the caller.
			throw;
		}
		return _Dest;
	}

	/// <summary>
	/// Always returns null.
	/// </summary>
	internal unsafe static LeaveAccrualLine* NullLeaveAccrualLine(LeaveAccrualLine* line)
	{
		return null;
	}

	internal unsafe static LeaveAccrualLine* UninitializedMoveLeaveAccrualLines(LeaveAccrualLine* _First, LeaveAccrualLine* _Last, LeaveAccrualLine* _Dest, std._Wrap_alloc_LeaveAccrualLine* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		// Start mark for rollback over 100-byte LeaveAccrualLine records.
		LeaveAccrualLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (LeaveAccrualLine*)((nint)_First + 100))
			{
				ConstructLeaveAccrualLineMove(_Al, _Dest, _First);
				_Dest = (LeaveAccrualLine*)((nint)_Dest + 100);
			}
		}
		catch
		{
			for (; next != _Dest; next = (LeaveAccrualLine*)((nint)next + 100))
			{
				DestroyLeaveAccrualLineViaWrappedAllocator(_Al, next);
			}
			throw;
		}
		// One past the last built record, or _Dest itself if nothing was moved.
		return _Dest;
	}

	/// <summary>
	/// Always returns null.
	/// </summary>
	internal unsafe static DeductionLine* NullDeductionLine(DeductionLine* line)
	{
		return null;
	}

	internal unsafe static DeductionLine* UninitializedMoveDeductionLines(DeductionLine* _First, DeductionLine* _Last, DeductionLine* _Dest, std._Wrap_alloc_DeductionLine* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		// Start mark for rollback over 124-byte DeductionLine records.
		DeductionLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (DeductionLine*)((nint)_First + 124))
			{
				ConstructDeductionLineMove(_Al, _Dest, _First);
				_Dest = (DeductionLine*)((nint)_Dest + 124);
			}
		}
		catch
		{
			for (; next != _Dest; next = (DeductionLine*)((nint)next + 124))
			{
				DestroyDeductionLineViaWrappedAllocator(_Al, next);
			}
			// Rethrows the caught exception after cleanup.
			throw;
		}
		return _Dest;
	}

	/// <summary>
	/// Always returns null.
	/// </summary>
	internal unsafe static TimesheetEarningsLine* NullTimesheetEarningsLine(TimesheetEarningsLine* line)
	{
		return null;
	}

	internal unsafe static TimesheetEarningsLine* UninitializedMoveTimesheetEarningsLines(TimesheetEarningsLine* _First, TimesheetEarningsLine* _Last, TimesheetEarningsLine* _Dest, std._Wrap_alloc_TimesheetEarningsLine* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		// Start mark for rollback over 100-byte TimesheetEarningsLine records.
		TimesheetEarningsLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (TimesheetEarningsLine*)((nint)_First + 100))
			{
				ConstructTimesheetEarningsLineMove(_Al, _Dest, _First);
				_Dest = (TimesheetEarningsLine*)((nint)_Dest + 100);
			}
		}
		catch
		{
			for (; next != _Dest; next = (TimesheetEarningsLine*)((nint)next + 100))
			{
				DestroyTimesheetEarningsLineViaWrappedAllocator(_Al, next);
			}
			throw;
		}
		// Returns _Dest plus 100 bytes per moved record.
		return _Dest;
	}

	/// <summary>
	/// Always returns null.
	/// </summary>
	internal unsafe static EarningsLine* NullEarningsLine(EarningsLine* line)
	{
		return null;
	}

	internal unsafe static EarningsLine* UninitializedMoveEarningsLines(EarningsLine* _First, EarningsLine* _Last, EarningsLine* _Dest, std._Wrap_alloc_EarningsLine* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		// Start mark for rollback over 124-byte EarningsLine records.
		EarningsLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (EarningsLine*)((nint)_First + 124))
			{
				ConstructEarningsLineMove(_Al, _Dest, _First);
				_Dest = (EarningsLine*)((nint)_Dest + 124);
			}
		}
		catch
		{
			for (; next != _Dest; next = (EarningsLine*)((nint)next + 124))
			{
				DestroyEarningsLineViaWrappedAllocator(_Al, next);
			}
			throw;
		}
		// Returns _Dest plus 124 bytes per moved record.
		return _Dest;
	}

	/// <summary>
	/// A null target is skipped. Otherwise MoveConstructLeaveEarningsLine constructs the line at _Ptr from value.
	/// </summary>
	internal unsafe static void ConstructLeaveEarningsLineMove(std._Wrap_alloc_LeaveEarningsLine* allocator, LeaveEarningsLine* _Ptr, LeaveEarningsLine* value)
	{
		// The allocator argument is not read. The only check is for a null target, which leaves
		// nothing constructed.
		if (_Ptr != null)
		{
			MoveConstructLeaveEarningsLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null slot skipped; otherwise MoveConstructTaxLine moves 124 bytes.
	/// </summary>
	internal unsafe static void ConstructTaxLineMove(std._Wrap_alloc_TaxLine* allocator, TaxLine* _Ptr, TaxLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructTaxLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null slot skipped; otherwise MoveConstructSuperannuationLine moves 244 bytes.
	/// </summary>
	internal unsafe static void ConstructSuperannuationLineMove(std._Wrap_alloc_SuperannuationLine* allocator, SuperannuationLine* _Ptr, SuperannuationLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructSuperannuationLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null slot skipped; otherwise MoveConstructReimbursementLine moves 124 bytes.
	/// </summary>
	internal unsafe static void ConstructReimbursementLineMove(std._Wrap_alloc_ReimbursementLine* allocator, ReimbursementLine* _Ptr, ReimbursementLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructReimbursementLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null slot skipped; otherwise MoveConstructLeaveAccrualLine moves 100 bytes.
	/// </summary>
	internal unsafe static void ConstructLeaveAccrualLineMove(std._Wrap_alloc_LeaveAccrualLine* allocator, LeaveAccrualLine* _Ptr, LeaveAccrualLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructLeaveAccrualLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null slot skipped; otherwise MoveConstructDeductionLine moves 124 bytes.
	/// </summary>
	internal unsafe static void ConstructDeductionLineMove(std._Wrap_alloc_DeductionLine* allocator, DeductionLine* _Ptr, DeductionLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructDeductionLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null slot skipped; otherwise MoveConstructTimesheetEarningsLine moves 100 bytes.
	/// </summary>
	internal unsafe static void ConstructTimesheetEarningsLineMove(std._Wrap_alloc_TimesheetEarningsLine* allocator, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructTimesheetEarningsLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null slot skipped; otherwise MoveConstructEarningsLine moves 124 bytes.
	/// </summary>
	internal unsafe static void ConstructEarningsLineMove(std._Wrap_alloc_EarningsLine* allocator, EarningsLine* _Ptr, EarningsLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructEarningsLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Returns _Arg as given, so a move argument is the same pointer as the source.
	/// </summary>
	internal unsafe static LeaveEarningsLine* LeaveEarningsLineMoveArg(LeaveEarningsLine* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// This does the same as ConstructLeaveEarningsLineMove but through the other allocator type. Both paths reach MoveConstructLeaveEarningsLine.
	/// </summary>
	internal unsafe static void ConstructLeaveEarningsLineMoveWithAllocator(std.allocator_LeaveEarningsLine* allocator, LeaveEarningsLine* _Ptr, LeaveEarningsLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructLeaveEarningsLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Returns the TaxLine pointer unchanged.
	/// </summary>
	internal unsafe static TaxLine* TaxLineMoveArg(TaxLine* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same null-skipping move as ConstructTaxLineMove, taking the plain allocator type.
	/// </summary>
	internal unsafe static void ConstructTaxLineMoveWithAllocator(std.allocator_TaxLine* allocator, TaxLine* _Ptr, TaxLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructTaxLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Returns the SuperannuationLine pointer unchanged.
	/// </summary>
	internal unsafe static SuperannuationLine* SuperannuationLineMoveArg(SuperannuationLine* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same null-skipping move as ConstructSuperannuationLineMove.
	/// </summary>
	internal unsafe static void ConstructSuperannuationLineMoveWithAllocator(std.allocator_SuperannuationLine* allocator, SuperannuationLine* _Ptr, SuperannuationLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructSuperannuationLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Returns the ReimbursementLine pointer unchanged.
	/// </summary>
	internal unsafe static ReimbursementLine* ReimbursementLineMoveArg(ReimbursementLine* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same null-skipping move as ConstructReimbursementLineMove.
	/// </summary>
	internal unsafe static void ConstructReimbursementLineMoveWithAllocator(std.allocator_ReimbursementLine* allocator, ReimbursementLine* _Ptr, ReimbursementLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructReimbursementLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Returns the LeaveAccrualLine pointer unchanged.
	/// </summary>
	internal unsafe static LeaveAccrualLine* LeaveAccrualLineMoveArg(LeaveAccrualLine* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same null-skipping move as ConstructLeaveAccrualLineMove.
	/// </summary>
	internal unsafe static void ConstructLeaveAccrualLineMoveWithAllocator(std.allocator_LeaveAccrualLine* allocator, LeaveAccrualLine* _Ptr, LeaveAccrualLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructLeaveAccrualLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Returns the DeductionLine pointer unchanged.
	/// </summary>
	internal unsafe static DeductionLine* DeductionLineMoveArg(DeductionLine* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same null-skipping move as ConstructDeductionLineMove.
	/// </summary>
	internal unsafe static void ConstructDeductionLineMoveWithAllocator(std.allocator_DeductionLine* allocator, DeductionLine* _Ptr, DeductionLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructDeductionLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Returns the TimesheetEarningsLine pointer unchanged.
	/// </summary>
	internal unsafe static TimesheetEarningsLine* TimesheetEarningsLineMoveArg(TimesheetEarningsLine* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same null-skipping move as ConstructTimesheetEarningsLineMove.
	/// </summary>
	internal unsafe static void ConstructTimesheetEarningsLineMoveWithAllocator(std.allocator_TimesheetEarningsLine* allocator, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructTimesheetEarningsLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Returns the EarningsLine pointer unchanged.
	/// </summary>
	internal unsafe static EarningsLine* EarningsLineMoveArg(EarningsLine* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same null-skipping move as ConstructEarningsLineMove.
	/// </summary>
	internal unsafe static void ConstructEarningsLineMoveWithAllocator(std.allocator_EarningsLine* allocator, EarningsLine* _Ptr, EarningsLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructEarningsLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Same body as ConstructLeaveEarningsLineMoveWithAllocator. Unlike
	/// ConstructLeaveEarningsLineViaAllocator it has no try/finally, so an exception from the move
	/// passes straight out.
	/// </summary>
	internal unsafe static void ConstructLeaveEarningsLineMoveViaAllocator(std.allocator_LeaveEarningsLine* allocator, LeaveEarningsLine* _Ptr, LeaveEarningsLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructLeaveEarningsLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null-skipping move for TaxLine with no exception guard.
	/// </summary>
	internal unsafe static void ConstructTaxLineMoveViaAllocator(std.allocator_TaxLine* allocator, TaxLine* _Ptr, TaxLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructTaxLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null-skipping move for SuperannuationLine with no exception guard.
	/// </summary>
	internal unsafe static void ConstructSuperannuationLineMoveViaAllocator(std.allocator_SuperannuationLine* allocator, SuperannuationLine* _Ptr, SuperannuationLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructSuperannuationLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null-skipping move for ReimbursementLine with no exception guard.
	/// </summary>
	internal unsafe static void ConstructReimbursementLineMoveViaAllocator(std.allocator_ReimbursementLine* allocator, ReimbursementLine* _Ptr, ReimbursementLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructReimbursementLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null-skipping move for LeaveAccrualLine with no exception guard.
	/// </summary>
	internal unsafe static void ConstructLeaveAccrualLineMoveViaAllocator(std.allocator_LeaveAccrualLine* allocator, LeaveAccrualLine* _Ptr, LeaveAccrualLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructLeaveAccrualLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null-skipping move for DeductionLine with no exception guard.
	/// </summary>
	internal unsafe static void ConstructDeductionLineMoveViaAllocator(std.allocator_DeductionLine* allocator, DeductionLine* _Ptr, DeductionLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructDeductionLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null-skipping move for TimesheetEarningsLine with no exception guard.
	/// </summary>
	internal unsafe static void ConstructTimesheetEarningsLineMoveViaAllocator(std.allocator_TimesheetEarningsLine* allocator, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructTimesheetEarningsLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Null-skipping move for EarningsLine with no exception guard.
	/// </summary>
	internal unsafe static void ConstructEarningsLineMoveViaAllocator(std.allocator_EarningsLine* allocator, EarningsLine* _Ptr, EarningsLine* value)
	{
		if (_Ptr != null)
		{
			MoveConstructEarningsLine(_Ptr, value);
		}
	}

	/// <summary>
	/// Move-constructs a LeaveEarningsLine into raw storage at target; MoveConstructTaxLine to MoveConstructEarningsLine do the same for the
	/// other line records.
	/// </summary>
	internal unsafe static void MoveConstructLeaveEarningsLine(LeaveEarningsLine* target, LeaveEarningsLine* _Right)
	{
		// The 100-byte span must match CopyConstructLeaveEarningsLine, so a moved record and a
		// copied record cover the same bytes.
		MoveConstructRecord((byte*)target, (byte*)_Right, 100);
	}

	internal unsafe static void MoveConstructTaxLine(TaxLine* target, TaxLine* _Right)
	{
		// 124 bytes, the same as CopyConstructTaxLine.
		MoveConstructRecord((byte*)target, (byte*)_Right, 124);
	}

	internal unsafe static void MoveConstructSuperannuationLine(SuperannuationLine* target, SuperannuationLine* _Right)
	{
		// 244 bytes, the same as CopyConstructSuperannuationLine.
		MoveConstructRecord((byte*)target, (byte*)_Right, 244);
	}

	internal unsafe static void MoveConstructReimbursementLine(ReimbursementLine* target, ReimbursementLine* _Right)
	{
		// 124 bytes, the same as CopyConstructReimbursementLine.
		MoveConstructRecord((byte*)target, (byte*)_Right, 124);
	}

	internal unsafe static void MoveConstructLeaveAccrualLine(LeaveAccrualLine* target, LeaveAccrualLine* _Right)
	{
		// 100 bytes, the same as CopyConstructLeaveAccrualLine.
		MoveConstructRecord((byte*)target, (byte*)_Right, 100);
	}

	internal unsafe static void MoveConstructDeductionLine(DeductionLine* target, DeductionLine* _Right)
	{
		// 124 bytes, the same as CopyConstructDeductionLine.
		MoveConstructRecord((byte*)target, (byte*)_Right, 124);
	}

	internal unsafe static void MoveConstructTimesheetEarningsLine(TimesheetEarningsLine* target, TimesheetEarningsLine* _Right)
	{
		// 100 bytes, the same as CopyConstructTimesheetEarningsLine.
		MoveConstructRecord((byte*)target, (byte*)_Right, 100);
	}

	internal unsafe static void MoveConstructEarningsLine(EarningsLine* target, EarningsLine* _Right)
	{
		// 124 bytes, the same as CopyConstructEarningsLine.
		MoveConstructRecord((byte*)target, (byte*)_Right, 124);
	}

	/// <summary>
	/// The U1 attribute marshals the result as a single byte. This one returns false for any
	/// PayStub, and payStub is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayStubDefaultFlag(PayStub* payStub)
	{
		return false;
	}

	/// <summary>
	/// Returns true for any PayStub, also marshalled as one byte; payStub is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayStubEnabledFlag(PayStub* payStub)
	{
		return true;
	}

	/// <summary>
	/// Reads the 32-bit word at byte offset 44 of the PayStub: zero gives false, any other value
	/// gives true. payStub must be non-null, because it is dereferenced without a check.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayStubHasRequiredFields(PayStub* payStub)
	{
		return *(int*)((nint)payStub + 44) != 0;
	}

	/// <summary>
	/// Destroys a BenefitLine in place (strings @52, 28, 4) without freeing it.
	/// </summary>
	internal unsafe static void DestroyBenefitLine(BenefitLine* line)
	{
		// The 76-byte span matches the BenefitLine stride. The record's memory stays allocated and
		// owned by the caller.
		DestroyRecord((byte*)line, 76);
	}

	/// <summary>
	/// Destroys a TimeOffLine in place (strings @76, 52, 28, 4) without freeing it.
	/// </summary>
	internal unsafe static void DestroyTimeOffLine(TimeOffLine* line)
	{
		// TidyTimeOffLineVector calls this for each record in [first, last) before freeing the
		// block. The 100 here must match that loop's step.
		DestroyRecord((byte*)line, 100);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimeOffLineConstIteratorDiffers(std._Vector_const_iterator_TimeOffLine* iterator, std._Vector_const_iterator_TimeOffLine* _Right)
	{
		// Only the pointer word at offset 0 is compared, so two iterators are equal exactly when
		// they point at the same address.
		return *(int*)iterator != *(int*)_Right;
	}

	internal unsafe static std._Vector_iterator_TimeOffLine* TimeOffLineIteratorNext(std._Vector_iterator_TimeOffLine* iterator)
	{
		*(int*)iterator += 100;
		return iterator;
	}

	internal unsafe static TimeOffLine* TimeOffLineIteratorValue(std._Vector_iterator_TimeOffLine* iterator)
	{
		// The iterator's first word is the record address itself.
		return (TimeOffLine*)(*(int*)iterator);
	}

	internal unsafe static void PushBackTimeOffLine(std.vector_TimeOffLine* vector, TimeOffLine* _Val)
	{
		// last is read once, here. The capacity test below compares this saved value with end of
		// storage @8.
		uint last = (uint)(*(int*)((nint)vector + 4));
		// This branch handles _Val pointing at an element already stored in this vector. The same
		// range test is used by TimeOffLineVectorContains.
		if ((nuint)(nint)_Val < last && (uint)(*(int*)vector) <= (nuint)(nint)_Val)
		{
			// The element's index is taken before growing, because ReserveTimeOffLineVector may move the storage and
			// leave _Val dangling. Example: with first = 1000 and _Val = 1300, the index is (1300
			// - 1000) / 100 = 3.
			nint index = ((nint)_Val - *(int*)vector) / 100;
			// The vector is full when last equals end of storage, so one free slot is reserved
			// before constructing. This may move every record.
			if ((int)last == *(int*)((nint)vector + 8))
			{
				ReserveTimeOffLineVector(vector, 1u);
			}
			// The source address is rebuilt from the saved index and the possibly new first
			// pointer. Using _Val here could read freed memory after ReserveTimeOffLineVector reallocates.
			TimeOffLine* source = (TimeOffLine*)(index * 100L + *(int*)vector);
			// last is read again after any reserve, so the new record goes into the current
			// storage.
			TimeOffLine* target = (TimeOffLine*)(*(int*)((nint)vector + 4));
			TimeOffLine* slot = target;
			bool constructed = false;
			try
			{
				// A null target skips the copy but counts as constructed, so placement delete is
				// not called.
				if (target == null)
				{
					constructed = true;
				}
				else
				{
					CopyConstructTimeOffLine(target, source);
					constructed = true;
				}
			}
			finally
			{
				// If CopyConstructTimeOffLine throws, the flag is never set and the slot goes to the placement delete,
				// which frees nothing, before the exception leaves the method.
				if (!constructed)
				{
					delete(slot, (void*)target);
				}
			}
			*(int*)((nint)vector + 4) += 100;
		}
		else
		{
			// Here _Val lies outside [first, last), and the value is copied from _Val directly
			// after any reserve.
			if ((int)last == *(int*)((nint)vector + 8))
			{
				ReserveTimeOffLineVector(vector, 1u);
			}
			// last is re-read after the possible reserve, so end is the first free slot of the
			// current storage.
			TimeOffLine* end = (TimeOffLine*)(*(int*)((nint)vector + 4));
			TimeOffLine* slot = end;
			bool constructed = false;
			try
			{
				if (end == null)
				{
					constructed = true;
				}
				else
				{
					// If this copy throws, the flag stays false, the finally block calls placement
					// delete, and last is not advanced.
					CopyConstructTimeOffLine(end, _Val);
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(slot, (void*)end);
				}
			}
			*(int*)((nint)vector + 4) += 100;
		}
	}

	internal unsafe static uint TimeOffLineVectorSize(std.vector_TimeOffLine* vector)
	{
		// Size is (last - first) / 100. A byte gap of 300 gives 3, and a zeroed vector gives 0.
		return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 100);
	}

	internal unsafe static std._Vector_iterator_TimeOffLine* TimeOffLineVectorEnd(std.vector_TimeOffLine* vector, std._Vector_iterator_TimeOffLine* result)
	{
		*(int*)result = *(int*)((nint)vector + 4);
		return result;
	}

	internal unsafe static std._Vector_iterator_TimeOffLine* TimeOffLineVectorBegin(std.vector_TimeOffLine* vector, std._Vector_iterator_TimeOffLine* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static void DestroyTimeOffLineVector(std.vector_TimeOffLine* vector)
	{
		// Destruction is all in TidyTimeOffLineVector: it destroys each record, frees the block
		// and zeroes the three words.
		TidyTimeOffLineVector(vector);
	}

	/// <summary>
	/// This makes an empty TimeOffLine vector with first, last and end all zero. TidyTimeOffLineVector and TimeOffLineVectorSize rely
	/// on this zero state.
	/// </summary>
	internal unsafe static std.vector_TimeOffLine* InitTimeOffLineVector(std.vector_TimeOffLine* vector)
	{
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BenefitLineConstIteratorDiffers(std._Vector_const_iterator_BenefitLine* iterator, std._Vector_const_iterator_BenefitLine* _Right)
	{
		return *(int*)iterator != *(int*)_Right;
	}

	internal unsafe static std._Vector_iterator_BenefitLine* BenefitLineIteratorNext(std._Vector_iterator_BenefitLine* iterator)
	{
		*(int*)iterator += 76;
		return iterator;
	}

	internal unsafe static BenefitLine* BenefitLineIteratorValue(std._Vector_iterator_BenefitLine* iterator)
	{
		return (BenefitLine*)(*(int*)iterator);
	}

	internal unsafe static void PushBackBenefitLine(std.vector_BenefitLine* vector, BenefitLine* _Val)
	{
		// last is read once. Unsigned compares make the range test below a plain address check.
		uint last = (uint)(*(int*)((nint)vector + 4));
		// This is the same aliasing guard as PushBackTimeOffLine, for 76-byte BenefitLine elements.
		if ((nuint)(nint)_Val < last && (uint)(*(int*)vector) <= (nuint)(nint)_Val)
		{
			// The index is taken before ReserveBenefitLineVector can move the storage. Example: _Val - first = 228
			// gives index 3.
			nint index = ((nint)_Val - *(int*)vector) / 76;
			// The storage is full when last equals end, so one slot is reserved before CopyConstructBenefitLine
			// constructs into it.
			if ((int)last == *(int*)((nint)vector + 8))
			{
				ReserveBenefitLineVector(vector, 1u);
			}
			// Example: index 3 with a new first of 5000 gives source 5228, the same element at its
			// new address.
			BenefitLine* source = (BenefitLine*)(index * 76L + *(int*)vector);
			BenefitLine* target = (BenefitLine*)(*(int*)((nint)vector + 4));
			BenefitLine* slot = target;
			bool constructed = false;
			try
			{
				if (target == null)
				{
					constructed = true;
				}
				else
				{
					CopyConstructBenefitLine(target, source);
					constructed = true;
				}
			}
			finally
			{
				// If CopyConstructBenefitLine throws, the slot goes to the placement delete (which frees nothing) and last
				// is not advanced.
				if (!constructed)
				{
					delete(slot, (void*)target);
				}
			}
			*(int*)((nint)vector + 4) += 76;
		}
		else
		{
			// _Val is outside [first, last), so it is copied as given after any reserve.
			if ((int)last == *(int*)((nint)vector + 8))
			{
				ReserveBenefitLineVector(vector, 1u);
			}
			BenefitLine* end = (BenefitLine*)(*(int*)((nint)vector + 4));
			BenefitLine* slot = end;
			bool constructed = false;
			try
			{
				if (end == null)
				{
					constructed = true;
				}
				else
				{
					// A throw here leaves the flag false, the slot goes to placement delete, and
					// last is not moved by 76.
					CopyConstructBenefitLine(end, _Val);
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(slot, (void*)end);
				}
			}
			*(int*)((nint)vector + 4) += 76;
		}
	}

	internal unsafe static uint BenefitLineVectorSize(std.vector_BenefitLine* vector)
	{
		// Size is (last - first) / 76. A byte gap of 228 gives 3 records.
		return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 76);
	}

	internal unsafe static std._Vector_iterator_BenefitLine* BenefitLineVectorEnd(std.vector_BenefitLine* vector, std._Vector_iterator_BenefitLine* result)
	{
		*(int*)result = *(int*)((nint)vector + 4);
		return result;
	}

	internal unsafe static std._Vector_iterator_BenefitLine* BenefitLineVectorBegin(std.vector_BenefitLine* vector, std._Vector_iterator_BenefitLine* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static void DestroyBenefitLineVector(std.vector_BenefitLine* vector)
	{
		// All release work is in TidyBenefitLineVector.
		TidyBenefitLineVector(vector);
	}

	/// <summary>
	/// Zeroes first, last and end, giving an empty BenefitLine vector with no block, the same
	/// starting state as InitTimeOffLineVector.
	/// </summary>
	internal unsafe static std.vector_BenefitLine* InitBenefitLineVector(std.vector_BenefitLine* vector)
	{
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
		return vector;
	}

	internal unsafe static BenefitLine* ForwardBenefitLine(BenefitLine* _Val)
	{
		// Returns _Val unchanged.
		return _Val;
	}

	internal unsafe static TimeOffLine* ForwardTimeOffLine(TimeOffLine* _Val)
	{
		// Returns _Val unchanged.
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimeOffLineConstIteratorEquals(std._Vector_const_iterator_TimeOffLine* iterator, std._Vector_const_iterator_TimeOffLine* _Right)
	{
		// Equal exactly when both iterators hold the same record address.
		return *(int*)iterator == *(int*)_Right;
	}

	/// <summary>
	/// This uses the same 100-byte step as TimeOffLineIteratorNext.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_TimeOffLine* TimeOffLineConstIteratorNext(std._Vector_const_iterator_TimeOffLine* iterator)
	{
		*(int*)iterator += 100;
		return iterator;
	}

	internal unsafe static TimeOffLine* TimeOffLineIteratorValueAlt(std._Vector_iterator_TimeOffLine* iterator)
	{
		// Same as TimeOffLineIteratorValue: the stored word is the record address.
		return (TimeOffLine*)(*(int*)iterator);
	}

	/// <summary>
	/// Stores _Parg as the iterator's only word. _Pvector is not read, so the iterator keeps no
	/// link to its vector.
	/// </summary>
	internal unsafe static std._Vector_iterator_TimeOffLine* InitTimeOffLineIterator(std._Vector_iterator_TimeOffLine* iterator, TimeOffLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static TimeOffLine** TimeOffLineVectorEndOfStorage(std._Vector_alloc_TimeOffLine* storage)
	{
		// End of storage is the word at byte offset 8.
		return (TimeOffLine**)((nint)storage + 8);
	}

	internal unsafe static TimeOffLine** TimeOffLineVectorLast(std._Vector_alloc_TimeOffLine* storage)
	{
		// last is the word at byte offset 4.
		return (TimeOffLine**)((nint)storage + 4);
	}

	internal unsafe static TimeOffLine** TimeOffLineVectorLastConst(std._Vector_alloc_TimeOffLine* storage)
	{
		// Same address as TimeOffLineVectorLast.
		return (TimeOffLine**)((nint)storage + 4);
	}

	internal unsafe static TimeOffLine** TimeOffLineVectorFirst(std._Vector_alloc_TimeOffLine* storage)
	{
		// first is the word at offset 0, the start of the storage block.
		return (TimeOffLine**)storage;
	}

	internal unsafe static TimeOffLine** TimeOffLineVectorFirstConst(std._Vector_alloc_TimeOffLine* storage)
	{
		// Same address as TimeOffLineVectorFirst.
		return (TimeOffLine**)storage;
	}

	internal unsafe static std._Vector_val_TimeOffLine* TimeOffLineVectorValues(std._Vector_alloc_TimeOffLine* storage)
	{
		// The value view starts at offset 0, so it shares its address with the storage.
		return (std._Vector_val_TimeOffLine*)(int*)storage;
	}

	internal unsafe static std._Wrap_alloc_TimeOffLine* TimeOffLineVectorAllocator(std._Vector_alloc_TimeOffLine* storage)
	{
		// The allocator view also begins at offset 0, which is why ReserveTimeOffLineVector can
		// pass the vector itself as the allocator.
		return (std._Wrap_alloc_TimeOffLine*)(int*)storage;
	}

	/// <summary>
	/// The _Al argument is not read. The three pointer words are zeroed so the vector starts empty.
	/// </summary>
	internal unsafe static std._Vector_alloc_TimeOffLine* InitTimeOffLineVectorAlloc(std._Vector_alloc_TimeOffLine* storage, std.allocator_TimeOffLine* _Al)
	{
		*(int*)storage = 0;
		*(int*)((nint)storage + 4) = 0;
		*(int*)((nint)storage + 8) = 0;
		return storage;
	}

	/// <summary>
	/// The body is empty, so a call leaves the vector and its iterators as they are.
	/// </summary>
	internal unsafe static void OrphanTimeOffLineRange(std.vector_TimeOffLine* vector, TimeOffLine* first, TimeOffLine* last)
	{
	}

	/// <summary>
	/// This releases the TimeOffLine vector. Every element in [first, last) is torn down by DestroyTimeOffLine
	/// before the block is freed. Afterwards all three words are zero, so calling it again does
	/// nothing.
	/// </summary>
	internal unsafe static void TidyTimeOffLineVector(std.vector_TimeOffLine* vector)
	{
		uint first = (uint)(*(int*)vector);
		// A zero first means no block is held, so nothing is destroyed or freed.
		if (first != 0)
		{
			TimeOffLine* last = (TimeOffLine*)(*(int*)((nint)vector + 4));
			TimeOffLine* line = (TimeOffLine*)first;
			// A block with no records skips the destroy loop but is still freed below.
			if (line != last)
			{
				do
				{
					DestroyTimeOffLine(line);
					line = (TimeOffLine*)((nint)line + 100);
				}
				while (line != last);
			}
			// first is read again from the vector before the block is freed.
			first = (uint)(*(int*)vector);
			// The capacity in elements is passed to DeallocateElements. Example: end - first = 500 means 5 slots
			// of 100 bytes.
			DeallocateElements((void*)first, (uint)((*(int*)((nint)vector + 8) - (int)first) / 100), 100u);
			*(int*)vector = 0;
			*(int*)((nint)vector + 4) = 0;
			*(int*)((nint)vector + 8) = 0;
		}
	}

	/// <summary>
	/// _Reserve: when fewer than _Count slots are free, the lines move into a block grown by half
	/// (or to size + _Count if that is more), and the old block is destroyed and freed by its
	/// capacity. Past the maximum size it throws and the vector stays as it was.
	/// </summary>
	internal unsafe static void ReserveTimeOffLineVector(std.vector_TimeOffLine* vector, uint _Count)
	{
		// With push-back's _Count of 1, this grows only when last has reached end of storage.
		if (TimeOffLineVectorUnusedCapacity(vector) < _Count)
		{
			// The limit is checked as max size minus size, so it tests whether size + _Count would
			// pass the limit without computing that sum first.
			if (TimeOffLineVectorMaxSize(vector) - TimeOffLineVectorSize(vector) < _Count)
			{
				throw new InvalidOperationException("vector<T> too long");
			}
			uint size = TimeOffLineVectorSize(vector);
			// GrowTimeOffLineCapacity gets size + _Count as the smallest capacity it may return.
			uint capacity = GrowTimeOffLineCapacity(vector, size + _Count);
			TimeOffLine* ptr = AllocateTimeOffLines((std._Wrap_alloc_TimeOffLine*)vector, capacity);
			// The old first and last are saved before the move. The vector's words are not changed
			// until the move has worked.
			TimeOffLine* first = (TimeOffLine*)(*(int*)vector);
			TimeOffLine* last = (TimeOffLine*)(*(int*)((nint)vector + 4));
			try
			{
				// If this throws, the catch block frees the new block and rethrows, leaving the
				// old block, its records and the three words as they were.
				TimeOffLineVectorUninitializedMove(vector, first, last, ptr);
			}
			catch
			{
				DeallocateTimeOffLines((std._Wrap_alloc_TimeOffLine*)vector, ptr, capacity);
				throw;
			}
			// A null first means the vector had no block (the state Init leaves), so there is
			// nothing to destroy or free.
			if (first != null)
			{
				DestroyTimeOffLinesInVector(vector, first, last);
				// TimeOffLineVectorCapacity still reads the old words here, so the old block is
				// freed by its own capacity. After this, end = ptr + capacity × 100 and last = ptr
				// + size × 100. Example: ptr 2000, size 4, capacity 6 gives last 2400 and end
				// 2600.
				DeallocateTimeOffLines((std._Wrap_alloc_TimeOffLine*)vector, first, TimeOffLineVectorCapacity(vector));
			}
			*(int*)((nint)vector + 8) = (int)ptr + (int)capacity * 100;
			*(int*)((nint)vector + 4) = (int)ptr + (int)size * 100;
			*(int*)vector = (int)ptr;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimeOffLineVectorContains(std.vector_TimeOffLine* vector, TimeOffLine* _Ptr)
	{
		// The range is half-open, [first, last). A pointer equal to last, or any pointer into an
		// empty vector, gives false.
		if (!((nuint)(nint)_Ptr >= (uint)(*(int*)((nint)vector + 4))) && !((uint)(*(int*)vector) > (nuint)(nint)_Ptr))
		{
			return true;
		}
		return false;
	}

	internal unsafe static std.allocator_TimeOffLine* AssignTimeOffLineAllocator(std.allocator_TimeOffLine* allocator)
	{
		// Returns the allocator pointer unchanged.
		return allocator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BenefitLineConstIteratorEquals(std._Vector_const_iterator_BenefitLine* iterator, std._Vector_const_iterator_BenefitLine* _Right)
	{
		// Equal exactly when both iterators hold the same BenefitLine address.
		return *(int*)iterator == *(int*)_Right;
	}

	/// <summary>
	/// This uses the same 76-byte step as BenefitLineIteratorNext.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_BenefitLine* BenefitLineConstIteratorNext(std._Vector_const_iterator_BenefitLine* iterator)
	{
		*(int*)iterator += 76;
		return iterator;
	}

	internal unsafe static BenefitLine* BenefitLineIteratorValueAlt(std._Vector_iterator_BenefitLine* iterator)
	{
		// The stored word is the BenefitLine address.
		return (BenefitLine*)(*(int*)iterator);
	}

	/// <summary>
	/// Stores _Parg as the iterator's only word; _Pvector is not read.
	/// </summary>
	internal unsafe static std._Vector_iterator_BenefitLine* InitBenefitLineIterator(std._Vector_iterator_BenefitLine* iterator, BenefitLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static BenefitLine** BenefitLineVectorEndOfStorage(std._Vector_alloc_BenefitLine* storage)
	{
		// End of storage is the word at byte offset 8.
		return (BenefitLine**)((nint)storage + 8);
	}

	internal unsafe static BenefitLine** BenefitLineVectorLast(std._Vector_alloc_BenefitLine* storage)
	{
		// last is the word at byte offset 4.
		return (BenefitLine**)((nint)storage + 4);
	}

	internal unsafe static BenefitLine** BenefitLineVectorLastConst(std._Vector_alloc_BenefitLine* storage)
	{
		// Same address as BenefitLineVectorLast.
		return (BenefitLine**)((nint)storage + 4);
	}

	internal unsafe static BenefitLine** BenefitLineVectorFirst(std._Vector_alloc_BenefitLine* storage)
	{
		// first is the word at offset 0.
		return (BenefitLine**)storage;
	}

	internal unsafe static BenefitLine** BenefitLineVectorFirstConst(std._Vector_alloc_BenefitLine* storage)
	{
		// Same address as BenefitLineVectorFirst.
		return (BenefitLine**)storage;
	}

	internal unsafe static std._Vector_val_BenefitLine* BenefitLineVectorValues(std._Vector_alloc_BenefitLine* storage)
	{
		// The value view starts at offset 0, the same address as the storage.
		return (std._Vector_val_BenefitLine*)(int*)storage;
	}

	internal unsafe static std._Wrap_alloc_BenefitLine* BenefitLineVectorAllocator(std._Vector_alloc_BenefitLine* storage)
	{
		// The allocator view is the storage address itself.
		return (std._Wrap_alloc_BenefitLine*)(int*)storage;
	}

	/// <summary>
	/// The _Al argument is not read. The result is an empty BenefitLine vector.
	/// </summary>
	internal unsafe static std._Vector_alloc_BenefitLine* InitBenefitLineVectorAlloc(std._Vector_alloc_BenefitLine* storage, std.allocator_BenefitLine* _Al)
	{
		*(int*)storage = 0;
		*(int*)((nint)storage + 4) = 0;
		*(int*)((nint)storage + 8) = 0;
		// All three words are zero on return, so first is null and size and capacity both compute
		// to 0.
		return storage;
	}

	/// <summary>
	/// This is empty, like OrphanTimeOffLineRange.
	/// </summary>
	internal unsafe static void OrphanBenefitLineRange(std.vector_BenefitLine* vector, BenefitLine* first, BenefitLine* last)
	{
	}
}
