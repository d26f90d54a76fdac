/*
 * Growable lists are kept in raw 32-bit memory for strings and for TrackingOption (100 bytes),
 * XeroObject (28), LinkedTransaction (244), PayStub (400) and PaySchedule (148) elements. Each
 * list is three words: first at 0, last at 4 and end of storage at 8. An append tests whether the
 * list is full (last equals end) and, if so, calls a Reserve routine, then builds the new element
 * in the raw slot at last. A Reserve routine allocates a larger block, moves the elements across,
 * destroys and frees the old ones, and only then rewrites the three words. Strings are 24-byte
 * records with the length at offset 16 and the capacity at 20; the text sits inline below capacity
 * 16 and behind a pointer at offset 0 otherwise. Small accessors read flags, fields and the slots
 * of a manager record, and two wrap the C runtime time calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;

internal partial class Module1
{
	/// <summary>
	/// _Reserve for the string list: when fewer than _Count slots are free, the strings move into a
	/// block grown by half (at least to size + _Count), and the old block is freed by its capacity.
	/// </summary>
	internal unsafe static void ReserveStringVector(vector_string *vector, uint _Count)
	{
		// Free slots are (end - last) / 24, since each string takes 24 bytes. When there is room
		// for _Count more, nothing is allocated and element addresses stay valid.
		if ((uint)(*(int*)((IntPtr)vector + 8) - *(int*)((IntPtr)vector + 4)) / 24U >= _Count)
		{
			return;
		}
		// _Size is (last - first) / 24, taken before any header word changes, because the new last
		// is placed _Size elements into the new block.
		uint _Size = (uint)(*(int*)((IntPtr)vector + 4) - *(int*)vector) / 24U;
		// The check subtracts from the limit, so _Size + _Count is never formed when it could pass
		// the limit and wrap around in 32 bits.
		if (178956970U - _Size < _Count)
		{
			throw new InvalidOperationException("vector<T> too long");
		}
		uint _Oldcap = (uint)(*(int*)((IntPtr)vector + 8) - *(int*)vector) / 24U;
		// Capacity grows by half of itself: 4 becomes 6, and 1 stays 1 because 1 / 2 is 0. If
		// adding the half would pass the limit, 0 is used, so the check below falls back to
		// exactly _Size + _Count.
		uint _Newcap = (178956970U - _Oldcap / 2U < _Oldcap) ? 0U : _Oldcap + _Oldcap / 2U;
		// Example: capacity 1, size 1 and _Count 1 give a grown size of 1, which is below 2, so
		// _Newcap becomes 2. An empty list with capacity 0 likewise gets exactly _Size + _Count.
		if (_Newcap < _Size + _Count)
		{
			_Newcap = _Size + _Count;
		}
		basic_string *_Ptr = (basic_string*)Module1.AllocateElements(_Newcap, 24U, true);
		try
		{
			// The strings move into the new block before the header is touched. If a move throws,
			// the list still points at its old block, and only the new block needs freeing.
			Module1.UninitializedMoveStringRange((basic_string*)(*(int*)vector), (basic_string*)(*(int*)((IntPtr)vector + 4)), _Ptr, (_Wrap_alloc_string*)vector);
		}
		catch
		{
			Module1.DeallocateElements(_Ptr, _Newcap, 24U);
			throw;
		}
		// The old block is found through the header words, which are not yet updated, so this loop
		// runs over the old [first, last) range.
		basic_string *ptr = (basic_string*)(*(int*)vector);
		if (ptr != null)
		{
			for (basic_string *ptr2 = ptr; ptr2 != (basic_string*)(*(int*)((IntPtr)vector + 4)); ptr2 = (basic_string*)((IntPtr)ptr2 + 24))
			{
				// Each old string is released after its contents were moved out. Then the block is
				// freed with _Oldcap, the element count it was allocated with.
				StringTidy(ptr2, true, 0U);
			}
			Module1.DeallocateElements(ptr, _Oldcap, 24U);
		}
		*(int*)((IntPtr)vector + 8) = (int)_Ptr + (int)(_Newcap * 24U);
		*(int*)((IntPtr)vector + 4) = (int)_Ptr + (int)(_Size * 24U);
		*(int*)vector = (int)_Ptr;
	}

	/// <summary>
	/// This copy-constructs the string at _Ptr from value. A null _Ptr is allowed and does nothing.
	/// </summary>
	internal unsafe static void ConstructStringViaAllocator(allocator_string *allocator, basic_string *_Ptr, basic_string *value)
	{
		// ptr keeps the slot address for the placement delete in the finally block.
		basic_string *ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)((IntPtr)_Ptr + 16) = 0;
				*(int*)((IntPtr)_Ptr + 20) = 0;
				// The words at 16 and 20 are zeroed before StringTidy, so StringTidy never acts on what the
				// memory held before.
				StringTidy(_Ptr, false, 0U);
				// The copy starts at offset 0 with a count of uint.MaxValue, the same whole-string
				// arguments the four-argument StringReplace passes for _Right.
				StringAssign(_Ptr, value, 0U, uint.MaxValue);
				flag = true;
			}
		}
		finally
		{
			// flag is still false only when StringTidy or StringAssign threw, and then the slot goes to the
			// placement delete, which frees nothing.
			if (!flag)
			{
				Module1.delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// This adapter supplies the fixed trailing arguments of UninitializedMoveStrings, zero and the
	/// non-scalar tag. ReserveStringVector calls it.
	/// </summary>
	internal unsafe static basic_string *UninitializedMoveStringRange(basic_string *_First, basic_string *_Last, basic_string *_Dest, _Wrap_alloc_string *_Al)
	{
		return Module1.UninitializedMoveStrings(_First, _Last, _Dest, _Al, 0, default(_Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static basic_string *NullString(basic_string *pointer)
	{
		return null;
	}

	/// <summary>
	/// Moves the strings of [_First, _Last) into raw storage at _Dest as StringMoveConstruct does; if one throws,
	/// the strings built so far are destroyed and the exception goes on.
	/// </summary>
	internal unsafe static basic_string *UninitializedMoveStrings(basic_string *_First, basic_string *_Last, basic_string *_Dest, _Wrap_alloc_string *_Al, uint zero, _Nonscalar_ptr_iterator_tag tag)
	{
		// _Next remembers where construction began, so the catch block can destroy exactly the
		// strings built in [start, _Dest).
		basic_string *_Next = _Dest;
		try
		{
			for (; _First != _Last; _First = (basic_string*)((IntPtr)_First + 24))
			{
				// _Dest advances only after a string has been built, so when a move throws, _Dest
				// marks the first unbuilt slot.
				StringMoveConstruct(_Dest, _First);
				_Dest = (basic_string*)((IntPtr)_Dest + 24);
			}
		}
		catch
		{
			// Example: if the third move throws, _Dest is start + 48, and the strings at start and
			// start + 24 are released before the exception is rethrown.
			for (; _Next != _Dest; _Next = (basic_string*)((IntPtr)_Next + 24))
			{
				StringTidy(_Next, true, 0U);
			}
			throw;
		}
		// The result is one past the last built string, for example start + 72 after three
		// strings.
		return _Dest;
	}

	/// <summary>
	/// This follows the same build order as ConstructStringViaAllocator, but StringMoveFrom takes
	/// value's contents instead of copying them. A null _Ptr skips all work and needs no cleanup
	/// step.
	/// </summary>
	internal unsafe static void ConstructStringMove(_Wrap_alloc_string *allocator, basic_string *_Ptr, basic_string *value)
	{
		if (_Ptr != null)
		{
			*(int*)((IntPtr)_Ptr + 16) = 0;
			*(int*)((IntPtr)_Ptr + 20) = 0;
			StringTidy(_Ptr, false, 0U);
			StringMoveFrom(_Ptr, value);
		}
	}

	/// <summary>
	/// The body is identical to ConstructStringMove. Only the allocator parameter's type differs,
	/// and the allocator is never read.
	/// </summary>
	internal unsafe static void ConstructStringMoveWithAllocator(allocator_string *_Al, basic_string *_Ptr, basic_string *value)
	{
		if (_Ptr != null)
		{
			*(int*)((IntPtr)_Ptr + 16) = 0;
			*(int*)((IntPtr)_Ptr + 20) = 0;
			StringTidy(_Ptr, false, 0U);
			StringMoveFrom(_Ptr, value);
		}
	}

	/// <summary>
	/// The body is the same as ConstructStringMoveWithAllocator, and the allocator is not read.
	/// </summary>
	internal unsafe static void ConstructStringMoveViaAllocator(allocator_string *allocator, basic_string *_Ptr, basic_string *value)
	{
		if (_Ptr != null)
		{
			*(int*)((IntPtr)_Ptr + 16) = 0;
			*(int*)((IntPtr)_Ptr + 20) = 0;
			StringTidy(_Ptr, false, 0U);
			StringMoveFrom(_Ptr, value);
		}
	}

	/// <summary>
	/// These are fixed answers for any TrackingCategory: the default flag is false and the enabled
	/// flag is true, and neither reads the pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TrackingCategoryDefaultFlag(TrackingCategory *trackingCategory)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TrackingCategoryEnabledFlag(TrackingCategory *trackingCategory)
	{
		return true;
	}

	/// <summary>
	/// This is the only check here that reads the category. It is true when the 32-bit word at
	/// offset 68 is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TrackingCategoryHasRequiredFields(TrackingCategory *trackingCategory)
	{
		return ((*(int*)((IntPtr)trackingCategory + 68) != 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// An iterator is a single pointer word, so two iterators differ exactly when they hold
	/// different addresses. No check is made that both belong to the same list.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TrackingOptionConstIteratorDiffers(_Vector_const_iterator_TrackingOption *iterator, _Vector_const_iterator_TrackingOption *_Right)
	{
		return ((*(int*)iterator != *(int*)_Right) ? 1 : 0) != 0;
	}

	/// <summary>
	/// This steps the iterator by one 100-byte TrackingOption. It must match the element stride
	/// used in PushBackTrackingOption.
	/// </summary>
	internal unsafe static _Vector_iterator_TrackingOption* TrackingOptionIteratorNext(_Vector_iterator_TrackingOption *iterator)
	{
		*(int*)iterator += 100;
		return iterator;
	}

	/// <summary>
	/// This returns the element address held by the iterator with no bounds check. The end iterator
	/// yields the slot just past the last element.
	/// </summary>
	internal unsafe static TrackingOption *TrackingOptionIteratorValue(_Vector_iterator_TrackingOption *iterator)
	{
		return (TrackingOption*)(*(int*)iterator);
	}

	internal unsafe static void PushBackTrackingOption(vector_TrackingOption *vector, TrackingOption *_Val)
	{
		// When _Val lies outside [first, last), growth cannot move it, so it is read directly. The
		// test is TrackingOptionVectorContains negated.
		if (_Val >= (TrackingOption*)(*(int*)((IntPtr)vector + 4)) || (TrackingOption*)(*(int*)vector) > _Val)
		{
			// The list is full when last equals end of storage. In that case one slot is reserved,
			// which may move every element to a new block.
			if (*(int*)((IntPtr)vector + 4) == *(int*)((IntPtr)vector + 8))
			{
				Module1.ReserveTrackingOptionVector(vector, 1U);
			}
			// The new option is built in the raw slot at last, which lies inside the current block
			// once any growth is done.
			TrackingOption *ptr = (TrackingOption*)(*(int*)((IntPtr)vector + 4));
			TrackingOption *ptr3;
			TrackingOption *ptr2 = ptr3 = ptr;
			bool flag = false;
			try
			{
				if (ptr == null)
				{
					flag = true;
				}
				else
				{
					// If the copy throws, the exception leaves before last is advanced, so the
					// list size does not change.
					CopyConstructTrackingOption(ptr, _Val);
					flag = true;
				}
			}
			finally
			{
				// If CopyConstructTrackingOption throws, flag stays false and the slot goes to the placement delete, which
				// frees nothing; when it succeeds delete is not called.
				if (!flag)
				{
					Module1.delete(ptr3, ptr2);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 100;
			return;
		}
		// The value may lie inside this list, and ReserveTrackingOptionVector can move the storage, so only its index is
		// kept across the growth. Example: _Val at first + 300 gives index 3, and the copy is then
		// taken from the new first + 300.
		long num = (uint)((int)_Val - *(int*)vector) / 100U;
		if (*(int*)((IntPtr)vector + 4) == *(int*)((IntPtr)vector + 8))
		{
			Module1.ReserveTrackingOptionVector(vector, 1U);
		}
		TrackingOption *target = (TrackingOption*)(num * 100L + *(int*)vector);
		TrackingOption *ptr4 = (TrackingOption*)(*(int*)((IntPtr)vector + 4));
		TrackingOption *ptr6;
		TrackingOption *intPtr = ptr6 = ptr4;
		bool flag2 = false;
		try
		{
			if (ptr4 == null)
			{
				flag2 = true;
			}
			else
			{
				// The source is an existing element at target, while the new slot is at last. The
				// two cannot overlap, because last lies past every existing element.
				CopyConstructTrackingOption(ptr4, target);
				flag2 = true;
			}
		}
		finally
		{
			if (!flag2)
			{
				Module1.delete(intPtr, ptr6);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 100;
	}

	/// <summary>
	/// The end iterator holds the last pointer, one slot past the final element. Begin below holds
	/// first; for an empty list the two are equal.
	/// </summary>
	internal unsafe static _Vector_iterator_TrackingOption *TrackingOptionVectorEnd(vector_TrackingOption *vector, _Vector_iterator_TrackingOption *result)
	{
		*(int*)result = *(int*)((IntPtr)vector + 4);
		return result;
	}

	internal unsafe static _Vector_iterator_TrackingOption *TrackingOptionVectorBegin(vector_TrackingOption *vector, _Vector_iterator_TrackingOption *result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	/// <summary>
	/// Copy-constructs a TrackingOption into raw storage: the word at 0, then the strings at 4, 28,
	/// 52 and 76.
	/// </summary>
	internal unsafe static void CopyConstructTrackingOption(TrackingOption *target, TrackingOption *source)
	{
		CopyConstructRecord((byte*)target, (byte*)source, 100);
	}

	/// <summary>
	/// Move-constructs a TrackingOption into raw storage at target: each string is taken over as in ConstructStringMove, and
	/// source is left with empty strings.
	/// </summary>
	internal unsafe static void MoveConstructTrackingOption(TrackingOption *target, TrackingOption *source)
	{
		MoveConstructRecord((byte*)target, (byte*)source, 100);
	}

	/// <summary>
	/// This is the move form of PushBackTrackingOption. MoveConstructTrackingOption takes the
	/// source's strings, so afterwards _Val is left as that routine leaves a source.
	/// </summary>
	internal unsafe static void PushBackTrackingOptionMove(vector_TrackingOption *vector, TrackingOption *_Val)
	{
		if (_Val < (TrackingOption*)(*(int*)((IntPtr)vector + 4)) && (TrackingOption*)(*(int*)vector) <= _Val)
		{
			// As in PushBackTrackingOption, the index is taken before ReserveTrackingOptionVector can move the storage, so an element of this
			// list can be appended to itself.
			int num = (int)((uint)((int)_Val - *(int*)vector) / 100U);
			if (*(int*)((IntPtr)vector + 4) == *(int*)((IntPtr)vector + 8))
			{
				Module1.ReserveTrackingOptionVector(vector, 1U);
			}
			TrackingOption *ptr = (TrackingOption*)(*(int*)((IntPtr)vector + 4));
			if (ptr != null)
			{
				// The saved index is applied to the current first. For example, index 1 maps to
				// first + 100 in whichever block the list now uses.
				MoveConstructTrackingOption(ptr, (TrackingOption*)(num * 100 + *(int*)vector));
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 100;
			return;
		}
		if (*(int*)((IntPtr)vector + 4) == *(int*)((IntPtr)vector + 8))
		{
			Module1.ReserveTrackingOptionVector(vector, 1U);
		}
		TrackingOption *ptr2 = (TrackingOption*)(*(int*)((IntPtr)vector + 4));
		if (ptr2 != null)
		{
			// A source outside the list cannot move during growth, so _Val is used as given.
			MoveConstructTrackingOption(ptr2, _Val);
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 100;
	}

	/// <summary>
	/// Three zero pointers make an empty list with no storage, which TidyTrackingOptionVector and the growth path treat
	/// as unallocated.
	/// </summary>
	internal unsafe static vector_TrackingOption *InitTrackingOptionVector(vector_TrackingOption *vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static TrackingOption *ForwardTrackingOptionAlt(TrackingOption *_Val)
	{
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TrackingOptionConstIteratorEquals(_Vector_const_iterator_TrackingOption *iterator, _Vector_const_iterator_TrackingOption *_Right)
	{
		return ((*(int*)iterator == *(int*)_Right) ? 1 : 0) != 0;
	}

	internal unsafe static _Vector_const_iterator_TrackingOption *TrackingOptionConstIteratorNext(_Vector_const_iterator_TrackingOption *iterator)
	{
		*(int*)iterator += 100;
		return iterator;
	}

	internal unsafe static TrackingOption *TrackingOptionIteratorValueAlt(_Vector_iterator_TrackingOption *iterator)
	{
		return (TrackingOption*)(*(int*)iterator);
	}

	/// <summary>
	/// Only the element pointer is stored. _Pvector is accepted and ignored, so the iterator holds
	/// no link to its list.
	/// </summary>
	internal unsafe static _Vector_iterator_TrackingOption *InitTrackingOptionIterator(_Vector_iterator_TrackingOption *iterator, TrackingOption *_Parg, _Container_base0 *_Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	/// <summary>
	/// Zeroing first, last and end gives an empty list with no block, the same state
	/// InitTrackingOptionVector produces.
	/// </summary>
	internal unsafe static _Vector_alloc_TrackingOption *InitTrackingOptionPair(_Vector_alloc_TrackingOption *storage, allocator_TrackingOption *_Al)
	{
		*(int*)storage = 0;
		*(int*)((IntPtr)storage + 4) = 0;
		*(int*)((IntPtr)storage + 8) = 0;
		return storage;
	}

	internal unsafe static void OrphanTrackingOptionRange(vector_TrackingOption *vector, TrackingOption *first, TrackingOption *last)
	{
	}

	/// <summary>
	/// _Reserve: when fewer than _Count slots are free (TrackingOptionVectorUnusedCapacity), the options move through TrackingOptionVectorUninitializedMove into a
	/// block of GrowTrackingOptionCapacity's size, and the old ones are destroyed and their block freed by its capacity.
	/// </summary>
	internal unsafe static void ReserveTrackingOptionVector(vector_TrackingOption *vector, uint _Count)
	{
		// TrackingOptionVectorUnusedCapacity gives (end - last) / 100. When there is enough room,
		// nothing is allocated and no element moves.
		if (Module1.TrackingOptionVectorUnusedCapacity(vector) >= _Count)
		{
			return;
		}
		uint _Size = Module1.TrackingOptionVectorSize(vector);
		// This is the same subtraction-form limit check as in ReserveStringVector, using the limit
		// for 100-byte elements.
		if (42949672U - _Size < _Count)
		{
			throw new InvalidOperationException("vector<T> too long");
		}
		// GrowTrackingOptionCapacity returns the larger of one and a half times the current
		// capacity and _Size + _Count.
		uint _Newcap = Module1.GrowTrackingOptionCapacity(vector, _Size + _Count);
		TrackingOption *_Ptr = Module1.AllocateTrackingOptions((_Wrap_alloc_TrackingOption*)vector, _Newcap);
		try
		{
			// The range passed in is the old [first, last), read from the header before that
			// header is rewritten.
			Module1.TrackingOptionVectorUninitializedMove(vector, (TrackingOption*)(*(int*)vector), (TrackingOption*)(*(int*)((IntPtr)vector + 4)), _Ptr);
		}
		catch
		{
			Module1.DeallocateTrackingOptions((_Wrap_alloc_TrackingOption*)vector, _Ptr, _Newcap);
			throw;
		}
		TrackingOption *ptr = (TrackingOption*)(*(int*)vector);
		if (ptr != null)
		{
			Module1.DestroyTrackingOptionsInVector(vector, ptr, (TrackingOption*)(*(int*)((IntPtr)vector + 4)));
			// TrackingOptionVectorCapacity still reads the old first and end, because the header
			// is rewritten only after this call. Moving the three stores above this line would
			// free the block with the new block's count.
			Module1.DeallocateTrackingOptions((_Wrap_alloc_TrackingOption*)vector, ptr, Module1.TrackingOptionVectorCapacity(vector));
		}
		*(int*)((IntPtr)vector + 8) = (int)_Ptr + (int)(_Newcap * 100U);
		*(int*)((IntPtr)vector + 4) = (int)_Ptr + (int)(_Size * 100U);
		*(int*)vector = (int)_Ptr;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TrackingOptionVectorContains(vector_TrackingOption *vector, TrackingOption *_Ptr)
	{
		// This is a half-open test, first <= _Ptr < last. The slot at last counts as outside, and
		// an empty list, where first equals last, contains nothing.
		return ((_Ptr < (TrackingOption*)(*(int*)((IntPtr)vector + 4)) && (TrackingOption*)(*(int*)vector) <= _Ptr) ? 1 : 0) != 0;
	}

	internal unsafe static allocator_TrackingOption *InitTrackingOptionAllocator(allocator_TrackingOption *allocator)
	{
		return allocator;
	}

	internal unsafe static void TrackingOptionConstIteratorCompat(_Vector_const_iterator_TrackingOption *iterator, _Vector_const_iterator_TrackingOption *other)
	{
	}

	internal unsafe static TrackingOption *TrackingOptionConstIteratorValue(_Vector_const_iterator_TrackingOption *iterator)
	{
		return (TrackingOption*)(*(int*)iterator);
	}

	internal unsafe static uint GrowTrackingOptionCapacity(vector_TrackingOption *vector, uint _Count)
	{
		// Capacity is (end - first) / 100 and half is capacity / 2. For example, 1000 bytes give
		// capacity 10 and half 5.
		ulong half = ((ulong)((long)(*(int*)((IntPtr)vector + 8) - *(int*)vector)) / (ulong)((long)100)) >> 1;
		uint grown;
		// If capacity plus half would pass the limit, grown becomes 0, and the result is then
		// _Count.
		if (42949672UL - half < ((ulong)((long)(*(int*)((IntPtr)vector + 8) - *(int*)vector)) / (ulong)((long)100)))
		{
			grown = 0U;
		}
		else
		{
			grown = (uint)(half + ((ulong)((long)(*(int*)((IntPtr)vector + 8) - *(int*)vector)) / (ulong)((long)100)));
		}
		// Example: capacity 10 grows to 15. With _Count 12 the result is 15; with _Count 20 it is
		// 20.
		if (grown >= _Count)
		{
			return grown;
		}
		return _Count;
	}

	internal unsafe static uint TrackingOptionVectorUnusedCapacity(vector_TrackingOption *vector)
	{
		// This counts the free slots between last and end in 100-byte elements. It is 0 for a list
		// with no block, since all three words are 0.
		return (uint)((*(int*)((IntPtr)vector + 8) - *(int*)((IntPtr)vector + 4)) / 100);
	}

	internal unsafe static TrackingOption *TrackingOptionMoveValueAlt(TrackingOption *_Val)
	{
		return _Val;
	}

	internal unsafe static TrackingOption *TrackingOptionForwardArg(TrackingOption *_Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// This wrapper and the two below with other allocator types all skip a null slot and otherwise
	/// forward to MoveConstructTrackingOption.
	/// </summary>
	internal unsafe static void ConstructTrackingOptionMove(_Wrap_alloc_TrackingOption *allocator, TrackingOption *_Ptr, TrackingOption *value)
	{
		if (_Ptr != null)
		{
			MoveConstructTrackingOption(_Ptr, value);
		}
	}

	internal unsafe static _Compressed_pair_TrackingOption *InitTrackingOptionVectorPair(_Compressed_pair_TrackingOption *pair, _One_then_variadic_args_t tag, allocator_TrackingOption *_Val1)
	{
		*(int*)pair = 0;
		*(int*)((IntPtr)pair + 4) = 0;
		*(int*)((IntPtr)pair + 8) = 0;
		return pair;
	}

	/// <summary>
	/// ReserveTrackingOptionVector calls this. The list header is passed, through a cast, as the
	/// wrapped allocator.
	/// </summary>
	internal unsafe static TrackingOption *TrackingOptionVectorUninitializedMove(vector_TrackingOption *vector, TrackingOption *_First, TrackingOption *_Last, TrackingOption *_Ptr)
	{
		return Module1.UninitializedMoveTrackingOptions(_First, _Last, _Ptr, (_Wrap_alloc_TrackingOption*)vector, 0, default(_Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static TrackingOption *TrackingOptionUnfancyAlt(TrackingOption *_Val, false_type tag)
	{
		return _Val;
	}

	internal unsafe static void ConstructTrackingOptionMoveWithAllocator(allocator_TrackingOption *_Al, TrackingOption *_Ptr, TrackingOption *value)
	{
		if (_Ptr != null)
		{
			MoveConstructTrackingOption(_Ptr, value);
		}
	}

	internal unsafe static allocator_TrackingOption *ForwardTrackingOptionAllocator(allocator_TrackingOption *_Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// This does the same forwarding as TrackingOptionVectorUninitializedMove, but takes the
	/// allocator explicitly; the overload below is identical.
	/// </summary>
	internal unsafe static TrackingOption *UninitializedMoveTrackingOptionRange(TrackingOption *_First, TrackingOption *_Last, TrackingOption *_Dest, _Wrap_alloc_TrackingOption *_Al)
	{
		return Module1.UninitializedMoveTrackingOptions(_First, _Last, _Dest, _Al, 0, default(_Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static void ConstructTrackingOptionMoveViaAllocator(allocator_TrackingOption *allocator, TrackingOption *_Ptr, TrackingOption *value)
	{
		if (_Ptr != null)
		{
			MoveConstructTrackingOption(_Ptr, value);
		}
	}

	internal unsafe static TrackingOption *UninitializedMoveTrackingOptionRangeAlt(TrackingOption *_First, TrackingOption *_Last, TrackingOption *_Dest, _Wrap_alloc_TrackingOption *_Al)
	{
		return Module1.UninitializedMoveTrackingOptions(_First, _Last, _Dest, _Al, 0, default(_Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static TrackingOption *NullTrackingOption(TrackingOption *pointer)
	{
		return null;
	}

	/// <summary>
	/// Moves the options of [_First, _Last) into raw storage at _Dest through MoveConstructTrackingOption; if one throws,
	/// the options built so far are destroyed and the exception goes on.
	/// </summary>
	internal unsafe static TrackingOption *UninitializedMoveTrackingOptions(TrackingOption *_First, TrackingOption *_Last, TrackingOption *_Dest, _Wrap_alloc_TrackingOption *_Al, uint zero, _Nonscalar_ptr_iterator_tag tag)
	{
		// As in UninitializedMoveStrings, _Next marks the start, so a failure destroys only the
		// options already built at _Dest.
		TrackingOption *_Next = _Dest;
		try
		{
			for (; _First != _Last; _First = (TrackingOption*)((IntPtr)_First + 100))
			{
				MoveConstructTrackingOption(_Dest, _First);
				_Dest = (TrackingOption*)((IntPtr)_Dest + 100);
			}
		}
		catch
		{
			for (; _Next != _Dest; _Next = (TrackingOption*)((IntPtr)_Next + 100))
			{
				// DestroyTrackingOption releases one built option, and this loop covers [start,
				// _Dest) in 100-byte steps.
				Module1.DestroyTrackingOption(_Next);
			}
			throw;
		}
		return _Dest;
	}

	/// <summary>
	/// Both flags are fixed false for any TrackingOption and never read it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TrackingOptionDefaultFlag(TrackingOption *trackingOption)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TrackingOptionSecondaryFlag(TrackingOption *trackingOption)
	{
		return false;
	}

	/// <summary>
	/// This is true when the word at offset 68 is nonzero. Under the string offsets listed for
	/// CopyConstructTrackingOption, that word is at offset 16 of the string at 52, which is its
	/// length, so the check passes when that string is not empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TrackingOptionHasRequiredFields(TrackingOption *trackingOption)
	{
		return ((*(int*)((IntPtr)trackingOption + 68) != 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// The User queries ignore the pointer: default is false, enabled is true, and required fields
	/// are always reported present.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UserDefaultFlag(User *user)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UserEnabledFlag(User *user)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UserHasRequiredFields(User *user)
	{
		return true;
	}

	/// <summary>
	/// Default is false and enabled is true for every WorkLocation.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WorkLocationDefaultFlag(WorkLocation *workLocation)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WorkLocationEnabledFlag(WorkLocation *workLocation)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WorkLocationFieldsEmpty(WorkLocation *workLocation)
	{
		// The five words checked lie 24 bytes apart, the stride of a string record. The result is
		// true only when all five are zero, and one nonzero word, such as the one at 92, makes it
		// false.
		return ((*(int*)((IntPtr)workLocation + 44) == 0 && *(int*)((IntPtr)workLocation + 68) == 0 && *(int*)((IntPtr)workLocation + 92) == 0 && *(int*)((IntPtr)workLocation + 116) == 0 && *(int*)((IntPtr)workLocation + 140) == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// This wraps the C runtime _localtime64, which converts *_Time to local calendar fields. The
	/// returned tm lives in runtime-owned storage that a later call can overwrite, so copy it
	/// before calling again.
	/// </summary>
	internal unsafe static tm *LocalTime(long* _Time)
	{
		return Module1._localtime64(_Time);
	}

	/// <summary>
	/// This wraps _time64, which returns the current time in seconds since the epoch and also
	/// stores it in *_Time when _Time is not null.
	/// </summary>
	internal unsafe static long CurrentTime(long* _Time)
	{
		return Module1._time64(_Time);
	}

	/// <summary>
	/// These are fixed answers for any XeroObject: default is true, secondary is false, and
	/// required fields are reported present.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool XeroObjectDefaultFlag(XeroObject *xeroObject)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool XeroObjectSecondaryFlag(XeroObject *xeroObject)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool XeroObjectHasRequiredFields(XeroObject *xeroObject)
	{
		return true;
	}

	internal unsafe static int XeroObjectIntFieldByName(XeroObject *xeroObject, basic_string *fieldName)
	{
		StringTidy(fieldName, true, 0U);
		return 0;
	}

	internal unsafe static void PushBackStringMove(vector_string *vector, basic_string *_Val)
	{
		// This is the same in-list test as PushBackTrackingOptionMove. Only a source inside
		// [first, last) needs its index saved before growth.
		if (_Val < (basic_string*)(*(int*)((IntPtr)vector + 4)) && (basic_string*)(*(int*)vector) <= _Val)
		{
			// As in PushBackTrackingOptionMove, but with 24-byte elements. Example: _Val at first + 48 gives index 2.
			uint num = (uint)((int)_Val - *(int*)vector) / 24U;
			if (*(int*)((IntPtr)vector + 4) == *(int*)((IntPtr)vector + 8))
			{
				Module1.ReserveStringVector(vector, 1U);
			}
			basic_string *ptr = (basic_string*)(*(int*)((IntPtr)vector + 4));
			if (ptr != null)
			{
				// The source element stays in the list, and the new string is built at last from
				// it, located through the saved index. For example, index 2 gives first + 48.
				StringMoveConstruct(ptr, (basic_string*)((int)(num * 24U) + *(int*)vector));
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 24;
			return;
		}
		if (*(int*)((IntPtr)vector + 4) == *(int*)((IntPtr)vector + 8))
		{
			Module1.ReserveStringVector(vector, 1U);
		}
		// A value from outside the list is built in place: the words at 16 and 20 are zeroed and
		// StringTidy runs before StringMoveFrom moves _Val in.
		basic_string *ptr2 = (basic_string*)(*(int*)((IntPtr)vector + 4));
		if (ptr2 != null)
		{
			*(int*)((IntPtr)ptr2 + 16) = 0;
			*(int*)((IntPtr)ptr2 + 20) = 0;
			StringTidy(ptr2, false, 0U);
			StringMoveFrom(ptr2, _Val);
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 24;
	}

	/// <summary>
	/// Destroying the list is entirely TidyXeroObjectVector: the elements are released, the block
	/// is freed and the header is zeroed.
	/// </summary>
	internal unsafe static void DestroyXeroObjectVector(vector_XeroObject *vector)
	{
		Module1.TidyXeroObjectVector(vector);
	}

	internal unsafe static vector_XeroObject *InitXeroObjectVector(vector_XeroObject *vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// This replaces with all of _Right: _Roff is 0 and the count is uint.MaxValue, which the
	/// six-argument overload clips to _Right's length.
	/// </summary>
	internal unsafe static basic_string *StringReplace(basic_string *str, uint _Off, uint _N0, basic_string *_Right)
	{
		return Module1.StringReplace(str, _Off, _N0, _Right, 0U, uint.MaxValue);
	}

	/// <summary>
	/// replace(_Off, _N0, _Right, _Roff, _Count): the characters [_Off, _Off + _N0) give way to
	/// _Count characters of _Right from _Roff, both counts clipped to what the strings hold. The
	/// result is put together in a separate buffer first, so _Right may be this string.
	/// </summary>
	internal unsafe static basic_string *StringReplace(basic_string *str, uint _Off, uint _N0, basic_string *_Right, uint _Roff, uint _Count)
	{
		// Both lengths come from offset 16 of each string record.
		uint _Size = (uint)(*(int*)((IntPtr)str + 16));
		uint _Rsize = (uint)(*(int*)((IntPtr)_Right + 16));
		// An offset equal to the length is allowed because it names the end, so replacing at _Off
		// equal to _Size appends.
		if (_Size < _Off || _Rsize < _Roff)
		{
			throw new ArgumentOutOfRangeException("_Off", "invalid string position");
		}
		// Clipping example: length 6, _Off 2 and _N0 10 give _N0 = 4, so everything from position
		// 2 onward is replaced.
		if (_Size - _Off < _N0)
		{
			_N0 = _Size - _Off;
		}
		if (_Rsize - _Roff < _Count)
		{
			_Count = _Rsize - _Roff;
		}
		// The test uses <= so that _Newsize + 1, the buffer size including the terminator slot,
		// cannot wrap to 0 when _Newsize would be uint.MaxValue.
		if (uint.MaxValue - _Count <= _Size - _N0)
		{
			throw new InvalidOperationException("string too long");
		}
		// Example: "abcdef" with _Off 2, _N0 4 and _Right "XY" gives 6 - 4 + 2 = 4 characters,
		// "abXY".
		uint _Newsize = _Size - _N0 + _Count;
		// A capacity of 16 or more means the text is on the heap behind the pointer at offset 0;
		// below 16 it sits inline at the start of the record.
		sbyte *_Data = (uint)(*(int*)((IntPtr)str + 20)) >= 16U ? (sbyte*)(*(int*)str) : (sbyte*)str;
		sbyte *_Rdata = (uint)(*(int*)((IntPtr)_Right + 20)) >= 16U ? (sbyte*)(*(int*)_Right) : (sbyte*)_Right;
		// The result is assembled in a scratch buffer, so _Data and _Rdata remain readable even
		// when _Right is str itself.
		sbyte *_Ptr = (sbyte*)Module1.AllocateElements(_Newsize + 1U, 1U, true);
		try
		{
			// The three pieces are copied in order: the prefix [0, _Off), the chosen _Count
			// characters, then the tail after the replaced span. In the example the tail length is
			// 6 - 2 - 4 = 0.
			Module1.memmove(_Ptr, _Data, _Off);
			Module1.memmove(_Ptr + _Off, _Rdata + _Roff, _Count);
			Module1.memmove(_Ptr + _Off + _Count, _Data + _Off + _N0, _Size - _Off - _N0);
			// StringAssign puts the _Newsize assembled characters into str. The finally block
			// frees the scratch buffer whether or not that call throws.
			StringAssign(str, _Ptr, _Newsize);
		}
		finally
		{
			Module1.DeallocateElements(_Ptr, _Newsize + 1U, 1U);
		}
		return str;
	}

	internal unsafe static _Vector_alloc_XeroObject *InitXeroObjectPair(_Vector_alloc_XeroObject *storage, allocator_XeroObject *_Al)
	{
		*(int*)storage = 0;
		*(int*)((IntPtr)storage + 4) = 0;
		*(int*)((IntPtr)storage + 8) = 0;
		return storage;
	}

	/// <summary>
	/// The 28-byte elements are destroyed first by releasing the string at offset 4 of each, and then
	/// the block is freed. The element count passed to DeallocateElements comes from capacity, not size.
	/// </summary>
	internal unsafe static void TidyXeroObjectVector(vector_XeroObject *vector)
	{
		XeroObject *ptr = (XeroObject*)(*(int*)vector);
		if (ptr != null)
		{
			XeroObject *ptr2 = (XeroObject*)(*(int*)((IntPtr)vector + 4));
			XeroObject *ptr3 = ptr;
			if (ptr != ptr2)
			{
				do
				{
					StringTidy((basic_string*)((IntPtr)ptr3 + 4), true, 0U);
					ptr3 = (XeroObject*)((IntPtr)ptr3 + 28);
				}
				while (ptr3 != ptr2);
			}
			ptr = (XeroObject*)(*(int*)vector);
			// The count comes from capacity, (end - first) / 28. For example, a 280-byte block
			// gives 10, even if fewer elements are in use.
			Module1.DeallocateElements(ptr, (uint)((uint)(*(int*)((IntPtr)vector + 8) - (int)ptr) / 28U), 28U);
			*(int*)vector = 0;
			*(int*)((IntPtr)vector + 4) = 0;
			*(int*)((IntPtr)vector + 8) = 0;
		}
	}

	internal unsafe static allocator_XeroObject *InitXeroObjectAllocator(allocator_XeroObject *allocator)
	{
		return allocator;
	}

	internal unsafe static allocator_char *StringGetAllocator(basic_string *str, allocator_char *result)
	{
		return result;
	}

	/// <summary>
	/// This is the same build order as ConstructStringViaAllocator, but it copies _Count characters of _Right from _Roff.
	/// </summary>
	internal unsafe static basic_string *StringInitSubstring(basic_string *str, basic_string *_Right, uint _Roff, uint _Count, allocator_char *_Al)
	{
		*(int*)((IntPtr)str + 16) = 0;
		*(int*)((IntPtr)str + 20) = 0;
		StringTidy(str, false, 0U);
		StringAssign(str, _Right, _Roff, _Count);
		return str;
	}

	internal unsafe static void DeallocateXeroObjects(_Wrap_alloc_XeroObject *allocator, XeroObject *_Ptr, uint _Count)
	{
		Module1.DeallocateElements(_Ptr, _Count, 28U);
	}

	/// <summary>
	/// The list header is three pointers: first at 0, last at 4 and end of storage at 8. These
	/// three accessors return the address of each word, so a caller can read or write it.
	/// </summary>
	internal unsafe static XeroObject **XeroObjectVectorEndOfStorage(_Vector_alloc_XeroObject *storage)
	{
		return (XeroObject **)((IntPtr)storage + 8);
	}

	internal unsafe static XeroObject **XeroObjectVectorLast(_Vector_alloc_XeroObject *storage)
	{
		return (XeroObject **)((IntPtr)storage + 4);
	}

	internal unsafe static XeroObject **XeroObjectVectorFirst(_Vector_alloc_XeroObject *storage)
	{
		return (XeroObject **)storage;
	}

	/// <summary>
	/// The list storage address itself serves as the wrapped allocator, so the same address is
	/// returned under another type, as in the casts below.
	/// </summary>
	internal unsafe static _Wrap_alloc_XeroObject *XeroObjectPairAllocator(_Vector_alloc_XeroObject *storage)
	{
		return (_Wrap_alloc_XeroObject *)storage;
	}

	internal unsafe static void DestroyXeroObjectPair(_Vector_alloc_XeroObject *storage)
	{
	}

	/// <summary>
	/// This destroys only the string at offset 4 of each element in [_First, _Last). No memory is
	/// freed, and an empty range does nothing.
	/// </summary>
	internal unsafe static void DestroyXeroObjectRange(vector_XeroObject *vector, XeroObject *_First, XeroObject *_Last)
	{
		XeroObject *scalarPtr = _First;
		if (_First != _Last)
		{
			do
			{
				StringTidy((basic_string*)((IntPtr)scalarPtr + 4), true, 0U);
				scalarPtr = (XeroObject*)((IntPtr)scalarPtr + 28);
			}
			while (scalarPtr != _Last);
		}
	}

	internal unsafe static _Wrap_alloc_XeroObject *XeroObjectVectorAllocator(_Compressed_pair_XeroObject *pair)
	{
		return (_Wrap_alloc_XeroObject *)pair;
	}

	internal unsafe static _Vector_val_XeroObject *XeroObjectPairValues(_Vector_alloc_XeroObject *storage)
	{
		return (_Vector_val_XeroObject *)storage;
	}

	internal unsafe static void DeallocateXeroObjectsRaw(allocator_XeroObject *allocator, XeroObject *_Ptr, uint _Count)
	{
		Module1.DeallocateElements(_Ptr, _Count, 28U);
	}

	internal unsafe static _Vector_val_XeroObject *XeroObjectVectorValues(_Compressed_pair_XeroObject *pair)
	{
		return (_Vector_val_XeroObject *)pair;
	}

	internal unsafe static _Compressed_pair_XeroObject *InitXeroObjectVectorPair(_Compressed_pair_XeroObject *pair, _One_then_variadic_args_t tag, allocator_XeroObject *_Val1)
	{
		*(int*)pair = 0;
		*(int*)((IntPtr)pair + 4) = 0;
		*(int*)((IntPtr)pair + 8) = 0;
		return pair;
	}

	/// <summary>
	/// This runs the same loop as DestroyXeroObjectRange: it releases the string at offset 4 of
	/// each 28-byte element and frees nothing.
	/// </summary>
	internal unsafe static void DestroyXeroObjects(XeroObject *_First, XeroObject *_Last, _Wrap_alloc_XeroObject *_Al)
	{
		XeroObject *scalarPtr = _First;
		if (_First != _Last)
		{
			do
			{
				StringTidy((basic_string*)((IntPtr)scalarPtr + 4), true, 0U);
				scalarPtr = (XeroObject*)((IntPtr)scalarPtr + 28);
			}
			while (scalarPtr != _Last);
		}
	}

	internal unsafe static _Vector_val_XeroObject *InitXeroObjectVectorStorage(_Vector_val_XeroObject *values)
	{
		*(int*)values = 0;
		*(int*)((IntPtr)values + 4) = 0;
		*(int*)((IntPtr)values + 8) = 0;
		return values;
	}

	internal unsafe static _Wrap_alloc_XeroObject *WrapXeroObjectAllocator(_Wrap_alloc_XeroObject *allocator, allocator_XeroObject *_Right)
	{
		return allocator;
	}

	[SpecialName]
	internal unsafe static allocator_XeroObject *InitXeroObjectAllocator(allocator_XeroObject *allocator, allocator_XeroObject *other)
	{
		return allocator;
	}

	internal unsafe static sbyte *CharPointerSource(sbyte *_Src)
	{
		return _Src;
	}

	/// <summary>
	/// memmove copies last - first bytes, so overlapping ranges are handled, and the result is
	/// _Dest plus that count. For example, 5 bytes return _Dest + 5, and an empty range copies
	/// nothing and returns _Dest.
	/// </summary>
	internal unsafe static sbyte *CopyCharRange(sbyte *_First, sbyte *_Last, sbyte *_Dest)
	{
		int num = (int)_Last - (int)_First;
		Module1.memmove(_Dest, _First, (uint)num);
		return (long)num + _Dest;
	}

	/// <summary>
	/// Pointers are handled as 32-bit words throughout this code, so this writes _Src's address
	/// into four bytes at _Dest.
	/// </summary>
	internal unsafe static sbyte **StoreCharPointer(sbyte **_Dest, sbyte *_Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static allocator_XeroObject *ForwardXeroObjectAllocator(allocator_XeroObject *_Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// XeroObject ranges get the non-scalar tag, which the tagged DestroyXeroObjects overload takes
	/// and walks element by element. Character ranges get the scalar tag from CharPointerCategory
	/// and go to the memmove-based CopyCharRange.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag XeroObjectPointerCategory(XeroObject *first, XeroObject *last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// This tagged overload has the same effect as the untagged one, but advances _First itself.
	/// </summary>
	internal unsafe static void DestroyXeroObjects(XeroObject *_First, XeroObject *_Last, _Wrap_alloc_XeroObject *_Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				StringTidy((basic_string*)((IntPtr)_First + 4), true, 0U);
				_First = (XeroObject*)((IntPtr)_First + 28);
			}
			while (_First != _Last);
		}
	}

	internal unsafe static _Scalar_ptr_iterator_tag CharPointerCategory(sbyte *first, sbyte *last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// This tagged overload is identical to the untagged CopyCharRange.
	/// </summary>
	internal unsafe static sbyte *CopyCharRange(sbyte *_First, sbyte *_Last, sbyte *_Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)_Last - (int)_First;
		Module1.memmove(_Dest, _First, (uint)num);
		return (long)num + _Dest;
	}

	internal unsafe static XeroObject *ForwardXeroObject(XeroObject *_Val)
	{
		return _Val;
	}

	/// <summary>
	/// Destroying one XeroObject means releasing its string at offset 4; the 28 bytes themselves
	/// stay allocated. The two functions below do the same with other allocator types.
	/// </summary>
	internal unsafe static void DestroyXeroObjectViaWrappedAllocator(_Wrap_alloc_XeroObject *allocator, XeroObject *_Ptr)
	{
		StringTidy((basic_string*)((IntPtr)_Ptr + 4), true, 0U);
	}

	internal unsafe static XeroObject *XeroObjectUnfancy(XeroObject *_Val, false_type tag)
	{
		return _Val;
	}

	internal unsafe static void DestroyXeroObjectWithAllocator(allocator_XeroObject *_Al, XeroObject *_Ptr)
	{
		StringTidy((basic_string*)((IntPtr)_Ptr + 4), true, 0U);
	}

	internal unsafe static void DestroyXeroObjectViaAllocator(allocator_XeroObject *allocator, XeroObject *_Ptr)
	{
		StringTidy((basic_string*)((IntPtr)_Ptr + 4), true, 0U);
	}

	/// <summary>
	/// The string at offset 4 is always released. The 28-byte block itself is freed only when bit 0 of
	/// flags is set.
	/// </summary>
	internal unsafe static void *DeleteXeroObject(XeroObject *xeroObject, uint flags)
	{
		StringTidy((basic_string*)((IntPtr)xeroObject + 4), true, 0U);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(xeroObject, 28U);
		}
		return (void*)xeroObject;
	}

	/// <summary>
	/// The manager keeps the first object pointer at offset 0, the second at 4, an int index at 80
	/// and a string list at 84. These accessors read and write those slots directly.
	/// </summary>
	internal unsafe static void XeroObjectManagerSetFirstObject(XeroObjectManager *xeroObjectManager, XeroObject *@object)
	{
		*(int*)xeroObjectManager = (int)@object;
	}

	internal unsafe static void XeroObjectManagerSetSecondObject(XeroObjectManager *xeroObjectManager, XeroObject *@object)
	{
		*(int*)((IntPtr)xeroObjectManager + 4) = (int)@object;
	}

	internal unsafe static int XeroObjectManagerIndex(XeroObjectManager *xeroObjectManager)
	{
		return *(int*)((IntPtr)xeroObjectManager + 80);
	}

	internal unsafe static void XeroObjectManagerSetIndex(XeroObjectManager *xeroObjectManager, int index)
	{
		*(int*)((IntPtr)xeroObjectManager + 80) = index;
	}

	internal unsafe static void XeroObjectManagerClearStringList(XeroObjectManager *xeroObjectManager)
	{
		// ClearStringVector empties the list at offset 84 and keeps its storage for reuse.
		Module1.ClearStringVector((vector_string *)((IntPtr)xeroObjectManager + 84));
	}

	/// <summary>
	/// Copy-constructs a LinkedTransaction into raw storage: the word at 0 and every string.
	/// </summary>
	internal unsafe static void CopyConstructLinkedTransaction(LinkedTransaction *target, LinkedTransaction *source)
	{
		// Only the 244-byte size is known: taken as XeroObject and nine strings at 28 … 220.
		CopyConstructRecord((byte*)target, (byte*)source, 244);
	}

	/// <summary>
	/// Destroys a LinkedTransaction in place, strings from 220 down to 4; nothing is freed.
	/// </summary>
	internal unsafe static void DestroyLinkedTransaction(LinkedTransaction *linkedTransaction)
	{
		DestroyRecord((byte*)linkedTransaction, 244);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LinkedTransactionConstIteratorDiffers(_Vector_const_iterator_LinkedTransaction *iterator, _Vector_const_iterator_LinkedTransaction *_Right)
	{
		return ((*(int*)iterator != *(int*)_Right) ? 1 : 0) != 0;
	}

	/// <summary>
	/// The iterator steps by one 244-byte LinkedTransaction, matching the stride of the list
	/// routines.
	/// </summary>
	internal unsafe static _Vector_iterator_LinkedTransaction *LinkedTransactionIteratorNext(_Vector_iterator_LinkedTransaction *iterator)
	{
		*(int*)iterator += 244;
		return iterator;
	}

	internal unsafe static LinkedTransaction *LinkedTransactionIteratorValue(_Vector_iterator_LinkedTransaction *iterator)
	{
		return (LinkedTransaction*)(*(int*)iterator);
	}

	/// <summary>
	/// This clears the list: each 244-byte element goes through DestroyLinkedTransaction, then last is set back to
	/// first. The storage and capacity are kept.
	/// </summary>
	internal unsafe static void ClearLinkedTransactionVector(vector_LinkedTransaction *vector)
	{
		LinkedTransaction *ptr = (LinkedTransaction*)(*(int*)((IntPtr)vector + 4));
		LinkedTransaction *ptr2 = (LinkedTransaction*)(*(int*)vector);
		if (ptr2 != ptr)
		{
			do
			{
				Module1.DestroyLinkedTransaction(ptr2);
				ptr2 = (LinkedTransaction*)((IntPtr)ptr2 + 244);
			}
			while (ptr2 != ptr);
		}
		*(int*)((IntPtr)vector + 4) = *(int*)vector;
	}

	internal unsafe static void PushBackLinkedTransaction(vector_LinkedTransaction *vector, LinkedTransaction *_Val)
	{
		// Only a source inside [first, last) can be moved by growth, so only in that case is its
		// index saved.
		if (_Val < (LinkedTransaction*)(*(int*)((IntPtr)vector + 4)) && (LinkedTransaction*)(*(int*)vector) <= _Val)
		{
			// The same aliasing rule as PushBackTrackingOption, with 244-byte LinkedTransaction elements. Example:
			// first + 488 gives index 2.
			long num = (uint)((int)_Val - *(int*)vector) / 244U;
			if (*(int*)((IntPtr)vector + 4) == *(int*)((IntPtr)vector + 8))
			{
				Module1.ReserveLinkedTransactionVector(vector, 1U);
			}
			// The source is recomputed from the index against the possibly new first. For example,
			// index 2 gives first + 488 in the current block.
			LinkedTransaction *ptr4 = (LinkedTransaction*)(num * 244L + *(int*)vector);
			LinkedTransaction *ptr = (LinkedTransaction*)(*(int*)((IntPtr)vector + 4));
			LinkedTransaction *ptr6;
			LinkedTransaction *ptr5 = ptr6 = ptr;
			bool flag = false;
			try
			{
				if (ptr == null)
				{
					flag = true;
				}
				else
				{
					Module1.CopyConstructLinkedTransaction(ptr, ptr4);
					flag = true;
				}
			}
			finally
			{
				if (!flag)
				{
					Module1.delete(ptr6, ptr5);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 244;
			return;
		}
		// A source outside the list is copied from its own address after any growth. If the copy
		// throws, last is not advanced.
		if (*(int*)((IntPtr)vector + 4) == *(int*)((IntPtr)vector + 8))
		{
			Module1.ReserveLinkedTransactionVector(vector, 1U);
		}
		LinkedTransaction *ptr7 = (LinkedTransaction*)(*(int*)((IntPtr)vector + 4));
		LinkedTransaction *ptr9;
		LinkedTransaction *ptr8 = ptr9 = ptr7;
		bool flag2 = false;
		try
		{
			if (ptr7 == null)
			{
				flag2 = true;
			}
			else
			{
				Module1.CopyConstructLinkedTransaction(ptr7, _Val);
				flag2 = true;
			}
		}
		finally
		{
			if (!flag2)
			{
				Module1.delete(ptr9, ptr8);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 244;
	}

	internal unsafe static uint LinkedTransactionVectorSize(vector_LinkedTransaction *vector)
	{
		// This is the element count; for example, 732 bytes between first and last give 3.
		return (uint)((*(int*)((IntPtr)vector + 4) - *(int*)vector) / 244);
	}

	internal unsafe static _Vector_iterator_LinkedTransaction *LinkedTransactionVectorEnd(vector_LinkedTransaction *vector, _Vector_iterator_LinkedTransaction *result)
	{
		*(int*)result = *(int*)((IntPtr)vector + 4);
		return result;
	}

	internal unsafe static _Vector_iterator_LinkedTransaction *LinkedTransactionVectorBegin(vector_LinkedTransaction *vector, _Vector_iterator_LinkedTransaction *result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static void DestroyLinkedTransactionVector(vector_LinkedTransaction *vector)
	{
		Module1.TidyLinkedTransactionVector(vector);
	}

	internal unsafe static vector_LinkedTransaction *InitLinkedTransactionVector(vector_LinkedTransaction *vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Copy-constructs a PayStub into raw storage: the word at 0, every string and the last three
	/// words.
	/// </summary>
	internal unsafe static void CopyConstructPayStub(PayStub *target, PayStub *source)
	{
		// Only the 400-byte size is known: taken as XeroObject, fifteen strings at 28 … 364 and three
		// plain words at 388, 392 and 396.
		CopyConstructRecord((byte*)target, (byte*)source, 388);
		*(int*)((IntPtr)target + 388) = *(int*)((IntPtr)source + 388);
		*(int*)((IntPtr)target + 392) = *(int*)((IntPtr)source + 392);
		*(int*)((IntPtr)target + 396) = *(int*)((IntPtr)source + 396);
	}

	/// <summary>
	/// Destroys a PayStub in place, strings from 364 down to 4; nothing is freed.
	/// </summary>
	internal unsafe static void DestroyPayStub(PayStub *payStub)
	{
		// Only the first 388 bytes go to DestroyRecord. CopyConstructPayStub copies the three
		// words after them as plain integers, so they hold nothing to release.
		DestroyRecord((byte*)payStub, 388);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayStubConstIteratorDiffers(_Vector_const_iterator_PayStub *iterator, _Vector_const_iterator_PayStub *_Right)
	{
		return ((*(int*)iterator != *(int*)_Right) ? 1 : 0) != 0;
	}

	/// <summary>
	/// The iterator steps by one 400-byte PayStub, the same stride as ClearPayStubVector and the
	/// Reserve routine.
	/// </summary>
	internal unsafe static _Vector_iterator_PayStub *PayStubIteratorNext(_Vector_iterator_PayStub *iterator)
	{
		*(int*)iterator += 400;
		return iterator;
	}

	internal unsafe static PayStub *PayStubIteratorValue(_Vector_iterator_PayStub *iterator)
	{
		return (PayStub*)(*(int*)iterator);
	}

	/// <summary>
	/// This clears the list: each 400-byte PayStub goes through DestroyPayStub, and last returns to first with
	/// capacity kept.
	/// </summary>
	internal unsafe static void ClearPayStubVector(vector_PayStub *vector)
	{
		PayStub *ptr = (PayStub*)(*(int*)((IntPtr)vector + 4));
		PayStub *ptr2 = (PayStub*)(*(int*)vector);
		if (ptr2 != ptr)
		{
			do
			{
				Module1.DestroyPayStub(ptr2);
				ptr2 = (PayStub*)((IntPtr)ptr2 + 400);
			}
			while (ptr2 != ptr);
		}
		*(int*)((IntPtr)vector + 4) = *(int*)vector;
	}

	internal unsafe static void PushBackPayStub(vector_PayStub *vector, PayStub *_Val)
	{
		// As in PushBackLinkedTransaction, only a source inside the list needs its index kept
		// across growth.
		if (_Val < (PayStub*)(*(int*)((IntPtr)vector + 4)) && (PayStub*)(*(int*)vector) <= _Val)
		{
			// The same aliasing rule as PushBackTrackingOption, with 400-byte PayStub elements. Example: first + 800
			// gives index 2.
			long num = (uint)((int)_Val - *(int*)vector) / 400U;
			if (*(int*)((IntPtr)vector + 4) == *(int*)((IntPtr)vector + 8))
			{
				Module1.ReservePayStubVector(vector, 1U);
			}
			// The index times 400 is added to the current first, so index 2 maps to first + 800
			// after growth.
			PayStub *ptr4 = (PayStub*)(num * 400L + *(int*)vector);
			PayStub *ptr = (PayStub*)(*(int*)((IntPtr)vector + 4));
			PayStub *ptr6;
			PayStub *ptr5 = ptr6 = ptr;
			bool flag = false;
			try
			{
				if (ptr == null)
				{
					flag = true;
				}
				else
				{
					Module1.CopyConstructPayStub(ptr, ptr4);
					flag = true;
				}
			}
			finally
			{
				if (!flag)
				{
					Module1.delete(ptr6, ptr5);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 400;
			return;
		}
		if (*(int*)((IntPtr)vector + 4) == *(int*)((IntPtr)vector + 8))
		{
			Module1.ReservePayStubVector(vector, 1U);
		}
		PayStub *ptr7 = (PayStub*)(*(int*)((IntPtr)vector + 4));
		PayStub *ptr9;
		PayStub *ptr8 = ptr9 = ptr7;
		bool flag2 = false;
		try
		{
			if (ptr7 == null)
			{
				flag2 = true;
			}
			else
			{
				// The outside source is copied straight into the slot at last. If the copy throws,
				// last is not advanced.
				Module1.CopyConstructPayStub(ptr7, _Val);
				flag2 = true;
			}
		}
		finally
		{
			if (!flag2)
			{
				Module1.delete(ptr9, ptr8);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 400;
	}

	internal unsafe static uint PayStubVectorSize(vector_PayStub *vector)
	{
		// This is the PayStub count; for example, 1200 bytes between first and last give 3.
		return (uint)((*(int*)((IntPtr)vector + 4) - *(int*)vector) / 400);
	}

	internal unsafe static _Vector_iterator_PayStub *PayStubVectorEnd(vector_PayStub *vector, _Vector_iterator_PayStub *result)
	{
		*(int*)result = *(int*)((IntPtr)vector + 4);
		return result;
	}

	internal unsafe static _Vector_iterator_PayStub *PayStubVectorBegin(vector_PayStub *vector, _Vector_iterator_PayStub *result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static void DestroyPayStubVector(vector_PayStub *vector)
	{
		Module1.TidyPayStubVector(vector);
	}

	internal unsafe static vector_PayStub *InitPayStubVector(vector_PayStub *vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Destroys a PaySchedule in place, strings from 124 down to 4 (the layout CopyConstructPaySchedule copies);
	/// nothing is freed.
	/// </summary>
	internal unsafe static void DestroyPaySchedule(PaySchedule *paySchedule)
	{
		// The whole 148-byte element goes to DestroyRecord, matching the 148-byte step of the
		// iterator and of ClearPayScheduleVector.
		DestroyRecord((byte*)paySchedule, 148);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PayScheduleConstIteratorDiffers(_Vector_const_iterator_PaySchedule *iterator, _Vector_const_iterator_PaySchedule *_Right)
	{
		return ((*(int*)iterator != *(int*)_Right) ? 1 : 0) != 0;
	}

	internal unsafe static _Vector_iterator_PaySchedule *PayScheduleIteratorNext(_Vector_iterator_PaySchedule *iterator)
	{
		*(int*)iterator += 148;
		return iterator;
	}

	internal unsafe static PaySchedule *PayScheduleIteratorValue(_Vector_iterator_PaySchedule *iterator)
	{
		return (PaySchedule*)(*(int*)iterator);
	}

	/// <summary>
	/// This clears the list: each 148-byte PaySchedule goes through DestroyPaySchedule, and last returns to first
	/// with capacity kept.
	/// </summary>
	internal unsafe static void ClearPayScheduleVector(vector_PaySchedule *vector)
	{
		PaySchedule *ptr = (PaySchedule*)(*(int*)((IntPtr)vector + 4));
		PaySchedule *ptr2 = (PaySchedule*)(*(int*)vector);
		if (ptr2 != ptr)
		{
			do
			{
				Module1.DestroyPaySchedule(ptr2);
				ptr2 = (PaySchedule*)((IntPtr)ptr2 + 148);
			}
			while (ptr2 != ptr);
		}
		*(int*)((IntPtr)vector + 4) = *(int*)vector;
	}

	/// <summary>
	/// This clears the name list: each string is destroyed and last returns to first, with the
	/// storage kept.
	/// </summary>
	internal unsafe static void ClearStringVector(vector_string *vector)
	{
		// last is read once before the loop, and each 24-byte string from first up to it is
		// released.
		basic_string *ptr = (basic_string*)(*(int*)((IntPtr)vector + 4));
		for (basic_string *ptr2 = (basic_string*)(*(int*)vector); ptr2 != ptr; ptr2 = (basic_string*)((IntPtr)ptr2 + 24))
		{
			StringTidy(ptr2, true, 0U);
		}
		*(int*)((IntPtr)vector + 4) = *(int*)vector;
	}

	/// <summary>
	/// _Tidy: each 244-byte element goes through DestroyLinkedTransaction, the block is freed by its capacity and the
	/// three words are zeroed.
	/// </summary>
	internal unsafe static void TidyLinkedTransactionVector(vector_LinkedTransaction *vector)
	{
		LinkedTransaction *ptr = (LinkedTransaction*)(*(int*)vector);
		if (ptr != null)
		{
			for (LinkedTransaction *ptr2 = ptr; ptr2 != (LinkedTransaction*)(*(int*)((IntPtr)vector + 4)); ptr2 = (LinkedTransaction*)((IntPtr)ptr2 + 244))
			{
				Module1.DestroyLinkedTransaction(ptr2);
			}
			// The block is freed with its capacity, (end - first) / 244, the count it was
			// allocated with. The header is then zeroed so the list reads as empty with no block.
			Module1.DeallocateElements(ptr, (uint)(*(int*)((IntPtr)vector + 8) - (int)ptr) / 244U, 244U);
			*(int*)vector = 0;
			*(int*)((IntPtr)vector + 4) = 0;
			*(int*)((IntPtr)vector + 8) = 0;
		}
	}

	/// <summary>
	/// _Reserve: when fewer than _Count slots are free, the transactions move through LinkedTransactionVectorUninitializedMove into a
	/// block grown by half (at least to size + _Count), and the old ones are destroyed (DestroyLinkedTransactionRange) and
	/// their block freed by its capacity.
	/// </summary>
	internal unsafe static void ReserveLinkedTransactionVector(vector_LinkedTransaction *vector, uint _Count)
	{
		// Free slots are (end - last) / 244. When there is enough room, the method returns at
		// once.
		if ((uint)(*(int*)((IntPtr)vector + 8) - *(int*)((IntPtr)vector + 4)) / 244U >= _Count)
		{
			return;
		}
		uint _Size = Module1.LinkedTransactionVectorSize(vector);
		if (17602324U - _Size < _Count)
		{
			throw new InvalidOperationException("vector<T> too long");
		}
		uint _Oldcap = (uint)(*(int*)((IntPtr)vector + 8) - *(int*)vector) / 244U;
		// Capacity grows by half: 4 becomes 6, and 0 stays 0 and is then raised to _Size + _Count.
		uint _Newcap = (17602324U - _Oldcap / 2U < _Oldcap) ? 0U : _Oldcap + _Oldcap / 2U;
		if (_Newcap < _Size + _Count)
		{
			_Newcap = _Size + _Count;
		}
		LinkedTransaction *_Ptr = (LinkedTransaction*)Module1.AllocateElements(_Newcap, 244U, true);
		// The old first and last are saved before the move, so the destruction and freeing below
		// act on the old block even after the header changes.
		LinkedTransaction *ptr = (LinkedTransaction*)(*(int*)vector);
		LinkedTransaction *ptr2 = (LinkedTransaction*)(*(int*)((IntPtr)vector + 4));
		try
		{
			Module1.LinkedTransactionVectorUninitializedMove(vector, ptr, ptr2, _Ptr);
		}
		catch
		{
			Module1.DeallocateElements(_Ptr, _Newcap, 244U);
			throw;
		}
		if (ptr != null)
		{
			// The old elements, already moved from, are destroyed before their block is freed with
			// _Oldcap.
			Module1.DestroyLinkedTransactionRange(ptr, ptr2, (_Wrap_alloc_LinkedTransaction*)vector);
			Module1.DeallocateElements(ptr, _Oldcap, 244U);
		}
		*(int*)((IntPtr)vector + 8) = (int)_Ptr + (int)(_Newcap * 244U);
		*(int*)((IntPtr)vector + 4) = (int)_Ptr + (int)(_Size * 244U);
		*(int*)vector = (int)_Ptr;
	}

	/// <summary>
	/// _Tidy: each 400-byte element goes through DestroyPayStub, the block is freed by its capacity and the
	/// three words are zeroed.
	/// </summary>
	internal unsafe static void TidyPayStubVector(vector_PayStub *vector)
	{
		PayStub *ptr = (PayStub*)(*(int*)vector);
		if (ptr != null)
		{
			for (PayStub *ptr2 = ptr; ptr2 != (PayStub*)(*(int*)((IntPtr)vector + 4)); ptr2 = (PayStub*)((IntPtr)ptr2 + 400))
			{
				Module1.DestroyPayStub(ptr2);
			}
			// The block is freed with (end - first) / 400; for example, 4000 bytes give 10.
			Module1.DeallocateElements(ptr, (uint)(*(int*)((IntPtr)vector + 8) - (int)ptr) / 400U, 400U);
			*(int*)vector = 0;
			*(int*)((IntPtr)vector + 4) = 0;
			*(int*)((IntPtr)vector + 8) = 0;
		}
	}

	/// <summary>
	/// _Reserve for the PayStub list, as ReserveLinkedTransactionVector does with 400-byte elements.
	/// </summary>
	internal unsafe static void ReservePayStubVector(vector_PayStub *vector, uint _Count)
	{
		if ((uint)(*(int*)((IntPtr)vector + 8) - *(int*)((IntPtr)vector + 4)) / 400U >= _Count)
		{
			return;
		}
		uint _Size = Module1.PayStubVectorSize(vector);
		if (10737418U - _Size < _Count)
		{
			throw new InvalidOperationException("vector<T> too long");
		}
		uint _Oldcap = (uint)(*(int*)((IntPtr)vector + 8) - *(int*)vector) / 400U;
		// Example: capacity 3 gives 3 + 1 = 4, since 3 / 2 is 1. Size 3 with _Count 1 needs 4, so
		// 4 is kept.
		uint _Newcap = (10737418U - _Oldcap / 2U < _Oldcap) ? 0U : _Oldcap + _Oldcap / 2U;
		if (_Newcap < _Size + _Count)
		{
			_Newcap = _Size + _Count;
		}
		PayStub *_Ptr = (PayStub*)Module1.AllocateElements(_Newcap, 400U, true);
		PayStub *ptr = (PayStub*)(*(int*)vector);
		PayStub *ptr2 = (PayStub*)(*(int*)((IntPtr)vector + 4));
		try
		{
			// If the move throws, only the new block is freed, and the header still describes the
			// old block.
			Module1.PayStubVectorUninitializedMove(vector, ptr, ptr2, _Ptr);
		}
		catch
		{
			Module1.DeallocateElements(_Ptr, _Newcap, 400U);
			throw;
		}
		if (ptr != null)
		{
			Module1.DestroyPayStubRange(ptr, ptr2, (_Wrap_alloc_PayStub*)vector);
			Module1.DeallocateElements(ptr, _Oldcap, 400U);
		}
		*(int*)((IntPtr)vector + 8) = (int)_Ptr + (int)(_Newcap * 400U);
		*(int*)((IntPtr)vector + 4) = (int)_Ptr + (int)(_Size * 400U);
		*(int*)vector = (int)_Ptr;
	}
}
