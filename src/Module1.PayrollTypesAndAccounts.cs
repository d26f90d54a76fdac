/*
 * Copies, moves and destroys fixed-size payroll and account records in unmanaged memory by byte
 * size, and keeps a growable list of Account records held as three 32-bit addresses: first
 * element, one past the last used element, and one past the allocated storage. PushBackAccount
 * appends to that list. When storage is full it calls ReserveAccountVector, which sizes a new
 * block with GrowAccountCapacity, moves the elements across with UninitializedMoveAccounts, then
 * destroys and frees the old block. TidyAccountVector destroys every element, frees the block and
 * zeroes the three addresses. Each range move destroys the elements it has already built and
 * rethrows if a move throws. A few checks report whether chosen 32-bit words of Payment,
 * PaymentTerm and PayrollCalendar records are non-zero, and several flag methods return fixed
 * values.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Copies the Account at _Right into the raw slot at _Ptr. PushBackAccount and every
	/// ConstructAccount variant reach the copy through here. The 388 must match the stride used by
	/// the Account list, DestroyAccount and MoveConstructAccount.
	/// </summary>
	internal static unsafe void CopyConstructAccount(Account* _Ptr, Account* _Right)
	{
		// Only the size of Account (388) is known, so the plainest layout that fits is taken:
		// the XeroObject base (word @0, str@4), then 15 str from @28 on, 24 bytes apart.
		CopyConstructRecord((byte*)_Ptr, (byte*)_Right, 388);
	}

	/// <summary>
	/// DeductionType copies use 148 bytes, the same size used by DestroyDeductionType,
	/// MoveConstructDeductionType and the 148-byte stride of UninitializedMoveDeductionTypes.
	/// </summary>
	internal static unsafe void CopyConstructDeductionType(DeductionType* _Ptr, DeductionType* _Right)
	{
		// Only the size of DeductionType (148) is known, so the plainest layout that fits is taken:
		// the XeroObject base (word @0, str@4), then 5 str from @28 on, 24 bytes apart.
		CopyConstructRecord((byte*)_Ptr, (byte*)_Right, 148);
	}

	/// <summary>
	/// EarningsRate copies use 340 bytes, the size that DestroyEarningsRate,
	/// MoveConstructEarningsRate and the EarningsRate range loops also step by.
	/// </summary>
	internal static unsafe void CopyConstructEarningsRate(EarningsRate* _Ptr, EarningsRate* _Right)
	{
		// Only the size of EarningsRate (340) is known, so the plainest layout that fits is taken:
		// the XeroObject base (word @0, str@4), then 13 str from @28 on, 24 bytes apart.
		CopyConstructRecord((byte*)_Ptr, (byte*)_Right, 340);
	}

	/// <summary>
	/// LeaveType copies use 196 bytes, matching DestroyLeaveType, MoveConstructLeaveType and the
	/// LeaveType range loops.
	/// </summary>
	internal static unsafe void CopyConstructLeaveType(LeaveType* _Ptr, LeaveType* _Right)
	{
		// Only the size of LeaveType (196) is known, so the plainest layout that fits is taken:
		// the XeroObject base (word @0, str@4), then 7 str from @28 on, 24 bytes apart.
		CopyConstructRecord((byte*)_Ptr, (byte*)_Right, 196);
	}

	/// <summary>
	/// Tears down one EarningsRate in place by passing its 340 bytes to DestroyRecord. The range
	/// and rollback helpers below call it once per element.
	/// </summary>
	internal static unsafe void DestroyEarningsRate(EarningsRate* earningsRate)
	{
		DestroyRecord((byte*)earningsRate, 340);
	}

	internal static unsafe void DestroyDeductionType(DeductionType* deductionType)
	{
		DestroyRecord((byte*)deductionType, 148);
	}

	/// <summary>
	/// Tears down one LeaveType in place with the 196-byte size used everywhere else for LeaveType.
	/// </summary>
	internal static unsafe void DestroyLeaveType(LeaveType* leaveType)
	{
		DestroyRecord((byte*)leaveType, 196);
	}

	/// <summary>
	/// Tears down one ReimbursementType in place. DeleteReimbursementType calls it before any
	/// freeing.
	/// </summary>
	internal static unsafe void DestroyReimbursementType(ReimbursementType* reimbursementType)
	{
		DestroyRecord((byte*)reimbursementType, 100);
	}

	/// <summary>
	/// Moves the EarningsRates in [_First, _Last) into raw storage at _Dest and returns one past
	/// the last built element. For example, three elements at _Dest give _Dest + 1020.
	/// </summary>
	internal static unsafe EarningsRate* UninitializedMoveEarningsRateRange(EarningsRate* _First, EarningsRate* _Last, EarningsRate* _Dest, std._Wrap_alloc_EarningsRate* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return UninitializedMoveEarningsRates(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	/// <summary>
	/// Returns the default tag whatever pointers are passed; the pointers themselves are never
	/// read.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag EarningsRatePointerCategory(EarningsRate* first, EarningsRate* last)
	{
		return default;
	}

	/// <summary>
	/// Destroys each EarningsRate from _First up to but not including _Last, one 340-byte step at a
	/// time. _Last must be reachable from _First in whole 340-byte steps, or the loop does not stop
	/// at it.
	/// </summary>
	internal static unsafe void DestroyEarningsRateRange(EarningsRate* _First, EarningsRate* _Last, std._Wrap_alloc_EarningsRate* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		// An empty range, where _First equals _Last, destroys nothing.
		if (_First != _Last)
		{
			do
			{
				DestroyEarningsRate(_First);
				_First = (EarningsRate*)((byte*)_First + 340u);
			}
			while (_First != _Last);
			return;
		}
	}

	/// <summary>
	/// Copy-constructs one ReimbursementType into raw storage. The allocator argument is passed
	/// through but plays no part in building the copy.
	/// </summary>
	internal static unsafe void ConstructReimbursementTypeViaAllocator(std.allocator_ReimbursementType* allocator, ReimbursementType* _Ptr, ReimbursementType* value)
	{
		// Places a copy of value at _Ptr. A null _Ptr is skipped. If CopyConstructReimbursementType throws, the finally block
		// passes the slot at _Ptr to the placement delete, which does nothing. The same pattern repeats in ConstructReimbursementTypeViaAllocatorAlt to ConstructEarningsRateViaAllocatorAlt and in ConstructAccount, ConstructAccountAlt, ConstructAccountWithAllocator,
		// ConstructAccountWithAllocatorAlt, ConstructAccountViaAllocator and ConstructAccountViaAllocatorAlt.
		ReimbursementType* _Pdst = _Ptr;
		bool hasExceptionOccurred = false;
		try
		{
			if (_Ptr == null)
			{
				// Setting the flag before returning stops the finally block from calling the placement
				// delete (a no-op) for a slot that never held anything.
				hasExceptionOccurred = true;
				return;
			}
			
			// On success the slot at _Ptr holds a live copy, which must later be destroyed with
			// DestroyReimbursementType or DeleteReimbursementType.
			CopyConstructReimbursementType(_Ptr, value);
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

	internal static unsafe void ConstructReimbursementTypeViaAllocatorAlt(std.allocator_ReimbursementType* allocator, ReimbursementType* _Ptr, ReimbursementType* value)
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
			
			CopyConstructReimbursementType(_Ptr, value);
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

	/// <summary>
	/// Copies one LeaveType into raw storage at _Ptr, using the same flag and finally pattern as
	/// ConstructReimbursementTypeViaAllocator.
	/// </summary>
	internal static unsafe void ConstructLeaveTypeViaAllocator(std.allocator_LeaveType* allocator, LeaveType* _Ptr, LeaveType* value)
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
			
			// A successful copy leaves 196 bytes at _Ptr that need DestroyLeaveType before the
			// slot is reused.
			CopyConstructLeaveType(_Ptr, value);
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

	internal static unsafe void ConstructLeaveTypeViaAllocatorAlt(std.allocator_LeaveType* allocator, LeaveType* _Ptr, LeaveType* value)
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
			
			CopyConstructLeaveType(_Ptr, value);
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

	/// <summary>
	/// Copies one DeductionType into raw storage at _Ptr, using the flag and finally pattern
	/// described for ConstructReimbursementTypeViaAllocator.
	/// </summary>
	internal static unsafe void ConstructDeductionTypeViaAllocator(std.allocator_DeductionType* allocator, DeductionType* _Ptr, DeductionType* value)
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
			
			CopyConstructDeductionType(_Ptr, value);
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

	internal static unsafe void ConstructDeductionTypeViaAllocatorAlt(std.allocator_DeductionType* allocator, DeductionType* _Ptr, DeductionType* value)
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
			
			CopyConstructDeductionType(_Ptr, value);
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

	/// <summary>
	/// Copies one EarningsRate into raw storage at _Ptr, using the flag and finally pattern
	/// described for ConstructReimbursementTypeViaAllocator.
	/// </summary>
	internal static unsafe void ConstructEarningsRateViaAllocator(std.allocator_EarningsRate* allocator, EarningsRate* _Ptr, EarningsRate* value)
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
			
			CopyConstructEarningsRate(_Ptr, value);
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

	internal static unsafe void ConstructEarningsRateViaAllocatorAlt(std.allocator_EarningsRate* allocator, EarningsRate* _Ptr, EarningsRate* value)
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
			
			CopyConstructEarningsRate(_Ptr, value);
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

	/// <summary>
	/// Returns _Src unchanged, since plain pointers need no unwrapping before a range operation.
	/// </summary>
	internal static unsafe ReimbursementType* ReimbursementTypeUnchecked(ReimbursementType* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Forwards to UninitializedMoveReimbursementTypes with a zero and a default tag. The result is
	/// one past the last ReimbursementType built at _Dest.
	/// </summary>
	internal static unsafe ReimbursementType* UninitializedMoveReimbursementTypeRange(ReimbursementType* _First, ReimbursementType* _Last, ReimbursementType* _Dest, std._Wrap_alloc_ReimbursementType* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return UninitializedMoveReimbursementTypes(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	/// <summary>
	/// Stores _Src into the slot that _Dest points at and returns _Dest, so callers can chain the
	/// write.
	/// </summary>
	internal static unsafe ReimbursementType** ReimbursementTypeRechecked(ReimbursementType** _Dest, ReimbursementType* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Rollback uses this helper. UninitializedMoveReimbursementTypes calls it on each element it
	/// has already built when a later move throws.
	/// </summary>
	internal static unsafe void DestroyReimbursementTypeViaWrappedAllocator(std._Wrap_alloc_ReimbursementType* allocator, ReimbursementType* _Ptr)
	{
		DestroyReimbursementType(_Ptr);
		return;
	}

	internal static unsafe LeaveType* LeaveTypeUnchecked(LeaveType* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Forwards to UninitializedMoveLeaveTypes. For example, two LeaveTypes moved to _Dest return
	/// _Dest + 392.
	/// </summary>
	internal static unsafe LeaveType* UninitializedMoveLeaveTypeRange(LeaveType* _First, LeaveType* _Last, LeaveType* _Dest, std._Wrap_alloc_LeaveType* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return UninitializedMoveLeaveTypes(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	/// <summary>
	/// Writes _Src through _Dest and hands back _Dest, the same as ReimbursementTypeRechecked.
	/// </summary>
	internal static unsafe LeaveType** LeaveTypeRechecked(LeaveType** _Dest, LeaveType* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Rollback helper for UninitializedMoveLeaveTypes. It destroys one built LeaveType.
	/// </summary>
	internal static unsafe void DestroyLeaveTypeViaWrappedAllocator(std._Wrap_alloc_LeaveType* allocator, LeaveType* _Ptr)
	{
		DestroyLeaveType(_Ptr);
		return;
	}

	internal static unsafe DeductionType* DeductionTypeUnchecked(DeductionType* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Forwards to UninitializedMoveDeductionTypes. Four DeductionTypes moved to _Dest return _Dest
	/// + 592.
	/// </summary>
	internal static unsafe DeductionType* UninitializedMoveDeductionTypeRange(DeductionType* _First, DeductionType* _Last, DeductionType* _Dest, std._Wrap_alloc_DeductionType* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return UninitializedMoveDeductionTypes(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	internal static unsafe DeductionType** DeductionTypeRechecked(DeductionType** _Dest, DeductionType* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Rollback helper for UninitializedMoveDeductionTypes. It destroys one built DeductionType.
	/// </summary>
	internal static unsafe void DestroyDeductionTypeViaWrappedAllocator(std._Wrap_alloc_DeductionType* allocator, DeductionType* _Ptr)
	{
		DestroyDeductionType(_Ptr);
		return;
	}

	internal static unsafe EarningsRate* EarningsRateUnchecked(EarningsRate* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Does the same as UninitializedMoveEarningsRateRange: both forward to
	/// UninitializedMoveEarningsRates with the same arguments.
	/// </summary>
	internal static unsafe EarningsRate* UninitializedMoveEarningsRateRangeAlt(EarningsRate* _First, EarningsRate* _Last, EarningsRate* _Dest, std._Wrap_alloc_EarningsRate* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return UninitializedMoveEarningsRates(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	internal static unsafe EarningsRate** EarningsRateRechecked(EarningsRate** _Dest, EarningsRate* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Rollback helper for UninitializedMoveEarningsRates. It destroys one built EarningsRate.
	/// </summary>
	internal static unsafe void DestroyEarningsRateViaWrappedAllocator(std._Wrap_alloc_EarningsRate* allocator, EarningsRate* _Ptr)
	{
		DestroyEarningsRate(_Ptr);
		return;
	}

	/// <summary>
	/// The 100-byte size here must agree with DestroyReimbursementType,
	/// MoveConstructReimbursementType, DeleteReimbursementType and the 100-byte stride of the
	/// ReimbursementType range loops.
	/// </summary>
	internal static unsafe void CopyConstructReimbursementType(ReimbursementType* _Ptr, ReimbursementType* _Right)
	{
		// Only the size of ReimbursementType (100) and its str@28 and @52 are known, so the plainest
		// layout that fits is taken: the XeroObject base (word @0, str@4), then str@28, 52 and 76.
		CopyConstructRecord((byte*)_Ptr, (byte*)_Right, 100);
	}

	/// <summary>
	/// Returns a null pointer whatever ptr holds.
	/// </summary>
	internal static unsafe ReimbursementType* NullReimbursementType(ReimbursementType* ptr)
	{
		return default;
	}

	/// <summary>
	/// Move-constructs each ReimbursementType of [_First, _Last) into consecutive raw 100-byte
	/// slots from _Dest and returns one past the last built slot. For example, three elements give
	/// _Dest + 300. The source elements are left in place for the caller to destroy.
	/// </summary>
	internal static unsafe ReimbursementType* UninitializedMoveReimbursementTypes(ReimbursementType* _First, ReimbursementType* _Last, ReimbursementType* _Dest, std._Wrap_alloc_ReimbursementType* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		// _Next keeps the first destination slot, so the catch block knows where the built
		// elements start.
		ReimbursementType* _Next = _Dest;
		try
		{
			for (; _First != _Last; _First = (ReimbursementType*)((byte*)_First + 100u))
			{
				ConstructReimbursementTypeMove(_Al, _Dest, _First);
				// _Dest advances only after ConstructReimbursementTypeMove returns. If a move
				// throws, _Dest still points at the failed slot, and that slot is not destroyed.
				_Dest = (ReimbursementType*)((byte*)_Dest + 100u);
			}
		}
		catch
		{
			// Destroys only the fully built elements in [_Next, _Dest). For example, if the third
			// move throws, the two slots at _Next and _Next + 100 are destroyed.
			for (; _Next != _Dest; _Next = (ReimbursementType*)((byte*)_Next + 100u))
			{
				DestroyReimbursementTypeViaWrappedAllocator(_Al, _Next);
			}
			// Rethrowing lets the caller release the destination storage. By this point no element
			// built by this call is left alive in it.
			throw;
		}
		return _Dest;
	}

	/// <summary>
	/// Destroys one ReimbursementType; the allocator argument takes no part in it.
	/// </summary>
	internal static unsafe void DestroyReimbursementTypeWithAllocator(std.allocator_ReimbursementType* _Al, ReimbursementType* _Ptr)
	{
		DestroyReimbursementType(_Ptr);
		return;
	}

	internal static unsafe LeaveType* NullLeaveType(LeaveType* ptr)
	{
		return default;
	}

	/// <summary>
	/// Move-constructs the LeaveTypes of [_First, _Last) into raw 196-byte slots from _Dest and
	/// returns one past the last built slot. If a move throws, it destroys the slots already built
	/// and rethrows.
	/// </summary>
	internal static unsafe LeaveType* UninitializedMoveLeaveTypes(LeaveType* _First, LeaveType* _Last, LeaveType* _Dest, std._Wrap_alloc_LeaveType* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		LeaveType* _Next = _Dest;
		try
		{
			for (; _First != _Last; _First = (LeaveType*)((byte*)_First + 196u))
			{
				ConstructLeaveTypeMove(_Al, _Dest, _First);
				// _Dest moves on only after a successful move, so the catch block never destroys a
				// half-built slot.
				_Dest = (LeaveType*)((byte*)_Dest + 196u);
			}
		}
		catch
		{
			// Example: if the second move throws, only the slot at _Next is destroyed before the
			// rethrow.
			for (; _Next != _Dest; _Next = (LeaveType*)((byte*)_Next + 196u))
			{
				DestroyLeaveTypeViaWrappedAllocator(_Al, _Next);
			}
			throw;
		}
		return _Dest;
	}

	internal static unsafe void DestroyLeaveTypeWithAllocator(std.allocator_LeaveType* _Al, LeaveType* _Ptr)
	{
		DestroyLeaveType(_Ptr);
		return;
	}

	internal static unsafe DeductionType* NullDeductionType(DeductionType* ptr)
	{
		return default;
	}

	/// <summary>
	/// Same rollback scheme as UninitializedMoveReimbursementTypes with a 148-byte stride. Two
	/// moved elements return _Dest + 296.
	/// </summary>
	internal static unsafe DeductionType* UninitializedMoveDeductionTypes(DeductionType* _First, DeductionType* _Last, DeductionType* _Dest, std._Wrap_alloc_DeductionType* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		DeductionType* _Next = _Dest;
		try
		{
			for (; _First != _Last; _First = (DeductionType*)((byte*)_First + 148u))
			{
				// If this throws, _Dest has not yet advanced past the failing slot.
				ConstructDeductionTypeMove(_Al, _Dest, _First);
				_Dest = (DeductionType*)((byte*)_Dest + 148u);
			}
		}
		catch
		{
			for (; _Next != _Dest; _Next = (DeductionType*)((byte*)_Next + 148u))
			{
				DestroyDeductionTypeViaWrappedAllocator(_Al, _Next);
			}
			throw;
		}
		return _Dest;
	}

	internal static unsafe void DestroyDeductionTypeWithAllocator(std.allocator_DeductionType* _Al, DeductionType* _Ptr)
	{
		DestroyDeductionType(_Ptr);
		return;
	}

	internal static unsafe EarningsRate* NullEarningsRate(EarningsRate* ptr)
	{
		return default;
	}

	/// <summary>
	/// Same rollback scheme with a 340-byte stride. An empty range, where _First equals _Last,
	/// builds nothing and returns _Dest unchanged.
	/// </summary>
	internal static unsafe EarningsRate* UninitializedMoveEarningsRates(EarningsRate* _First, EarningsRate* _Last, EarningsRate* _Dest, std._Wrap_alloc_EarningsRate* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		EarningsRate* _Next = _Dest;
		try
		{
			for (; _First != _Last; _First = (EarningsRate*)((byte*)_First + 340u))
			{
				// If this throws, _Dest has not yet advanced past the failing slot.
				ConstructEarningsRateMove(_Al, _Dest, _First);
				_Dest = (EarningsRate*)((byte*)_Dest + 340u);
			}
		}
		catch
		{
			for (; _Next != _Dest; _Next = (EarningsRate*)((byte*)_Next + 340u))
			{
				DestroyEarningsRateViaWrappedAllocator(_Al, _Next);
			}
			throw;
		}
		return _Dest;
	}

	/// <summary>
	/// Destroys one EarningsRate; the allocator argument takes no part in it.
	/// </summary>
	internal static unsafe void DestroyEarningsRateWithAllocator(std.allocator_EarningsRate* _Al, EarningsRate* _Ptr)
	{
		DestroyEarningsRate(_Ptr);
		return;
	}

	internal static unsafe void ConstructReimbursementTypeMove(std._Wrap_alloc_ReimbursementType* allocator, ReimbursementType* _Ptr, ReimbursementType* value)
	{
		// Builds into _Ptr only when it is not null. Unlike ConstructReimbursementTypeViaAllocator, there is no finally block
		// that calls the placement delete if the move fails.
		if (_Ptr != null)
		{
			MoveConstructReimbursementType(_Ptr, value);
			return;
		}
	}

	internal static unsafe void DestroyReimbursementTypeViaAllocator(std.allocator_ReimbursementType* allocator, ReimbursementType* _Ptr)
	{
		DestroyReimbursementType(_Ptr);
		return;
	}

	/// <summary>
	/// Move-constructs one LeaveType at _Ptr. A null _Ptr does nothing, and there is no finally
	/// block here.
	/// </summary>
	internal static unsafe void ConstructLeaveTypeMove(std._Wrap_alloc_LeaveType* allocator, LeaveType* _Ptr, LeaveType* value)
	{
		if (_Ptr != null)
		{
			MoveConstructLeaveType(_Ptr, value);
			return;
		}
	}

	internal static unsafe void DestroyLeaveTypeViaAllocator(std.allocator_LeaveType* allocator, LeaveType* _Ptr)
	{
		DestroyLeaveType(_Ptr);
		return;
	}

	/// <summary>
	/// Move-constructs one DeductionType at _Ptr, skipping a null _Ptr.
	/// </summary>
	internal static unsafe void ConstructDeductionTypeMove(std._Wrap_alloc_DeductionType* allocator, DeductionType* _Ptr, DeductionType* value)
	{
		if (_Ptr != null)
		{
			MoveConstructDeductionType(_Ptr, value);
			return;
		}
	}

	internal static unsafe void DestroyDeductionTypeViaAllocator(std.allocator_DeductionType* allocator, DeductionType* _Ptr)
	{
		DestroyDeductionType(_Ptr);
		return;
	}

	/// <summary>
	/// Move-constructs one EarningsRate at _Ptr, skipping a null _Ptr.
	/// UninitializedMoveEarningsRates calls it once per element.
	/// </summary>
	internal static unsafe void ConstructEarningsRateMove(std._Wrap_alloc_EarningsRate* allocator, EarningsRate* _Ptr, EarningsRate* value)
	{
		if (_Ptr != null)
		{
			MoveConstructEarningsRate(_Ptr, value);
			return;
		}
	}

	internal static unsafe void DestroyEarningsRateViaAllocator(std.allocator_EarningsRate* allocator, EarningsRate* _Ptr)
	{
		DestroyEarningsRate(_Ptr);
		return;
	}

	/// <summary>
	/// Destroys the ReimbursementType and frees its 100-byte block only when bit 0 of flags is set.
	/// Either way it returns the original address. Example: flags 1 frees the block, while flags 0
	/// or 2 leave the memory allocated, so the caller still owns it.
	/// </summary>
	internal static unsafe void* DeleteReimbursementType(ReimbursementType* reimbursementType, uint flags)
	{
		DestroyReimbursementType(reimbursementType);
		if ((flags & 1u) != 0u)
		{
			// After this call the returned pointer no longer refers to live storage and must not
			// be dereferenced.
			Module1.delete(reimbursementType, 100u);
		}
		return (void*)reimbursementType;
	}

	internal static unsafe void* DeleteLeaveType(LeaveType* leaveType, uint flags)
	{
		// Same as DeleteReimbursementType for LeaveType, whose block is 196 bytes.
		DestroyLeaveType(leaveType);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(leaveType, 196u);
		}
		return (void*)leaveType;
	}

	internal static unsafe void* DeleteDeductionType(DeductionType* deductionType, uint flags)
	{
		// Same as DeleteReimbursementType for DeductionType, whose block is 148 bytes.
		DestroyDeductionType(deductionType);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(deductionType, 148u);
		}
		return (void*)deductionType;
	}

	internal static unsafe void* DeleteEarningsRate(EarningsRate* earningsRate, uint flags)
	{
		// Same as DeleteReimbursementType for EarningsRate, whose block is 340 bytes.
		DestroyEarningsRate(earningsRate);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(earningsRate, 340u);
		}
		return (void*)earningsRate;
	}

	/// <summary>
	/// Returns _Arg unchanged so a move can pass the same address on.
	/// </summary>
	internal static unsafe ReimbursementType* ForwardReimbursementType(ReimbursementType* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same null-checked move as ConstructReimbursementTypeMove, but it takes the plain allocator
	/// type instead of the wrapped one.
	/// </summary>
	internal static unsafe void ConstructReimbursementTypeMoveWithAllocator(std.allocator_ReimbursementType* _Al, ReimbursementType* _Ptr, ReimbursementType* value)
	{
		if (_Ptr != null)
		{
			MoveConstructReimbursementType(_Ptr, value);
			return;
		}
	}

	internal static unsafe LeaveType* ForwardLeaveType(LeaveType* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Null-checked LeaveType move for the plain allocator type.
	/// </summary>
	internal static unsafe void ConstructLeaveTypeMoveWithAllocator(std.allocator_LeaveType* _Al, LeaveType* _Ptr, LeaveType* value)
	{
		if (_Ptr != null)
		{
			MoveConstructLeaveType(_Ptr, value);
			return;
		}
	}

	internal static unsafe DeductionType* ForwardDeductionType(DeductionType* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Null-checked DeductionType move for the plain allocator type.
	/// </summary>
	internal static unsafe void ConstructDeductionTypeMoveWithAllocator(std.allocator_DeductionType* _Al, DeductionType* _Ptr, DeductionType* value)
	{
		if (_Ptr != null)
		{
			MoveConstructDeductionType(_Ptr, value);
			return;
		}
	}

	internal static unsafe EarningsRate* ForwardEarningsRate(EarningsRate* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Null-checked EarningsRate move for the plain allocator type.
	/// </summary>
	internal static unsafe void ConstructEarningsRateMoveWithAllocator(std.allocator_EarningsRate* _Al, EarningsRate* _Ptr, EarningsRate* value)
	{
		if (_Ptr != null)
		{
			MoveConstructEarningsRate(_Ptr, value);
			return;
		}
	}

	/// <summary>
	/// Another null-checked ReimbursementType move; it behaves the same as
	/// ConstructReimbursementTypeMoveWithAllocator.
	/// </summary>
	internal static unsafe void ConstructReimbursementTypeMoveViaAllocator(std.allocator_ReimbursementType* allocator, ReimbursementType* _Ptr, ReimbursementType* value)
	{
		if (_Ptr != null)
		{
			MoveConstructReimbursementType(_Ptr, value);
			return;
		}
	}

	internal static unsafe void ConstructLeaveTypeMoveViaAllocator(std.allocator_LeaveType* allocator, LeaveType* _Ptr, LeaveType* value)
	{
		if (_Ptr != null)
		{
			MoveConstructLeaveType(_Ptr, value);
			return;
		}
	}

	internal static unsafe void ConstructDeductionTypeMoveViaAllocator(std.allocator_DeductionType* allocator, DeductionType* _Ptr, DeductionType* value)
	{
		if (_Ptr != null)
		{
			MoveConstructDeductionType(_Ptr, value);
			return;
		}
	}

	internal static unsafe void ConstructEarningsRateMoveViaAllocator(std.allocator_EarningsRate* allocator, EarningsRate* _Ptr, EarningsRate* value)
	{
		if (_Ptr != null)
		{
			MoveConstructEarningsRate(_Ptr, value);
			return;
		}
	}

	/// <summary>
	/// Moves the 100-byte ReimbursementType at _Right into the raw slot at _Ptr through
	/// MoveConstructRecord.
	/// </summary>
	internal static unsafe void MoveConstructReimbursementType(ReimbursementType* _Ptr, ReimbursementType* _Right)
	{
		MoveConstructRecord((byte*)_Ptr, (byte*)_Right, 100);
	}

	/// <summary>
	/// Moves a LeaveType using its 196-byte size.
	/// </summary>
	internal static unsafe void MoveConstructLeaveType(LeaveType* _Ptr, LeaveType* _Right)
	{
		MoveConstructRecord((byte*)_Ptr, (byte*)_Right, 196);
	}

	/// <summary>
	/// Moves a DeductionType using its 148-byte size.
	/// </summary>
	internal static unsafe void MoveConstructDeductionType(DeductionType* _Ptr, DeductionType* _Right)
	{
		MoveConstructRecord((byte*)_Ptr, (byte*)_Right, 148);
	}

	/// <summary>
	/// Moves an EarningsRate using its 340-byte size.
	/// </summary>
	internal static unsafe void MoveConstructEarningsRate(EarningsRate* _Ptr, EarningsRate* _Right)
	{
		MoveConstructRecord((byte*)_Ptr, (byte*)_Right, 340);
	}

	/// <summary>
	/// Always reports false; the Payment is never read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PaymentDefaultFlag(Payment* payment)
	{
		return false;
	}

	/// <summary>
	/// Always reports true; the Payment is never read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PaymentEnabledFlag(Payment* payment)
	{
		return true;
	}

	/// <summary>
	/// True only when at least one of the 32-bit words at offsets 44, 68, 140 and 164 is non-zero,
	/// and the words at 188 and 236 are both non-zero. Example: 44 = 0, 68 = 5, 188 = 1, 236 = 0
	/// gives false, because 236 is zero. Setting 236 to 3 makes it true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PaymentHasRequiredFields(Payment* payment)
	{
		return (*(int*)((byte*)payment + 44u) != 0
			|| *(int*)((byte*)payment + 68u) != 0
			|| *(int*)((byte*)payment + 140u) != 0
			|| *(int*)((byte*)payment + 164u) != 0)
			&& *(int*)((byte*)payment + 188u) != 0
			&& *(int*)((byte*)payment + 236u) != 0;
	}

	/// <summary>
	/// Always reports false for any PaymentTerm.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PaymentTermDefaultFlag(PaymentTerm* paymentTerm)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PaymentTermSecondaryFlag(PaymentTerm* paymentTerm)
	{
		return false;
	}

	/// <summary>
	/// True only when all four 32-bit words at offsets 44, 68, 92 and 116, which are 24 bytes
	/// apart, are non-zero. Evaluation stops at the first zero, so a zero at 68 means 92 and 116
	/// are never read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PaymentTermHasRequiredFields(PaymentTerm* paymentTerm)
	{
		return *(int*)((byte*)paymentTerm + 44u) != 0
			&& *(int*)((byte*)paymentTerm + 68u) != 0
			&& *(int*)((byte*)paymentTerm + 92u) != 0
			&& *(int*)((byte*)paymentTerm + 116u) != 0;
	}

	/// <summary>
	/// Always reports false for any PayrollCalendar.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PayrollCalendarDefaultFlag(PayrollCalendar* payrollCalendar)
	{
		return false;
	}

	/// <summary>
	/// Always reports true for any PayrollCalendar.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PayrollCalendarEnabledFlag(PayrollCalendar* payrollCalendar)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PayrollCalendarHasRequiredFields(PayrollCalendar* payrollCalendar)
	{
		// Same four-field rule as PaymentTermHasRequiredFields, applied at the same offsets of a PayrollCalendar.
		return *(int*)((byte*)payrollCalendar + 44u) != 0
			&& *(int*)((byte*)payrollCalendar + 68u) != 0
			&& *(int*)((byte*)payrollCalendar + 92u) != 0
			&& *(int*)((byte*)payrollCalendar + 116u) != 0;
	}

	/// <summary>
	/// Does nothing with the settings passed in.
	/// </summary>
	internal static unsafe void PayrollSettingsNoOp(PayrollSettings* payrollSettings)
	{
		return;
	}

	/// <summary>
	/// Every PayrollSettings flag method here returns a fixed false without reading the record.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PayrollSettingsDefaultFlag(PayrollSettings* payrollSettings)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PayrollSettingsSecondaryFlag(PayrollSettings* payrollSettings)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PayrollSettingsTertiaryFlag(PayrollSettings* payrollSettings)
	{
		return false;
	}

	/// <summary>
	/// Tears down one 388-byte Account in place. The list, range and delete helpers call it for
	/// each element.
	/// </summary>
	internal static unsafe void DestroyAccount(Account* account)
	{
		DestroyRecord((byte*)account, 388);
	}

	/// <summary>
	/// An Account list iterator is a single 32-bit address. Two iterators differ exactly when those
	/// addresses differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AccountConstIteratorDiffers(std._Vector_const_iterator_Account* iterator, std._Vector_const_iterator_Account* _Right)
	{
		return *(int*)iterator != *(int*)_Right;
	}

	/// <summary>
	/// Steps the iterator to the next Account by adding 388 to the address. The caller must compare
	/// against AccountVectorEnd before dereferencing.
	/// </summary>
	internal static unsafe std._Vector_iterator_Account* AccountIteratorNext(std._Vector_iterator_Account* iterator)
	{
		int address = *(int*)iterator;
		*(int*)iterator = address + 388;
		return iterator;
	}

	/// <summary>
	/// Reads the element address that the iterator holds.
	/// </summary>
	internal static unsafe Account* AccountIteratorValue(std._Vector_iterator_Account* iterator)
	{
		return *(Account**)iterator;
	}

	internal static unsafe void PushBackAccount(std.vector_Account* vector, Account* _Val)
	{
		// Appends a copy of _Val to the end of the Account list. Layout of std.vector_Account: offset 0 is the
		// first element, 4 is one past the last used element, 8 is one past the allocated storage.
		// Elements are 388 bytes.
		uint last = (uint)(*(int*)((byte*)vector + 4u));
		// Checks whether _Val points into this list's own storage. This uses the same test as AccountVectorContains.
		bool isInside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		// Only the inside case needs the index, because growing the list can move the very element
		// being copied.
		if (isInside)
		{
			// The position is saved as an index before the list can grow. If ReserveAccountVector reallocates, the
			// old _Val address no longer points at live storage. Example: _Val at first + 776
			// gives index 2.
			int index = (int)(((byte*)_Val - (byte*)(*(int*)vector)) / 388L);
			// Storage is full when the last-used address equals the end of storage. Asking for one
			// more slot then lets GrowAccountCapacity choose the new size.
			if ((int)last == *(int*)((byte*)vector + 8u))
			{
				ReserveAccountVector(vector, 1u);
			}
			// Rebuilds the source address from the possibly new first element. Example: index 2 on
			// a block starting at 5000 gives 5776.
			Account* src = (Account*)((byte*)(*(int*)vector) + index * 388);
			// The last-used address is read again because ReserveAccountVector may have replaced
			// the block.
			Account* _Ptr = (Account*)(*(int*)((byte*)vector + 4u));
			Account* dst = _Ptr;
			// This flag is set only after CopyConstructAccount returns. The finally block passes the slot to the
			// placement delete (a no-op) only if the copy threw before that point.
			bool hasExceptionOccurred = false;
			try
			{
				if (_Ptr != null)
				{
					CopyConstructAccount(_Ptr, src);
				}
				// The list end is bumped by 388 only after this try block completes. A failed copy
				// leaves the element count unchanged.
				hasExceptionOccurred = true;
			}
			finally
			{
				if (!hasExceptionOccurred)
				{
					Module1.delete(dst, _Ptr);
				}
			}
			*(int*)((byte*)vector + 4u) += 388;
		}
		else
		{
			// Here _Val lies outside the list, so its address stays valid even if the storage is
			// reallocated.
			if ((int)last == *(int*)((byte*)vector + 8u))
			{
				ReserveAccountVector(vector, 1u);
			}
			Account* _Ptr = (Account*)(*(int*)((byte*)vector + 4u));
			Account* dst = _Ptr;
			bool hasExceptionOccurred = false;
			try
			{
				if (_Ptr != null)
				{
					// The new element is built at the old last-used address, which is always
					// inside the storage after any reserve.
					CopyConstructAccount(_Ptr, _Val);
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
			*(int*)((byte*)vector + 4u) += 388;
		}
	}

	/// <summary>
	/// Element count is (last − first) / 388. Example: first at 1000 and last at 1776 give 2.
	/// </summary>
	internal static unsafe uint AccountVectorSize(std.vector_Account* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4u) - *(int*)vector) / 388L);
	}

	/// <summary>
	/// Writes the one-past-last address into result, so a loop over the list stops there.
	/// </summary>
	internal static unsafe std._Vector_iterator_Account* AccountVectorEnd(std.vector_Account* vector, std._Vector_iterator_Account* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4u);
		return result;
	}

	/// <summary>
	/// Writes the first element address into result. On an empty list this equals AccountVectorEnd,
	/// so a loop runs zero times.
	/// </summary>
	internal static unsafe std._Vector_iterator_Account* AccountVectorBegin(std.vector_Account* vector, std._Vector_iterator_Account* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	/// <summary>
	/// Destroying the list means tidying it: every element is destroyed and the storage released.
	/// </summary>
	internal static unsafe void DestroyAccountVector(std.vector_Account* vector)
	{
		TidyAccountVector(vector);
		return;
	}

	/// <summary>
	/// Leaves the list empty with no storage. Both TidyAccountVector and ReserveAccountVector treat a zero start as "nothing
	/// allocated".
	/// </summary>
	internal static unsafe std.vector_Account* InitAccountVector(std.vector_Account* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4u) = 0;
		*(int*)((byte*)vector + 8u) = 0;
		return vector;
	}

	internal static unsafe Account* ForwardAccount(Account* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Equal when both iterators hold the same address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AccountConstIteratorEquals(std._Vector_const_iterator_Account* iterator, std._Vector_const_iterator_Account* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}

	/// <summary>
	/// Advances a const iterator by one 388-byte Account.
	/// </summary>
	internal static unsafe std._Vector_const_iterator_Account* AccountConstIteratorNext(std._Vector_const_iterator_Account* iterator)
	{
		int address = *(int*)iterator;
		*(int*)iterator = address + 388;
		return iterator;
	}

	/// <summary>
	/// Gives the same result as AccountIteratorValue, reading the address as an int first.
	/// </summary>
	internal static unsafe Account* AccountIteratorValueAlt(std._Vector_iterator_Account* iterator)
	{
		return (Account*)(*(int*)iterator);
	}

	/// <summary>
	/// Only _Parg is written into the iterator; _Pvector is not stored.
	/// </summary>
	internal static unsafe std._Vector_iterator_Account* InitAccountIterator(std._Vector_iterator_Account* iterator, Account* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	/// <summary>
	/// Returns the address of the end-of-storage field at offset 8.
	/// </summary>
	internal static unsafe Account** AccountVectorEndOfStorage(std._Vector_alloc_Account* storage)
	{
		return (Account**)((byte*)storage + 8u);
	}

	/// <summary>
	/// Returns the address of the last-used field at offset 4.
	/// </summary>
	internal static unsafe Account** AccountVectorLast(std._Vector_alloc_Account* storage)
	{
		return (Account**)((byte*)storage + 4u);
	}

	internal static unsafe Account** AccountVectorLastConst(std._Vector_alloc_Account* storage)
	{
		return (Account**)((byte*)storage + 4u);
	}

	/// <summary>
	/// Returns the address of the first-element field at offset 0.
	/// </summary>
	internal static unsafe Account** AccountVectorFirst(std._Vector_alloc_Account* storage)
	{
		return (Account**)storage;
	}

	internal static unsafe Account** AccountVectorFirstConst(std._Vector_alloc_Account* storage)
	{
		return (Account**)storage;
	}

	/// <summary>
	/// The storage block and its value part start at the same address, so this is a plain cast.
	/// </summary>
	internal static unsafe std._Vector_val_Account* AccountVectorValues(std._Vector_alloc_Account* storage)
	{
		return (std._Vector_val_Account*)storage;
	}

	internal static unsafe std._Wrap_alloc_Account* AccountVectorAllocator(std._Vector_alloc_Account* storage)
	{
		return (std._Wrap_alloc_Account*)storage;
	}

	/// <summary>
	/// Zeroes all three addresses, which gives an empty list with no storage.
	/// </summary>
	internal static unsafe std._Vector_alloc_Account* InitAccountVectorAlloc(std._Vector_alloc_Account* storage, std.allocator_Account* _Al)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4u) = 0;
		*(int*)((byte*)storage + 8u) = 0;
		return storage;
	}

	/// <summary>
	/// Does nothing with the range it is given.
	/// </summary>
	internal static unsafe void OrphanAccountRange(std.vector_Account* vector, Account* first, Account* last)
	{
		return;
	}

	/// <summary>
	/// Destroys each element from first to last-used, frees the whole block sized by its capacity,
	/// and resets all three addresses to zero. Calling it a second time finds first at zero and
	/// does nothing.
	/// </summary>
	internal static unsafe void TidyAccountVector(std.vector_Account* vector)
	{
		Account* first = (Account*)(*(int*)vector);
		// A list that never allocated, with first at zero, has nothing to destroy or free.
		if (first != null)
		{
			Account* _Ptr = (Account*)(*(int*)((byte*)vector + 4u));
			for (Account* i = first; i != _Ptr; i = (Account*)((byte*)i + 388u))
			{
				DestroyAccount(i);
			}
			// The first address is read again just before computing the capacity passed to
			// DeallocateElements.
			first = (Account*)(*(int*)vector);
			// DeallocateElements gets the element count and the 388-byte element size. The count must equal the
			// one used when AllocateElements allocated the block.
			DeallocateElements(first, (uint)((*(int*)((byte*)vector + 8u) - (int)first) / 388L), 388u);
			*(int*)vector = 0;
			*(int*)((byte*)vector + 4u) = 0;
			*(int*)((byte*)vector + 8u) = 0;
		}
	}

	internal static unsafe void ReserveAccountVector(std.vector_Account* vector, uint _Count)
	{
		// _Reserve: with fewer than _Count free slots, the elements move to a new block of the size
		// GrowAccountCapacity gives. If the move throws, the new block is freed and the list stays as it was.
		if (AccountVectorUnusedCapacity(vector) < _Count)
		{
			// Checks the headroom, max − size, rather than size + _Count, so the test cannot
			// overflow. Example: size 5, max 100, _Count 1 → 95 ≥ 1, which passes.
			if (AccountVectorMaxSize(vector) - AccountVectorSize(vector) < _Count)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			uint size = AccountVectorSize(vector);
			// Example: size 10 with capacity 10 and _Count 1 asks for 11; GrowAccountCapacity
			// returns 15.
			uint capacity = GrowAccountCapacity(vector, size + _Count);
			Account* ptr = AllocateAccounts((std._Wrap_alloc_Account*)vector, capacity);
			try
			{
				// The old elements move into the new block. On a throw, UninitializedMoveAccounts
				// has already destroyed what it built.
				AccountVectorUninitializedMove(vector, *(Account**)vector, *(Account**)((byte*)vector + 4u), ptr);
			}
			catch
			{
				DeallocateAccounts((std._Wrap_alloc_Account*)vector, ptr, capacity);
				throw;
			}
			// The old elements are destroyed and their block freed only after the move succeeds,
			// so a failure never loses the original contents.
			Account* first = *(Account**)vector;
			if (first != null)
			{
				DestroyAccountsInVector(vector, first, *(Account**)((byte*)vector + 4u));
				// AccountVectorCapacity still reads the old addresses here. This call must stay
				// before the three fields are overwritten below.
				DeallocateAccounts((std._Wrap_alloc_Account*)vector, first, AccountVectorCapacity(vector));
			}
			*(int*)((byte*)vector + 8u) = (int)ptr + (int)(capacity * 388u);
			*(int*)((byte*)vector + 4u) = (int)ptr + (int)(size * 388u);
			*(int*)vector = (int)ptr;
		}
	}

	/// <summary>
	/// True when first ≤ _Ptr &lt; last, compared as unsigned addresses. An empty list has first
	/// equal to last, so it always gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AccountVectorContains(std.vector_Account* vector, Account* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)vector + 4u))
			&& (uint)(*(int*)vector) <= (uint)_Ptr;
	}

	/// <summary>
	/// Returns the allocator unchanged.
	/// </summary>
	internal static unsafe std.allocator_Account* AssignAccountAllocator(std.allocator_Account* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// The pair starts with the list values, so the same address is returned as that type.
	/// </summary>
	internal static unsafe std._Vector_val_Account* AccountPairValues(std._Compressed_pair_Account* pair)
	{
		return (std._Vector_val_Account*)pair;
	}

	internal static unsafe std._Wrap_alloc_Account* AccountPairAllocator(std._Compressed_pair_Account* pair)
	{
		return (std._Wrap_alloc_Account*)pair;
	}

	/// <summary>
	/// Does nothing; any two iterators are accepted.
	/// </summary>
	internal static unsafe void AccountConstIteratorCompat(std._Vector_const_iterator_Account* iterator, std._Vector_const_iterator_Account* other)
	{
		return;
	}

	/// <summary>
	/// Reads the element address held by a const iterator.
	/// </summary>
	internal static unsafe Account* AccountConstIteratorValue(std._Vector_const_iterator_Account* iterator)
	{
		return *(Account**)iterator;
	}

	/// <summary>
	/// Stores _Parg as the const iterator's address; _Pvector is not kept.
	/// </summary>
	internal static unsafe std._Vector_const_iterator_Account* InitAccountConstIterator(std._Vector_const_iterator_Account* iterator, Account* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	/// <summary>
	/// Frees a block of _Count Accounts. _Count must be the same count the block was allocated
	/// with, as ReserveAccountVector passes it.
	/// </summary>
	internal static unsafe void DeallocateAccounts(std._Wrap_alloc_Account* allocator, Account* _Ptr, uint _Count)
	{
		DeallocateElements(_Ptr, _Count, 388u);
		return;
	}

	internal static unsafe std._Vector_val_Account* AccountVectorValuesConst(std._Vector_alloc_Account* storage)
	{
		return (std._Vector_val_Account*)storage;
	}

	/// <summary>
	/// Does nothing; releasing the list storage is done by TidyAccountVector.
	/// </summary>
	internal static unsafe void DestroyAccountVectorAlloc(std._Vector_alloc_Account* storage)
	{
		return;
	}

	internal static unsafe uint GrowAccountCapacity(std.vector_Account* vector, uint _Count)
	{
		uint grown;
		// Works out a new capacity, in elements, from the current one. The new capacity is the
		// current capacity plus half, unless that would pass the limit that AccountVectorMaxSize returns. In that
		// case grown is 0 and the requested count is used as it is. Example: with capacity 10,
		// half is 5 and grown is 15. A request for 12 gives 15, and a request for 20 gives 20.
		uint capacity = (uint)((*(int*)((byte*)vector + 8u) - *(int*)vector) / 388L);
		uint half = capacity >> 1;
		// Compares against max − half instead of adding first, so half + capacity cannot overflow.
		if (11069503u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		uint result = grown;
		// The grown size wins only when it covers the request. Otherwise the exact request is
		// returned.
		if (grown >= _Count)
		{
			_Count = result;
		}
		result = _Count;
		return result;
	}

	/// <summary>
	/// Destroys each Account in [_First, _Last) without freeing memory. ReserveAccountVector calls
	/// it on the old block before freeing that block.
	/// </summary>
	internal static unsafe void DestroyAccountsInVector(std.vector_Account* vector, Account* _First, Account* _Last)
	{
		Account* i = _First;
		if (_First != _Last)
		{
			do
			{
				DestroyAccount(i);
				i = (Account*)((byte*)i + 388u);
			}
			while (i != _Last);
			return;
		}
	}

	/// <summary>
	/// This is the most elements the list will allow. GrowAccountCapacity and the allocator helpers return the same
	/// number, so they must be changed together.
	/// </summary>
	internal static unsafe uint AccountVectorMaxSize(std.vector_Account* vector)
	{
		return 11069503u;
	}

	/// <summary>
	/// Free slots equal (end of storage − last) / 388. Example: last 1776 and end 2552 give 2.
	/// </summary>
	internal static unsafe uint AccountVectorUnusedCapacity(std.vector_Account* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8u) - *(int*)((byte*)vector + 4u)) / 388L);
	}

	internal static unsafe std._Vector_val_Account* AccountPairValuesConst(std._Compressed_pair_Account* pair)
	{
		return (std._Vector_val_Account*)pair;
	}

	/// <summary>
	/// Returns the same limit as AccountVectorMaxSize.
	/// </summary>
	internal static unsafe uint AccountAllocatorMaxSize(std._Wrap_alloc_Account* allocator, std._Nil nil)
	{
		return 11069503u;
	}

	internal static unsafe Account* AllocateAccounts(std._Wrap_alloc_Account* allocator, uint _Count)
	{
		// Asks AllocateElements for _Count elements of 388 bytes each. The matching release goes through DeallocateElements
		// with the same count.
		return (Account*)AllocateElements(_Count, 388u, true);
	}

	internal static unsafe Account** AccountVectorEndOfStorageConst(std._Vector_alloc_Account* storage)
	{
		return (Account**)((byte*)storage + 8u);
	}

	internal static unsafe std._Wrap_alloc_Account* AccountVectorAllocatorConst(std._Vector_alloc_Account* storage)
	{
		return (std._Wrap_alloc_Account*)storage;
	}

	/// <summary>
	/// Capacity is (end of storage − first) / 388. An unallocated list, with all addresses zero,
	/// gives 0.
	/// </summary>
	internal static unsafe uint AccountVectorCapacity(std.vector_Account* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8u) - *(int*)vector) / 388L);
	}

	/// <summary>
	/// Frees _Count Accounts at _Ptr, the same as DeallocateAccounts but for the plain allocator
	/// type.
	/// </summary>
	internal static unsafe void DeallocateAccountsRaw(std.allocator_Account* allocator, Account* _Ptr, uint _Count)
	{
		DeallocateElements(_Ptr, _Count, 388u);
		return;
	}

	internal static unsafe std._Wrap_alloc_Account* AccountPairAllocatorConst(std._Compressed_pair_Account* pair)
	{
		return (std._Wrap_alloc_Account*)pair;
	}

	/// <summary>
	/// The same limit as AccountVectorMaxSize, exposed for the plain allocator type.
	/// </summary>
	internal static unsafe uint AccountAllocatorMaxSizeStatic(std.allocator_Account* _Al)
	{
		return 11069503u;
	}

	/// <summary>
	/// Allocates _Count Accounts the same way as AllocateAccounts.
	/// </summary>
	internal static unsafe Account* AllocateAccountsRaw(std.allocator_Account* allocator, uint _Count)
	{
		return (Account*)AllocateElements(_Count, 388u, true);
	}

	internal static unsafe uint AccountAllocatorMaxSizeOf(std.allocator_Account* allocator)
	{
		return 11069503u;
	}

	internal static unsafe Account* ForwardAccountAlt(Account* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copy-constructs one Account at _Ptr. The copy uses the same 388-byte CopyConstructAccount
	/// that PushBackAccount calls.
	/// </summary>
	internal static unsafe void ConstructAccount(std._Wrap_alloc_Account* allocator, Account* _Ptr, Account* value)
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
			
			CopyConstructAccount(_Ptr, value);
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

	internal static unsafe void ConstructAccountAlt(std._Wrap_alloc_Account* allocator, Account* _Ptr, Account* value)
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
			
			CopyConstructAccount(_Ptr, value);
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

	/// <summary>
	/// Returns the address unchanged so it can be handed to a move.
	/// </summary>
	internal static unsafe Account* AccountMoveValue(Account* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Zeroes the pair's three addresses, leaving an empty list that TidyAccountVector will pass
	/// over.
	/// </summary>
	internal static unsafe std._Compressed_pair_Account* InitAccountVectorPair(std._Compressed_pair_Account* pair, std._One_then_variadic_args_t tag, std.allocator_Account* _Val1)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + 4u) = 0;
		*(int*)((byte*)pair + 8u) = 0;
		return pair;
	}

	/// <summary>
	/// The list itself serves as the wrapped allocator. The return value is one past the last
	/// Account moved to _Ptr.
	/// </summary>
	internal static unsafe Account* AccountVectorUninitializedMove(std.vector_Account* vector, Account* _First, Account* _Last, Account* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return UninitializedMoveAccounts(_First, _Last, _Ptr, (std._Wrap_alloc_Account*)vector, 0, iteratorTag);
	}

	/// <summary>
	/// Nothing happens when _First equals _Last.
	/// </summary>
	internal static unsafe void DestroyAccountRange(Account* _First, Account* _Last, std._Wrap_alloc_Account* _Al)
	{
		Account* _Ptr = _First;
		if (_First != _Last)
		{
			do
			{
				// Destroys each Account in [_First, _Last) but does not free the memory. Freeing
				// is done separately through DeallocateElements.
				DestroyAccount(_Ptr);
				_Ptr = (Account*)((byte*)_Ptr + 388u);
			}
			while (_Ptr != _Last);
			return;
		}
	}

	/// <summary>
	/// Zeroes first, last and end of storage.
	/// </summary>
	internal static unsafe std._Vector_val_Account* InitAccountVectorStorage(std._Vector_val_Account* values)
	{
		*(int*)values = 0;
		*(int*)((byte*)values + 4u) = 0;
		*(int*)((byte*)values + 8u) = 0;
		return values;
	}

	/// <summary>
	/// Returns the wrapped allocator as it is, without reading _Right.
	/// </summary>
	internal static unsafe std._Wrap_alloc_Account* WrapAccountAllocator(std._Wrap_alloc_Account* allocator, std.allocator_Account* _Right)
	{
		return allocator;
	}

	[SpecialName]
	internal static unsafe std.allocator_Account* AssignAccountAllocator(std.allocator_Account* allocator, std.allocator_Account* other)
	{
		return allocator;
	}

	/// <summary>
	/// Plain pointers are already raw addresses, so _Val is returned as is.
	/// </summary>
	internal static unsafe Account* AccountUnfancy(Account* _Val, std.false_type tag)
	{
		return _Val;
	}

	internal static unsafe Account* ForwardAccountArg(Account* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copy-constructs one Account at _Ptr, taking the plain allocator type.
	/// </summary>
	internal static unsafe void ConstructAccountWithAllocator(std.allocator_Account* _Al, Account* _Ptr, Account* value)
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
			
			CopyConstructAccount(_Ptr, value);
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

	internal static unsafe Account* ForwardAccountArgAlt(Account* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructAccountWithAllocatorAlt(std.allocator_Account* _Al, Account* _Ptr, Account* value)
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
			
			CopyConstructAccount(_Ptr, value);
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

	internal static unsafe Account* AccountUnfancyAlt(Account* _Val, std.false_type tag)
	{
		return _Val;
	}

	internal static unsafe std.allocator_Account* ForwardAccountAllocator(std.allocator_Account* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards to UninitializedMoveAccounts. Two Accounts moved to _Dest return _Dest + 776.
	/// </summary>
	internal static unsafe Account* UninitializedMoveAccountRange(Account* _First, Account* _Last, Account* _Dest, std._Wrap_alloc_Account* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return UninitializedMoveAccounts(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	/// <summary>
	/// Returns a default tag without reading the pointers.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag AccountPointerCategory(Account* first, Account* last)
	{
		return default;
	}

	/// <summary>
	/// Same loop as the other DestroyAccountRange overload. The tag argument only selects this
	/// overload.
	/// </summary>
	internal static unsafe void DestroyAccountRange(Account* _First, Account* _Last, std._Wrap_alloc_Account* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				DestroyAccount(_First);
				_First = (Account*)((byte*)_First + 388u);
			}
			while (_First != _Last);
			return;
		}
	}

	/// <summary>
	/// Another copy-constructing wrapper around CopyConstructAccount.
	/// </summary>
	internal static unsafe void ConstructAccountViaAllocator(std.allocator_Account* allocator, Account* _Ptr, Account* value)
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
			
			CopyConstructAccount(_Ptr, value);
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

	internal static unsafe void ConstructAccountViaAllocatorAlt(std.allocator_Account* allocator, Account* _Ptr, Account* value)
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
			
			CopyConstructAccount(_Ptr, value);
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

	internal static unsafe Account* AccountUnchecked(Account* _Src)
	{
		return _Src;
	}

	internal static unsafe Account* UninitializedMoveAccountRangeAlt(Account* _First, Account* _Last, Account* _Dest, std._Wrap_alloc_Account* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default;
		return UninitializedMoveAccounts(_First, _Last, _Dest, _Al, 0, iteratorTag);
	}

	/// <summary>
	/// Writes _Src into *_Dest and returns _Dest.
	/// </summary>
	internal static unsafe Account** AccountRechecked(Account** _Dest, Account* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Rollback helper for UninitializedMoveAccounts. It destroys one built Account.
	/// </summary>
	internal static unsafe void DestroyAccountViaWrappedAllocator(std._Wrap_alloc_Account* allocator, Account* _Ptr)
	{
		DestroyAccount(_Ptr);
		return;
	}

	/// <summary>
	/// Returns null whatever ptr holds.
	/// </summary>
	internal static unsafe Account* NullAccount(Account* ptr)
	{
		return default;
	}

	/// <summary>
	/// Moves the Accounts of [_First, _Last) into raw 388-byte slots from _Dest and returns one
	/// past the last built slot. If a move throws, it destroys the slots already built and
	/// rethrows, so ReserveAccountVector can free its new block and keep the list as it was.
	/// </summary>
	internal static unsafe Account* UninitializedMoveAccounts(Account* _First, Account* _Last, Account* _Dest, std._Wrap_alloc_Account* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		Account* _Next = _Dest;
		try
		{
			for (; _First != _Last; _First = (Account*)((byte*)_First + 388u))
			{
				ConstructAccountMove(_Al, _Dest, _First);
				// _Dest advances only after ConstructAccountMove returns, so rollback never
				// touches a half-built slot.
				_Dest = (Account*)((byte*)_Dest + 388u);
			}
		}
		catch
		{
			// Example: a throw on the third element destroys the slots at _Next and _Next + 388
			// before rethrowing.
			for (; _Next != _Dest; _Next = (Account*)((byte*)_Next + 388u))
			{
				DestroyAccountViaWrappedAllocator(_Al, _Next);
			}
			throw;
		}
		return _Dest;
	}

	internal static unsafe void DestroyAccountWithAllocator(std.allocator_Account* _Al, Account* _Ptr)
	{
		DestroyAccount(_Ptr);
		return;
	}

	/// <summary>
	/// Move-constructs one Account at _Ptr; a null _Ptr does nothing.
	/// </summary>
	internal static unsafe void ConstructAccountMove(std._Wrap_alloc_Account* allocator, Account* _Ptr, Account* value)
	{
		if (_Ptr != null)
		{
			MoveConstructAccount(_Ptr, value);
			return;
		}
	}

	internal static unsafe void DestroyAccountViaAllocator(std.allocator_Account* allocator, Account* _Ptr)
	{
		DestroyAccount(_Ptr);
		return;
	}

	internal static unsafe void* DeleteAccount(Account* account, uint flags)
	{
		// Same as DeleteReimbursementType for Account, whose block is 388 bytes.
		DestroyAccount(account);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(account, 388u);
		}
		return (void*)account;
	}

	internal static unsafe Account* AccountMoveArg(Account* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Null-checked Account move for the plain allocator type.
	/// </summary>
	internal static unsafe void ConstructAccountMoveWithAllocator(std.allocator_Account* _Al, Account* _Ptr, Account* value)
	{
		if (_Ptr != null)
		{
			MoveConstructAccount(_Ptr, value);
			return;
		}
	}

	internal static unsafe void ConstructAccountMoveViaAllocator(std.allocator_Account* allocator, Account* _Ptr, Account* value)
	{
		if (_Ptr != null)
		{
			MoveConstructAccount(_Ptr, value);
			return;
		}
	}

	/// <summary>
	/// Moves the 388-byte Account at _Right into the raw slot at _Ptr through MoveConstructRecord.
	/// </summary>
	internal static unsafe void MoveConstructAccount(Account* _Ptr, Account* _Right)
	{
		MoveConstructRecord((byte*)_Ptr, (byte*)_Right, 388);
	}

	/// <summary>
	/// Always reports false; the PayRun is never read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PayRunDefaultFlag(PayRun* payRun)
	{
		return false;
	}

	/// <summary>
	/// Always reports true; the PayRun is never read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PayRunEnabledFlag(PayRun* payRun)
	{
		return true;
	}
}
