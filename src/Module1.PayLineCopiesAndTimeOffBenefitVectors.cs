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

	internal unsafe static void CopyConstructBenefitLine(BenefitLine* a, BenefitLine* _Right)
	{
		CopyConstructRecord((byte*)a, (byte*)_Right, 76);
	}

	internal unsafe static void CopyConstructDeductionLine(DeductionLine* a, DeductionLine* _Right)
	{
		CopyConstructRecord((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void CopyConstructEarningsLine(EarningsLine* a, EarningsLine* _Right)
	{
		CopyConstructRecord((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void CopyConstructLeaveAccrualLine(LeaveAccrualLine* a, LeaveAccrualLine* _Right)
	{
		CopyConstructRecord((byte*)a, (byte*)_Right, 100);
	}

	/// <summary>
	/// Copy-constructs a LeaveEarningsLine into raw storage at a. CopyConstructBenefitLine, CopyConstructDeductionLine, CopyConstructEarningsLine, CopyConstructLeaveAccrualLine, CopyConstructTaxLine, CopyConstructSuperannuationLine, CopyConstructReimbursementLine
	/// and CopyConstructTimesheetEarningsLine do the same for the other line records.
	/// </summary>
	internal unsafe static void CopyConstructLeaveEarningsLine(LeaveEarningsLine* a, LeaveEarningsLine* _Right)
	{
		CopyConstructRecord((byte*)a, (byte*)_Right, 100);
	}

	/// <summary>
	/// The non-scalar iterator tag selects the UninitializedMoveTaxLines overload that copies elements one at a time into
	/// _Dest. The result is one past the last constructed element.
	/// </summary>
	internal unsafe static TaxLine* UninitializedMoveTaxLineRangeAlt(TaxLine* _First, TaxLine* _Last, TaxLine* _Dest, std._Wrap_alloc_TaxLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveTaxLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static SuperannuationLine* UninitializedMoveSuperannuationLineRangeAlt(SuperannuationLine* _First, SuperannuationLine* _Last, SuperannuationLine* _Dest, std._Wrap_alloc_SuperannuationLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveSuperannuationLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static ReimbursementLine* UninitializedMoveReimbursementLineRangeAlt(ReimbursementLine* _First, ReimbursementLine* _Last, ReimbursementLine* _Dest, std._Wrap_alloc_ReimbursementLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveReimbursementLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static LeaveAccrualLine* UninitializedMoveLeaveAccrualLineRangeAlt(LeaveAccrualLine* _First, LeaveAccrualLine* _Last, LeaveAccrualLine* _Dest, std._Wrap_alloc_LeaveAccrualLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveLeaveAccrualLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static DeductionLine* UninitializedMoveDeductionLineRangeAlt(DeductionLine* _First, DeductionLine* _Last, DeductionLine* _Dest, std._Wrap_alloc_DeductionLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveDeductionLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static TimesheetEarningsLine* UninitializedMoveTimesheetEarningsLineRangeAlt(TimesheetEarningsLine* _First, TimesheetEarningsLine* _Last, TimesheetEarningsLine* _Dest, std._Wrap_alloc_TimesheetEarningsLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveTimesheetEarningsLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static EarningsLine* UninitializedMoveEarningsLineRangeAlt(EarningsLine* _First, EarningsLine* _Last, EarningsLine* _Dest, std._Wrap_alloc_EarningsLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveEarningsLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// This constructs a LeaveEarningsLine at _Ptr from A_2 through CopyConstructLeaveEarningsLine. A null _Ptr is skipped
	/// without error.
	/// </summary>
	internal unsafe static void ConstructLeaveEarningsLineViaAllocator(std.allocator_LeaveEarningsLine* A_0, LeaveEarningsLine* _Ptr, LeaveEarningsLine* A_2)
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
			CopyConstructLeaveEarningsLine(_Ptr, A_2);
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

	internal unsafe static void ConstructLeaveEarningsLineViaAllocatorAlt(std.allocator_LeaveEarningsLine* A_0, LeaveEarningsLine* _Ptr, LeaveEarningsLine* A_2)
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
			CopyConstructLeaveEarningsLine(_Ptr, A_2);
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
	internal unsafe static void ConstructTaxLineViaAllocator(std.allocator_TaxLine* A_0, TaxLine* _Ptr, TaxLine* A_2)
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
			CopyConstructTaxLine(_Ptr, A_2);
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

	internal unsafe static void ConstructTaxLineViaAllocatorAlt(std.allocator_TaxLine* A_0, TaxLine* _Ptr, TaxLine* A_2)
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
			CopyConstructTaxLine(_Ptr, A_2);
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
	internal unsafe static void ConstructSuperannuationLineViaAllocator(std.allocator_SuperannuationLine* A_0, SuperannuationLine* _Ptr, SuperannuationLine* A_2)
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
			CopyConstructSuperannuationLine(_Ptr, A_2);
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

	internal unsafe static void ConstructSuperannuationLineViaAllocatorAlt(std.allocator_SuperannuationLine* A_0, SuperannuationLine* _Ptr, SuperannuationLine* A_2)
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
			CopyConstructSuperannuationLine(_Ptr, A_2);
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
	internal unsafe static void ConstructReimbursementLineViaAllocator(std.allocator_ReimbursementLine* A_0, ReimbursementLine* _Ptr, ReimbursementLine* A_2)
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
			CopyConstructReimbursementLine(_Ptr, A_2);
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

	internal unsafe static void ConstructReimbursementLineViaAllocatorAlt(std.allocator_ReimbursementLine* A_0, ReimbursementLine* _Ptr, ReimbursementLine* A_2)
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
			CopyConstructReimbursementLine(_Ptr, A_2);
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
	internal unsafe static void ConstructLeaveAccrualLineViaAllocator(std.allocator_LeaveAccrualLine* A_0, LeaveAccrualLine* _Ptr, LeaveAccrualLine* A_2)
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
			CopyConstructLeaveAccrualLine(_Ptr, A_2);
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

	internal unsafe static void ConstructLeaveAccrualLineViaAllocatorAlt(std.allocator_LeaveAccrualLine* A_0, LeaveAccrualLine* _Ptr, LeaveAccrualLine* A_2)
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
			CopyConstructLeaveAccrualLine(_Ptr, A_2);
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
	internal unsafe static void ConstructDeductionLineViaAllocator(std.allocator_DeductionLine* A_0, DeductionLine* _Ptr, DeductionLine* A_2)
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
			CopyConstructDeductionLine(_Ptr, A_2);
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

	internal unsafe static void ConstructDeductionLineViaAllocatorAlt(std.allocator_DeductionLine* A_0, DeductionLine* _Ptr, DeductionLine* A_2)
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
			CopyConstructDeductionLine(_Ptr, A_2);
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
	internal unsafe static void ConstructTimesheetEarningsLineViaAllocator(std.allocator_TimesheetEarningsLine* A_0, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* A_2)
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
			CopyConstructTimesheetEarningsLine(_Ptr, A_2);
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

	internal unsafe static void ConstructTimesheetEarningsLineViaAllocatorAlt(std.allocator_TimesheetEarningsLine* A_0, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* A_2)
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
			CopyConstructTimesheetEarningsLine(_Ptr, A_2);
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
	internal unsafe static void ConstructEarningsLineViaAllocator(std.allocator_EarningsLine* A_0, EarningsLine* _Ptr, EarningsLine* A_2)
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
			CopyConstructEarningsLine(_Ptr, A_2);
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

	internal unsafe static void ConstructEarningsLineViaAllocatorAlt(std.allocator_EarningsLine* A_0, EarningsLine* _Ptr, EarningsLine* A_2)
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
			CopyConstructEarningsLine(_Ptr, A_2);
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

	internal unsafe static LeaveEarningsLine* LeaveEarningsLineUnchecked(LeaveEarningsLine* _Src)
	{
		return _Src;
	}

	internal unsafe static LeaveEarningsLine* UninitializedMoveLeaveEarningsLineRange(LeaveEarningsLine* _First, LeaveEarningsLine* _Last, LeaveEarningsLine* _Dest, std._Wrap_alloc_LeaveEarningsLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveLeaveEarningsLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// This stores the pointer as a 32-bit int, so the layout assumes a 32-bit process.
	/// </summary>
	internal unsafe static LeaveEarningsLine** LeaveEarningsLineRechecked(LeaveEarningsLine** _Dest, LeaveEarningsLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static TaxLine* TaxLineUnchecked(TaxLine* _Src)
	{
		return _Src;
	}

	internal unsafe static TaxLine* UninitializedMoveTaxLineRange(TaxLine* _First, TaxLine* _Last, TaxLine* _Dest, std._Wrap_alloc_TaxLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveTaxLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static TaxLine** TaxLineRechecked(TaxLine** _Dest, TaxLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static SuperannuationLine* SuperannuationLineUnchecked(SuperannuationLine* _Src)
	{
		return _Src;
	}

	internal unsafe static SuperannuationLine* UninitializedMoveSuperannuationLineRange(SuperannuationLine* _First, SuperannuationLine* _Last, SuperannuationLine* _Dest, std._Wrap_alloc_SuperannuationLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveSuperannuationLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static SuperannuationLine** SuperannuationLineRechecked(SuperannuationLine** _Dest, SuperannuationLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static ReimbursementLine* ReimbursementLineUnchecked(ReimbursementLine* _Src)
	{
		return _Src;
	}

	internal unsafe static ReimbursementLine* UninitializedMoveReimbursementLineRange(ReimbursementLine* _First, ReimbursementLine* _Last, ReimbursementLine* _Dest, std._Wrap_alloc_ReimbursementLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveReimbursementLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static ReimbursementLine** ReimbursementLineRechecked(ReimbursementLine** _Dest, ReimbursementLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static LeaveAccrualLine* LeaveAccrualLineUnchecked(LeaveAccrualLine* _Src)
	{
		return _Src;
	}

	internal unsafe static LeaveAccrualLine* UninitializedMoveLeaveAccrualLineRange(LeaveAccrualLine* _First, LeaveAccrualLine* _Last, LeaveAccrualLine* _Dest, std._Wrap_alloc_LeaveAccrualLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveLeaveAccrualLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static LeaveAccrualLine** LeaveAccrualLineRechecked(LeaveAccrualLine** _Dest, LeaveAccrualLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static DeductionLine* DeductionLineUnchecked(DeductionLine* _Src)
	{
		return _Src;
	}

	internal unsafe static DeductionLine* UninitializedMoveDeductionLineRange(DeductionLine* _First, DeductionLine* _Last, DeductionLine* _Dest, std._Wrap_alloc_DeductionLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveDeductionLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static DeductionLine** DeductionLineRechecked(DeductionLine** _Dest, DeductionLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static TimesheetEarningsLine* TimesheetEarningsLineUnchecked(TimesheetEarningsLine* _Src)
	{
		return _Src;
	}

	internal unsafe static TimesheetEarningsLine* UninitializedMoveTimesheetEarningsLineRange(TimesheetEarningsLine* _First, TimesheetEarningsLine* _Last, TimesheetEarningsLine* _Dest, std._Wrap_alloc_TimesheetEarningsLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveTimesheetEarningsLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static TimesheetEarningsLine** TimesheetEarningsLineRechecked(TimesheetEarningsLine** _Dest, TimesheetEarningsLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static EarningsLine* EarningsLineUnchecked(EarningsLine* _Src)
	{
		return _Src;
	}

	internal unsafe static EarningsLine* UninitializedMoveEarningsLineRange(EarningsLine* _First, EarningsLine* _Last, EarningsLine* _Dest, std._Wrap_alloc_EarningsLine* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveEarningsLines(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static EarningsLine** EarningsLineRechecked(EarningsLine** _Dest, EarningsLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static void CopyConstructTaxLine(TaxLine* a, TaxLine* _Right)
	{
		CopyConstructRecord((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void CopyConstructSuperannuationLine(SuperannuationLine* a, SuperannuationLine* _Right)
	{
		CopyConstructRecord((byte*)a, (byte*)_Right, 244);
	}

	internal unsafe static void CopyConstructReimbursementLine(ReimbursementLine* a, ReimbursementLine* _Right)
	{
		CopyConstructRecord((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void CopyConstructTimesheetEarningsLine(TimesheetEarningsLine* a, TimesheetEarningsLine* _Right)
	{
		CopyConstructRecord((byte*)a, (byte*)_Right, 100);
	}

	/// <summary>
	/// This ignores its argument and always returns null.
	/// </summary>
	internal unsafe static LeaveEarningsLine* NullLeaveEarningsLine(LeaveEarningsLine* A_0)
	{
		return null;
	}

	/// <summary>
	/// Move-constructs [_First, _Last) into raw storage at _Dest and returns the end of what it
	/// built. If a construction throws, the lines built so far are destroyed first. UninitializedMoveTaxLines to UninitializedMoveEarningsLines do
	/// the same for the other line records.
	/// </summary>
	internal unsafe static LeaveEarningsLine* UninitializedMoveLeaveEarningsLines(LeaveEarningsLine* _First, LeaveEarningsLine* _Last, LeaveEarningsLine* _Dest, std._Wrap_alloc_LeaveEarningsLine* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
		LeaveEarningsLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (LeaveEarningsLine*)((nint)_First + 100))
			{
				ConstructLeaveEarningsLineMove(_Al, _Dest, _First);
				_Dest = (LeaveEarningsLine*)((nint)_Dest + 100);
			}
		}
		catch
		{
			for (; next != _Dest; next = (LeaveEarningsLine*)((nint)next + 100))
			{
				DestroyLeaveEarningsLineViaWrappedAllocator(_Al, next);
			}
			throw;
		}
		return _Dest;
	}

	internal unsafe static TaxLine* NullTaxLine(TaxLine* A_0)
	{
		return null;
	}

	internal unsafe static TaxLine* UninitializedMoveTaxLines(TaxLine* _First, TaxLine* _Last, TaxLine* _Dest, std._Wrap_alloc_TaxLine* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
		TaxLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (TaxLine*)((nint)_First + 124))
			{
				ConstructTaxLineMove(_Al, _Dest, _First);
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
		return _Dest;
	}

	internal unsafe static SuperannuationLine* NullSuperannuationLine(SuperannuationLine* A_0)
	{
		return null;
	}

	internal unsafe static SuperannuationLine* UninitializedMoveSuperannuationLines(SuperannuationLine* _First, SuperannuationLine* _Last, SuperannuationLine* _Dest, std._Wrap_alloc_SuperannuationLine* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
		SuperannuationLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (SuperannuationLine*)((nint)_First + 244))
			{
				ConstructSuperannuationLineMove(_Al, _Dest, _First);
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
		return _Dest;
	}

	internal unsafe static ReimbursementLine* NullReimbursementLine(ReimbursementLine* A_0)
	{
		return null;
	}

	internal unsafe static ReimbursementLine* UninitializedMoveReimbursementLines(ReimbursementLine* _First, ReimbursementLine* _Last, ReimbursementLine* _Dest, std._Wrap_alloc_ReimbursementLine* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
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
			throw;
		}
		return _Dest;
	}

	internal unsafe static LeaveAccrualLine* NullLeaveAccrualLine(LeaveAccrualLine* A_0)
	{
		return null;
	}

	internal unsafe static LeaveAccrualLine* UninitializedMoveLeaveAccrualLines(LeaveAccrualLine* _First, LeaveAccrualLine* _Last, LeaveAccrualLine* _Dest, std._Wrap_alloc_LeaveAccrualLine* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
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
		return _Dest;
	}

	internal unsafe static DeductionLine* NullDeductionLine(DeductionLine* A_0)
	{
		return null;
	}

	internal unsafe static DeductionLine* UninitializedMoveDeductionLines(DeductionLine* _First, DeductionLine* _Last, DeductionLine* _Dest, std._Wrap_alloc_DeductionLine* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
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
			throw;
		}
		return _Dest;
	}

	internal unsafe static TimesheetEarningsLine* NullTimesheetEarningsLine(TimesheetEarningsLine* A_0)
	{
		return null;
	}

	internal unsafe static TimesheetEarningsLine* UninitializedMoveTimesheetEarningsLines(TimesheetEarningsLine* _First, TimesheetEarningsLine* _Last, TimesheetEarningsLine* _Dest, std._Wrap_alloc_TimesheetEarningsLine* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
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
		return _Dest;
	}

	internal unsafe static EarningsLine* NullEarningsLine(EarningsLine* A_0)
	{
		return null;
	}

	internal unsafe static EarningsLine* UninitializedMoveEarningsLines(EarningsLine* _First, EarningsLine* _Last, EarningsLine* _Dest, std._Wrap_alloc_EarningsLine* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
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
		return _Dest;
	}

	/// <summary>
	/// A null target is skipped. Otherwise MoveConstructLeaveEarningsLine constructs the line at _Ptr from A_2.
	/// </summary>
	internal unsafe static void ConstructLeaveEarningsLineMove(std._Wrap_alloc_LeaveEarningsLine* A_0, LeaveEarningsLine* _Ptr, LeaveEarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructLeaveEarningsLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructTaxLineMove(std._Wrap_alloc_TaxLine* A_0, TaxLine* _Ptr, TaxLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructTaxLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructSuperannuationLineMove(std._Wrap_alloc_SuperannuationLine* A_0, SuperannuationLine* _Ptr, SuperannuationLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructSuperannuationLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructReimbursementLineMove(std._Wrap_alloc_ReimbursementLine* A_0, ReimbursementLine* _Ptr, ReimbursementLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructReimbursementLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructLeaveAccrualLineMove(std._Wrap_alloc_LeaveAccrualLine* A_0, LeaveAccrualLine* _Ptr, LeaveAccrualLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructLeaveAccrualLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructDeductionLineMove(std._Wrap_alloc_DeductionLine* A_0, DeductionLine* _Ptr, DeductionLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructDeductionLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructTimesheetEarningsLineMove(std._Wrap_alloc_TimesheetEarningsLine* A_0, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructTimesheetEarningsLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructEarningsLineMove(std._Wrap_alloc_EarningsLine* A_0, EarningsLine* _Ptr, EarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructEarningsLine(_Ptr, A_2);
		}
	}

	internal unsafe static LeaveEarningsLine* LeaveEarningsLineMoveArg(LeaveEarningsLine* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// This does the same as ConstructLeaveEarningsLineMove but through the other allocator type. Both paths reach MoveConstructLeaveEarningsLine.
	/// </summary>
	internal unsafe static void ConstructLeaveEarningsLineMoveWithAllocator(std.allocator_LeaveEarningsLine* A_0, LeaveEarningsLine* _Ptr, LeaveEarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructLeaveEarningsLine(_Ptr, A_2);
		}
	}

	internal unsafe static TaxLine* TaxLineMoveArg(TaxLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructTaxLineMoveWithAllocator(std.allocator_TaxLine* A_0, TaxLine* _Ptr, TaxLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructTaxLine(_Ptr, A_2);
		}
	}

	internal unsafe static SuperannuationLine* SuperannuationLineMoveArg(SuperannuationLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructSuperannuationLineMoveWithAllocator(std.allocator_SuperannuationLine* A_0, SuperannuationLine* _Ptr, SuperannuationLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructSuperannuationLine(_Ptr, A_2);
		}
	}

	internal unsafe static ReimbursementLine* ReimbursementLineMoveArg(ReimbursementLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructReimbursementLineMoveWithAllocator(std.allocator_ReimbursementLine* A_0, ReimbursementLine* _Ptr, ReimbursementLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructReimbursementLine(_Ptr, A_2);
		}
	}

	internal unsafe static LeaveAccrualLine* LeaveAccrualLineMoveArg(LeaveAccrualLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructLeaveAccrualLineMoveWithAllocator(std.allocator_LeaveAccrualLine* A_0, LeaveAccrualLine* _Ptr, LeaveAccrualLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructLeaveAccrualLine(_Ptr, A_2);
		}
	}

	internal unsafe static DeductionLine* DeductionLineMoveArg(DeductionLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructDeductionLineMoveWithAllocator(std.allocator_DeductionLine* A_0, DeductionLine* _Ptr, DeductionLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructDeductionLine(_Ptr, A_2);
		}
	}

	internal unsafe static TimesheetEarningsLine* TimesheetEarningsLineMoveArg(TimesheetEarningsLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructTimesheetEarningsLineMoveWithAllocator(std.allocator_TimesheetEarningsLine* A_0, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructTimesheetEarningsLine(_Ptr, A_2);
		}
	}

	internal unsafe static EarningsLine* EarningsLineMoveArg(EarningsLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructEarningsLineMoveWithAllocator(std.allocator_EarningsLine* A_0, EarningsLine* _Ptr, EarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructEarningsLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructLeaveEarningsLineMoveViaAllocator(std.allocator_LeaveEarningsLine* A_0, LeaveEarningsLine* _Ptr, LeaveEarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructLeaveEarningsLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructTaxLineMoveViaAllocator(std.allocator_TaxLine* A_0, TaxLine* _Ptr, TaxLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructTaxLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructSuperannuationLineMoveViaAllocator(std.allocator_SuperannuationLine* A_0, SuperannuationLine* _Ptr, SuperannuationLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructSuperannuationLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructReimbursementLineMoveViaAllocator(std.allocator_ReimbursementLine* A_0, ReimbursementLine* _Ptr, ReimbursementLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructReimbursementLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructLeaveAccrualLineMoveViaAllocator(std.allocator_LeaveAccrualLine* A_0, LeaveAccrualLine* _Ptr, LeaveAccrualLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructLeaveAccrualLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructDeductionLineMoveViaAllocator(std.allocator_DeductionLine* A_0, DeductionLine* _Ptr, DeductionLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructDeductionLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructTimesheetEarningsLineMoveViaAllocator(std.allocator_TimesheetEarningsLine* A_0, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructTimesheetEarningsLine(_Ptr, A_2);
		}
	}

	internal unsafe static void ConstructEarningsLineMoveViaAllocator(std.allocator_EarningsLine* A_0, EarningsLine* _Ptr, EarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			MoveConstructEarningsLine(_Ptr, A_2);
		}
	}

	/// <summary>
	/// Move-constructs a LeaveEarningsLine into raw storage at a; MoveConstructTaxLine to MoveConstructEarningsLine do the same for the
	/// other line records.
	/// </summary>
	internal unsafe static void MoveConstructLeaveEarningsLine(LeaveEarningsLine* a, LeaveEarningsLine* _Right)
	{
		MoveConstructRecord((byte*)a, (byte*)_Right, 100);
	}

	internal unsafe static void MoveConstructTaxLine(TaxLine* a, TaxLine* _Right)
	{
		MoveConstructRecord((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void MoveConstructSuperannuationLine(SuperannuationLine* a, SuperannuationLine* _Right)
	{
		MoveConstructRecord((byte*)a, (byte*)_Right, 244);
	}

	internal unsafe static void MoveConstructReimbursementLine(ReimbursementLine* a, ReimbursementLine* _Right)
	{
		MoveConstructRecord((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void MoveConstructLeaveAccrualLine(LeaveAccrualLine* a, LeaveAccrualLine* _Right)
	{
		MoveConstructRecord((byte*)a, (byte*)_Right, 100);
	}

	internal unsafe static void MoveConstructDeductionLine(DeductionLine* a, DeductionLine* _Right)
	{
		MoveConstructRecord((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void MoveConstructTimesheetEarningsLine(TimesheetEarningsLine* a, TimesheetEarningsLine* _Right)
	{
		MoveConstructRecord((byte*)a, (byte*)_Right, 100);
	}

	internal unsafe static void MoveConstructEarningsLine(EarningsLine* a, EarningsLine* _Right)
	{
		MoveConstructRecord((byte*)a, (byte*)_Right, 124);
	}

	/// <summary>
	/// This always answers false, whatever pay stub is passed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayStubDefaultFlag(PayStub* A_0)
	{
		return false;
	}

	/// <summary>
	/// This always answers true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayStubEnabledFlag(PayStub* A_0)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayStubHasRequiredFields(PayStub* a)
	{
		// This reports whether the 32-bit field at offset 44 of the PayStub is nonzero.
		return *(int*)((nint)a + 44) != 0;
	}

	/// <summary>
	/// Destroys a BenefitLine in place (strings @52, 28, 4) without freeing it.
	/// </summary>
	internal unsafe static void DestroyBenefitLine(BenefitLine* a)
	{
		DestroyRecord((byte*)a, 76);
	}

	/// <summary>
	/// Destroys a TimeOffLine in place (strings @76, 52, 28, 4) without freeing it.
	/// </summary>
	internal unsafe static void DestroyTimeOffLine(TimeOffLine* a)
	{
		DestroyRecord((byte*)a, 100);
	}

	/// <summary>
	/// Iterators are compared only by their 32-bit address word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimeOffLineConstIteratorDiffers(std._Vector_const_iterator_TimeOffLine* a, std._Vector_const_iterator_TimeOffLine* _Right)
	{
		return *(int*)a != *(int*)_Right;
	}

	/// <summary>
	/// This advances the iterator by one TimeOffLine, which is 100 bytes. It does no bounds check.
	/// </summary>
	internal unsafe static std._Vector_iterator_TimeOffLine* TimeOffLineIteratorNext(std._Vector_iterator_TimeOffLine* a)
	{
		*(int*)a += 100;
		return a;
	}

	internal unsafe static TimeOffLine* TimeOffLineIteratorValue(std._Vector_iterator_TimeOffLine* A_0)
	{
		return (TimeOffLine*)(*(int*)A_0);
	}

	internal unsafe static void PushBackTimeOffLine(std.vector_TimeOffLine* a, TimeOffLine* _Val)
	{
		uint num = (uint)(*(int*)((nint)a + 4));
		// This branch handles _Val pointing at an element already stored in this vector. The same
		// range test is used by TimeOffLineVectorContains.
		if ((nuint)(nint)_Val < num && (uint)(*(int*)a) <= (nuint)(nint)_Val)
		{
			// The element's index is taken before growing, because ReserveTimeOffLineVector may move the storage and
			// leave _Val dangling. Example: with first = 1000 and _Val = 1300, the index is (1300
			// - 1000) / 100 = 3.
			nint num3 = ((nint)_Val - *(int*)a) / 100;
			// The storage is full when last (+4) equals end (+8), so one more slot is reserved
			// before constructing.
			if ((int)num == *(int*)((nint)a + 8))
			{
				ReserveTimeOffLineVector(a, 1u);
			}
			// The source address is rebuilt from the saved index and the possibly new first
			// pointer. Using _Val here could read freed memory after ReserveTimeOffLineVector reallocates.
			TimeOffLine* ptr = (TimeOffLine*)(num3 * 100L + *(int*)a);
			TimeOffLine* ptr2 = (TimeOffLine*)(*(int*)((nint)a + 4));
			TimeOffLine* ptr3 = ptr2;
			bool num4 = false;
			try
			{
				// A null slot address skips construction but still counts as success, so last is
				// advanced either way.
				if (ptr2 == null)
				{
					num4 = true;
				}
				else
				{
					CopyConstructTimeOffLine(ptr2, ptr);
					num4 = true;
				}
			}
			finally
			{
				// If CopyConstructTimeOffLine throws, the flag is never set and the slot goes to the placement delete,
				// which frees nothing, before the exception leaves the method.
				if (!num4)
				{
					delete(ptr3, (void*)ptr2);
				}
			}
			*(int*)((nint)a + 4) += 100;
		}
		else
		{
			// Here _Val is outside the vector, so it stays valid across a reallocation and is
			// copied directly.
			if ((int)num == *(int*)((nint)a + 8))
			{
				ReserveTimeOffLineVector(a, 1u);
			}
			TimeOffLine* ptr4 = (TimeOffLine*)(*(int*)((nint)a + 4));
			TimeOffLine* ptr5 = ptr4;
			bool num4 = false;
			try
			{
				if (ptr4 == null)
				{
					num4 = true;
				}
				else
				{
					CopyConstructTimeOffLine(ptr4, _Val);
					num4 = true;
				}
			}
			finally
			{
				if (!num4)
				{
					delete(ptr5, (void*)ptr4);
				}
			}
			*(int*)((nint)a + 4) += 100;
		}
	}

	/// <summary>
	/// This is the element count, computed from the 32-bit first (+0) and last (+4) words. Example:
	/// last - first = 300 gives 3 lines.
	/// </summary>
	internal unsafe static uint TimeOffLineVectorSize(std.vector_TimeOffLine* a)
	{
		return (uint)((*(int*)((nint)a + 4) - *(int*)a) / 100);
	}

	/// <summary>
	/// This returns an iterator at last (+4), one past the final TimeOffLine.
	/// </summary>
	internal unsafe static std._Vector_iterator_TimeOffLine* TimeOffLineVectorEnd(std.vector_TimeOffLine* a, std._Vector_iterator_TimeOffLine* b)
	{
		*(int*)b = *(int*)((nint)a + 4);
		return b;
	}

	/// <summary>
	/// This returns an iterator at first (+0). It equals the end iterator when the vector is empty.
	/// </summary>
	internal unsafe static std._Vector_iterator_TimeOffLine* TimeOffLineVectorBegin(std.vector_TimeOffLine* a, std._Vector_iterator_TimeOffLine* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	internal unsafe static void DestroyTimeOffLineVector(std.vector_TimeOffLine* a)
	{
		TidyTimeOffLineVector(a);
	}

	/// <summary>
	/// This makes an empty TimeOffLine vector with first, last and end all zero. TidyTimeOffLineVector and TimeOffLineVectorSize rely
	/// on this zero state.
	/// </summary>
	internal unsafe static std.vector_TimeOffLine* InitTimeOffLineVector(std.vector_TimeOffLine* A_0)
	{
		*(int*)A_0 = 0;
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BenefitLineConstIteratorDiffers(std._Vector_const_iterator_BenefitLine* a, std._Vector_const_iterator_BenefitLine* _Right)
	{
		return *(int*)a != *(int*)_Right;
	}

	/// <summary>
	/// This advances by one BenefitLine, which is 76 bytes.
	/// </summary>
	internal unsafe static std._Vector_iterator_BenefitLine* BenefitLineIteratorNext(std._Vector_iterator_BenefitLine* a)
	{
		*(int*)a += 76;
		return a;
	}

	internal unsafe static BenefitLine* BenefitLineIteratorValue(std._Vector_iterator_BenefitLine* A_0)
	{
		return (BenefitLine*)(*(int*)A_0);
	}

	internal unsafe static void PushBackBenefitLine(std.vector_BenefitLine* a, BenefitLine* _Val)
	{
		uint num = (uint)(*(int*)((nint)a + 4));
		// This is the same aliasing guard as PushBackTimeOffLine, for 76-byte BenefitLine elements.
		if ((nuint)(nint)_Val < num && (uint)(*(int*)a) <= (nuint)(nint)_Val)
		{
			// The index is taken before ReserveBenefitLineVector can move the storage. Example: _Val - first = 228
			// gives index 3.
			nint num3 = ((nint)_Val - *(int*)a) / 76;
			// The storage is full when last equals end, so one slot is reserved before CopyConstructBenefitLine
			// constructs into it.
			if ((int)num == *(int*)((nint)a + 8))
			{
				ReserveBenefitLineVector(a, 1u);
			}
			// The source is rebuilt from the current first pointer, because _Val may be stale
			// after growth.
			BenefitLine* ptr = (BenefitLine*)(num3 * 76L + *(int*)a);
			BenefitLine* ptr2 = (BenefitLine*)(*(int*)((nint)a + 4));
			BenefitLine* ptr3 = ptr2;
			bool num4 = false;
			try
			{
				if (ptr2 == null)
				{
					num4 = true;
				}
				else
				{
					CopyConstructBenefitLine(ptr2, ptr);
					num4 = true;
				}
			}
			finally
			{
				// If CopyConstructBenefitLine throws, the slot goes to the placement delete (which frees nothing) and last
				// is not advanced.
				if (!num4)
				{
					delete(ptr3, (void*)ptr2);
				}
			}
			*(int*)((nint)a + 4) += 76;
		}
		else
		{
			if ((int)num == *(int*)((nint)a + 8))
			{
				ReserveBenefitLineVector(a, 1u);
			}
			BenefitLine* ptr4 = (BenefitLine*)(*(int*)((nint)a + 4));
			BenefitLine* ptr5 = ptr4;
			bool num4 = false;
			try
			{
				if (ptr4 == null)
				{
					num4 = true;
				}
				else
				{
					CopyConstructBenefitLine(ptr4, _Val);
					num4 = true;
				}
			}
			finally
			{
				if (!num4)
				{
					delete(ptr5, (void*)ptr4);
				}
			}
			*(int*)((nint)a + 4) += 76;
		}
	}

	internal unsafe static uint BenefitLineVectorSize(std.vector_BenefitLine* a)
	{
		// This is the count for 76-byte BenefitLine elements. Example: last - first = 152 gives 2.
		return (uint)((*(int*)((nint)a + 4) - *(int*)a) / 76);
	}

	/// <summary>
	/// This returns the end iterator (last) of the BenefitLine vector.
	/// </summary>
	internal unsafe static std._Vector_iterator_BenefitLine* BenefitLineVectorEnd(std.vector_BenefitLine* a, std._Vector_iterator_BenefitLine* b)
	{
		*(int*)b = *(int*)((nint)a + 4);
		return b;
	}

	/// <summary>
	/// This returns the begin iterator (first) of the BenefitLine vector.
	/// </summary>
	internal unsafe static std._Vector_iterator_BenefitLine* BenefitLineVectorBegin(std.vector_BenefitLine* a, std._Vector_iterator_BenefitLine* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	internal unsafe static void DestroyBenefitLineVector(std.vector_BenefitLine* a)
	{
		TidyBenefitLineVector(a);
	}

	/// <summary>
	/// This makes an empty BenefitLine vector with all three words zero.
	/// </summary>
	internal unsafe static std.vector_BenefitLine* InitBenefitLineVector(std.vector_BenefitLine* A_0)
	{
		*(int*)A_0 = 0;
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		return A_0;
	}

	internal unsafe static BenefitLine* ForwardBenefitLine(BenefitLine* _Val)
	{
		return _Val;
	}

	internal unsafe static TimeOffLine* ForwardTimeOffLine(TimeOffLine* _Val)
	{
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimeOffLineConstIteratorEquals(std._Vector_const_iterator_TimeOffLine* a, std._Vector_const_iterator_TimeOffLine* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}

	/// <summary>
	/// This uses the same 100-byte step as TimeOffLineIteratorNext.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_TimeOffLine* TimeOffLineConstIteratorNext(std._Vector_const_iterator_TimeOffLine* a)
	{
		*(int*)a += 100;
		return a;
	}

	internal unsafe static TimeOffLine* TimeOffLineIteratorValueAlt(std._Vector_iterator_TimeOffLine* A_0)
	{
		return (TimeOffLine*)(*(int*)A_0);
	}

	internal unsafe static std._Vector_iterator_TimeOffLine* InitTimeOffLineIterator(std._Vector_iterator_TimeOffLine* a, TimeOffLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	/// <summary>
	/// The end-of-storage pointer sits at offset 8, last at 4 and first at 0.
	/// </summary>
	internal unsafe static TimeOffLine** TimeOffLineVectorEndOfStorage(std._Vector_alloc_TimeOffLine* a)
	{
		return (TimeOffLine**)((nint)a + 8);
	}

	internal unsafe static TimeOffLine** TimeOffLineVectorLast(std._Vector_alloc_TimeOffLine* a)
	{
		return (TimeOffLine**)((nint)a + 4);
	}

	internal unsafe static TimeOffLine** TimeOffLineVectorLastConst(std._Vector_alloc_TimeOffLine* a)
	{
		return (TimeOffLine**)((nint)a + 4);
	}

	internal unsafe static TimeOffLine** TimeOffLineVectorFirst(std._Vector_alloc_TimeOffLine* a)
	{
		return (TimeOffLine**)a;
	}

	internal unsafe static TimeOffLine** TimeOffLineVectorFirstConst(std._Vector_alloc_TimeOffLine* a)
	{
		return (TimeOffLine**)a;
	}

	internal unsafe static std._Vector_val_TimeOffLine* TimeOffLineVectorValues(std._Vector_alloc_TimeOffLine* a)
	{
		return (std._Vector_val_TimeOffLine*)(int*)a;
	}

	internal unsafe static std._Wrap_alloc_TimeOffLine* TimeOffLineVectorAllocator(std._Vector_alloc_TimeOffLine* a)
	{
		return (std._Wrap_alloc_TimeOffLine*)(int*)a;
	}

	/// <summary>
	/// The A_1 argument is not read. The three pointer words are zeroed so the vector starts empty.
	/// </summary>
	internal unsafe static std._Vector_alloc_TimeOffLine* InitTimeOffLineVectorAlloc(std._Vector_alloc_TimeOffLine* A_0, std.allocator_TimeOffLine* A_1)
	{
		*(int*)A_0 = 0;
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		return A_0;
	}

	/// <summary>
	/// This is intentionally empty. The range arguments are not used.
	/// </summary>
	internal unsafe static void OrphanTimeOffLineRange(std.vector_TimeOffLine* a, TimeOffLine* A_0, TimeOffLine* A_1)
	{
	}

	/// <summary>
	/// This releases the TimeOffLine vector. Every element in [first, last) is torn down by DestroyTimeOffLine
	/// before the block is freed. Afterwards all three words are zero, so calling it again does
	/// nothing.
	/// </summary>
	internal unsafe static void TidyTimeOffLineVector(std.vector_TimeOffLine* a)
	{
		uint num = (uint)(*(int*)a);
		// A zero first pointer means nothing was ever allocated, so there is nothing to destroy or
		// free.
		if (num != 0)
		{
			TimeOffLine* ptr = (TimeOffLine*)(*(int*)((nint)a + 4));
			TimeOffLine* ptr2 = (TimeOffLine*)num;
			if (ptr2 != ptr)
			{
				do
				{
					DestroyTimeOffLine(ptr2);
					ptr2 = (TimeOffLine*)((nint)ptr2 + 100);
				}
				while (ptr2 != ptr);
			}
			num = (uint)(*(int*)a);
			// The capacity in elements is passed to DeallocateElements. Example: end - first = 500 means 5 slots
			// of 100 bytes.
			DeallocateElements((void*)num, (uint)((*(int*)((nint)a + 8) - (int)num) / 100), 100u);
			*(int*)a = 0;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = 0;
		}
	}

	/// <summary>
	/// _Reserve: when fewer than _Count slots are free, the lines move into a block grown by half
	/// (or to size + _Count if that is more), and the old block is destroyed and freed by its
	/// capacity. Past the maximum size it throws and the vector stays as it was.
	/// </summary>
	internal unsafe static void ReserveTimeOffLineVector(std.vector_TimeOffLine* a, uint _Count)
	{
		if (TimeOffLineVectorUnusedCapacity(a) < _Count)
		{
			if (TimeOffLineVectorMaxSize(a) - TimeOffLineVectorSize(a) < _Count)
			{
				throw new InvalidOperationException("vector<T> too long");
			}
			uint size = TimeOffLineVectorSize(a);
			uint capacity = GrowTimeOffLineCapacity(a, size + _Count);
			TimeOffLine* ptr = AllocateTimeOffLines((std._Wrap_alloc_TimeOffLine*)a, capacity);
			TimeOffLine* first = (TimeOffLine*)(*(int*)a);
			TimeOffLine* last = (TimeOffLine*)(*(int*)((nint)a + 4));
			try
			{
				TimeOffLineVectorUninitializedMove(a, first, last, ptr);
			}
			catch
			{
				DeallocateTimeOffLines((std._Wrap_alloc_TimeOffLine*)a, ptr, capacity);
				throw;
			}
			if (first != null)
			{
				DestroyTimeOffLinesInVector(a, first, last);
				DeallocateTimeOffLines((std._Wrap_alloc_TimeOffLine*)a, first, TimeOffLineVectorCapacity(a));
			}
			*(int*)((nint)a + 8) = (int)ptr + (int)capacity * 100;
			*(int*)((nint)a + 4) = (int)ptr + (int)size * 100;
			*(int*)a = (int)ptr;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimeOffLineVectorContains(std.vector_TimeOffLine* a, TimeOffLine* _Ptr)
	{
		// True only when _Ptr lies in [first, last) of the TimeOffLine vector. The upper bound is
		// exclusive, so the one-past-end address counts as outside.
		if (!((nuint)(nint)_Ptr >= (uint)(*(int*)((nint)a + 4))) && !((uint)(*(int*)a) > (nuint)(nint)_Ptr))
		{
			return true;
		}
		return false;
	}

	internal unsafe static std.allocator_TimeOffLine* AssignTimeOffLineAllocator(std.allocator_TimeOffLine* A_0)
	{
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BenefitLineConstIteratorEquals(std._Vector_const_iterator_BenefitLine* a, std._Vector_const_iterator_BenefitLine* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}

	/// <summary>
	/// This uses the same 76-byte step as BenefitLineIteratorNext.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_BenefitLine* BenefitLineConstIteratorNext(std._Vector_const_iterator_BenefitLine* a)
	{
		*(int*)a += 76;
		return a;
	}

	internal unsafe static BenefitLine* BenefitLineIteratorValueAlt(std._Vector_iterator_BenefitLine* A_0)
	{
		return (BenefitLine*)(*(int*)A_0);
	}

	internal unsafe static std._Vector_iterator_BenefitLine* InitBenefitLineIterator(std._Vector_iterator_BenefitLine* a, BenefitLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	/// <summary>
	/// This uses the same three-word layout for BenefitLine storage: first at 0, last at 4, end at
	/// 8.
	/// </summary>
	internal unsafe static BenefitLine** BenefitLineVectorEndOfStorage(std._Vector_alloc_BenefitLine* a)
	{
		return (BenefitLine**)((nint)a + 8);
	}

	internal unsafe static BenefitLine** BenefitLineVectorLast(std._Vector_alloc_BenefitLine* a)
	{
		return (BenefitLine**)((nint)a + 4);
	}

	internal unsafe static BenefitLine** BenefitLineVectorLastConst(std._Vector_alloc_BenefitLine* a)
	{
		return (BenefitLine**)((nint)a + 4);
	}

	internal unsafe static BenefitLine** BenefitLineVectorFirst(std._Vector_alloc_BenefitLine* a)
	{
		return (BenefitLine**)a;
	}

	internal unsafe static BenefitLine** BenefitLineVectorFirstConst(std._Vector_alloc_BenefitLine* a)
	{
		return (BenefitLine**)a;
	}

	internal unsafe static std._Vector_val_BenefitLine* BenefitLineVectorValues(std._Vector_alloc_BenefitLine* a)
	{
		return (std._Vector_val_BenefitLine*)(int*)a;
	}

	internal unsafe static std._Wrap_alloc_BenefitLine* BenefitLineVectorAllocator(std._Vector_alloc_BenefitLine* a)
	{
		return (std._Wrap_alloc_BenefitLine*)(int*)a;
	}

	/// <summary>
	/// The A_1 argument is not read. The result is an empty BenefitLine vector.
	/// </summary>
	internal unsafe static std._Vector_alloc_BenefitLine* InitBenefitLineVectorAlloc(std._Vector_alloc_BenefitLine* A_0, std.allocator_BenefitLine* A_1)
	{
		*(int*)A_0 = 0;
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		return A_0;
	}

	/// <summary>
	/// This is empty, like OrphanTimeOffLineRange.
	/// </summary>
	internal unsafe static void OrphanBenefitLineRange(std.vector_BenefitLine* A_0, BenefitLine* A_1, BenefitLine* A_2)
	{
	}
}
