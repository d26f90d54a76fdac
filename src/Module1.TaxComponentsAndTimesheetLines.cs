/*
 * Keeps two kinds of records in growable raw-memory arrays: 100-byte tax components and 88-byte
 * timesheet lines. Each array is three words. The word at 0 is the first element, the word at 4 is
 * one past the last live element, and the word at 8 is the end of the allocated block. Appending
 * goes through a push-back routine, which calls the reserve routine when last equals end. Reserve
 * allocates a larger block, moves or copies the live elements across, destroys and frees the old
 * block, and only then rewrites the three words. Teardown runs StringTidy on each element's string
 * fields. Small predicates for several record types return fixed flags or test whether chosen int
 * words are all zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Returns false without reading line. The U1 marshalling attribute hands the bool back as a
	/// single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperannuationLineDefaultFlag(SuperannuationLine* line)
	{
		return false;
	}

	/// <summary>
	/// Returns true without reading line.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperannuationLineEnabledFlag(SuperannuationLine* line)
	{
		return true;
	}

	/// <summary>
	/// Reads nine int words spaced 24 bytes apart, from offset 44 to offset 236, and returns true
	/// only when every one is zero. The &amp;&amp; chain stops at the first nonzero word. For
	/// example, a zero at 44 and a 3 at 68 gives false, and the word at 92 is never read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperannuationLineFieldsEmpty(SuperannuationLine* line)
	{
		int result;
		if (*(int*)((nint)line + 44) == 0 && *(int*)((nint)line + 68) == 0 && *(int*)((nint)line + 92) == 0 && *(int*)((nint)line + 116) == 0 && *(int*)((nint)line + 140) == 0 && *(int*)((nint)line + 164) == 0 && *(int*)((nint)line + 188) == 0 && *(int*)((nint)line + 212) == 0 && *(int*)((nint)line + 236) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		// result holds only 1 or 0, so narrowing it to a byte keeps the branch's answer.
		return (byte)result != 0;
	}

	/// <summary>
	/// Returns false without reading fund.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperFundDefaultFlag(SuperFund* fund)
	{
		return false;
	}

	/// <summary>
	/// Returns true without reading fund.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperFundEnabledFlag(SuperFund* fund)
	{
		return true;
	}

	/// <summary>
	/// Returns false without reading product.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperFundProductDefaultFlag(SuperFundProduct* product)
	{
		return false;
	}

	/// <summary>
	/// Returns true without reading product.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperFundProductEnabledFlag(SuperFundProduct* product)
	{
		return true;
	}

	/// <summary>
	/// Checks three words, at 44, 68 and 116, and returns true only when all are zero. The word at
	/// 92 is not among them. Checking stops at the first nonzero word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperFundProductFieldsEmpty(SuperFundProduct* product)
	{
		int result;
		if (*(int*)((nint)product + 44) == 0 && *(int*)((nint)product + 68) == 0 && *(int*)((nint)product + 116) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Copy-constructs into raw storage: the word at 0 is copied, then the strings at 4, 28, 52
	/// and 76 are built empty and assigned from source.
	/// </summary>
	internal unsafe static void CopyConstructTaxComponent(TaxComponent* target, TaxComponent* source)
	{
		// The size 100 passed here is the same stride that every iterator, size and capacity
		// routine for tax components divides or steps by.
		CopyConstructRecord((byte*)target, (byte*)source, 100);
	}

	/// <summary>
	/// Returns false without reading component.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxComponentDefaultFlag(TaxComponent* component)
	{
		return false;
	}

	/// <summary>
	/// Returns false without reading component.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxComponentSecondaryFlag(TaxComponent* component)
	{
		return false;
	}

	/// <summary>
	/// True only when the words at 44, 68 and 92 are all zero; a nonzero word ends the check early.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxComponentFieldsEmpty(TaxComponent* component)
	{
		int result;
		if (*(int*)((nint)component + 44) == 0 && *(int*)((nint)component + 68) == 0 && *(int*)((nint)component + 92) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Returns false without reading line.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxLineDefaultFlag(TaxLine* line)
	{
		return false;
	}

	/// <summary>
	/// Returns true without reading line.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxLineEnabledFlag(TaxLine* line)
	{
		return true;
	}

	/// <summary>
	/// True only when all four words at 44, 68, 92 and 116 are zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxLineFieldsEmpty(TaxLine* line)
	{
		int result;
		if (*(int*)((nint)line + 44) == 0 && *(int*)((nint)line + 68) == 0 && *(int*)((nint)line + 92) == 0 && *(int*)((nint)line + 116) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Returns false without reading rate.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxRateDefaultFlag(TaxRate* rate)
	{
		return false;
	}

	/// <summary>
	/// Returns true without reading rate.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxRateEnabledFlag(TaxRate* rate)
	{
		return true;
	}

	/// <summary>
	/// Destroys the strings at 76, 52, 28 and 4; the 100 bytes themselves are not freed.
	/// </summary>
	internal unsafe static void DestroyTaxComponent(TaxComponent* component)
	{
		// The fields are torn down from 76 back to 4, the reverse of the order the copy
		// constructor builds them.
		StringTidy((std.basic_string*)((nint)component + 76), true, 0u);
		StringTidy((std.basic_string*)((nint)component + 52), true, 0u);
		StringTidy((std.basic_string*)((nint)component + 28), true, 0u);
		StringTidy((std.basic_string*)((nint)component + 4), true, 0u);
	}

	/// <summary>
	/// A tax component iterator is a single word holding an element address, so two iterators
	/// differ exactly when their addresses differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxComponentConstIteratorDiffers(std._Vector_const_iterator_TaxComponent* iterator, std._Vector_const_iterator_TaxComponent* _Right)
	{
		return (*(int*)iterator != *(int*)_Right) ? true : false;
	}

	/// <summary>
	/// Steps one 100-byte element forward and returns the same iterator so calls can be chained; an
	/// address of 1000 becomes 1100.
	/// </summary>
	internal unsafe static std._Vector_iterator_TaxComponent* TaxComponentIteratorNext(std._Vector_iterator_TaxComponent* iterator)
	{
		*(int*)iterator += 100;
		return iterator;
	}

	/// <summary>
	/// The iterator's only word is the element address, so it is returned as the element pointer.
	/// </summary>
	internal unsafe static TaxComponent* TaxComponentIteratorValue(std._Vector_iterator_TaxComponent* iterator)
	{
		return *(TaxComponent**)iterator;
	}

	/// <summary>
	/// Appends a copy of _Val at the last slot, growing the block first when last equals the end of
	/// storage. The two branches differ only in how the source is found. An address outside the
	/// live range is used as given. An address inside it is kept as an index and rebuilt after
	/// growth.
	/// </summary>
	internal unsafe static void PushBackTaxComponent(std.vector_TaxComponent* vector, TaxComponent* _Val)
	{
		// last is read once and used both for the range test and for the full-array test.
		uint last = *(uint*)((nint)vector + 4);
		// This is the negation of the TaxComponentVectorContains test: _Val at or past last, or
		// before first, lies outside the live elements.
		if ((uint)_Val >= last || *(uint*)vector > (uint)_Val)
		{
			// Growth is requested for a single slot; ReserveTaxComponentVector decides how large
			// the new block really is.
			if (last == *(uint*)((nint)vector + 8))
			{
				ReserveTaxComponentVector(vector, 1u);
			}
			// The slot is read again after the reserve, because the reserve may have pointed the
			// word at 4 into a new block.
			TaxComponent* slot = *(TaxComponent**)((nint)vector + 4);
			TaxComponent* block = slot;
			bool constructed = false;
			// constructed is set on both paths inside try, so the delete in finally (the placement delete,
			// which does nothing) runs only when CopyConstructTaxComponent throws. A null slot constructs nothing.
			try
			{
				if (slot == null)
				{
					constructed = true;
				}
				else
				{
					// last is advanced only after the try/finally has completed, so a copy that
					// throws leaves the size unchanged.
					CopyConstructTaxComponent(slot, _Val);
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(block, slot);
				}
			}
			*(int*)((nint)vector + 4) += 100;
		}
		else
		{
			// The element being appended may live inside this vector, so its position is saved as
			// an index before growing. ReserveTaxComponentVector may move the storage and leave _Val pointing at freed
			// memory. Example: _Val at first + 300 gives index 3, and the copy is then read from
			// the new first + 300.
			nint index = ((nint)_Val - *(int*)vector) / 100;
			// The full-array test uses the last value read at entry, which is still current
			// because nothing has written the vector yet.
			if (last == *(uint*)((nint)vector + 8))
			{
				ReserveTaxComponentVector(vector, 1u);
			}
			// The source is rebuilt from the index against first as it is now, which may be the
			// new block after a reserve.
			TaxComponent* source = (TaxComponent*)(index * 100 + *(int*)vector);
			TaxComponent* slot = *(TaxComponent**)((nint)vector + 4);
			TaxComponent* block = slot;
			bool constructed = false;
			try
			{
				if (slot == null)
				{
					constructed = true;
				}
				else
				{
					CopyConstructTaxComponent(slot, source);
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(block, slot);
				}
			}
			*(int*)((nint)vector + 4) += 100;
		}
	}

	/// <summary>
	/// Size is (last − first) / 100. For example, first 2000 and last 2300 give 3, and a zeroed
	/// vector gives 0.
	/// </summary>
	internal unsafe static uint TaxComponentVectorSize(std.vector_TaxComponent* vector)
	{
		return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 100);
	}

	/// <summary>
	/// The end iterator takes the last word, one past the final live element.
	/// </summary>
	internal unsafe static std._Vector_iterator_TaxComponent* TaxComponentVectorEnd(std.vector_TaxComponent* vector, std._Vector_iterator_TaxComponent* result)
	{
		*(int*)result = *(int*)((nint)vector + 4);
		return result;
	}

	/// <summary>
	/// The begin iterator takes the first word; on an empty vector it equals end.
	/// </summary>
	internal unsafe static std._Vector_iterator_TaxComponent* TaxComponentVectorBegin(std.vector_TaxComponent* vector, std._Vector_iterator_TaxComponent* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	/// <summary>
	/// Tidy does nothing when first is zero, so running this on an already tidied vector has no
	/// effect.
	/// </summary>
	internal unsafe static void DestroyTaxComponentVector(std.vector_TaxComponent* vector)
	{
		TidyTaxComponentVector(vector);
	}

	/// <summary>
	/// All three words at zero is the empty state that TidyTaxComponentVector checks before freeing anything.
	/// </summary>
	internal unsafe static std.vector_TaxComponent* InitTaxComponentVector(std.vector_TaxComponent* vector)
	{
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Returns _Val unchanged.
	/// </summary>
	internal unsafe static TaxComponent* ForwardTaxComponent(TaxComponent* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Returns the inverse of TaxComponentConstIteratorDiffers: true when both iterators hold the
	/// same address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxComponentConstIteratorEquals(std._Vector_const_iterator_TaxComponent* iterator, std._Vector_const_iterator_TaxComponent* _Right)
	{
		return (*(int*)iterator != *(int*)_Right) ? false : true;
	}

	/// <summary>
	/// Advances the const iterator by one 100-byte element, the same step as the mutable iterator.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_TaxComponent* TaxComponentConstIteratorNext(std._Vector_const_iterator_TaxComponent* iterator)
	{
		*(int*)iterator = *(int*)iterator + 100;
		return iterator;
	}

	internal unsafe static TaxComponent* TaxComponentIteratorValueAlt(std._Vector_iterator_TaxComponent* iterator)
	{
		return *(TaxComponent**)iterator;
	}

	/// <summary>
	/// Stores the element address as the iterator's single word; _Pvector is not read.
	/// </summary>
	internal unsafe static std._Vector_iterator_TaxComponent* InitTaxComponentIterator(std._Vector_iterator_TaxComponent* iterator, TaxComponent* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	/// <summary>
	/// Releases the block with the 100-byte element size that AllocateTaxComponents used; allocator
	/// is not read.
	/// </summary>
	internal unsafe static void DeallocateTaxComponents(std._Wrap_alloc_TaxComponent* allocator, TaxComponent* _Ptr, uint _Count)
	{
		DeallocateElements(_Ptr, _Count, 100u);
	}

	/// <summary>
	/// Returns result unchanged; neither allocator nor nil is read.
	/// </summary>
	internal unsafe static std._Wrap_alloc_TaxComponent* SelectTaxComponentAllocator(std._Wrap_alloc_TaxComponent* allocator, std._Wrap_alloc_TaxComponent* result, std._Nil nil)
	{
		return result;
	}

	/// <summary>
	/// The storage record shares the vector's layout, so the end-of-storage word sits at offset 8.
	/// </summary>
	internal unsafe static TaxComponent** TaxComponentVectorEndOfStorage(std._Vector_alloc_TaxComponent* storage)
	{
		return (TaxComponent**)((nint)storage + 8);
	}

	/// <summary>
	/// The last word sits at offset 4.
	/// </summary>
	internal unsafe static TaxComponent** TaxComponentVectorLast(std._Vector_alloc_TaxComponent* storage)
	{
		return (TaxComponent**)((nint)storage + 4);
	}

	internal unsafe static TaxComponent** TaxComponentVectorLastConst(std._Vector_alloc_TaxComponent* storage)
	{
		return (TaxComponent**)((nint)storage + 4);
	}

	/// <summary>
	/// The first word sits at offset 0, so the storage address itself is returned.
	/// </summary>
	internal unsafe static TaxComponent** TaxComponentVectorFirst(std._Vector_alloc_TaxComponent* storage)
	{
		return (TaxComponent**)storage;
	}

	internal unsafe static TaxComponent** TaxComponentVectorFirstConst(std._Vector_alloc_TaxComponent* storage)
	{
		return (TaxComponent**)storage;
	}

	/// <summary>
	/// The value part starts at the storage's own address, so only the pointer's type changes.
	/// </summary>
	internal unsafe static std._Vector_val_TaxComponent* TaxComponentVectorValues(std._Vector_alloc_TaxComponent* storage)
	{
		return (std._Vector_val_TaxComponent*)storage;
	}

	/// <summary>
	/// The allocator carries no state, so the storage address is reused as the allocator pointer.
	/// </summary>
	internal unsafe static std._Wrap_alloc_TaxComponent* TaxComponentVectorAllocator(std._Vector_alloc_TaxComponent* storage)
	{
		return (std._Wrap_alloc_TaxComponent*)storage;
	}

	internal unsafe static std._Wrap_alloc_TaxComponent* TaxComponentVectorAllocatorConst(std._Vector_alloc_TaxComponent* storage)
	{
		return (std._Wrap_alloc_TaxComponent*)storage;
	}

	/// <summary>
	/// Has an empty body; nothing is freed here, and the element block is released by
	/// TidyTaxComponentVector.
	/// </summary>
	internal unsafe static void DestroyTaxComponentVectorAlloc(std._Vector_alloc_TaxComponent* storage)
	{
	}

	/// <summary>
	/// Has an empty body: the allocator holds no state to change.
	/// </summary>
	internal unsafe static void ChangeTaxComponentVectorAllocator(std._Vector_alloc_TaxComponent* storage, std._Wrap_alloc_TaxComponent* _Al)
	{
	}

	/// <summary>
	/// Zeroes first, last and end so the storage starts empty; _Al is not read.
	/// </summary>
	internal unsafe static std._Vector_alloc_TaxComponent* InitTaxComponentVectorAlloc(std._Vector_alloc_TaxComponent* storage, std.allocator_TaxComponent* _Al)
	{
		*(int*)storage = 0;
		*(int*)((nint)storage + 4) = 0;
		*(int*)((nint)storage + 8) = 0;
		return storage;
	}

	/// <summary>
	/// Zeroes first, last and end exactly as InitTaxComponentVectorAlloc does.
	/// </summary>
	internal unsafe static std._Vector_alloc_TaxComponent* InitTaxComponentVectorAllocAlt(std._Vector_alloc_TaxComponent* storage, std.allocator_TaxComponent* _Al)
	{
		*(int*)storage = 0;
		*(int*)((nint)storage + 4) = 0;
		*(int*)((nint)storage + 8) = 0;
		return storage;
	}

	/// <summary>
	/// Has an empty body; no iterator records are kept to update.
	/// </summary>
	internal unsafe static void OrphanTaxComponentRange(std.vector_TaxComponent* vector, TaxComponent* first, TaxComponent* last)
	{
	}

	/// <summary>
	/// Destroys every element with DestroyTaxComponent, then frees the whole block sized by capacity (end - first),
	/// not by count. All three words are then zeroed, so a second call finds first == 0 and does
	/// nothing.
	/// </summary>
	internal unsafe static void TidyTaxComponentVector(std.vector_TaxComponent* vector)
	{
		// A zero first word means no block was ever allocated, or it has already been freed.
		uint first = *(uint*)vector;
		if (first != 0)
		{
			TaxComponent* last = *(TaxComponent**)((nint)vector + 4);
			TaxComponent* current = (TaxComponent*)first;
			// The destroy loop is skipped when first equals last, but the block is still freed,
			// because ClearTaxComponentVector can leave an empty vector that still owns storage.
			if ((nuint)current != (nuint)last)
			{
				do
				{
					DestroyTaxComponent(current);
					current = (TaxComponent*)((nint)current + 100);
				}
				while ((nuint)current != (nuint)last);
				first = *(uint*)vector;
			}
			// The count is the capacity, not the live size. For example, first 1000 and end 1500
			// free five slots even when only three were live.
			DeallocateElements((void*)first, (uint)((*(int*)((nint)vector + 8) - (int)first) / 100), 100u);
			*(int*)vector = 0;
			*(int*)((nint)vector + 4) = 0;
			*(int*)((nint)vector + 8) = 0;
		}
	}

	/// <summary>
	/// _Reserve: when fewer than _Count slots are free, the elements move with TaxComponentVectorUninitializedMove into a block
	/// of GrowTaxComponentCapacity(size + _Count) elements, and the old block is destroyed and freed.
	/// </summary>
	internal unsafe static void ReserveTaxComponentVector(std.vector_TaxComponent* vector, uint _Count)
	{
		// Returns early when enough slots are free. Capacity 4, size 3 and _Count 1 give one
		// unused slot, which is not less than 1, so nothing changes.
		if (TaxComponentVectorUnusedCapacity(vector) < _Count)
		{
			// The length check comes before any allocation, so a request that is too large throws
			// with the vector untouched.
			if (TaxComponentVectorMaxSize(vector) - TaxComponentVectorSize(vector) < _Count)
			{
				throw new InvalidOperationException("vector<T> too long");
			}
			uint size = TaxComponentVectorSize(vector);
			// Capacity 4, size 4 and _Count 1 give growth 2 and grown 6. Since 6 is at least 5,
			// the new block holds 6 elements.
			uint capacity = GrowTaxComponentCapacity(vector, size + _Count);
			TaxComponent* block = AllocateTaxComponents((std._Wrap_alloc_TaxComponent*)(void*)vector, capacity);
			try
			{
				// On a throw, only the new block is freed; UninitializedMoveTaxComponents has
				// already destroyed the slots it built, and the old words are still in place.
				TaxComponentVectorUninitializedMove(vector, *(TaxComponent**)vector, *(TaxComponent**)((nint)vector + 4), block);
			}
			catch
			{
				DeallocateTaxComponents((std._Wrap_alloc_TaxComponent*)(void*)vector, block, capacity);
				throw;
			}
			// The moved-from elements are destroyed and their block freed only when first is
			// nonzero; a vector that never allocated has nothing to release.
			if (*(int*)vector != 0)
			{
				DestroyTaxComponentsInVector(vector, *(TaxComponent**)vector, *(TaxComponent**)((nint)vector + 4));
				// Capacity is computed while the words still describe the old block; the three
				// words are rewritten only after this call.
				DeallocateTaxComponents((std._Wrap_alloc_TaxComponent*)(void*)vector, *(TaxComponent**)vector, TaxComponentVectorCapacity(vector));
			}
			*(int*)((nint)vector + 8) = (int)block + (int)(capacity * 100);
			*(int*)((nint)vector + 4) = (int)block + (int)(size * 100);
			*(int*)vector = (int)block;
		}
	}

	/// <summary>
	/// True when first ≤ _Ptr &lt; last, using unsigned comparisons. PushBackTaxComponent uses the
	/// inverse of this test.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxComponentVectorContains(std.vector_TaxComponent* vector, TaxComponent* _Ptr)
	{
		int result;
		if ((uint)_Ptr < *(uint*)((nint)vector + 4) && *(uint*)vector <= (uint)_Ptr)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Destroys each element in [_First, _Last) in address order; an empty range does nothing.
	/// Storage is not freed.
	/// </summary>
	internal unsafe static void DestroyTaxComponentsInVector(std.vector_TaxComponent* vector, TaxComponent* _First, TaxComponent* _Last)
	{
		TaxComponent* current = _First;
		if ((nuint)_First != (nuint)_Last)
		{
			do
			{
				DestroyTaxComponent(current);
				current = (TaxComponent*)((nint)current + 100);
			}
			while ((nuint)current != (nuint)_Last);
		}
	}

	/// <summary>
	/// Destroys every live element and then sets last back to first. The block and its capacity are
	/// kept, so later appends reuse them.
	/// </summary>
	internal unsafe static void ClearTaxComponentVector(std.vector_TaxComponent* vector)
	{
		TaxComponent* last = *(TaxComponent**)((nint)vector + 4);
		TaxComponent* current;
		for (current = *(TaxComponent**)vector; current != last; current = (TaxComponent*)((nint)current + 100))
		{
			DestroyTaxComponent(current);
		}
		*(int*)((nint)vector + 4) = *(int*)vector;
	}

	/// <summary>
	/// True when first equals last; a freshly zeroed vector counts as empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxComponentVectorIsEmpty(std.vector_TaxComponent* vector)
	{
		return (*(int*)vector != *(int*)((nint)vector + 4)) ? false : true;
	}

	/// <summary>
	/// Const overload of end: takes the last word as the iterator address.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_TaxComponent* TaxComponentVectorEnd(std.vector_TaxComponent* vector, std._Vector_const_iterator_TaxComponent* result)
	{
		*(int*)result = *(int*)((nint)vector + 4);
		return result;
	}

	/// <summary>
	/// Const overload of begin: takes the first word as the iterator address.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_TaxComponent* TaxComponentVectorBegin(std.vector_TaxComponent* vector, std._Vector_const_iterator_TaxComponent* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	/// <summary>
	/// Capacity is (end − first) / 100. For example, first 1000 and end 1800 give 8.
	/// </summary>
	internal unsafe static uint TaxComponentVectorCapacity(std.vector_TaxComponent* vector)
	{
		return (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 100);
	}

	/// <summary>
	/// Returns allocator unchanged.
	/// </summary>
	internal unsafe static std.allocator_TaxComponent* AssignTaxComponentAllocator(std.allocator_TaxComponent* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// The pair begins with the value storage, so its address is returned retyped.
	/// </summary>
	internal unsafe static std._Vector_val_TaxComponent* TaxComponentPairValues(std._Compressed_pair_TaxComponent* pair)
	{
		return (std._Vector_val_TaxComponent*)pair;
	}

	/// <summary>
	/// The allocator has no state, so it shares the pair's address.
	/// </summary>
	internal unsafe static std._Wrap_alloc_TaxComponent* TaxComponentPairAllocator(std._Compressed_pair_TaxComponent* pair)
	{
		return (std._Wrap_alloc_TaxComponent*)pair;
	}

	internal unsafe static std._Wrap_alloc_TaxComponent* TaxComponentPairAllocatorConst(std._Compressed_pair_TaxComponent* pair)
	{
		return (std._Wrap_alloc_TaxComponent*)pair;
	}

	/// <summary>
	/// Has an empty body; no compatibility check is performed.
	/// </summary>
	internal unsafe static void TaxComponentConstIteratorCompat(std._Vector_const_iterator_TaxComponent* iterator, std._Vector_const_iterator_TaxComponent* other)
	{
	}

	/// <summary>
	/// Returns the address held in the const iterator's single word.
	/// </summary>
	internal unsafe static TaxComponent* TaxComponentConstIteratorValue(std._Vector_const_iterator_TaxComponent* iterator)
	{
		return *(TaxComponent**)iterator;
	}

	/// <summary>
	/// Stores _Parg as the const iterator's address; _Pvector is not read.
	/// </summary>
	internal unsafe static std._Vector_const_iterator_TaxComponent* InitTaxComponentConstIterator(std._Vector_const_iterator_TaxComponent* iterator, TaxComponent* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	/// <summary>
	/// Returns allocator unchanged; _Al is not read.
	/// </summary>
	internal unsafe static std.allocator_TaxComponent* CopyTaxComponentAllocator(std.allocator_TaxComponent* allocator, std.allocator_TaxComponent* _Al)
	{
		return allocator;
	}

	/// <summary>
	/// Requests room for _Count elements of 100 bytes. The same element size is passed to DeallocateElements when
	/// the block is released.
	/// </summary>
	internal unsafe static TaxComponent* AllocateTaxComponents(std._Wrap_alloc_TaxComponent* allocator, uint _Count)
	{
		return (TaxComponent*)AllocateElements(_Count, 100u, true);
	}

	/// <summary>
	/// Returns allocator unchanged; _Right is not read.
	/// </summary>
	internal unsafe static std._Wrap_alloc_TaxComponent* WrapTaxComponentAllocator(std._Wrap_alloc_TaxComponent* allocator, std.allocator_TaxComponent* _Right)
	{
		return allocator;
	}

	internal unsafe static TaxComponent** TaxComponentVectorEndOfStorageConst(std._Vector_alloc_TaxComponent* storage)
	{
		return (TaxComponent**)((nint)storage + 8);
	}

	internal unsafe static std._Vector_val_TaxComponent* TaxComponentVectorValuesConst(std._Vector_alloc_TaxComponent* storage)
	{
		return (std._Vector_val_TaxComponent*)storage;
	}

	/// <summary>
	/// Grows the current capacity by half, unless _Count is larger. For example, capacity 10 gives
	/// growth 5 and grown 15: a request of 11 returns 15, and a request of 20 returns 20. Capacity
	/// 0 gives grown 0, so _Count is returned.
	/// </summary>
	internal unsafe static uint GrowTaxComponentCapacity(std.vector_TaxComponent* vector, uint _Count)
	{
		uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 100);
		uint growth = capacity >> 1;
		uint grown;
		// When adding half would pass the maximum, grown becomes 0 and the result falls back to
		// _Count. For example, capacity 30,000,000 gives growth 15,000,000, and 42,949,672 −
		// 15,000,000 is below 30,000,000.
		if (42949672 - growth < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = growth + capacity;
		}
		uint result;
		if (grown >= _Count)
		{
			result = grown;
		}
		else
		{
			result = _Count;
		}
		return result;
	}

	internal unsafe static uint TaxComponentVectorMaxSize(std.vector_TaxComponent* vector)
	{
		// Upper bound that GrowTaxComponentCapacity compares against. TaxComponentAllocatorMaxSize, TaxComponentAllocatorMaxSizeStatic and TaxComponentAllocatorMaxSizeOf return the same value.
		return 42949672u;
	}

	/// <summary>
	/// Unused capacity is (end − last) / 100; PushBackTaxComponent reaches
	/// ReserveTaxComponentVector only when this is zero.
	/// </summary>
	internal unsafe static uint TaxComponentVectorUnusedCapacity(std.vector_TaxComponent* vector)
	{
		return (uint)((*(int*)((nint)vector + 8) - *(int*)((nint)vector + 4)) / 100);
	}

	/// <summary>
	/// Frees with the same 100-byte element size; allocator is not read.
	/// </summary>
	internal unsafe static void DeallocateTaxComponentsRaw(std.allocator_TaxComponent* allocator, TaxComponent* _Ptr, uint _Count)
	{
		DeallocateElements(_Ptr, _Count, 100u);
	}

	internal unsafe static std._Vector_val_TaxComponent* TaxComponentPairValuesConst(std._Compressed_pair_TaxComponent* pair)
	{
		return (std._Vector_val_TaxComponent*)pair;
	}

	/// <summary>
	/// Returns the same bound as TaxComponentVectorMaxSize; neither argument is read.
	/// </summary>
	internal unsafe static uint TaxComponentAllocatorMaxSize(std._Wrap_alloc_TaxComponent* allocator, std._Nil nil)
	{
		return 42949672u;
	}

	/// <summary>
	/// Allocates _Count slots of 100 bytes, the same call AllocateTaxComponents makes.
	/// </summary>
	internal unsafe static TaxComponent* AllocateTaxComponentsRaw(std.allocator_TaxComponent* allocator, uint _Count)
	{
		return (TaxComponent*)AllocateElements(_Count, 100u, true);
	}

	internal unsafe static std.allocator_TaxComponent* AssignTaxComponentAllocator(std.allocator_TaxComponent* allocator, std.allocator_TaxComponent* other)
	{
		return allocator;
	}

	internal unsafe static uint TaxComponentAllocatorMaxSizeStatic(std.allocator_TaxComponent* _Al)
	{
		return 42949672u;
	}

	internal unsafe static uint TaxComponentAllocatorMaxSizeOf(std.allocator_TaxComponent* allocator)
	{
		return 42949672u;
	}

	/// <summary>
	/// Returns _Val unchanged.
	/// </summary>
	internal unsafe static TaxComponent* ForwardTaxComponentAlt(TaxComponent* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copy-constructs at _Ptr when it is non-null, using the same finally guard as
	/// PushBackTaxComponent. UninitializedCopyTaxComponents builds each slot through this.
	/// </summary>
	internal unsafe static void ConstructTaxComponent(std._Wrap_alloc_TaxComponent* allocator, TaxComponent* _Ptr, TaxComponent* _Args_0)
	{
		TaxComponent* block = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				CopyConstructTaxComponent(_Ptr, _Args_0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(block, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same body as ConstructTaxComponent.
	/// </summary>
	internal unsafe static void ConstructTaxComponentAlt(std._Wrap_alloc_TaxComponent* allocator, TaxComponent* _Ptr, TaxComponent* _Args_0)
	{
		TaxComponent* block = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				CopyConstructTaxComponent(_Ptr, _Args_0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(block, _Ptr);
			}
		}
	}

	/// <summary>
	/// Returns false without reading either allocator.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxComponentAllocatorsPropagateOnSwap(std._Wrap_alloc_TaxComponent* _Left, std._Wrap_alloc_TaxComponent* _Right)
	{
		return false;
	}

	/// <summary>
	/// Assigns over elements that already exist rather than constructing them, and returns the
	/// address just past the last one written. Three elements copied to 5000 return 5300. An empty
	/// range returns _Dest unchanged.
	/// </summary>
	internal unsafe static TaxComponent* CopyTaxComponents(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest)
	{
		TaxComponent* target = _Dest;
		TaxComponent* source = _First;
		if ((nuint)_First != (nuint)_Last)
		{
			do
			{
				AssignTaxComponent(target, source);
				target = (TaxComponent*)((nint)target + 100);
				source = (TaxComponent*)((nint)source + 100);
			}
			while ((nuint)source != (nuint)_Last);
		}
		return target;
	}

	/// <summary>
	/// Copy-constructs into raw storage, passing the vector's own address as the allocator.
	/// </summary>
	internal unsafe static TaxComponent* TaxComponentVectorUninitializedCopy(std.vector_TaxComponent* vector, TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopyTaxComponents(_First, _Last, _Ptr, (std._Wrap_alloc_TaxComponent*)(void*)vector, tag);
	}

	/// <summary>
	/// Returns _Val unchanged.
	/// </summary>
	internal unsafe static TaxComponent* TaxComponentMoveValue(TaxComponent* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Has an empty body; the allocators hold no state to swap.
	/// </summary>
	internal unsafe static void SwapTaxComponentAllocators(std._Wrap_alloc_TaxComponent* _Left, std._Wrap_alloc_TaxComponent* _Right)
	{
	}

	internal unsafe static std.allocator_TaxComponent* ForwardTaxComponentAllocator(std.allocator_TaxComponent* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Zeroes the three words, giving an empty vector; neither tag nor _Val1 is read.
	/// </summary>
	internal unsafe static std._Compressed_pair_TaxComponent* InitTaxComponentVectorPair(std._Compressed_pair_TaxComponent* pair, std._One_then_variadic_args_t tag, std.allocator_TaxComponent* _Val1)
	{
		*(int*)pair = 0;
		*(int*)((nint)pair + 4) = 0;
		*(int*)((nint)pair + 8) = 0;
		return pair;
	}

	internal unsafe static std._Compressed_pair_TaxComponent* InitTaxComponentVectorPairAlt(std._Compressed_pair_TaxComponent* pair, std._One_then_variadic_args_t tag, std.allocator_TaxComponent* _Val1)
	{
		*(int*)pair = 0;
		*(int*)((nint)pair + 4) = 0;
		*(int*)((nint)pair + 8) = 0;
		return pair;
	}

	/// <summary>
	/// Destroys each element in [_First, _Last); _Al is not read, and no memory is freed.
	/// </summary>
	internal unsafe static void DestroyTaxComponentRange(TaxComponent* _First, TaxComponent* _Last, std._Wrap_alloc_TaxComponent* _Al)
	{
		TaxComponent* current = _First;
		if ((nuint)_First != (nuint)_Last)
		{
			do
			{
				DestroyTaxComponent(current);
				current = (TaxComponent*)((nint)current + 100);
			}
			while ((nuint)current != (nuint)_Last);
		}
	}

	/// <summary>
	/// Moves [_First, _Last) into raw storage at _Ptr with the vector as allocator.
	/// ReserveTaxComponentVector relocates elements through this.
	/// </summary>
	internal unsafe static TaxComponent* TaxComponentVectorUninitializedMove(std.vector_TaxComponent* vector, TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveTaxComponents(_First, _Last, _Ptr, (std._Wrap_alloc_TaxComponent*)(void*)vector, 0, tag);
	}

	/// <summary>
	/// Zeroes first, last and end of the value storage.
	/// </summary>
	internal unsafe static std._Vector_val_TaxComponent* InitTaxComponentVectorStorage(std._Vector_val_TaxComponent* values)
	{
		*(int*)values = 0;
		*(int*)((nint)values + 4) = 0;
		*(int*)((nint)values + 8) = 0;
		return values;
	}

	/// <summary>
	/// Returns _Val unchanged; the tag is not read.
	/// </summary>
	internal unsafe static TaxComponent* TaxComponentUnfancy(TaxComponent* _Val, std.false_type tag)
	{
		return _Val;
	}

	internal unsafe static TaxComponent* ForwardTaxComponentArg(TaxComponent* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same null-guarded copy construction as ConstructTaxComponent, taking the plain allocator
	/// type.
	/// </summary>
	internal unsafe static void ConstructTaxComponentWithAllocator(std.allocator_TaxComponent* _Al, TaxComponent* _Ptr, TaxComponent* _Args_0)
	{
		TaxComponent* block = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				CopyConstructTaxComponent(_Ptr, _Args_0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(block, _Ptr);
			}
		}
	}

	internal unsafe static TaxComponent* ForwardTaxComponentArgAlt(TaxComponent* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same body as ConstructTaxComponentWithAllocator.
	/// </summary>
	internal unsafe static void ConstructTaxComponentWithAllocatorAlt(std.allocator_TaxComponent* _Al, TaxComponent* _Ptr, TaxComponent* _Args_0)
	{
		TaxComponent* block = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				CopyConstructTaxComponent(_Ptr, _Args_0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(block, _Ptr);
			}
		}
	}

	/// <summary>
	/// Returns true without comparing; the allocators carry no state.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxComponentAllocatorsAlwaysEqual(std._Wrap_alloc_TaxComponent* _Left, std._Wrap_alloc_TaxComponent* _Right)
	{
		return true;
	}

	/// <summary>
	/// Returns the non-scalar tag no matter which pointers are given.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag TaxComponentPointerCategory(TaxComponent* first, TaxComponent* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Steps the parameters themselves instead of locals and returns _Dest past the last element
	/// assigned; the copying matches the three-argument overload.
	/// </summary>
	internal unsafe static TaxComponent* CopyTaxComponents(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		if ((nuint)_First != (nuint)_Last)
		{
			do
			{
				AssignTaxComponent(_Dest, _First);
				_Dest = (TaxComponent*)((nint)_Dest + 100);
				_First = (TaxComponent*)((nint)_First + 100);
			}
			while ((nuint)_First != (nuint)_Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Forwards to UninitializedCopyTaxComponents with a default tag.
	/// </summary>
	internal unsafe static TaxComponent* UninitializedCopyTaxComponentRange(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std._Wrap_alloc_TaxComponent* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopyTaxComponents(_First, _Last, _Dest, _Al, tag);
	}

	internal unsafe static TaxComponent* TaxComponentUnfancyAlt(TaxComponent* _Val, std.false_type tag)
	{
		return _Val;
	}

	/// <summary>
	/// Has an empty body, like the two-argument swap.
	/// </summary>
	internal unsafe static void SwapTaxComponentAllocators(std._Wrap_alloc_TaxComponent* left, std._Wrap_alloc_TaxComponent* right, std.false_type tag)
	{
	}

	internal unsafe static std.allocator_TaxComponent* ForwardTaxComponentAllocatorArg(std.allocator_TaxComponent* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.allocator_TaxComponent* ForwardTaxComponentAllocatorArgAlt(std.allocator_TaxComponent* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Steps _First itself and destroys each element up to _Last; an empty range does nothing.
	/// </summary>
	internal unsafe static void DestroyTaxComponentRange(TaxComponent* _First, TaxComponent* _Last, std._Wrap_alloc_TaxComponent* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		if ((nuint)_First != (nuint)_Last)
		{
			do
			{
				DestroyTaxComponent(_First);
				_First = (TaxComponent*)((nint)_First + 100);
			}
			while ((nuint)_First != (nuint)_Last);
		}
	}

	/// <summary>
	/// Forwards to UninitializedMoveTaxComponents; the 0 passed as zero is not read there.
	/// </summary>
	internal unsafe static TaxComponent* UninitializedMoveTaxComponentRange(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std._Wrap_alloc_TaxComponent* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveTaxComponents(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// Copies the four fields at offsets 4, 28, 52 and 76, which are 24 bytes apart, one at a time
	/// through StringCopyAssign. Other bytes of target are left as they were.
	/// </summary>
	internal unsafe static TaxComponent* AssignTaxComponent(TaxComponent* target, TaxComponent* source)
	{
		StringCopyAssign((std.basic_string*)((nint)target + 4), (std.basic_string*)((nint)source + 4));
		StringCopyAssign((std.basic_string*)((nint)target + 28), (std.basic_string*)((nint)source + 28));
		StringCopyAssign((std.basic_string*)((nint)target + 52), (std.basic_string*)((nint)source + 52));
		StringCopyAssign((std.basic_string*)((nint)target + 76), (std.basic_string*)((nint)source + 76));
		return target;
	}

	/// <summary>
	/// Returns true without reading either allocator.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxComponentAllocatorsEqual(std.allocator_TaxComponent* left, std.allocator_TaxComponent* right)
	{
		return true;
	}

	/// <summary>
	/// Same null-guarded copy construction as the other construct helpers.
	/// </summary>
	internal unsafe static void ConstructTaxComponentViaAllocator(std.allocator_TaxComponent* allocator, TaxComponent* _Ptr, TaxComponent* _Args_0)
	{
		TaxComponent* block = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				CopyConstructTaxComponent(_Ptr, _Args_0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(block, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same body as ConstructTaxComponentViaAllocator.
	/// </summary>
	internal unsafe static void ConstructTaxComponentViaAllocatorAlt(std.allocator_TaxComponent* allocator, TaxComponent* _Ptr, TaxComponent* _Args_0)
	{
		TaxComponent* block = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				CopyConstructTaxComponent(_Ptr, _Args_0);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete(block, _Ptr);
			}
		}
	}

	/// <summary>
	/// Returns _Src unchanged.
	/// </summary>
	internal unsafe static TaxComponent* TaxComponentUnchecked(TaxComponent* _Src)
	{
		return _Src;
	}

	internal unsafe static TaxComponent* UninitializedCopyTaxComponentRangeAlt(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std._Wrap_alloc_TaxComponent* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopyTaxComponents(_First, _Last, _Dest, _Al, tag);
	}

	/// <summary>
	/// Writes the address _Src into the word at _Dest and returns _Dest.
	/// </summary>
	internal unsafe static TaxComponent** TaxComponentRechecked(TaxComponent** _Dest, TaxComponent* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	/// <summary>
	/// Goes through UninitializedCopyTaxComponentsAlt, which forwards to
	/// UninitializedCopyTaxComponents, so the result is the same.
	/// </summary>
	internal unsafe static TaxComponent* UninitializedCopyTaxComponentRangeAlt2(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std._Wrap_alloc_TaxComponent* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopyTaxComponentsAlt(_First, _Last, _Dest, _Al, tag);
	}

	/// <summary>
	/// Destroys the element's strings without freeing its 100 bytes; allocator is not read.
	/// </summary>
	internal unsafe static void DestroyTaxComponentViaWrappedAllocator(std._Wrap_alloc_TaxComponent* allocator, TaxComponent* _Ptr)
	{
		DestroyTaxComponent(_Ptr);
	}

	/// <summary>
	/// Same forwarding as UninitializedMoveTaxComponentRange.
	/// </summary>
	internal unsafe static TaxComponent* UninitializedMoveTaxComponentRangeAlt(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std._Wrap_alloc_TaxComponent* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveTaxComponents(_First, _Last, _Dest, _Al, 0, tag);
	}

	internal unsafe static TaxComponent* TaxComponentConstIteratorValueAlt(std._Vector_const_iterator_TaxComponent* iterator)
	{
		return *(TaxComponent**)iterator;
	}

	/// <summary>
	/// Copy-constructs [_First, _Last) into raw storage at _Dest with CopyConstructTaxComponent and returns one past the
	/// last slot built. If a copy throws, the slots already built are destroyed and the exception
	/// goes on.
	/// </summary>
	internal unsafe static TaxComponent* UninitializedCopyTaxComponents(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std._Wrap_alloc_TaxComponent* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		// start is kept so the catch can destroy [start, _Dest). _Dest still marks the slot whose
		// copy threw, so that slot is excluded. For example, a throw on the third copy into 5000
		// destroys 5000 and 5100.
		TaxComponent* start = _Dest;
		try
		{
			for (; (nuint)_First != (nuint)_Last; _First = (TaxComponent*)((nint)_First + 100), _Dest = (TaxComponent*)((nint)_Dest + 100))
			{
				ConstructTaxComponent(_Al, _Dest, _First);
			}
		}
		catch
		{
			DestroyTaxComponentRange(start, _Dest, _Al);
			throw;
		}
		return _Dest;
	}

	internal unsafe static TaxComponent* UninitializedCopyTaxComponentsAlt(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std._Wrap_alloc_TaxComponent* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		// Forwards unchanged to UninitializedCopyTaxComponents.
		return UninitializedCopyTaxComponents(_First, _Last, _Dest, _Al, tag);
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag TaxComponentPointerCategoryAlt(TaxComponent* first, TaxComponent* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Move-constructs into raw storage: the word at 0 is copied and each string is moved with
	/// StringMoveFrom, leaving the source's strings empty but still destructible.
	/// </summary>
	internal unsafe static void MoveConstructTaxComponent(TaxComponent* target, TaxComponent* source)
	{
		// Uses the same 100-byte size as the copy constructor.
		MoveConstructRecord((byte*)target, (byte*)source, 100);
	}

	internal unsafe static void DestroyTaxComponentWithAllocator(std.allocator_TaxComponent* _Al, TaxComponent* _Ptr)
	{
		DestroyTaxComponent(_Ptr);
	}

	/// <summary>
	/// Returns a null pointer; value is not read.
	/// </summary>
	internal unsafe static TaxComponent* NullTaxComponent(TaxComponent* value)
	{
		return (TaxComponent*)(nint)0;
	}

	/// <summary>
	/// Moves [_First, _Last) into raw storage at _Dest with MoveConstructTaxComponent (through ConstructTaxComponentMove) and returns one past
	/// the last slot built; on an exception the built slots are destroyed and it goes on.
	/// </summary>
	internal unsafe static TaxComponent* UninitializedMoveTaxComponents(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std._Wrap_alloc_TaxComponent* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		// Same rollback as the copy version. If a move throws, the slots built before it are
		// destroyed. The source elements may already have been emptied by the moves that
		// succeeded.
		TaxComponent* start = _Dest;
		try
		{
			for (; (nuint)_First != (nuint)_Last; _First = (TaxComponent*)((nint)_First + 100), _Dest = (TaxComponent*)((nint)_Dest + 100))
			{
				ConstructTaxComponentMove(_Al, _Dest, _First);
			}
		}
		catch
		{
			DestroyTaxComponentRange(start, _Dest, _Al);
			throw;
		}
		return _Dest;
	}

	internal unsafe static void DestroyTaxComponentViaAllocator(std.allocator_TaxComponent* allocator, TaxComponent* _Ptr)
	{
		DestroyTaxComponent(_Ptr);
	}

	/// <summary>
	/// A null slot is skipped; otherwise MoveConstructTaxComponent builds the element there.
	/// </summary>
	internal unsafe static void ConstructTaxComponentMove(std._Wrap_alloc_TaxComponent* allocator, TaxComponent* _Ptr, TaxComponent* _Args_0)
	{
		// A null _Ptr builds nothing and raises no error.
		if (_Ptr != null)
		{
			MoveConstructTaxComponent(_Ptr, _Args_0);
		}
	}

	/// <summary>
	/// Bit 0 of flags decides whether the 100-byte block is released after DestroyTaxComponent destroys it. When
	/// bit 0 is clear, only the contents are torn down. The pointer is returned either way.
	/// </summary>
	internal unsafe static void* DeleteTaxComponent(TaxComponent* component, uint flags)
	{
		// Contents are torn down before the block is released, so the strings are never read from
		// freed memory. For example, flags 3 frees the block and flags 2 does not.
		DestroyTaxComponent(component);
		if ((flags & 1) != 0)
		{
			delete(component, 100u);
		}
		return component;
	}

	internal unsafe static TaxComponent* TaxComponentMoveArg(TaxComponent* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same null-guarded move construction as ConstructTaxComponentMove.
	/// </summary>
	internal unsafe static void ConstructTaxComponentMoveWithAllocator(std.allocator_TaxComponent* _Al, TaxComponent* _Ptr, TaxComponent* _Args_0)
	{
		if (_Ptr != null)
		{
			MoveConstructTaxComponent(_Ptr, _Args_0);
		}
	}

	/// <summary>
	/// Same null-guarded move construction as ConstructTaxComponentMove.
	/// </summary>
	internal unsafe static void ConstructTaxComponentMoveViaAllocator(std.allocator_TaxComponent* allocator, TaxComponent* _Ptr, TaxComponent* _Args_0)
	{
		if (_Ptr != null)
		{
			MoveConstructTaxComponent(_Ptr, _Args_0);
		}
	}

	/// <summary>
	/// Returns false without reading line.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimeOffLineDefaultFlag(TimeOffLine* line)
	{
		return false;
	}

	/// <summary>
	/// Returns true without reading line.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimeOffLineEnabledFlag(TimeOffLine* line)
	{
		return true;
	}

	/// <summary>
	/// True only when the words at 44, 68 and 92 are all zero, the same three offsets as
	/// TaxComponentFieldsEmpty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimeOffLineFieldsEmpty(TimeOffLine* line)
	{
		int result;
		if (*(int*)((nint)line + 44) == 0 && *(int*)((nint)line + 68) == 0 && *(int*)((nint)line + 92) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Returns false without reading timesheet.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimesheetDefaultFlag(Timesheet* timesheet)
	{
		return false;
	}

	/// <summary>
	/// Returns true without reading timesheet.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimesheetEnabledFlag(Timesheet* timesheet)
	{
		return true;
	}

	/// <summary>
	/// True only when the words at 44, 68 and 92 are all zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimesheetFieldsEmpty(Timesheet* timesheet)
	{
		int result;
		if (*(int*)((nint)timesheet + 44) == 0 && *(int*)((nint)timesheet + 68) == 0 && *(int*)((nint)timesheet + 92) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Timesheet line iterators are also a single address word, compared directly.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimesheetLineConstIteratorDiffers(std._Vector_const_iterator_TimesheetLine* iterator, std._Vector_const_iterator_TimesheetLine* _Right)
	{
		return (*(int*)iterator != *(int*)_Right) ? true : false;
	}

	/// <summary>
	/// Steps one 88-byte line forward; an address of 2000 becomes 2088.
	/// </summary>
	internal unsafe static std._Vector_iterator_TimesheetLine* TimesheetLineIteratorNext(std._Vector_iterator_TimesheetLine* iterator)
	{
		*(int*)iterator += 88;
		return iterator;
	}

	/// <summary>
	/// Returns the address held in the iterator as the line pointer.
	/// </summary>
	internal unsafe static TimesheetLine* TimesheetLineIteratorValue(std._Vector_iterator_TimesheetLine* iterator)
	{
		return *(TimesheetLine**)iterator;
	}

	/// <summary>
	/// Appends a copy of _Val at the last slot with the same two-branch layout as
	/// PushBackTaxComponent, but with an 88-byte stride and ReserveTimesheetLineVector for growth.
	/// </summary>
	internal unsafe static void PushBackTimesheetLine(std.vector_TimesheetLine* vector, TimesheetLine* _Val)
	{
		uint last = *(uint*)((nint)vector + 4);
		// _Val outside the live range of the timesheet list stays valid even if ReserveTimesheetLineVector reallocates.
		if ((uint)_Val >= last || *(uint*)vector > (uint)_Val)
		{
			// Growth is requested only when last has reached the end of storage.
			if (last == *(uint*)((nint)vector + 8))
			{
				ReserveTimesheetLineVector(vector, 1u);
			}
			// The slot is read after any reserve, so it points into the current block.
			TimesheetLine* slot = *(TimesheetLine**)((nint)vector + 4);
			TimesheetLine* block = slot;
			bool constructed = false;
			try
			{
				if (slot == null)
				{
					constructed = true;
				}
				else
				{
					// A throwing copy skips the increment of last that follows the finally.
					CopyConstructTimesheetLine(slot, _Val);
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(block, slot);
				}
			}
			*(int*)((nint)vector + 4) += 88;
		}
		else
		{
			// Same reasoning as the tax component list, with 88-byte lines. _Val at first + 176
			// gives index 2, which is read again from the current storage after ReserveTimesheetLineVector.
			nint index = ((nint)_Val - *(int*)vector) / 88;
			if (last == *(uint*)((nint)vector + 8))
			{
				ReserveTimesheetLineVector(vector, 1u);
			}
			// index × 88 is added to first as it is now, which may be the new block after the
			// reserve.
			TimesheetLine* source = (TimesheetLine*)(index * 88 + *(int*)vector);
			TimesheetLine* slot = *(TimesheetLine**)((nint)vector + 4);
			TimesheetLine* block = slot;
			bool constructed = false;
			try
			{
				if (slot == null)
				{
					constructed = true;
				}
				else
				{
					CopyConstructTimesheetLine(slot, source);
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(block, slot);
				}
			}
			*(int*)((nint)vector + 4) += 88;
		}
	}

	/// <summary>
	/// Size is (last − first) / 88. For example, first 3000 and last 3264 give 3.
	/// </summary>
	internal unsafe static uint TimesheetLineVectorSize(std.vector_TimesheetLine* vector)
	{
		return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 88);
	}

	/// <summary>
	/// The end iterator takes the last word.
	/// </summary>
	internal unsafe static std._Vector_iterator_TimesheetLine* TimesheetLineVectorEnd(std.vector_TimesheetLine* vector, std._Vector_iterator_TimesheetLine* result)
	{
		*(int*)result = *(int*)((nint)vector + 4);
		return result;
	}

	/// <summary>
	/// _Reserve for the 88-byte lines: when fewer than _Count slots are free, the capacity grows
	/// by half (or to size + _Count when that is larger), the lines are copied into the new block
	/// with CopyConstructTimesheetLine, and the old lines are destroyed and their block freed. If a copy throws, the
	/// copies made so far are destroyed, the new block is freed and the list is left as it was.
	/// </summary>
	internal unsafe static void ReserveTimesheetLineVector(std.vector_TimesheetLine* vector, uint _Count)
	{
		uint size = (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 88);
		uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 88);
		// Returns when enough slots are free; unsigned capacity − size cannot underflow, because
		// last never passes end.
		if (capacity - size >= _Count)
		{
			return;
		}
		// Throws before allocating when size + _Count would pass the line bound.
		if (48806446 - size < _Count)
		{
			throw new InvalidOperationException("vector<T> too long");
		}
		uint growth = capacity >> 1;
		// Capacity 6, size 6 and _Count 1 give growth 3 and grown 9. Since 9 is at least 7, the
		// block holds 9 lines. When adding half would pass the bound, grown drops to 0 and then
		// rises to size + _Count.
		uint grown = (48806446 - growth < capacity) ? 0u : growth + capacity;
		if (grown < size + _Count)
		{
			grown = size + _Count;
		}
		TimesheetLine* block = (TimesheetLine*)AllocateElements(grown, 88u, true);
		// first and last are taken before copying, and the vector's words stay untouched until the
		// end. A throw therefore leaves the list describing its original block.
		TimesheetLine* first = *(TimesheetLine**)vector;
		TimesheetLine* last = *(TimesheetLine**)((nint)vector + 4);
		TimesheetLine* current = first;
		TimesheetLine* target = block;
		try
		{
			for (; (nuint)current != (nuint)last; current = (TimesheetLine*)((nint)current + 88), target = (TimesheetLine*)((nint)target + 88))
			{
				CopyConstructTimesheetLine(target, current);
			}
		}
		catch
		{
			// Only [block, target) holds finished copies, since target is the slot that threw.
			// Each gets its three strings torn down in reverse field order.
			for (current = block; (nuint)current != (nuint)target; current = (TimesheetLine*)((nint)current + 88))
			{
				StringTidy((std.basic_string*)((nint)current + 52), true, 0u);
				StringTidy((std.basic_string*)((nint)current + 28), true, 0u);
				StringTidy((std.basic_string*)((nint)current + 4), true, 0u);
			}
			DeallocateElements(block, grown, 88u);
			throw;
		}
		// A null first means there was no old block, so nothing is destroyed or freed.
		if (first != null)
		{
			for (current = first; (nuint)current != (nuint)last; current = (TimesheetLine*)((nint)current + 88))
			{
				StringTidy((std.basic_string*)((nint)current + 52), true, 0u);
				StringTidy((std.basic_string*)((nint)current + 28), true, 0u);
				StringTidy((std.basic_string*)((nint)current + 4), true, 0u);
			}
			// The old block is freed by the capacity computed at entry, before the words at 0, 4
			// and 8 are rewritten below.
			DeallocateElements(first, capacity, 88u);
		}
		*(int*)((nint)vector + 8) = (int)block + (int)(grown * 88);
		*(int*)((nint)vector + 4) = (int)block + (int)(size * 88);
		*(int*)vector = (int)block;
	}

	/// <summary>
	/// Copy-constructs a line into raw storage. TimesheetLine's members are unknown, so this takes
	/// the plainest 88-byte layout: vptr word @0, str@4, str@28, str@52 and 12 plain bytes @76.
	/// </summary>
	internal unsafe static void CopyConstructTimesheetLine(TimesheetLine* target, TimesheetLine* source)
	{
		// CopyConstructRecord handles the first 76 bytes. The three words from 76 to 84 are then
		// copied one int at a time.
		CopyConstructRecord((byte*)target, (byte*)source, 76);
		*(int*)((nint)target + 76) = *(int*)((nint)source + 76);
		*(int*)((nint)target + 80) = *(int*)((nint)source + 80);
		*(int*)((nint)target + 84) = *(int*)((nint)source + 84);
	}
}
