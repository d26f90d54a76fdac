/*
 * Gives raw-memory vector and iterator helpers for eight pay-line element types. Each vector is
 * three 32-bit addresses: the first element at offset 0, one past the last element at offset 4,
 * and the end of the reserved block at offset 8. Size, capacity and unused capacity are byte
 * distances between these words divided by a fixed element size. That size is 124 bytes for
 * earnings, tax, reimbursement and deduction lines, 100 for leave earnings, leave accrual and
 * timesheet earnings lines, and 244 for superannuation lines. Iterators are one address word
 * stepped by that same size, so for each type the sizes used in allocation, stepping and counting
 * must agree. PushBackEarningsLine is the only routine here that adds an element; it calls
 * ReserveEarningsLineVector before copying a line into the first free slot.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;


internal partial class Module1
{
	/// <summary>
	/// Appends a copy of *_Val after the last earnings line. The first branch handles a _Val that
	/// points at one of the vector's own elements, and the second handles a _Val held elsewhere.
	/// Both branches reserve room only when the vector is full, build the copy at the last address,
	/// then move last on by one 124-byte line.
	/// </summary>
	internal unsafe static void PushBackEarningsLine(std.vector_EarningsLine* vector, EarningsLine* _Val)
	{
		// last is read here for the range test and the full test. After ReserveEarningsLineVector
		// runs, both branches read the last word from the vector again instead of reusing this
		// local.
		uint last = (uint)(*(int*)((byte*)vector + 4));
		// The half-open test first <= _Val < last, done on unsigned addresses, picks the branch.
		// On an empty vector first and last are equal, so no _Val passes and the else branch runs.
		if ((uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val)
		{
			// The element is kept as an index, not a pointer, because ReserveEarningsLineVector may run before the copy.
			// Example: _Val at first + 248 gives index 2.
			int index = ((int)_Val - *(int*)vector) / 124;
			// ReserveEarningsLineVector is called only when last equals the end of the reserved block, that is, when no
			// spare slot remains.
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				// ReserveEarningsLineVector is passed 1u. When it returns, the first and last
				// words may hold new addresses, which is why the next two statements read them
				// afresh.
				ReserveEarningsLineVector(vector, 1u);
			}
			// The source address is rebuilt from the first address as it stands after ReserveEarningsLineVector, not
			// from the _Val passed in. Example: index 2 gives first + 248.
			EarningsLine* source = (EarningsLine*)(index * 124 + *(int*)vector);
			// The new element is built at the current last address, read again after ReserveEarningsLineVector.
			EarningsLine* target = (EarningsLine*)(*(int*)((byte*)vector + 4));
			// constructed records whether CopyConstructEarningsLine returned normally. The finally
			// block reads it to tell a normal exit from one caused by an exception.
			bool constructed = false;
			try
			{
				if (target != null)
				{
					// Builds the new line in the free slot from source, which was rebuilt from the
					// saved index.
					CopyConstructEarningsLine(target, source);
				}
				constructed = true;
			}
			finally
			{
				// If CopyConstructEarningsLine throws, the target slot is passed to the placement delete (a no-op)
				// before the exception goes on. The last address is not moved, so the size stays unchanged.
				if (!constructed)
				{
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 124;
		}
		else
		{
			// Here _Val is outside the current elements, so a reserve that moves the vector's
			// storage leaves the source where it was, and _Val can still be used after it.
			if ((int)last == *(int*)((byte*)vector + 8))
			{
				ReserveEarningsLineVector(vector, 1u);
			}
			// The copy goes to the current last address, read after any reserve, which is the
			// first slot past the existing lines.
			EarningsLine* target = (EarningsLine*)(*(int*)((byte*)vector + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					// Copies straight from _Val as passed, because only pointers into the vector's
					// own elements need the index step of the first branch.
					CopyConstructEarningsLine(target, _Val);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// On failure the slot goes to the same placement delete as in the first
					// branch. The size stays as it was because the last word is advanced only
					// after this block completes.
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 124;
		}
	}
	/// <summary>
	/// Counts lines as (last - first) / 124. Example: first 0x1000 and last 0x1000 + 372 give 3. A
	/// zeroed vector gives 0.
	/// </summary>
	internal unsafe static uint EarningsLineVectorSize(std.vector_EarningsLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 124);
	}
	/// <summary>
	/// Writes the one-past-last address into the iterator result and returns result. This end position must
	/// not be read as an element.
	/// </summary>
	internal unsafe static std._Vector_iterator_EarningsLine* EarningsLineVectorEnd(std.vector_EarningsLine* vector, std._Vector_iterator_EarningsLine* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}
	/// <summary>
	/// Writes the first address into result. On an empty vector this is the same value
	/// EarningsLineVectorEnd writes, so a loop comparing the two ends at once.
	/// </summary>
	internal unsafe static std._Vector_iterator_EarningsLine* EarningsLineVectorBegin(std.vector_EarningsLine* vector, std._Vector_iterator_EarningsLine* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}
	/// <summary>
	/// Zeroes the first, last and end words, giving an empty vector with no storage; size, capacity
	/// and unused capacity then all read 0. Nothing is allocated or freed, so any storage the
	/// vector held before is no longer referenced by it.
	/// </summary>
	internal unsafe static std.vector_EarningsLine* InitEarningsLineVector(std.vector_EarningsLine* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}
	/// <summary>
	/// Returns its argument unchanged. The seven Forward methods after it do the same for the other
	/// line types.
	/// </summary>
	internal unsafe static EarningsLine* ForwardEarningsLine(EarningsLine* _Val)
	{
		return _Val;
	}
	internal unsafe static TimesheetEarningsLine* ForwardTimesheetEarningsLine(TimesheetEarningsLine* _Val)
	{
		return _Val;
	}
	internal unsafe static DeductionLine* ForwardDeductionLine(DeductionLine* _Val)
	{
		return _Val;
	}
	internal unsafe static LeaveAccrualLine* ForwardLeaveAccrualLine(LeaveAccrualLine* _Val)
	{
		return _Val;
	}
	internal unsafe static ReimbursementLine* ForwardReimbursementLine(ReimbursementLine* _Val)
	{
		return _Val;
	}
	internal unsafe static SuperannuationLine* ForwardSuperannuationLine(SuperannuationLine* _Val)
	{
		return _Val;
	}
	internal unsafe static TaxLine* ForwardTaxLine(TaxLine* _Val)
	{
		return _Val;
	}
	internal unsafe static LeaveEarningsLine* ForwardLeaveEarningsLine(LeaveEarningsLine* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// The bool result is marshalled as a one-byte value. Two leave-earnings const iterators are
	/// equal when their single address words match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LeaveEarningsLineConstIteratorEquals(std._Vector_const_iterator_LeaveEarningsLine* iterator, std._Vector_const_iterator_LeaveEarningsLine* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}
	/// <summary>
	/// Moves on by one 100-byte LeaveEarningsLine and returns the same iterator, so calls can be
	/// chained. Nothing here checks the end address, so the caller must stop at end.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_LeaveEarningsLine* LeaveEarningsLineConstIteratorNext(std._Vector_const_iterator_LeaveEarningsLine* iterator)
	{
		*(int*)iterator += 100;
		return iterator;
	}
	/// <summary>
	/// Reads the element address from a non-const iterator. It is the same word that
	/// LeaveEarningsLineConstIteratorValue reads.
	/// </summary>
	internal unsafe static LeaveEarningsLine* LeaveEarningsLineIteratorValueAlt(std._Vector_iterator_LeaveEarningsLine* iterator)
	{
		return (LeaveEarningsLine*)(*(int*)iterator);
	}
	/// <summary>
	/// Stores _Parg as the position. _Pvector is not read, so the iterator keeps no link back to
	/// its vector.
	/// </summary>
	internal unsafe static std._Vector_iterator_LeaveEarningsLine* InitLeaveEarningsLineIterator(std._Vector_iterator_LeaveEarningsLine* iterator, LeaveEarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	/// <summary>
	/// Returns the address of the last word at offset 4, so a caller can move the one-past-last
	/// position by writing through it.
	/// </summary>
	internal unsafe static LeaveEarningsLine** LeaveEarningsLineLastSlot(std._Vector_alloc_LeaveEarningsLine* storage)
	{
		return (LeaveEarningsLine**)((byte*)storage + 4);
	}
	/// <summary>
	/// The first word sits at offset 0, so the storage address itself is the slot address.
	/// </summary>
	internal unsafe static LeaveEarningsLine** LeaveEarningsLineFirstSlot(std._Vector_alloc_LeaveEarningsLine* storage)
	{
		return (LeaveEarningsLine**)storage;
	}
	/// <summary>
	/// _Al is not read. All three words are zeroed, the same way InitEarningsLineVector resets an
	/// earnings vector.
	/// </summary>
	internal unsafe static std._Vector_alloc_LeaveEarningsLine* LeaveEarningsLineStorageInit(std._Vector_alloc_LeaveEarningsLine* storage, std.allocator_LeaveEarningsLine* _Al)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}
	/// <summary>
	/// The body is empty, so a call with any range changes nothing.
	/// </summary>
	internal unsafe static void LeaveEarningsLineOrphanRange(std.vector_LeaveEarningsLine* vector, LeaveEarningsLine* first, LeaveEarningsLine* last)
	{
	}
	/// <summary>
	/// True only when first &lt;= _Ptr &lt; last on unsigned addresses. Example: first 1000 and
	/// last 1300 (three lines) give true for 1200 and false for 1300, the end position.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LeaveEarningsLineVectorContains(std.vector_LeaveEarningsLine* vector, LeaveEarningsLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)vector + 4)) && (uint)(*(int*)vector) <= (uint)_Ptr;
	}
	/// <summary>
	/// Returns the allocator pointer it is given.
	/// </summary>
	internal unsafe static std.allocator_LeaveEarningsLine* LeaveEarningsLineAllocator(std.allocator_LeaveEarningsLine* allocator)
	{
		return allocator;
	}
	/// <summary>
	/// Compares the address words of two tax-line const iterators. The result crosses as a one-byte
	/// bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxLineConstIteratorEquals(std._Vector_const_iterator_TaxLine* iterator, std._Vector_const_iterator_TaxLine* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}
	/// <summary>
	/// Steps by 124 bytes, one TaxLine. Starting from 2000, three calls reach 2372, which is the
	/// end position of a three-line vector.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_TaxLine* TaxLineConstIteratorNext(std._Vector_const_iterator_TaxLine* iterator)
	{
		*(int*)iterator += 124;
		return iterator;
	}
	/// <summary>
	/// The iterator's word is the element address, so reading it needs no base or index.
	/// </summary>
	internal unsafe static TaxLine* TaxLineIteratorValueAlt(std._Vector_iterator_TaxLine* iterator)
	{
		return (TaxLine*)(*(int*)iterator);
	}
	/// <summary>
	/// _Pvector is ignored and only _Parg is stored.
	/// </summary>
	internal unsafe static std._Vector_iterator_TaxLine* InitTaxLineIterator(std._Vector_iterator_TaxLine* iterator, TaxLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	/// <summary>
	/// Offset 4 holds the one-past-last address for tax vectors as for every other line type here.
	/// </summary>
	internal unsafe static TaxLine** TaxLineLastSlot(std._Vector_alloc_TaxLine* storage)
	{
		return (TaxLine**)((byte*)storage + 4);
	}
	internal unsafe static TaxLine** TaxLineFirstSlot(std._Vector_alloc_TaxLine* storage)
	{
		return (TaxLine**)storage;
	}
	/// <summary>
	/// All three words are set to zero, so a new tax vector starts empty with zero capacity. _Al is
	/// ignored.
	/// </summary>
	internal unsafe static std._Vector_alloc_TaxLine* TaxLineStorageInit(std._Vector_alloc_TaxLine* storage, std.allocator_TaxLine* _Al)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}
	/// <summary>
	/// The body is empty, and the tax-line range is left as it is.
	/// </summary>
	internal unsafe static void TaxLineOrphanRange(std.vector_TaxLine* vector, TaxLine* first, TaxLine* last)
	{
	}
	/// <summary>
	/// Half-open address test, so the end position itself does not count as inside.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxLineVectorContains(std.vector_TaxLine* vector, TaxLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)vector + 4)) && (uint)(*(int*)vector) <= (uint)_Ptr;
	}
	internal unsafe static std.allocator_TaxLine* TaxLineAllocator(std.allocator_TaxLine* allocator)
	{
		return allocator;
	}
	/// <summary>
	/// Equality is decided by the single address word. Iterators are equal only when they point at
	/// the same superannuation line address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperannuationLineConstIteratorEquals(std._Vector_const_iterator_SuperannuationLine* iterator, std._Vector_const_iterator_SuperannuationLine* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}
	/// <summary>
	/// The step is 244 bytes. This is the SuperannuationLine size also used by
	/// SuperannuationLineCapacity and SuperannuationLineAllocate.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_SuperannuationLine* SuperannuationLineConstIteratorNext(std._Vector_const_iterator_SuperannuationLine* iterator)
	{
		*(int*)iterator += 244;
		return iterator;
	}
	internal unsafe static SuperannuationLine* SuperannuationLineIteratorValueAlt(std._Vector_iterator_SuperannuationLine* iterator)
	{
		return (SuperannuationLine*)(*(int*)iterator);
	}
	/// <summary>
	/// Only _Parg is stored; the container argument is not used.
	/// </summary>
	internal unsafe static std._Vector_iterator_SuperannuationLine* InitSuperannuationLineIterator(std._Vector_iterator_SuperannuationLine* iterator, SuperannuationLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	internal unsafe static SuperannuationLine** SuperannuationLineLastSlot(std._Vector_alloc_SuperannuationLine* storage)
	{
		return (SuperannuationLine**)((byte*)storage + 4);
	}
	internal unsafe static SuperannuationLine** SuperannuationLineFirstSlot(std._Vector_alloc_SuperannuationLine* storage)
	{
		return (SuperannuationLine**)storage;
	}
	/// <summary>
	/// Zeroes first, last and end, leaving an empty superannuation vector. The allocator argument
	/// is not read.
	/// </summary>
	internal unsafe static std._Vector_alloc_SuperannuationLine* SuperannuationLineStorageInit(std._Vector_alloc_SuperannuationLine* storage, std.allocator_SuperannuationLine* _Al)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}
	internal unsafe static void SuperannuationLineOrphanRange(std.vector_SuperannuationLine* vector, SuperannuationLine* first, SuperannuationLine* last)
	{
	}
	/// <summary>
	/// Example with 244-byte lines: first 4000 and last 4488 hold two lines, so 4244 is inside and
	/// 4488 is not.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperannuationLineVectorContains(std.vector_SuperannuationLine* vector, SuperannuationLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)vector + 4)) && (uint)(*(int*)vector) <= (uint)_Ptr;
	}
	internal unsafe static std.allocator_SuperannuationLine* SuperannuationLineAllocator(std.allocator_SuperannuationLine* allocator)
	{
		return allocator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReimbursementLineConstIteratorEquals(std._Vector_const_iterator_ReimbursementLine* iterator, std._Vector_const_iterator_ReimbursementLine* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}
	/// <summary>
	/// Steps by 124 bytes, one ReimbursementLine.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_ReimbursementLine* ReimbursementLineConstIteratorNext(std._Vector_const_iterator_ReimbursementLine* iterator)
	{
		*(int*)iterator += 124;
		return iterator;
	}
	internal unsafe static ReimbursementLine* ReimbursementLineIteratorValueAlt(std._Vector_iterator_ReimbursementLine* iterator)
	{
		return (ReimbursementLine*)(*(int*)iterator);
	}
	/// <summary>
	/// The vector argument is ignored, and the iterator holds just the address.
	/// </summary>
	internal unsafe static std._Vector_iterator_ReimbursementLine* InitReimbursementLineIterator(std._Vector_iterator_ReimbursementLine* iterator, ReimbursementLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	internal unsafe static ReimbursementLine** ReimbursementLineLastSlot(std._Vector_alloc_ReimbursementLine* storage)
	{
		return (ReimbursementLine**)((byte*)storage + 4);
	}
	internal unsafe static ReimbursementLine** ReimbursementLineFirstSlot(std._Vector_alloc_ReimbursementLine* storage)
	{
		return (ReimbursementLine**)storage;
	}
	/// <summary>
	/// Zeroes the three words of a reimbursement vector, with the allocator unused.
	/// </summary>
	internal unsafe static std._Vector_alloc_ReimbursementLine* ReimbursementLineStorageInit(std._Vector_alloc_ReimbursementLine* storage, std.allocator_ReimbursementLine* _Al)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}
	internal unsafe static void ReimbursementLineOrphanRange(std.vector_ReimbursementLine* vector, ReimbursementLine* first, ReimbursementLine* last)
	{
	}
	/// <summary>
	/// True for addresses from first up to, but not including, last. A zeroed vector rejects every
	/// pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReimbursementLineVectorContains(std.vector_ReimbursementLine* vector, ReimbursementLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)vector + 4)) && (uint)(*(int*)vector) <= (uint)_Ptr;
	}
	internal unsafe static std.allocator_ReimbursementLine* ReimbursementLineAllocator(std.allocator_ReimbursementLine* allocator)
	{
		return allocator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LeaveAccrualLineConstIteratorEquals(std._Vector_const_iterator_LeaveAccrualLine* iterator, std._Vector_const_iterator_LeaveAccrualLine* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}
	/// <summary>
	/// Steps by 100 bytes, one LeaveAccrualLine. This matches LeaveAccrualLineCapacity and
	/// LeaveAccrualLineAllocate.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_LeaveAccrualLine* LeaveAccrualLineConstIteratorNext(std._Vector_const_iterator_LeaveAccrualLine* iterator)
	{
		*(int*)iterator += 100;
		return iterator;
	}
	internal unsafe static LeaveAccrualLine* LeaveAccrualLineIteratorValueAlt(std._Vector_iterator_LeaveAccrualLine* iterator)
	{
		return (LeaveAccrualLine*)(*(int*)iterator);
	}
	/// <summary>
	/// _Pvector is not read.
	/// </summary>
	internal unsafe static std._Vector_iterator_LeaveAccrualLine* InitLeaveAccrualLineIterator(std._Vector_iterator_LeaveAccrualLine* iterator, LeaveAccrualLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	internal unsafe static LeaveAccrualLine** LeaveAccrualLineLastSlot(std._Vector_alloc_LeaveAccrualLine* storage)
	{
		return (LeaveAccrualLine**)((byte*)storage + 4);
	}
	internal unsafe static LeaveAccrualLine** LeaveAccrualLineFirstSlot(std._Vector_alloc_LeaveAccrualLine* storage)
	{
		return (LeaveAccrualLine**)storage;
	}
	/// <summary>
	/// An empty leave-accrual vector is three zero words. _Al plays no part.
	/// </summary>
	internal unsafe static std._Vector_alloc_LeaveAccrualLine* LeaveAccrualLineStorageInit(std._Vector_alloc_LeaveAccrualLine* storage, std.allocator_LeaveAccrualLine* _Al)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}
	internal unsafe static void LeaveAccrualLineOrphanRange(std.vector_LeaveAccrualLine* vector, LeaveAccrualLine* first, LeaveAccrualLine* last)
	{
	}
	/// <summary>
	/// The unsigned comparisons keep the test in address order over the half-open range [first,
	/// last).
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LeaveAccrualLineVectorContains(std.vector_LeaveAccrualLine* vector, LeaveAccrualLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)vector + 4)) && (uint)(*(int*)vector) <= (uint)_Ptr;
	}
	internal unsafe static std.allocator_LeaveAccrualLine* LeaveAccrualLineAllocator(std.allocator_LeaveAccrualLine* allocator)
	{
		return allocator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeductionLineConstIteratorEquals(std._Vector_const_iterator_DeductionLine* iterator, std._Vector_const_iterator_DeductionLine* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}
	/// <summary>
	/// Steps by 124 bytes, one DeductionLine.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_DeductionLine* DeductionLineConstIteratorNext(std._Vector_const_iterator_DeductionLine* iterator)
	{
		*(int*)iterator += 124;
		return iterator;
	}
	internal unsafe static DeductionLine* DeductionLineIteratorValueAlt(std._Vector_iterator_DeductionLine* iterator)
	{
		return (DeductionLine*)(*(int*)iterator);
	}
	/// <summary>
	/// Stores _Parg; _Pvector is ignored.
	/// </summary>
	internal unsafe static std._Vector_iterator_DeductionLine* InitDeductionLineIterator(std._Vector_iterator_DeductionLine* iterator, DeductionLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	internal unsafe static DeductionLine** DeductionLineLastSlot(std._Vector_alloc_DeductionLine* storage)
	{
		return (DeductionLine**)((byte*)storage + 4);
	}
	internal unsafe static DeductionLine** DeductionLineFirstSlot(std._Vector_alloc_DeductionLine* storage)
	{
		return (DeductionLine**)storage;
	}
	/// <summary>
	/// Zeroes first, last and end for a deduction vector.
	/// </summary>
	internal unsafe static std._Vector_alloc_DeductionLine* DeductionLineStorageInit(std._Vector_alloc_DeductionLine* storage, std.allocator_DeductionLine* _Al)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}
	internal unsafe static void DeductionLineOrphanRange(std.vector_DeductionLine* vector, DeductionLine* first, DeductionLine* last)
	{
	}
	/// <summary>
	/// Half-open range test. An empty vector, with first equal to last, contains nothing.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeductionLineVectorContains(std.vector_DeductionLine* vector, DeductionLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)vector + 4)) && (uint)(*(int*)vector) <= (uint)_Ptr;
	}
	internal unsafe static std.allocator_DeductionLine* DeductionLineAllocator(std.allocator_DeductionLine* allocator)
	{
		return allocator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimesheetEarningsLineConstIteratorEquals(std._Vector_const_iterator_TimesheetEarningsLine* iterator, std._Vector_const_iterator_TimesheetEarningsLine* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}
	/// <summary>
	/// Steps by 100 bytes, one TimesheetEarningsLine.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_TimesheetEarningsLine* TimesheetEarningsLineConstIteratorNext(std._Vector_const_iterator_TimesheetEarningsLine* iterator)
	{
		*(int*)iterator += 100;
		return iterator;
	}
	internal unsafe static TimesheetEarningsLine* TimesheetEarningsLineIteratorValueAlt(std._Vector_iterator_TimesheetEarningsLine* iterator)
	{
		return (TimesheetEarningsLine*)(*(int*)iterator);
	}
	internal unsafe static std._Vector_iterator_TimesheetEarningsLine* InitTimesheetEarningsLineIterator(std._Vector_iterator_TimesheetEarningsLine* iterator, TimesheetEarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	internal unsafe static TimesheetEarningsLine** TimesheetEarningsLineLastSlot(std._Vector_alloc_TimesheetEarningsLine* storage)
	{
		return (TimesheetEarningsLine**)((byte*)storage + 4);
	}
	internal unsafe static TimesheetEarningsLine** TimesheetEarningsLineFirstSlot(std._Vector_alloc_TimesheetEarningsLine* storage)
	{
		return (TimesheetEarningsLine**)storage;
	}
	/// <summary>
	/// Zeroes the three words; the allocator is not read.
	/// </summary>
	internal unsafe static std._Vector_alloc_TimesheetEarningsLine* TimesheetEarningsLineStorageInit(std._Vector_alloc_TimesheetEarningsLine* storage, std.allocator_TimesheetEarningsLine* _Al)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}
	internal unsafe static void TimesheetEarningsLineOrphanRange(std.vector_TimesheetEarningsLine* vector, TimesheetEarningsLine* first, TimesheetEarningsLine* last)
	{
	}
	/// <summary>
	/// Example with 100-byte lines: first 500 and last 800 hold three lines, so 700 is inside and
	/// 800 is not.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimesheetEarningsLineVectorContains(std.vector_TimesheetEarningsLine* vector, TimesheetEarningsLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)vector + 4)) && (uint)(*(int*)vector) <= (uint)_Ptr;
	}
	internal unsafe static std.allocator_TimesheetEarningsLine* TimesheetEarningsLineAllocator(std.allocator_TimesheetEarningsLine* allocator)
	{
		return allocator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EarningsLineConstIteratorEquals(std._Vector_const_iterator_EarningsLine* iterator, std._Vector_const_iterator_EarningsLine* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}
	/// <summary>
	/// Steps by 124 bytes, one EarningsLine. This matches the 124 divisor in EarningsLineVectorSize
	/// and the stride used in PushBackEarningsLine.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_EarningsLine* EarningsLineConstIteratorNext(std._Vector_const_iterator_EarningsLine* iterator)
	{
		*(int*)iterator += 124;
		return iterator;
	}
	internal unsafe static EarningsLine* EarningsLineIteratorValueAlt(std._Vector_iterator_EarningsLine* iterator)
	{
		return (EarningsLine*)(*(int*)iterator);
	}
	/// <summary>
	/// Only the element address is kept; _Pvector is not used.
	/// </summary>
	internal unsafe static std._Vector_iterator_EarningsLine* InitEarningsLineIterator(std._Vector_iterator_EarningsLine* iterator, EarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	internal unsafe static EarningsLine** EarningsLineLastSlot(std._Vector_alloc_EarningsLine* storage)
	{
		return (EarningsLine**)((byte*)storage + 4);
	}
	internal unsafe static EarningsLine** EarningsLineFirstSlot(std._Vector_alloc_EarningsLine* storage)
	{
		return (EarningsLine**)storage;
	}
	/// <summary>
	/// Zeroes the three words, like InitEarningsLineVector but on the storage type.
	/// </summary>
	internal unsafe static std._Vector_alloc_EarningsLine* EarningsLineStorageInit(std._Vector_alloc_EarningsLine* storage, std.allocator_EarningsLine* _Al)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}
	internal unsafe static void EarningsLineOrphanRange(std.vector_EarningsLine* vector, EarningsLine* first, EarningsLine* last)
	{
	}
	/// <summary>
	/// Uses the same half-open test that PushBackEarningsLine applies inline to choose its branch.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EarningsLineVectorContains(std.vector_EarningsLine* vector, EarningsLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)vector + 4)) && (uint)(*(int*)vector) <= (uint)_Ptr;
	}
	internal unsafe static std.allocator_EarningsLine* EarningsLineAllocator(std.allocator_EarningsLine* allocator)
	{
		return allocator;
	}
	/// <summary>
	/// The body is empty, so neither iterator is read or changed.
	/// </summary>
	internal unsafe static void LeaveEarningsLineConstIteratorCompat(std._Vector_const_iterator_LeaveEarningsLine* iterator, std._Vector_const_iterator_LeaveEarningsLine* other)
	{
	}
	/// <summary>
	/// Reads the element address held by a const iterator. It is a valid element only from begin up
	/// to, not including, end.
	/// </summary>
	internal unsafe static LeaveEarningsLine* LeaveEarningsLineConstIteratorValue(std._Vector_const_iterator_LeaveEarningsLine* iterator)
	{
		return (LeaveEarningsLine*)(*(int*)iterator);
	}
	/// <summary>
	/// Same as the non-const form: only _Parg is stored.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_LeaveEarningsLine* InitLeaveEarningsLineConstIterator(std._Vector_const_iterator_LeaveEarningsLine* iterator, LeaveEarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	/// <summary>
	/// Reinterprets the storage as its value part at the same address, since the first, last and
	/// end words begin at offset 0.
	/// </summary>
	internal unsafe static std._Vector_val_LeaveEarningsLine* LeaveEarningsLineStorageBase(std._Vector_alloc_LeaveEarningsLine* storage)
	{
		return (std._Vector_val_LeaveEarningsLine*)storage;
	}
	/// <summary>
	/// Proposes a new capacity of one and a half times the current one, and never less than _Count.
	/// Example: capacity 10 gives half 5 and grown 15, so _Count 12 returns 15 while _Count 20
	/// returns 20. Capacity 0 or 1 gives grown 0 or 1, so _Count decides.
	/// </summary>
	internal unsafe static uint LeaveEarningsLineGrowTo(std.vector_LeaveEarningsLine* vector, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 100);
		uint half = capacity >> 1;
		uint grown;
		// The test is written as limit - half < capacity so that half + capacity is never formed
		// past 42949672. In that case grown is 0 and the final choice returns _Count.
		if (42949672u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		return grown >= _Count ? grown : _Count;
	}
	/// <summary>
	/// Returns a fixed limit, the same value LeaveEarningsLineGrowTo compares against and
	/// LeaveEarningsLineAllocatorMaxSize returns. The vector is not read.
	/// </summary>
	internal unsafe static uint LeaveEarningsLineMaxSize(std.vector_LeaveEarningsLine* vector)
	{
		return 42949672u;
	}
	/// <summary>
	/// (end - last) / 100 gives the lines that can still be added before a reserve is needed.
	/// Example: first 0, last 300 and end 500 give 2.
	/// </summary>
	internal unsafe static uint LeaveEarningsLineUnusedCapacity(std.vector_LeaveEarningsLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)((byte*)vector + 4)) / 100);
	}
	/// <summary>
	/// Empty body; the two tax-line iterators are not compared.
	/// </summary>
	internal unsafe static void TaxLineConstIteratorCompat(std._Vector_const_iterator_TaxLine* iterator, std._Vector_const_iterator_TaxLine* other)
	{
	}
	/// <summary>
	/// Returns the tax-line address stored in the const iterator.
	/// </summary>
	internal unsafe static TaxLine* TaxLineConstIteratorValue(std._Vector_const_iterator_TaxLine* iterator)
	{
		return (TaxLine*)(*(int*)iterator);
	}
	internal unsafe static std._Vector_const_iterator_TaxLine* InitTaxLineConstIterator(std._Vector_const_iterator_TaxLine* iterator, TaxLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	/// <summary>
	/// Same-address reinterpretation: the value part starts at offset 0 of the storage.
	/// </summary>
	internal unsafe static std._Vector_val_TaxLine* TaxLineStorageBase(std._Vector_alloc_TaxLine* storage)
	{
		return (std._Vector_val_TaxLine*)storage;
	}
	/// <summary>
	/// This is the same rule as LeaveEarningsLineGrowTo, with 124-byte lines and a limit of 34636833.
	/// </summary>
	internal unsafe static uint TaxLineGrowTo(std.vector_TaxLine* vector, uint _Count)
	{
		// Example: end - first of 1240 bytes gives capacity 10, half 5 and grown 15, so any _Count
		// up to 15 returns 15.
		uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 124);
		uint half = capacity >> 1;
		uint grown;
		// Example: capacity 24000000 gives half 12000000. Since 34636833 - 12000000 is 22636833,
		// which is below capacity, grown is 0 and _Count is returned as it stands.
		if (34636833u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		return grown >= _Count ? grown : _Count;
	}
	internal unsafe static uint TaxLineMaxSize(std.vector_TaxLine* vector)
	{
		return 34636833u;
	}
	/// <summary>
	/// Example: last 0x3000 and end 0x3000 + 248 leave room for 2 tax lines.
	/// </summary>
	internal unsafe static uint TaxLineUnusedCapacity(std.vector_TaxLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)((byte*)vector + 4)) / 124);
	}
	/// <summary>
	/// No body; both iterators are left untouched.
	/// </summary>
	internal unsafe static void SuperannuationLineConstIteratorCompat(std._Vector_const_iterator_SuperannuationLine* iterator, std._Vector_const_iterator_SuperannuationLine* other)
	{
	}
	internal unsafe static SuperannuationLine* SuperannuationLineConstIteratorValue(std._Vector_const_iterator_SuperannuationLine* iterator)
	{
		return (SuperannuationLine*)(*(int*)iterator);
	}
	internal unsafe static std._Vector_const_iterator_SuperannuationLine* InitSuperannuationLineConstIterator(std._Vector_const_iterator_SuperannuationLine* iterator, SuperannuationLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	/// <summary>
	/// The storage and its value part share one address.
	/// </summary>
	internal unsafe static std._Vector_val_SuperannuationLine* SuperannuationLineStorageBase(std._Vector_alloc_SuperannuationLine* storage)
	{
		return (std._Vector_val_SuperannuationLine*)storage;
	}
	internal unsafe static uint SuperannuationLineGrowTo(std.vector_SuperannuationLine* vector, uint _Count)
	{
		// Capacity uses the 244-byte stride. Example: 2440 bytes gives 10, so grown is 15.
		uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 244);
		uint half = capacity >> 1;
		uint grown;
		// Guards the same sum as the other GrowTo methods, against the superannuation limit
		// 17602324, falling back to _Count when half + capacity would pass it.
		if (17602324u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		return grown >= _Count ? grown : _Count;
	}
	/// <summary>
	/// Fixed limit, equal to SuperannuationLineAllocatorMaxSize.
	/// </summary>
	internal unsafe static uint SuperannuationLineMaxSize(std.vector_SuperannuationLine* vector)
	{
		return 17602324u;
	}
	/// <summary>
	/// Free superannuation slots are (end - last) / 244. Example: 488 spare bytes give 2.
	/// </summary>
	internal unsafe static uint SuperannuationLineUnusedCapacity(std.vector_SuperannuationLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)((byte*)vector + 4)) / 244);
	}
	internal unsafe static void ReimbursementLineConstIteratorCompat(std._Vector_const_iterator_ReimbursementLine* iterator, std._Vector_const_iterator_ReimbursementLine* other)
	{
	}
	internal unsafe static ReimbursementLine* ReimbursementLineConstIteratorValue(std._Vector_const_iterator_ReimbursementLine* iterator)
	{
		return (ReimbursementLine*)(*(int*)iterator);
	}
	internal unsafe static std._Vector_const_iterator_ReimbursementLine* InitReimbursementLineConstIterator(std._Vector_const_iterator_ReimbursementLine* iterator, ReimbursementLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	internal unsafe static std._Vector_val_ReimbursementLine* ReimbursementLineStorageBase(std._Vector_alloc_ReimbursementLine* storage)
	{
		return (std._Vector_val_ReimbursementLine*)storage;
	}
	/// <summary>
	/// Same growth rule as for tax lines, because reimbursement lines are also 124 bytes. Example:
	/// capacity 4 gives half 2 and grown 6.
	/// </summary>
	internal unsafe static uint ReimbursementLineGrowTo(std.vector_ReimbursementLine* vector, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 124);
		uint half = capacity >> 1;
		uint grown;
		if (34636833u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		return grown >= _Count ? grown : _Count;
	}
	internal unsafe static uint ReimbursementLineMaxSize(std.vector_ReimbursementLine* vector)
	{
		return 34636833u;
	}
	/// <summary>
	/// Spare reimbursement slots are (end - last) / 124.
	/// </summary>
	internal unsafe static uint ReimbursementLineUnusedCapacity(std.vector_ReimbursementLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)((byte*)vector + 4)) / 124);
	}
	internal unsafe static void LeaveAccrualLineConstIteratorCompat(std._Vector_const_iterator_LeaveAccrualLine* iterator, std._Vector_const_iterator_LeaveAccrualLine* other)
	{
	}
	internal unsafe static LeaveAccrualLine* LeaveAccrualLineConstIteratorValue(std._Vector_const_iterator_LeaveAccrualLine* iterator)
	{
		return (LeaveAccrualLine*)(*(int*)iterator);
	}
	internal unsafe static std._Vector_const_iterator_LeaveAccrualLine* InitLeaveAccrualLineConstIterator(std._Vector_const_iterator_LeaveAccrualLine* iterator, LeaveAccrualLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	internal unsafe static std._Vector_val_LeaveAccrualLine* LeaveAccrualLineStorageBase(std._Vector_alloc_LeaveAccrualLine* storage)
	{
		return (std._Vector_val_LeaveAccrualLine*)storage;
	}
	/// <summary>
	/// Growth for 100-byte leave-accrual lines. Example: capacity 3 gives half 1 and grown 4, so
	/// _Count 5 returns 5.
	/// </summary>
	internal unsafe static uint LeaveAccrualLineGrowTo(std.vector_LeaveAccrualLine* vector, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 100);
		uint half = capacity >> 1;
		uint grown;
		if (42949672u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		return grown >= _Count ? grown : _Count;
	}
	internal unsafe static uint LeaveAccrualLineMaxSize(std.vector_LeaveAccrualLine* vector)
	{
		return 42949672u;
	}
	/// <summary>
	/// Spare leave-accrual slots are (end - last) / 100.
	/// </summary>
	internal unsafe static uint LeaveAccrualLineUnusedCapacity(std.vector_LeaveAccrualLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)((byte*)vector + 4)) / 100);
	}
	internal unsafe static void DeductionLineConstIteratorCompat(std._Vector_const_iterator_DeductionLine* iterator, std._Vector_const_iterator_DeductionLine* other)
	{
	}
	internal unsafe static DeductionLine* DeductionLineConstIteratorValue(std._Vector_const_iterator_DeductionLine* iterator)
	{
		return (DeductionLine*)(*(int*)iterator);
	}
	internal unsafe static std._Vector_const_iterator_DeductionLine* InitDeductionLineConstIterator(std._Vector_const_iterator_DeductionLine* iterator, DeductionLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	internal unsafe static std._Vector_val_DeductionLine* DeductionLineStorageBase(std._Vector_alloc_DeductionLine* storage)
	{
		return (std._Vector_val_DeductionLine*)storage;
	}
	/// <summary>
	/// Growth for 124-byte deduction lines. Once half + capacity would pass 34636833, _Count is
	/// returned instead.
	/// </summary>
	internal unsafe static uint DeductionLineGrowTo(std.vector_DeductionLine* vector, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 124);
		uint half = capacity >> 1;
		uint grown;
		if (34636833u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		return grown >= _Count ? grown : _Count;
	}
	internal unsafe static uint DeductionLineMaxSize(std.vector_DeductionLine* vector)
	{
		return 34636833u;
	}
	/// <summary>
	/// Spare deduction slots are (end - last) / 124.
	/// </summary>
	internal unsafe static uint DeductionLineUnusedCapacity(std.vector_DeductionLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)((byte*)vector + 4)) / 124);
	}
	internal unsafe static void TimesheetEarningsLineConstIteratorCompat(std._Vector_const_iterator_TimesheetEarningsLine* iterator, std._Vector_const_iterator_TimesheetEarningsLine* other)
	{
	}
	internal unsafe static TimesheetEarningsLine* TimesheetEarningsLineConstIteratorValue(std._Vector_const_iterator_TimesheetEarningsLine* iterator)
	{
		return (TimesheetEarningsLine*)(*(int*)iterator);
	}
	internal unsafe static std._Vector_const_iterator_TimesheetEarningsLine* InitTimesheetEarningsLineConstIterator(std._Vector_const_iterator_TimesheetEarningsLine* iterator, TimesheetEarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	internal unsafe static std._Vector_val_TimesheetEarningsLine* TimesheetEarningsLineStorageBase(std._Vector_alloc_TimesheetEarningsLine* storage)
	{
		return (std._Vector_val_TimesheetEarningsLine*)storage;
	}
	/// <summary>
	/// Growth for 100-byte timesheet earnings lines. Example: capacity 8 gives half 4 and grown 12.
	/// </summary>
	internal unsafe static uint TimesheetEarningsLineGrowTo(std.vector_TimesheetEarningsLine* vector, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 100);
		uint half = capacity >> 1;
		uint grown;
		if (42949672u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		return grown >= _Count ? grown : _Count;
	}
	internal unsafe static uint TimesheetEarningsLineMaxSize(std.vector_TimesheetEarningsLine* vector)
	{
		return 42949672u;
	}
	/// <summary>
	/// Spare timesheet earnings slots are (end - last) / 100.
	/// </summary>
	internal unsafe static uint TimesheetEarningsLineUnusedCapacity(std.vector_TimesheetEarningsLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)((byte*)vector + 4)) / 100);
	}
	internal unsafe static void EarningsLineConstIteratorCompat(std._Vector_const_iterator_EarningsLine* iterator, std._Vector_const_iterator_EarningsLine* other)
	{
	}
	internal unsafe static EarningsLine* EarningsLineConstIteratorValue(std._Vector_const_iterator_EarningsLine* iterator)
	{
		return (EarningsLine*)(*(int*)iterator);
	}
	internal unsafe static std._Vector_const_iterator_EarningsLine* InitEarningsLineConstIterator(std._Vector_const_iterator_EarningsLine* iterator, EarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}
	internal unsafe static std._Vector_val_EarningsLine* EarningsLineStorageBase(std._Vector_alloc_EarningsLine* storage)
	{
		return (std._Vector_val_EarningsLine*)storage;
	}
	/// <summary>
	/// Growth for earnings lines, which use the same 124-byte stride as PushBackEarningsLine.
	/// Example: capacity 2 gives half 1 and grown 3.
	/// </summary>
	internal unsafe static uint EarningsLineGrowTo(std.vector_EarningsLine* vector, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 124);
		uint half = capacity >> 1;
		uint grown;
		if (34636833u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		return grown >= _Count ? grown : _Count;
	}
	internal unsafe static uint EarningsLineMaxSize(std.vector_EarningsLine* vector)
	{
		return 34636833u;
	}
	/// <summary>
	/// Returns 0 exactly when last equals end. That is the same full condition PushBackEarningsLine
	/// checks before reserving.
	/// </summary>
	internal unsafe static uint EarningsLineUnusedCapacity(std.vector_EarningsLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)((byte*)vector + 4)) / 124);
	}
	/// <summary>
	/// The compressed pair and its value part share one address, so this is a plain pointer cast.
	/// </summary>
	internal unsafe static std._Vector_val_LeaveEarningsLine* LeaveEarningsLinePairValues(std._Compressed_pair_LeaveEarningsLine* pair)
	{
		return (std._Vector_val_LeaveEarningsLine*)pair;
	}
	/// <summary>
	/// This must match LeaveEarningsLineMaxSize, so the growth limit and the allocator limit agree.
	/// </summary>
	internal unsafe static uint LeaveEarningsLineAllocatorMaxSize(std._Wrap_alloc_LeaveEarningsLine* allocator, std._Nil nil)
	{
		return 42949672u;
	}
	/// <summary>
	/// Passes the count and the 100-byte line size to AllocateElements separately, so AllocateElements receives the
	/// multiplication inputs rather than a product computed here.
	/// </summary>
	internal unsafe static LeaveEarningsLine* LeaveEarningsLineAllocate(std._Wrap_alloc_LeaveEarningsLine* allocator, uint _Count)
	{
		return (LeaveEarningsLine*)AllocateElements(_Count, 100u, true);
	}
	/// <summary>
	/// Returns the address of the end-of-reserved-block word at offset 8. Capacity is measured from
	/// first up to the value held there.
	/// </summary>
	internal unsafe static LeaveEarningsLine** LeaveEarningsLineEndSlot(std._Vector_alloc_LeaveEarningsLine* storage)
	{
		return (LeaveEarningsLine**)((byte*)storage + 8);
	}
	/// <summary>
	/// Reinterprets the storage as its allocator wrapper at the same address.
	/// </summary>
	internal unsafe static std._Wrap_alloc_LeaveEarningsLine* LeaveEarningsLineStorageAllocator(std._Vector_alloc_LeaveEarningsLine* storage)
	{
		return (std._Wrap_alloc_LeaveEarningsLine*)storage;
	}
	/// <summary>
	/// Example: first 0x2000 and end 0x2000 + 700 give 7 leave earnings lines of 100 bytes.
	/// </summary>
	internal unsafe static uint LeaveEarningsLineCapacity(std.vector_LeaveEarningsLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 100);
	}
	internal unsafe static std._Vector_val_TaxLine* TaxLinePairValues(std._Compressed_pair_TaxLine* pair)
	{
		return (std._Vector_val_TaxLine*)pair;
	}
	/// <summary>
	/// Returns the same fixed limit as TaxLineMaxSize; neither argument is read.
	/// </summary>
	internal unsafe static uint TaxLineAllocatorMaxSize(std._Wrap_alloc_TaxLine* allocator, std._Nil nil)
	{
		return 34636833u;
	}
	/// <summary>
	/// The 124u here must match the step in TaxLineConstIteratorNext and the divisor in TaxLineCapacity.
	/// </summary>
	internal unsafe static TaxLine* TaxLineAllocate(std._Wrap_alloc_TaxLine* allocator, uint _Count)
	{
		return (TaxLine*)AllocateElements(_Count, 124u, true);
	}
	internal unsafe static TaxLine** TaxLineEndSlot(std._Vector_alloc_TaxLine* storage)
	{
		return (TaxLine**)((byte*)storage + 8);
	}
	internal unsafe static std._Wrap_alloc_TaxLine* TaxLineStorageAllocator(std._Vector_alloc_TaxLine* storage)
	{
		return (std._Wrap_alloc_TaxLine*)storage;
	}
	/// <summary>
	/// Example: 1240 bytes between first and end give 10 tax lines.
	/// </summary>
	internal unsafe static uint TaxLineCapacity(std.vector_TaxLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 124);
	}
	internal unsafe static std._Vector_val_SuperannuationLine* SuperannuationLinePairValues(std._Compressed_pair_SuperannuationLine* pair)
	{
		return (std._Vector_val_SuperannuationLine*)pair;
	}
	/// <summary>
	/// Matches SuperannuationLineMaxSize so both limits agree.
	/// </summary>
	internal unsafe static uint SuperannuationLineAllocatorMaxSize(std._Wrap_alloc_SuperannuationLine* allocator, std._Nil nil)
	{
		return 17602324u;
	}
	/// <summary>
	/// The 244u here must match SuperannuationLineConstIteratorNext and SuperannuationLineCapacity.
	/// </summary>
	internal unsafe static SuperannuationLine* SuperannuationLineAllocate(std._Wrap_alloc_SuperannuationLine* allocator, uint _Count)
	{
		return (SuperannuationLine*)AllocateElements(_Count, 244u, true);
	}
	internal unsafe static SuperannuationLine** SuperannuationLineEndSlot(std._Vector_alloc_SuperannuationLine* storage)
	{
		return (SuperannuationLine**)((byte*)storage + 8);
	}
	internal unsafe static std._Wrap_alloc_SuperannuationLine* SuperannuationLineStorageAllocator(std._Vector_alloc_SuperannuationLine* storage)
	{
		return (std._Wrap_alloc_SuperannuationLine*)storage;
	}
	/// <summary>
	/// Example: 976 bytes between first and end give 4 superannuation lines.
	/// </summary>
	internal unsafe static uint SuperannuationLineCapacity(std.vector_SuperannuationLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 244);
	}
	internal unsafe static std._Vector_val_ReimbursementLine* ReimbursementLinePairValues(std._Compressed_pair_ReimbursementLine* pair)
	{
		return (std._Vector_val_ReimbursementLine*)pair;
	}
	internal unsafe static uint ReimbursementLineAllocatorMaxSize(std._Wrap_alloc_ReimbursementLine* allocator, std._Nil nil)
	{
		return 34636833u;
	}
	/// <summary>
	/// Passes _Count and the 124-byte size to AllocateElements. This size must match the
	/// reimbursement stride in ReimbursementLineConstIteratorNext and ReimbursementLineCapacity.
	/// </summary>
	internal unsafe static ReimbursementLine* ReimbursementLineAllocate(std._Wrap_alloc_ReimbursementLine* allocator, uint _Count)
	{
		return (ReimbursementLine*)AllocateElements(_Count, 124u, true);
	}
	internal unsafe static ReimbursementLine** ReimbursementLineEndSlot(std._Vector_alloc_ReimbursementLine* storage)
	{
		return (ReimbursementLine**)((byte*)storage + 8);
	}
	internal unsafe static std._Wrap_alloc_ReimbursementLine* ReimbursementLineStorageAllocator(std._Vector_alloc_ReimbursementLine* storage)
	{
		return (std._Wrap_alloc_ReimbursementLine*)storage;
	}
	/// <summary>
	/// Example: 372 bytes between first and end give 3 reimbursement lines.
	/// </summary>
	internal unsafe static uint ReimbursementLineCapacity(std.vector_ReimbursementLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 124);
	}
	internal unsafe static std._Vector_val_LeaveAccrualLine* LeaveAccrualLinePairValues(std._Compressed_pair_LeaveAccrualLine* pair)
	{
		return (std._Vector_val_LeaveAccrualLine*)pair;
	}
	internal unsafe static uint LeaveAccrualLineAllocatorMaxSize(std._Wrap_alloc_LeaveAccrualLine* allocator, std._Nil nil)
	{
		return 42949672u;
	}
	/// <summary>
	/// Passes _Count and the 100-byte leave-accrual size to AllocateElements, the same size used
	/// for stepping and counting.
	/// </summary>
	internal unsafe static LeaveAccrualLine* LeaveAccrualLineAllocate(std._Wrap_alloc_LeaveAccrualLine* allocator, uint _Count)
	{
		return (LeaveAccrualLine*)AllocateElements(_Count, 100u, true);
	}
	internal unsafe static LeaveAccrualLine** LeaveAccrualLineEndSlot(std._Vector_alloc_LeaveAccrualLine* storage)
	{
		return (LeaveAccrualLine**)((byte*)storage + 8);
	}
	internal unsafe static std._Wrap_alloc_LeaveAccrualLine* LeaveAccrualLineStorageAllocator(std._Vector_alloc_LeaveAccrualLine* storage)
	{
		return (std._Wrap_alloc_LeaveAccrualLine*)storage;
	}
	/// <summary>
	/// Example: 500 bytes between first and end give 5 leave-accrual lines.
	/// </summary>
	internal unsafe static uint LeaveAccrualLineCapacity(std.vector_LeaveAccrualLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 100);
	}
	internal unsafe static std._Vector_val_DeductionLine* DeductionLinePairValues(std._Compressed_pair_DeductionLine* pair)
	{
		return (std._Vector_val_DeductionLine*)pair;
	}
	internal unsafe static uint DeductionLineAllocatorMaxSize(std._Wrap_alloc_DeductionLine* allocator, std._Nil nil)
	{
		return 34636833u;
	}
	/// <summary>
	/// Passes _Count and the 124-byte deduction size to AllocateElements.
	/// </summary>
	internal unsafe static DeductionLine* DeductionLineAllocate(std._Wrap_alloc_DeductionLine* allocator, uint _Count)
	{
		return (DeductionLine*)AllocateElements(_Count, 124u, true);
	}
	internal unsafe static DeductionLine** DeductionLineEndSlot(std._Vector_alloc_DeductionLine* storage)
	{
		return (DeductionLine**)((byte*)storage + 8);
	}
	internal unsafe static std._Wrap_alloc_DeductionLine* DeductionLineStorageAllocator(std._Vector_alloc_DeductionLine* storage)
	{
		return (std._Wrap_alloc_DeductionLine*)storage;
	}
	/// <summary>
	/// Example: 620 bytes between first and end give 5 deduction lines.
	/// </summary>
	internal unsafe static uint DeductionLineCapacity(std.vector_DeductionLine* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 124);
	}
	internal unsafe static std._Vector_val_TimesheetEarningsLine* TimesheetEarningsLinePairValues(std._Compressed_pair_TimesheetEarningsLine* pair)
	{
		return (std._Vector_val_TimesheetEarningsLine*)pair;
	}
	/// <summary>
	/// Returns the same fixed limit as TimesheetEarningsLineMaxSize and
	/// TimesheetEarningsLineGrowTo. The allocator and nil arguments are not read.
	/// </summary>
	internal unsafe static uint TimesheetEarningsLineAllocatorMaxSize(std._Wrap_alloc_TimesheetEarningsLine* allocator, std._Nil nil)
	{
		return 42949672u;
	}
}
