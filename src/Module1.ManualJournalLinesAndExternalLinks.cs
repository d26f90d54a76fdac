/*
 * Keeps two kinds of records in contiguous raw storage. ManualJournalLine elements are 136 bytes
 * and hold five strings plus a nested list of 112-byte TrackingCategory elements. ExternalLink
 * elements are 76 bytes and hold three strings. Each vector is three 32-bit words: first element
 * at offset 0, one past the last built element at 4, and end of the block at 8. Construct helpers
 * build elements in raw slots, the Assign helpers overwrite live ones, and the Destroy helpers
 * tear them down without freeing memory. The range copy and move loops destroy a partly built
 * range when a construct throws, and the ExternalLink vector adds push back, reserve, clear and
 * tidy on top.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Copies the word at offset 4, one past the last built element, into result and returns
    /// result. There is no null check, so a vector that never allocated gives a 0 iterator, which
    /// equals its Begin.
    /// </summary>
    internal static unsafe std._Vector_iterator_ManualJournalLine* ManualJournalLineVectorEnd(std.vector_ManualJournalLine* vector, std._Vector_iterator_ManualJournalLine* result)
    {
        *(int*)(result) = *(int*)((byte*)(vector) + 4);
        return result;
    }

    /// <summary>
    /// Copies the first-element word at offset 0. For a zeroed vector, Begin and End are both 0, so
    /// a begin-to-end loop runs zero times.
    /// </summary>
    internal static unsafe std._Vector_iterator_ManualJournalLine* ManualJournalLineVectorBegin(std.vector_ManualJournalLine* vector, std._Vector_iterator_ManualJournalLine* result)
    {
        *(int*)(result) = *(int*)(vector);
        return result;
    }

    internal static unsafe uint ManualJournalLineVectorCapacity(std.vector_ManualJournalLine* vector)
    {
        // Counts whole 136-byte slots between first and end of storage, whether built or not. For
        // example, first 1000 and end 2360 give 1360 / 136 = 10.
        return (uint)((*(int*)((byte*)(vector) + 8) - *(int*)(vector)) / 136);
    }

    /// <summary>
    /// Returns the pointer it receives. The allocator carries no state here, which is why later
    /// helpers can pass the vector's own address where an allocator pointer is expected.
    /// </summary>
    internal static unsafe std.allocator_ManualJournalLine* GetManualJournalLineAllocator(std.allocator_ManualJournalLine* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// The compressed pair begins with the three pointer words, so the values view and the
    /// allocator views below all resolve to the same address as the pair.
    /// </summary>
    internal static unsafe std._Vector_val_ManualJournalLine* ManualJournalLinePairValues(std._Compressed_pair_ManualJournalLine* pair)
    {
        // Same address, reinterpreted; no words are read or copied.
        return (std._Vector_val_ManualJournalLine*)(pair);
    }

    internal static unsafe std._Wrap_alloc_ManualJournalLine* ManualJournalLinePairAllocator(std._Compressed_pair_ManualJournalLine* pair)
    {
        // The allocator view is the pair's address too; since the allocator has no state, nothing
        // is read through it.
        return (std._Wrap_alloc_ManualJournalLine*)(pair);
    }

    internal static unsafe std._Wrap_alloc_ManualJournalLine* ManualJournalLinePairAllocatorConst(std._Compressed_pair_ManualJournalLine* pair)
    {
        return (std._Wrap_alloc_ManualJournalLine*)(pair);
    }

    /// <summary>
    /// Does nothing, because an iterator is a lone pointer word with no link to its vector that
    /// could be compared.
    /// </summary>
    internal static unsafe void ManualJournalLineIteratorCompat(std._Vector_iterator_ManualJournalLine* iterator, std._Vector_iterator_ManualJournalLine* other)
    {
    }

    /// <summary>
    /// Reads the iterator's single word as the element pointer. There is no check against the
    /// vector's range.
    /// </summary>
    internal static unsafe ManualJournalLine* ManualJournalLineIteratorPointer(std._Vector_iterator_ManualJournalLine* iterator)
    {
        return *(ManualJournalLine**)(iterator);
    }

    /// <summary>
    /// Stores only _Parg and returns the iterator. _Pvector plays no part in the result, since
    /// iterators hold no container link.
    /// </summary>
    internal static unsafe std._Vector_iterator_ManualJournalLine* InitManualJournalLineIterator(std._Vector_iterator_ManualJournalLine* iterator, ManualJournalLine* _Parg, std._Container_base0* _Pvector)
    {
        *(ManualJournalLine**)(iterator) = _Parg;
        return iterator;
    }

    /// <summary>
    /// Copying a stateless allocator leaves nothing to copy, so the target pointer comes back as
    /// is.
    /// </summary>
    internal static unsafe std.allocator_ManualJournalLine* CopyManualJournalLineAllocator(std.allocator_ManualJournalLine* allocator, std.allocator_ManualJournalLine* _Al)
    {
        return allocator;
    }

    /// <summary>
    /// AllocateElements receives the element count and the 136-byte element size, not a byte total.
    /// </summary>
    internal static unsafe ManualJournalLine* AllocateManualJournalLines(std._Wrap_alloc_ManualJournalLine* allocator, uint _Count)
    {
        // The result is raw storage with no elements built in it. Fill slots with the construct
        // helpers before treating them as ManualJournalLine values.
        return (ManualJournalLine*)AllocateElements(_Count, 136, true);
    }

    internal static unsafe std._Wrap_alloc_ManualJournalLine* WrapManualJournalLineAllocator(std._Wrap_alloc_ManualJournalLine* allocator, std.allocator_ManualJournalLine* _Right)
    {
        // Returns the wrapper pointer it receives; nothing is taken from _Right.
        return allocator;
    }

    internal static unsafe ManualJournalLine** ManualJournalLineVectorEndOfStorage(std._Vector_alloc_ManualJournalLine* storage)
    {
        // End of storage is the third word, at offset 8, after first at 0 and last at 4.
        return (ManualJournalLine**)((byte*)(storage) + 8);
    }

    internal static unsafe std._Vector_val_ManualJournalLine* ManualJournalLineVectorValues(std._Vector_alloc_ManualJournalLine* storage)
    {
        // The values view starts at the storage address, with the three pointer words at its
        // front.
        return (std._Vector_val_ManualJournalLine*)(storage);
    }

    internal static unsafe uint GrowManualJournalLineCapacity(std.vector_ManualJournalLine* vector, uint _Count)
    {
        // Current capacity in 136-byte slots, from first (offset 0) to end of storage (offset 8).
        uint capacity = (uint)((*(int*)((byte*)(vector) + 8) - *(int*)(vector)) / 136);
        // Growth adds half the current capacity, rounded down by the shift. For example, capacity
        // 10 gives half 5 and capacity 1 gives half 0.
        uint half = (capacity >> 1);
        uint newCapacity;
        // Overflow guard. If adding half would pass the maximum, newCapacity becomes 0, so the
        // floor below returns exactly _Count instead of a wrapped value.
        if (31580641u - half < capacity)
        {
            newCapacity = 0u;
        }
        else
        {
            // Normal growth by half: 10 becomes 15. Capacity 1 stays 1 and 0 stays 0, so only the
            // _Count floor below gives those vectors more room.
            newCapacity = half + capacity;
        }
        // _Count acts as a floor. Capacity 10 with _Count 20 returns 20 rather than 15; with
        // _Count 12 it returns 15.
        if (newCapacity < _Count)
        {
            newCapacity = _Count;
        }
        return newCapacity;
    }

    internal static unsafe uint ManualJournalLineVectorMaxSize(std.vector_ManualJournalLine* vector)
    {
        // Keep this value equal to the cap in GrowManualJournalLineCapacity and the journal line
        // allocator max-size helpers.
        return 31580641u;
    }

    internal static unsafe uint ManualJournalLineVectorUnusedCapacity(std.vector_ManualJournalLine* vector)
    {
        // Free slots run from last (offset 4) to end of storage (offset 8). For example, last 1088
        // and end 1360 give 272 / 136 = 2.
        return (uint)((*(int*)((byte*)(vector) + 8) - *(int*)((byte*)(vector) + 4)) / 136);
    }

    /// <summary>
    /// The count and the 136-byte size go to DeallocateElements, matching the arguments used by
    /// AllocateManualJournalLines.
    /// </summary>
    internal static unsafe void DeallocateManualJournalLines(std.allocator_ManualJournalLine* allocator, ManualJournalLine* _Ptr, uint _Count)
    {
        DeallocateElements((void*)(_Ptr), _Count, 136);
    }

    internal static unsafe std._Vector_val_ManualJournalLine* ManualJournalLinePairValuesConst(std._Compressed_pair_ManualJournalLine* pair)
    {
        // The const form of ManualJournalLinePairValues, also returning the pair's own address.
        return (std._Vector_val_ManualJournalLine*)(pair);
    }

    internal static unsafe uint ManualJournalLineAllocatorMaxSize(std._Wrap_alloc_ManualJournalLine* allocator, std._Nil nil)
    {
        // Returns the same constant as ManualJournalLineVectorMaxSize, whatever allocator or tag
        // is passed.
        return 31580641u;
    }

    internal static unsafe ManualJournalLine* AllocateManualJournalLinesRaw(std.allocator_ManualJournalLine* allocator, uint _Count)
    {
        // Same call as AllocateManualJournalLines, reached through the unwrapped allocator type.
        // The storage it returns is equally raw.
        return (ManualJournalLine*)AllocateElements(_Count, 136, true);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_ManualJournalLine* AssignManualJournalLineAllocator(std.allocator_ManualJournalLine* allocator, std.allocator_ManualJournalLine* other)
    {
        // Assigning one stateless allocator to another changes nothing, so the left-hand pointer
        // is returned.
        return allocator;
    }

    internal static unsafe uint ManualJournalLineAllocatorMaxSizeStatic(std.allocator_ManualJournalLine* _Al)
    {
        // Returns the same constant no matter which allocator is passed.
        return 31580641u;
    }

    internal static unsafe uint ManualJournalLineAllocatorMaxSizeOf(std.allocator_ManualJournalLine* allocator)
    {
        // A third spelling of the maximum element count, equal to the other max-size helpers.
        return 31580641u;
    }

    internal static unsafe ManualJournalLine* ForwardManualJournalLine(ManualJournalLine* _Val)
    {
        // Returns its argument unchanged. No copy of the element is made; the caller still reads
        // through the same pointer.
        return _Val;
    }

    /// <summary>
    /// Copy-constructs into raw storage: the strings at 4 to 100, then the list at 124 (112-byte
    /// TrackingCategory elements) as a block of the source's size filled through UninitializedCopyTrackingCategoryRange, which is freed
    /// again if UninitializedCopyTrackingCategoryRange throws.
    /// </summary>
    internal static unsafe void CopyConstructManualJournalLine(ManualJournalLine* target, ManualJournalLine* source)
    {
        // The first 124 bytes, meaning every member before the list, are built by
        // CopyConstructRecord before the list is touched. If the list copy later throws, those
        // members are already constructed.
        CopyConstructRecord((byte*)target, (byte*)source, 124);
        // The target's list words sit at 124, 128 and 132 (first, last, end). The from pointer
        // reads the same three words of the source.
        int* list = (int*)((byte*)(target) + 124);
        int* from = (int*)((byte*)(source) + 124);
        // Zeroed first so the target is a valid empty list when the source list is empty, and no
        // block is taken in that case.
        list[0] = list[1] = list[2] = 0;
        // Source size in elements. For example, source words 5000 and 5336 give 336 / 112 = 3.
        uint count = (uint)((from[1] - from[0]) / 112);
        if (count != 0)
        {
            // The block holds exactly count elements with no spare room. Last starts equal to
            // first, and for 3 elements end is first plus 336.
            list[0] = list[1] = (int)AllocateElements(count, 112, true);
            list[2] = list[0] + (int)(count * 112);
            try
            {
                // Last becomes the range copy's return value, one past the final TrackingCategory
                // built in the new block.
                list[1] = (int)UninitializedCopyTrackingCategoryRange((TrackingCategory*)(from[0]), (TrackingCategory*)(from[1]), (TrackingCategory*)(list[0]), (std._Wrap_alloc_TrackingCategory*)(list));
            }
            catch
            {
                // On a throw the new block is freed and all three words are zeroed, so the
                // target's list reads as empty before the exception goes on.
                DeallocateElements((void*)(list[0]), count, 112);
                list[0] = list[1] = list[2] = 0;
                throw;
            }
        }
    }

    /// <summary>
    /// Copy-constructs *source into raw storage at _Ptr through CopyConstructManualJournalLine. A null _Ptr does nothing.
    /// </summary>
    internal static unsafe void ConstructManualJournalLine(std._Wrap_alloc_ManualJournalLine* allocator, ManualJournalLine* _Ptr, ManualJournalLine* source)
    {
        ManualJournalLine* target = _Ptr;
        // constructed stays false only when CopyConstructManualJournalLine leaves by an exception.
        bool constructed = false;
        // constructed is set on both paths, so the finally's placement delete (a no-op) runs only when CopyConstructManualJournalLine throws.
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructManualJournalLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)(target), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Same body as ConstructManualJournalLine. The allocator pointer plays no part in the result,
    /// and a null _Ptr likewise builds nothing.
    /// </summary>
    internal static unsafe void ConstructManualJournalLineWrapped(std._Wrap_alloc_ManualJournalLine* allocator, ManualJournalLine* _Ptr, ManualJournalLine* source)
    {
        ManualJournalLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructManualJournalLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)(target), (void*)(_Ptr));
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ManualJournalLineAllocatorsPropagateOnSwap(std._Wrap_alloc_ManualJournalLine* _Left, std._Wrap_alloc_ManualJournalLine* _Right)
    {
        // Returns false, so a swap of two vectors exchanges only their pointer words and never the
        // stateless allocators.
        return false;
    }

    /// <summary>
    /// Assigns over destination elements that already exist, front to back, using AssignManualJournalLine.
    /// It returns one past the last element written; an empty range returns _Dest unchanged.
    /// Because it runs front to back, an overlapping destination must not start after _First.
    /// </summary>
    internal static unsafe ManualJournalLine* CopyManualJournalLines(ManualJournalLine* _First, ManualJournalLine* _Last, ManualJournalLine* _Dest)
    {
        ManualJournalLine* _Next = _First;
        ManualJournalLine* target = _Dest;
        if ((IntPtr)(_First) != (IntPtr)(_Last))
        {
            do
            {
                // AssignManualJournalLine overwrites a live element, so every destination slot
                // must already hold a constructed line. For raw storage, use the uninitialized
                // copies instead.
                AssignManualJournalLine(target, _Next);
                // Both pointers step by the 136-byte element size. Copying two lines from 1000 to
                // 1272 into _Dest 5000 returns 5272.
                target = (ManualJournalLine*)((byte*)(target) + 136);
                _Next = (ManualJournalLine*)((byte*)(_Next) + 136);
            } while ((IntPtr)(_Next) != (IntPtr)(_Last));
        }
        return target;
    }

    /// <summary>
    /// The vector address is passed as the allocator pointer. The pointer-category tag selects the
    /// element-by-element overload of UninitializedCopyManualJournalLines.
    /// </summary>
    internal static unsafe ManualJournalLine* ManualJournalLineVectorUninitializedCopy(std.vector_ManualJournalLine* vector, ManualJournalLine* _First, ManualJournalLine* _Last, ManualJournalLine* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyManualJournalLines(_First, _Last, _Ptr, (std._Wrap_alloc_ManualJournalLine*)(vector), tag);
    }

    /// <summary>
    /// Copy-constructs [_First, _Last) into raw storage at _Dest through CopyConstructManualJournalLine. If one throws, the
    /// elements already built are destroyed and the exception goes on.
    /// </summary>
    internal static unsafe ManualJournalLine* UninitializedCopyManualJournalLines(ManualJournalLine* _First, ManualJournalLine* _Last, ManualJournalLine* _Dest, std._Wrap_alloc_ManualJournalLine* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        // built keeps the start of the destination so the catch can destroy exactly the range
        // [built, _Dest) built so far.
        ManualJournalLine* built = _Dest;
        try
        {
            for (; (IntPtr)(_First) != (IntPtr)(_Last); _First = (ManualJournalLine*)((byte*)(_First) + 136))
            {
                ConstructManualJournalLine(_Al, _Dest, _First);
                // _Dest advances only after a construct returns. An element whose construct throws
                // is therefore outside the range the catch destroys; if the third throws, only the
                // first two are torn down.
                _Dest = (ManualJournalLine*)((byte*)(_Dest) + 136);
            }
        }
        catch
        {
            // Memory at _Dest is not freed here. Releasing the block stays with whoever allocated
            // it.
            DestroyManualJournalLines(built, _Dest, _Al);
            throw;
        }
        return _Dest;
    }

    /// <summary>
    /// The second instantiation of UninitializedCopyManualJournalLines, with the same body.
    /// </summary>
    internal static unsafe ManualJournalLine* UninitializedCopyManualJournalLinesAlt(ManualJournalLine* _First, ManualJournalLine* _Last, ManualJournalLine* _Dest, std._Wrap_alloc_ManualJournalLine* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Forwards every argument unchanged, tag included, so its behaviour and rollback match
        // UninitializedCopyManualJournalLines.
        return UninitializedCopyManualJournalLines(_First, _Last, _Dest, _Al, tag);
    }

    internal static unsafe ManualJournalLine* ManualJournalLineMoveValue(ManualJournalLine* _Val)
    {
        // Returns the same pointer; moving happens later in MoveConstructManualJournalLine, not
        // here.
        return _Val;
    }

    /// <summary>
    /// Swapping stateless allocators has nothing to exchange.
    /// </summary>
    internal static unsafe void SwapManualJournalLineAllocators(std._Wrap_alloc_ManualJournalLine* _Left, std._Wrap_alloc_ManualJournalLine* _Right)
    {
    }

    internal static unsafe std.allocator_ManualJournalLine* ForwardManualJournalLineAllocator(std.allocator_ManualJournalLine* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes first, last and end, giving an empty vector with no block. The allocator argument is
    /// not stored anywhere.
    /// </summary>
    internal static unsafe std._Compressed_pair_ManualJournalLine* InitManualJournalLineVectorPair(std._Compressed_pair_ManualJournalLine* pair, std._One_then_variadic_args_t tag, std.allocator_ManualJournalLine* _Val1)
    {
        *(int*)(pair) = 0;
        *(int*)((byte*)(pair) + 4) = 0;
        *(int*)((byte*)(pair) + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Identical to InitManualJournalLineVectorPair: three zero words and the pair returned.
    /// </summary>
    internal static unsafe std._Compressed_pair_ManualJournalLine* InitManualJournalLineVectorPairAlt(std._Compressed_pair_ManualJournalLine* pair, std._One_then_variadic_args_t tag, std.allocator_ManualJournalLine* _Val1)
    {
        *(int*)(pair) = 0;
        *(int*)((byte*)(pair) + 4) = 0;
        *(int*)((byte*)(pair) + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Destroys the list at 124 (its elements with DestroyTrackingCategory, then its block), then the strings from 100
    /// down to 4. The line's own storage is not freed.
    /// </summary>
    internal static unsafe void DestroyManualJournalLine(ManualJournalLine* line)
    {
        // The nested list's three words at 124, 128 and 132. A first word of 0 means no block was
        // ever taken, so neither destruction nor freeing happens.
        int* list = (int*)((byte*)(line) + 124);
        if (list[0] != 0)
        {
            // Walks only from first up to last in 112-byte steps. Slots between last and end of
            // storage were never built, so they are not destroyed.
            for (int element = list[0]; element != list[1]; element += 112)
            {
                DestroyTrackingCategory((TrackingCategory*)(element));
            }
            // The count is end minus first, the capacity the block was allocated with, not the
            // live size. For example, first 8000 and end 8448 give 448 / 112 = 4.
            DeallocateElements((void*)(list[0]), (uint)((list[2] - list[0]) / 112), 112);
        }
        // The record members are destroyed after the list, the reverse of the order
        // CopyConstructManualJournalLine builds them.
        DestroyRecord((byte*)line, 124);
    }

    /// <summary>
    /// Runs DestroyManualJournalLine on each element in [_First, _Last) without freeing memory. An empty range does
    /// nothing.
    /// </summary>
    internal static unsafe void DestroyManualJournalLines(ManualJournalLine* _First, ManualJournalLine* _Last, std._Wrap_alloc_ManualJournalLine* _Al)
    {
        ManualJournalLine* _Next = _First;
        // The loop runs only while the pointers differ, so _Last must be reachable from _First in
        // whole 136-byte steps.
        if ((IntPtr)(_First) != (IntPtr)(_Last))
        {
            do
            {
                DestroyManualJournalLine(_Next);
                _Next = (ManualJournalLine*)((byte*)(_Next) + 136);
            } while ((IntPtr)(_Next) != (IntPtr)(_Last));
        }
    }

    /// <summary>
    /// The vector address is passed as the allocator pointer to UninitializedMoveManualJournalLines, along with the
    /// element-by-element tag.
    /// </summary>
    internal static unsafe ManualJournalLine* ManualJournalLineVectorUninitializedMove(std.vector_ManualJournalLine* vector, ManualJournalLine* _First, ManualJournalLine* _Last, ManualJournalLine* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // A 0 is passed as the extra unsigned argument of UninitializedMoveManualJournalLines,
        // which its loop does not read.
        return UninitializedMoveManualJournalLines(_First, _Last, _Ptr, (std._Wrap_alloc_ManualJournalLine*)(vector), 0, tag);
    }

    /// <summary>
    /// Move-constructs [_First, _Last) into raw storage at _Dest through MoveConstructManualJournalLine, with the same rollback
    /// as UninitializedCopyManualJournalLines.
    /// </summary>
    internal static unsafe ManualJournalLine* UninitializedMoveManualJournalLines(ManualJournalLine* _First, ManualJournalLine* _Last, ManualJournalLine* _Dest, std._Wrap_alloc_ManualJournalLine* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // The same rollback marker as the copy loop: on a throw, [built, _Dest) is destroyed.
        ManualJournalLine* built = _Dest;
        try
        {
            for (; (IntPtr)(_First) != (IntPtr)(_Last); _First = (ManualJournalLine*)((byte*)(_First) + 136))
            {
                // Each source element is emptied by the move as the loop goes, so after a throw
                // the moved-from sources stay emptied.
                ConstructManualJournalLineMove(_Al, _Dest, _First);
                _Dest = (ManualJournalLine*)((byte*)(_Dest) + 136);
            }
        }
        catch
        {
            // Only the destination range is destroyed on a throw; nothing is moved back into the
            // sources.
            DestroyManualJournalLines(built, _Dest, _Al);
            throw;
        }
        return _Dest;
    }

    /// <summary>
    /// Zeroes the three pointer words, leaving an empty vector with no block.
    /// </summary>
    internal static unsafe std._Vector_val_ManualJournalLine* InitManualJournalLineVectorStorage(std._Vector_val_ManualJournalLine* values)
    {
        *(int*)(values) = 0;
        *(int*)((byte*)(values) + 4) = 0;
        *(int*)((byte*)(values) + 8) = 0;
        return values;
    }

    internal static unsafe ManualJournalLine* ManualJournalLineUnfancy(ManualJournalLine* _Val, std.false_type tag)
    {
        // With the false_type tag the pointer is already a plain pointer, so it is returned as is.
        return _Val;
    }

    internal static unsafe ManualJournalLine* ManualJournalLineForwardArg(ManualJournalLine* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same copy-construct body as ConstructManualJournalLine, taking the unwrapped allocator. A
    /// null _Ptr builds nothing.
    /// </summary>
    internal static unsafe void ConstructManualJournalLineWithAllocator(std.allocator_ManualJournalLine* _Al, ManualJournalLine* _Ptr, ManualJournalLine* source)
    {
        ManualJournalLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructManualJournalLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)(target), (void*)(_Ptr));
            }
        }
    }

    internal static unsafe ManualJournalLine* ManualJournalLineForwardArgConst(ManualJournalLine* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The const twin of ConstructManualJournalLineWithAllocator, with an identical body.
    /// </summary>
    internal static unsafe void ConstructManualJournalLineWithAllocatorConst(std.allocator_ManualJournalLine* _Al, ManualJournalLine* _Ptr, ManualJournalLine* source)
    {
        ManualJournalLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructManualJournalLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)(target), (void*)(_Ptr));
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ManualJournalLineAllocatorsAlwaysEqual(std._Wrap_alloc_ManualJournalLine* _Left, std._Wrap_alloc_ManualJournalLine* _Right)
    {
        // Returns true for any pair, so a block taken through one allocator may be freed through
        // another.
        return true;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag ManualJournalLinePointerCategory(ManualJournalLine* first, ManualJournalLine* last)
    {
        // Always reports the element-by-element category, whatever the pointers, so copies never
        // take a bulk memory path for these records.
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe ManualJournalLine* CopyManualJournalLines(ManualJournalLine* _First, ManualJournalLine* _Last, ManualJournalLine* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Unlike the three-argument overload, this one advances its parameters directly. An empty
        // range returns _Dest as passed.
        if ((IntPtr)(_First) != (IntPtr)(_Last))
        {
            do
            {
                // The destination slots must hold live lines, because AssignManualJournalLine
                // overwrites existing members.
                AssignManualJournalLine(_Dest, _First);
                _Dest = (ManualJournalLine*)((byte*)(_Dest) + 136);
                _First = (ManualJournalLine*)((byte*)(_First) + 136);
            } while ((IntPtr)(_First) != (IntPtr)(_Last));
        }
        return _Dest;
    }

    internal static unsafe ManualJournalLine* UninitializedCopyManualJournalLineRange(ManualJournalLine* _First, ManualJournalLine* _Last, ManualJournalLine* _Dest, std._Wrap_alloc_ManualJournalLine* _Al)
    {
        // Supplies the default element-by-element tag and forwards to
        // UninitializedCopyManualJournalLines, keeping its rollback behaviour.
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyManualJournalLines(_First, _Last, _Dest, _Al, tag);
    }

    internal static unsafe ManualJournalLine* ManualJournalLineUnfancyConst(ManualJournalLine* _Val, std.false_type tag)
    {
        return _Val;
    }

    internal static unsafe void SwapManualJournalLineAllocators(std._Wrap_alloc_ManualJournalLine* left, std._Wrap_alloc_ManualJournalLine* right, std.false_type tag)
    {
    }

    internal static unsafe std.allocator_ManualJournalLine* ForwardManualJournalLineAllocatorArg(std.allocator_ManualJournalLine* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.allocator_ManualJournalLine* ForwardManualJournalLineAllocatorArgConst(std.allocator_ManualJournalLine* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyManualJournalLines(ManualJournalLine* _First, ManualJournalLine* _Last, std._Wrap_alloc_ManualJournalLine* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        // The same destroy loop as the three-argument overload; the tag only selects this
        // overload, and memory is not freed.
        if ((IntPtr)(_First) != (IntPtr)(_Last))
        {
            do
            {
                DestroyManualJournalLine(_First);
                _First = (ManualJournalLine*)((byte*)(_First) + 136);
            } while ((IntPtr)(_First) != (IntPtr)(_Last));
        }
    }

    internal static unsafe ManualJournalLine* UninitializedMoveManualJournalLineRange(ManualJournalLine* _First, ManualJournalLine* _Last, ManualJournalLine* _Dest, std._Wrap_alloc_ManualJournalLine* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // Forwards to UninitializedMoveManualJournalLines with 0 and the element-by-element tag.
        return UninitializedMoveManualJournalLines(_First, _Last, _Dest, _Al, 0, tag);
    }

    /// <summary>
    /// Assigns member by member: five members 24 bytes apart from offset 4 through StringCopyAssign, then the
    /// member at 124 through AssignTrackingCategoryVector. Returns target so calls can be chained.
    /// </summary>
    internal static unsafe ManualJournalLine* AssignManualJournalLine(ManualJournalLine* target, ManualJournalLine* source)
    {
        // Each string member is assigned in place, so the target must be a constructed line and
        // keeps its own storage where StringCopyAssign reuses it.
        StringCopyAssign((std.basic_string*)((byte*)(target) + 4), (std.basic_string*)((byte*)(source) + 4));
        StringCopyAssign((std.basic_string*)((byte*)(target) + 28), (std.basic_string*)((byte*)(source) + 28));
        StringCopyAssign((std.basic_string*)((byte*)(target) + 52), (std.basic_string*)((byte*)(source) + 52));
        StringCopyAssign((std.basic_string*)((byte*)(target) + 76), (std.basic_string*)((byte*)(source) + 76));
        StringCopyAssign((std.basic_string*)((byte*)(target) + 100), (std.basic_string*)((byte*)(source) + 100));
        // The list is assigned last. If AssignTrackingCategoryVector throws, the five strings
        // already hold the source's values.
        AssignTrackingCategoryVector((std.vector_TrackingCategory*)((byte*)(target) + 124), (std.vector_TrackingCategory*)((byte*)(source) + 124));
        return target;
    }

    /// <summary>
    /// Assigns the TrackingCategory list source to target (112-byte elements). Elements that exist on
    /// both sides are assigned with CopyTrackingCategories, target's surplus is destroyed, the rest are copy-built with
    /// UninitializedCopyTrackingCategoryRange; when target's block is too small it is replaced by one of exactly the source's size.
    /// </summary>
    internal static unsafe std.vector_TrackingCategory* AssignTrackingCategoryVector(std.vector_TrackingCategory* target, std.vector_TrackingCategory* source)
    {
        // Assigning a list to itself returns at once, leaving it unchanged.
        if (target != source)
        {
            int* list = (int*)(target);
            int* from = (int*)(source);
            // count is the source's element count and size is the target's. Source words 2000 and
            // 2336 give count 3.
            uint count = (uint)((from[1] - from[0]) / 112);
            uint size = (uint)((list[1] - list[0]) / 112);
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            // Case one, when the target is at least as long as the source. With source 3 and
            // target 5, three elements are assigned, the two surplus ones are destroyed, and last
            // becomes first plus 336.
            if (count <= size)
            {
                int newLast = (int)CopyTrackingCategories((TrackingCategory*)(from[0]), (TrackingCategory*)(from[1]), (TrackingCategory*)(list[0]), tag);
                // Starts at newLast, one past the last element assigned, and runs to the old last,
                // so only the surplus tail is destroyed.
                for (int element = newLast; element != list[1]; element += 112)
                {
                    DestroyTrackingCategory((TrackingCategory*)(element));
                }
                list[1] = newLast;
            }
            else if (count <= (uint)((list[2] - list[0]) / 112))
            {
                // Case two, when the source is longer but still fits the target's capacity. With
                // source 5, target size 2 and capacity 8, middle is the source's first plus 224;
                // two elements are assigned, and three are built in the raw slots starting at the
                // target's old last.
                TrackingCategory* middle = (TrackingCategory*)(from[0] + (int)(size * 112));
                CopyTrackingCategories((TrackingCategory*)(from[0]), middle, (TrackingCategory*)(list[0]), tag);
                // Last becomes one past the final element built by
                // UninitializedCopyTrackingCategoryRange, fifth element in the example, and
                // capacity is unchanged.
                list[1] = (int)UninitializedCopyTrackingCategoryRange(middle, (TrackingCategory*)(from[1]), (TrackingCategory*)(list[1]), (std._Wrap_alloc_TrackingCategory*)(target));
            }
            else
            {
                // Case three, when the capacity is too small. The old elements are destroyed and
                // their block freed before the new one is allocated.
                if (list[0] != 0)
                {
                    for (int element = list[0]; element != list[1]; element += 112)
                    {
                        DestroyTrackingCategory((TrackingCategory*)(element));
                    }
                    DeallocateElements((void*)(list[0]), (uint)((list[2] - list[0]) / 112), 112);
                }
                // The new block is exactly count elements with no extra growth. A source of 10
                // over a capacity of 8 takes 10 * 112 = 1120 bytes.
                list[0] = list[1] = (int)AllocateElements(count, 112, true);
                list[2] = list[0] + (int)(count * 112);
                try
                {
                    list[1] = (int)UninitializedCopyTrackingCategoryRange((TrackingCategory*)(from[0]), (TrackingCategory*)(from[1]), (TrackingCategory*)(list[0]), (std._Wrap_alloc_TrackingCategory*)(target));
                }
                catch
                {
                    // The new block is freed and all three words zeroed. The old contents were
                    // already destroyed, so the target ends up as an empty list.
                    DeallocateElements((void*)(list[0]), count, 112);
                    list[0] = list[1] = list[2] = 0;
                    throw;
                }
            }
        }
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ManualJournalLineAllocatorsEqual(std.allocator_ManualJournalLine* left, std.allocator_ManualJournalLine* right)
    {
        // Returns true for any two allocators, matching ManualJournalLineAllocatorsAlwaysEqual.
        return true;
    }

    /// <summary>
    /// Identical to ConstructManualJournalLine apart from the allocator parameter's type. A null
    /// _Ptr builds nothing.
    /// </summary>
    internal static unsafe void ConstructManualJournalLineViaAllocator(std.allocator_ManualJournalLine* allocator, ManualJournalLine* _Ptr, ManualJournalLine* source)
    {
        ManualJournalLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructManualJournalLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)(target), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Same body as ConstructManualJournalLineViaAllocator.
    /// </summary>
    internal static unsafe void ConstructManualJournalLineViaAllocatorConst(std.allocator_ManualJournalLine* allocator, ManualJournalLine* _Ptr, ManualJournalLine* source)
    {
        ManualJournalLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructManualJournalLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)(target), (void*)(_Ptr));
            }
        }
    }

    internal static unsafe ManualJournalLine* ManualJournalLineSource(ManualJournalLine* _Src)
    {
        // Returns the source pointer unchanged.
        return _Src;
    }

    internal static unsafe ManualJournalLine* UninitializedCopyManualJournalLineRangeAlt(ManualJournalLine* _First, ManualJournalLine* _Last, ManualJournalLine* _Dest, std._Wrap_alloc_ManualJournalLine* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // Forwards to UninitializedCopyManualJournalLines with the default element-by-element tag.
        return UninitializedCopyManualJournalLines(_First, _Last, _Dest, _Al, tag);
    }

    /// <summary>
    /// Writes _Src into the slot at _Dest and returns _Dest, so the caller can go on using the
    /// slot's address.
    /// </summary>
    internal static unsafe ManualJournalLine** StoreManualJournalLinePointer(ManualJournalLine** _Dest, ManualJournalLine* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal static unsafe ManualJournalLine* UninitializedCopyManualJournalLineRangeAlt2(ManualJournalLine* _First, ManualJournalLine* _Last, ManualJournalLine* _Dest, std._Wrap_alloc_ManualJournalLine* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // Same as UninitializedCopyManualJournalLineRangeAlt, except it routes through
        // UninitializedCopyManualJournalLinesAlt, which ends in the same loop.
        return UninitializedCopyManualJournalLinesAlt(_First, _Last, _Dest, _Al, tag);
    }

    internal static unsafe void DestroyManualJournalLineViaWrappedAllocator(std._Wrap_alloc_ManualJournalLine* allocator, ManualJournalLine* _Ptr)
    {
        // Tears down the members only; the 136 bytes at _Ptr are not freed.
        DestroyManualJournalLine(_Ptr);
    }

    internal static unsafe ManualJournalLine* UninitializedMoveManualJournalLineRangeAlt(ManualJournalLine* _First, ManualJournalLine* _Last, ManualJournalLine* _Dest, std._Wrap_alloc_ManualJournalLine* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // Forwards to UninitializedMoveManualJournalLines, passing 0 and the default tag.
        return UninitializedMoveManualJournalLines(_First, _Last, _Dest, _Al, 0, tag);
    }

    internal static unsafe ManualJournalLine* ManualJournalLineIteratorPointerAlt(std._Vector_iterator_ManualJournalLine* iterator)
    {
        // Reads the iterator's single pointer word, exactly as ManualJournalLineIteratorPointer
        // does.
        return *(ManualJournalLine**)(iterator);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag ManualJournalLinePointerCategoryConst(ManualJournalLine* first, ManualJournalLine* last)
    {
        // Also reports the element-by-element category for any pair of pointers.
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyManualJournalLineWithAllocator(std.allocator_ManualJournalLine* _Al, ManualJournalLine* _Ptr)
    {
        // Calls DestroyManualJournalLine only, leaving the storage allocated.
        DestroyManualJournalLine(_Ptr);
    }

    internal static unsafe ManualJournalLine* NullManualJournalLine(ManualJournalLine* line)
    {
        // Returns null whatever line is passed.
        return null;
    }

    internal static unsafe void DestroyManualJournalLineViaAllocator(std.allocator_ManualJournalLine* allocator, ManualJournalLine* _Ptr)
    {
        // Another path that only destroys members, without freeing the storage.
        DestroyManualJournalLine(_Ptr);
    }

    /// <summary>
    /// Move-constructs into raw storage: the strings through StringMoveConstruct, the list at 124 taken over by MoveConstructTrackingCategoryVector.
    /// source is left empty but can still be destroyed.
    /// </summary>
    internal static unsafe void MoveConstructManualJournalLine(ManualJournalLine* target, ManualJournalLine* source)
    {
        // The first 124 bytes go through MoveConstructRecord before the list is taken over,
        // mirroring the member order of the copy constructor.
        MoveConstructRecord((byte*)target, (byte*)source, 124);
        MoveConstructTrackingCategoryVector((std.vector_TrackingCategory*)((byte*)(target) + 124), (std.vector_TrackingCategory*)((byte*)(source) + 124));
    }

    /// <summary>
    /// Moves source into _Ptr through MoveConstructManualJournalLine. A null _Ptr is skipped, and there is no try/finally
    /// here, unlike the copy constructors.
    /// </summary>
    internal static unsafe void ConstructManualJournalLineMove(std._Wrap_alloc_ManualJournalLine* allocator, ManualJournalLine* _Ptr, ManualJournalLine* source)
    {
        if (_Ptr != null)
        {
            MoveConstructManualJournalLine(_Ptr, source);
        }
    }

    /// <summary>
    /// DestroyManualJournalLine always runs. The block is freed only when bit 0 of flags is set: 1 or 3 frees, 0 or 2
    /// does not. The return value is line either way, so after a freeing call it must not be
    /// dereferenced.
    /// </summary>
    internal static unsafe void* DeleteManualJournalLine(ManualJournalLine* line, uint flags)
    {
        DestroyManualJournalLine(line);
        if ((int)(flags) % 2 != 0)
        {
            // The size argument is 136, one element; this frees a single line, not an array.
            delete((void*)(line), 136);
        }
        return (void*)(line);
    }

    internal static unsafe ManualJournalLine* ManualJournalLineMoveArg(ManualJournalLine* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructManualJournalLineMoveWithAllocator(std.allocator_ManualJournalLine* _Al, ManualJournalLine* _Ptr, ManualJournalLine* source)
    {
        if (_Ptr != null)
        {
            // Same as ConstructManualJournalLineMove: a null _Ptr is skipped with no exception
            // handling.
            MoveConstructManualJournalLine(_Ptr, source);
        }
    }

    internal static unsafe void ConstructManualJournalLineMoveViaAllocator(std.allocator_ManualJournalLine* allocator, ManualJournalLine* _Ptr, ManualJournalLine* source)
    {
        if (_Ptr != null)
        {
            // A third copy of the same null-checked move.
            MoveConstructManualJournalLine(_Ptr, source);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ManualJournalLineDefaultFlag(ManualJournalLine* line)
    {
        // Returns false for any line; the record is not read.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ManualJournalLineSecondaryFlag(ManualJournalLine* line)
    {
        // Also a constant false that ignores its argument.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ManualJournalLineHasRequiredFields(ManualJournalLine* line)
    {
        // Offset 44 is 16 bytes into the string member at 28, and offset 68 is 16 bytes into the
        // string member at 52. The code treats these words as lengths.
        int secondTextLength = *(int*)((byte*)(line) + 44);
        int thirdTextLength = *(int*)((byte*)(line) + 68);
        // True only when both words are nonzero. For example, 5 and 0 give false, and 5 and 3 give
        // true.
        return secondTextLength != 0 && thirdTextLength != 0;
    }

    /// <summary>
    /// Has an empty body, so calling it has no effect on the balance.
    /// </summary>
    internal static unsafe void OpeningBalanceNoOp(OpeningBalance* balance)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OpeningBalanceDefaultFlag(OpeningBalance* balance)
    {
        // Constant false; the balance is not read.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OpeningBalanceSecondaryFlag(OpeningBalance* balance)
    {
        // Also constant false for any balance.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OpeningBalanceHasRequiredFields(OpeningBalance* balance)
    {
        // Reads the same offsets, 44 and 68, as ManualJournalLineHasRequiredFields, and applies
        // the same both-nonzero rule.
        int secondTextLength = *(int*)((byte*)(balance) + 44);
        int thirdTextLength = *(int*)((byte*)(balance) + 68);
        return secondTextLength != 0 && thirdTextLength != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OrganisationDefaultFlag(Organisation* organisation)
    {
        // Returns false for any organisation.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OrganisationEnabledFlag(Organisation* organisation)
    {
        // The only one of the three Organisation flags that returns true; it does so for any
        // organisation.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OrganisationSecondaryFlag(Organisation* organisation)
    {
        // Returns false, like OrganisationDefaultFlag.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ExternalLinkIteratorsDiffer(std._Vector_const_iterator_ExternalLink* iterator, std._Vector_const_iterator_ExternalLink* _Right)
    {
        // Compares only the pointer words. Iterators from different vectors that point at the same
        // address count as equal.
        return *(int*)(iterator) != *(int*)(_Right);
    }

    /// <summary>
    /// Adds 76 bytes, one ExternalLink, with no check against end. Advancing past last leaves an
    /// iterator that must not be read.
    /// </summary>
    internal static unsafe std._Vector_iterator_ExternalLink* AdvanceExternalLinkIterator(std._Vector_iterator_ExternalLink* iterator)
    {
        *(int*)(iterator) = *(int*)(iterator) + 76;
        return iterator;
    }

    internal static unsafe ExternalLink* ExternalLinkIteratorPointer(std._Vector_iterator_ExternalLink* iterator)
    {
        // Returns the element pointer stored in the iterator's one word.
        return *(ExternalLink**)(iterator);
    }

    internal static unsafe void PushBackExternalLink(std.vector_ExternalLink* vector, ExternalLink* _Val)
    {
        // Last is read once and used both for the inside test and for the full-block test below;
        // neither changes before ReserveExternalLinkVector runs.
        uint last = (uint)(*(int*)((byte*)(vector) + 4));
        // Inside means first is at or below _Val and _Val is below last, compared unsigned. With
        // first 1000 and last 1228, a _Val of 1152 is inside and 1228 is not.
        bool inside = !((uint)(_Val) >= last) && !((uint)(*(int*)(vector)) > (uint)(_Val));
        if (inside)
        {
            // The index is taken before ReserveExternalLinkVector runs. ReserveExternalLinkVector is called only when no room is left, so the
            // element address is recomputed afterwards from the first pointer and this index
            // rather than reused. For example, _Val 152 bytes past first gives index 2.
            int index = (int)((byte*)(_Val) - *(byte**)(vector)) / 76;
            // The block is full when last equals end of storage. Only then is
            // ReserveExternalLinkVector asked for one more slot, which may move every element.
            if ((int)(last) == *(int*)((byte*)(vector) + 8))
            {
                ReserveExternalLinkVector(vector, 1u);
            }
            // Source is re-derived from the current first pointer and the saved index, so it
            // refers to the same element after anything ReserveExternalLinkVector did to the storage.
            ExternalLink* source = (ExternalLink*)(*(byte**)(vector) + index * 76);
            // Target is re-read after ReserveExternalLinkVector, because a reallocation changes
            // last to point into the new block.
            ExternalLink* target = *(ExternalLink**)((byte*)(vector) + 4);
            ExternalLink* allocated = target;
            bool constructed = false;
            // constructed turns true on both paths, so the finally's delete runs only when CopyConstructExternalLink
            // throws. Last is then not advanced, because the exception leaves the method before
            // that line.
            try
            {
                if (target == null)
                {
                    constructed = true;
                }
                else
                {
                    CopyConstructExternalLink(target, source);
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)(allocated), (void*)(target));
                }
            }
            *(int*)((byte*)(vector) + 4) = *(int*)((byte*)(vector) + 4) + 76;
        }
        else
        {
            // Outside path: _Val does not point into this vector's block, so it stays valid even
            // if ReserveExternalLinkVector moves the elements.
            if ((int)(last) == *(int*)((byte*)(vector) + 8))
            {
                ReserveExternalLinkVector(vector, 1u);
            }
            // Read after any reservation, so the new element goes into the first free slot of the
            // current block.
            ExternalLink* target = *(ExternalLink**)((byte*)(vector) + 4);
            ExternalLink* allocated = target;
            bool constructed = false;
            try
            {
                if (target == null)
                {
                    constructed = true;
                }
                else
                {
                    // Copied straight from _Val. Last is advanced only after this returns, so a
                    // throw leaves the size unchanged.
                    CopyConstructExternalLink(target, _Val);
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)(allocated), (void*)(target));
                }
            }
            *(int*)((byte*)(vector) + 4) = *(int*)((byte*)(vector) + 4) + 76;
        }
    }

    /// <summary>
    /// _Reserve: with fewer than _Count free slots, the elements are copied to a new block of the
    /// size GrowExternalLinkCapacity gives and the old block is freed. If the copy throws, the new
    /// block is freed and the vector stays as it was.
    /// </summary>
    internal static unsafe void ReserveExternalLinkVector(std.vector_ExternalLink* vector, uint _Count)
    {
        // Nothing happens when enough free slots remain. For example, capacity 10, size 8 and
        // _Count 2 leave the vector untouched.
        if (ExternalLinkVectorUnusedCapacity(vector) < _Count)
        {
            // Headroom is checked as the maximum minus the size, compared against _Count, instead
            // of adding size and _Count. A request larger than the headroom throws before any
            // allocation.
            if (ExternalLinkVectorMaxSize(vector) - ExternalLinkVectorSize(vector) < _Count)
            {
                throw new InvalidOperationException("vector<T> too long");
            }
            // The size is saved before the copy so last can be rebuilt in the new block as block
            // plus size * 76.
            uint size = ExternalLinkVectorSize(vector);
            // For example, a full vector with capacity 4 asked for 1 more gets 4 + 2 = 6, which is
            // above the floor of 5.
            uint capacity = GrowExternalLinkCapacity(vector, size + _Count);
            ExternalLink* block = AllocateExternalLinks((std._Wrap_alloc_ExternalLink*)(vector), capacity);
            try
            {
                // Elements are copied, not moved, into the new block, so the old block stays
                // intact until the whole copy succeeds.
                ExternalLinkVectorUninitializedCopy(vector, *(ExternalLink**)(vector), *(ExternalLink**)((byte*)(vector) + 4), block);
            }
            catch
            {
                // Only the new block is freed here. The three words still point at the old block,
                // so the vector is unchanged when the exception goes on.
                DeallocateExternalLinks((std._Wrap_alloc_ExternalLink*)(vector), block, capacity);
                throw;
            }
            // Old elements are destroyed and freed only after the copy succeeded. A vector with a
            // null first pointer had no block, so there is nothing to release.
            ExternalLink* first = *(ExternalLink**)(vector);
            if (first != null)
            {
                DestroyExternalLinkRange(vector, first, *(ExternalLink**)((byte*)(vector) + 4));
                // ExternalLinkVectorCapacity reads the old first and end words, so this call must
                // come before those words are overwritten on the next lines.
                DeallocateExternalLinks((std._Wrap_alloc_ExternalLink*)(vector), first, ExternalLinkVectorCapacity(vector));
            }
            *(int*)((byte*)(vector) + 8) = (int)(block) + (int)(capacity * 76);
            *(int*)((byte*)(vector) + 4) = (int)(block) + (int)(size * 76);
            *(int*)(vector) = (int)(block);
        }
    }

    internal static unsafe uint ExternalLinkVectorSize(std.vector_ExternalLink* vector)
    {
        // For example, first 1000 and last 1228 give 228 / 76 = 3 elements.
        return (uint)((*(int*)((byte*)(vector) + 4) - *(int*)(vector)) / 76);
    }

    internal static unsafe std._Vector_iterator_ExternalLink* ExternalLinkVectorEnd(std.vector_ExternalLink* vector, std._Vector_iterator_ExternalLink* result)
    {
        *(int*)(result) = *(int*)((byte*)(vector) + 4);
        // The mutable-iterator form of End, writing the word at offset 4 into result.
        return result;
    }

    internal static unsafe std._Vector_iterator_ExternalLink* ExternalLinkVectorBegin(std.vector_ExternalLink* vector, std._Vector_iterator_ExternalLink* result)
    {
        *(int*)(result) = *(int*)(vector);
        // Writes the first-element word into result, so Begin on a zeroed vector gives 0.
        return result;
    }

    internal static unsafe void DestroyExternalLinkVector(std.vector_ExternalLink* vector)
    {
        // All teardown happens in TidyExternalLinkVector, so destroying a vector that was already
        // tidied does nothing more.
        TidyExternalLinkVector(vector);
    }

    /// <summary>
    /// Zeroes first, last and end, giving an empty vector with no block.
    /// </summary>
    internal static unsafe std.vector_ExternalLink* InitExternalLinkVector(std.vector_ExternalLink* vector)
    {
        *(int*)(vector) = 0;
        *(int*)((byte*)(vector) + 4) = 0;
        *(int*)((byte*)(vector) + 8) = 0;
        return vector;
    }

    internal static unsafe ExternalLink* ExternalLinkForward(ExternalLink* _Val)
    {
        // Returns the pointer it receives; no element is copied.
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ExternalLinkIteratorsEqual(std._Vector_const_iterator_ExternalLink* iterator, std._Vector_const_iterator_ExternalLink* _Right)
    {
        // Equal when the two pointer words match, the exact inverse of
        // ExternalLinkIteratorsDiffer.
        return *(int*)(iterator) == *(int*)(_Right);
    }

    /// <summary>
    /// The const iterator steps by 76 bytes, just as the mutable one does, with no end check.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_ExternalLink* AdvanceExternalLinkConstIterator(std._Vector_const_iterator_ExternalLink* iterator)
    {
        *(int*)(iterator) = *(int*)(iterator) + 76;
        return iterator;
    }

    internal static unsafe ExternalLink* ExternalLinkIteratorPointerAlt(std._Vector_iterator_ExternalLink* iterator)
    {
        // Reads the single pointer word, the same as ExternalLinkIteratorPointer.
        return *(ExternalLink**)(iterator);
    }

    internal static unsafe std._Vector_iterator_ExternalLink* InitExternalLinkIterator(std._Vector_iterator_ExternalLink* iterator, ExternalLink* _Parg, std._Container_base0* _Pvector)
    {
        *(ExternalLink**)(iterator) = _Parg;
        // Stores _Parg alone; _Pvector is not kept.
        return iterator;
    }

    internal static unsafe void DeallocateExternalLinks(std._Wrap_alloc_ExternalLink* allocator, ExternalLink* _Ptr, uint _Count)
    {
        // _Count goes to DeallocateElements together with the 76-byte element size. Callers here
        // pass the block's capacity.
        DeallocateElements((void*)(_Ptr), _Count, 76);
    }

    internal static unsafe std._Wrap_alloc_ExternalLink* SelectExternalLinkAllocator(std._Wrap_alloc_ExternalLink* allocator, std._Wrap_alloc_ExternalLink* result, std._Nil nil)
    {
        // Returns result and ignores the allocator it was given.
        return result;
    }

    internal static unsafe ExternalLink** ExternalLinkVectorEndOfStorage(std._Vector_alloc_ExternalLink* storage)
    {
        // End of storage is the word at offset 8.
        return (ExternalLink**)((byte*)(storage) + 8);
    }

    internal static unsafe ExternalLink** ExternalLinkVectorLast(std._Vector_alloc_ExternalLink* storage)
    {
        // Last sits at offset 4; the const form below returns the same address.
        return (ExternalLink**)((byte*)(storage) + 4);
    }

    internal static unsafe ExternalLink** ExternalLinkVectorLastConst(std._Vector_alloc_ExternalLink* storage)
    {
        // Same as ExternalLinkVectorLast, returning the address of the word at offset 4.
        return (ExternalLink**)((byte*)(storage) + 4);
    }

    internal static unsafe ExternalLink** ExternalLinkVectorFirst(std._Vector_alloc_ExternalLink* storage)
    {
        // First is the word at offset 0, the vector's own address.
        return (ExternalLink**)(storage);
    }

    internal static unsafe ExternalLink** ExternalLinkVectorFirstConst(std._Vector_alloc_ExternalLink* storage)
    {
        return (ExternalLink**)(storage);
    }

    internal static unsafe std._Vector_val_ExternalLink* ExternalLinkVectorValues(std._Vector_alloc_ExternalLink* storage)
    {
        // The values view shares the storage address.
        return (std._Vector_val_ExternalLink*)(storage);
    }

    internal static unsafe std._Wrap_alloc_ExternalLink* ExternalLinkVectorAllocator(std._Vector_alloc_ExternalLink* storage)
    {
        // The allocator view is also the storage address, since the allocator holds no state.
        return (std._Wrap_alloc_ExternalLink*)(storage);
    }

    internal static unsafe std._Wrap_alloc_ExternalLink* ExternalLinkVectorAllocatorConst(std._Vector_alloc_ExternalLink* storage)
    {
        return (std._Wrap_alloc_ExternalLink*)(storage);
    }

    /// <summary>
    /// Nothing to release at this level; elements and block are freed by TidyExternalLinkVector.
    /// </summary>
    internal static unsafe void DestroyExternalLinkVectorAlloc(std._Vector_alloc_ExternalLink* storage)
    {
    }

    /// <summary>
    /// Does nothing with the allocator it is given.
    /// </summary>
    internal static unsafe void ExternalLinkVectorAllocatorNoOp(std._Vector_alloc_ExternalLink* storage, std._Wrap_alloc_ExternalLink* _Al)
    {
    }

    /// <summary>
    /// Zeroes the three words; the allocator argument is not stored.
    /// </summary>
    internal static unsafe std._Vector_alloc_ExternalLink* InitExternalLinkVectorAlloc(std._Vector_alloc_ExternalLink* storage, std.allocator_ExternalLink* _Al)
    {
        *(int*)(storage) = 0;
        *(int*)((byte*)(storage) + 4) = 0;
        *(int*)((byte*)(storage) + 8) = 0;
        return storage;
    }

    /// <summary>
    /// Identical to InitExternalLinkVectorAlloc.
    /// </summary>
    internal static unsafe std._Vector_alloc_ExternalLink* InitExternalLinkVectorAllocAlt(std._Vector_alloc_ExternalLink* storage, std.allocator_ExternalLink* _Al)
    {
        *(int*)(storage) = 0;
        *(int*)((byte*)(storage) + 4) = 0;
        *(int*)((byte*)(storage) + 8) = 0;
        return storage;
    }

    /// <summary>
    /// Does nothing, because iterators carry no container link that could be invalidated.
    /// </summary>
    internal static unsafe void OrphanExternalLinkRange(std.vector_ExternalLink* vector, ExternalLink* first, ExternalLink* last)
    {
    }

    internal static unsafe void DestroyExternalLink(ExternalLink* link)
    {
        // The strings are released in reverse member order: 52, then 28, then 4.
        StringTidy((std.basic_string*)((byte*)(link) + 52), true, 0);
        StringTidy((std.basic_string*)((byte*)(link) + 28), true, 0);
        StringTidy((std.basic_string*)((byte*)(link) + 4), true, 0);
    }

    /// <summary>
    /// Destroys each element with DestroyExternalLink, frees the block, then zeros all three words. A vector whose
    /// first pointer is null is left untouched, so a second call does nothing.
    /// </summary>
    internal static unsafe void TidyExternalLinkVector(std.vector_ExternalLink* vector)
    {
        // A null first means no block was ever taken, so the whole teardown, including zeroing, is
        // skipped.
        ExternalLink* first = *(ExternalLink**)(vector);
        if (first != null)
        {
            ExternalLink* _Last = *(ExternalLink**)((byte*)(vector) + 4);
            ExternalLink* _Ptr = first;
            if ((IntPtr)(_Ptr) != (IntPtr)(_Last))
            {
                do
                {
                    DestroyExternalLink(_Ptr);
                    _Ptr = (ExternalLink*)((byte*)(_Ptr) + 76);
                } while ((IntPtr)(_Ptr) != (IntPtr)(_Last));
            }
            // First is re-read after the loop and used as the start of the block to free.
            first = *(ExternalLink**)(vector);
            // Capacity, not size, is passed to DeallocateElements, so the count covers the block from first to
            // end of storage, unused slots included.
            uint capacity = (uint)((*(int*)((byte*)(vector) + 8) - (int)(first)) / 76);
            DeallocateElements((void*)(first), capacity, 76);
            *(int*)(vector) = 0;
            *(int*)((byte*)(vector) + 4) = 0;
            *(int*)((byte*)(vector) + 8) = 0;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ExternalLinkIsInside(std.vector_ExternalLink* vector, ExternalLink* _Ptr)
    {
        // The test is half-open and unsigned: _Ptr must lie below last and not below first. For a
        // zeroed vector both checks fail for any pointer, so nothing is inside.
        bool beforeLast = !((uint)(_Ptr) >= (uint)(*(int*)((byte*)(vector) + 4)));
        bool notBeforeFirst = !((uint)(*(int*)(vector)) > (uint)(_Ptr));
        return beforeLast && notBeforeFirst;
    }

    /// <summary>
    /// The vector pointer is not read. Only [_First, _Last) is destroyed, and memory stays
    /// allocated.
    /// </summary>
    internal static unsafe void DestroyExternalLinkRange(std.vector_ExternalLink* vector, ExternalLink* _First, ExternalLink* _Last)
    {
        ExternalLink* _Ptr = _First;
        if ((IntPtr)(_First) != (IntPtr)(_Last))
        {
            do
            {
                DestroyExternalLink(_Ptr);
                _Ptr = (ExternalLink*)((byte*)(_Ptr) + 76);
            } while ((IntPtr)(_Ptr) != (IntPtr)(_Last));
        }
    }

    internal static unsafe void ClearExternalLinkVector(std.vector_ExternalLink* vector)
    {
        // Clear destroys every element but keeps the block. Last is reset to first at the end, so
        // capacity is unchanged and the next push reuses the storage.
        ExternalLink* _Last = *(ExternalLink**)((byte*)(vector) + 4);
        ExternalLink* _Ptr = *(ExternalLink**)(vector);
        // An empty or zeroed vector skips the loop, and the final write only copies first onto
        // last.
        if ((IntPtr)(_Ptr) != (IntPtr)(_Last))
        {
            do
            {
                DestroyExternalLink(_Ptr);
                _Ptr = (ExternalLink*)((byte*)(_Ptr) + 76);
            } while ((IntPtr)(_Ptr) != (IntPtr)(_Last));
        }
        *(int*)((byte*)(vector) + 4) = *(int*)(vector);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ExternalLinkVectorIsEmpty(std.vector_ExternalLink* vector)
    {
        // Empty means first equals last, which covers both a zeroed vector and one emptied by
        // ClearExternalLinkVector.
        return *(int*)(vector) == *(int*)((byte*)(vector) + 4);
    }

    /// <summary>
    /// The const-iterator overload of End, which also copies the word at offset 4.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_ExternalLink* ExternalLinkVectorEnd(std.vector_ExternalLink* vector, std._Vector_const_iterator_ExternalLink* result)
    {
        *(int*)(result) = *(int*)((byte*)(vector) + 4);
        return result;
    }

    /// <summary>
    /// The const-iterator overload of Begin, which copies the word at offset 0.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_ExternalLink* ExternalLinkVectorBegin(std.vector_ExternalLink* vector, std._Vector_const_iterator_ExternalLink* result)
    {
        *(int*)(result) = *(int*)(vector);
        return result;
    }

    internal static unsafe uint ExternalLinkVectorCapacity(std.vector_ExternalLink* vector)
    {
        // Counts whole 76-byte slots between first and end of storage. For example, first 1000 and
        // end 1456 give 456 / 76 = 6.
        return (uint)((*(int*)((byte*)(vector) + 8) - *(int*)(vector)) / 76);
    }

    internal static unsafe std.allocator_ExternalLink* GetExternalLinkAllocator(std.allocator_ExternalLink* allocator)
    {
        return allocator;
    }

    internal static unsafe std._Vector_val_ExternalLink* ExternalLinkPairValues(std._Compressed_pair_ExternalLink* pair)
    {
        // The pair's address doubles as its values view.
        return (std._Vector_val_ExternalLink*)(pair);
    }

    internal static unsafe std._Wrap_alloc_ExternalLink* ExternalLinkPairAllocator(std._Compressed_pair_ExternalLink* pair)
    {
        return (std._Wrap_alloc_ExternalLink*)(pair);
    }

    internal static unsafe std._Wrap_alloc_ExternalLink* ExternalLinkPairAllocatorConst(std._Compressed_pair_ExternalLink* pair)
    {
        return (std._Wrap_alloc_ExternalLink*)(pair);
    }

    /// <summary>
    /// Iterator compatibility check has an empty body, since iterators hold no link to compare.
    /// </summary>
    internal static unsafe void ExternalLinkConstIteratorCompat(std._Vector_const_iterator_ExternalLink* iterator, std._Vector_const_iterator_ExternalLink* other)
    {
    }

    internal static unsafe ExternalLink* ExternalLinkConstIteratorPointer(std._Vector_const_iterator_ExternalLink* iterator)
    {
        // Reads the const iterator's single pointer word.
        return *(ExternalLink**)(iterator);
    }

    /// <summary>
    /// Stores only _Parg; the container pointer is ignored.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_ExternalLink* InitExternalLinkConstIterator(std._Vector_const_iterator_ExternalLink* iterator, ExternalLink* _Parg, std._Container_base0* _Pvector)
    {
        *(ExternalLink**)(iterator) = _Parg;
        return iterator;
    }

    internal static unsafe std.allocator_ExternalLink* CopyExternalLinkAllocator(std.allocator_ExternalLink* allocator, std.allocator_ExternalLink* _Al)
    {
        return allocator;
    }

    /// <summary>
    /// AllocateElements receives the element count and the 76-byte element size.
    /// </summary>
    internal static unsafe ExternalLink* AllocateExternalLinks(std._Wrap_alloc_ExternalLink* allocator, uint _Count)
    {
        return (ExternalLink*)AllocateElements(_Count, 76, true);
    }

    /// <summary>
    /// Returns the wrapper pointer it receives.
    /// </summary>
    internal static unsafe std._Wrap_alloc_ExternalLink* WrapExternalLinkAllocator(std._Wrap_alloc_ExternalLink* allocator, std.allocator_ExternalLink* _Right)
    {
        return allocator;
    }

    internal static unsafe ExternalLink** ExternalLinkVectorEndOfStorageConst(std._Vector_alloc_ExternalLink* storage)
    {
        // The const form of ExternalLinkVectorEndOfStorage, the word at offset 8.
        return (ExternalLink**)((byte*)(storage) + 8);
    }

    internal static unsafe std._Vector_val_ExternalLink* ExternalLinkVectorValuesConst(std._Vector_alloc_ExternalLink* storage)
    {
        return (std._Vector_val_ExternalLink*)(storage);
    }

    internal static unsafe uint GrowExternalLinkCapacity(std.vector_ExternalLink* vector, uint _Count)
    {
        // Current capacity in 76-byte slots.
        uint capacity = (uint)((*(int*)((byte*)(vector) + 8) - *(int*)(vector)) / 76);
        uint half = (capacity >> 1);
        uint newCapacity;
        // If adding half would pass the maximum, newCapacity drops to 0 and the floor below
        // returns exactly _Count.
        if (56512727u - half < capacity)
        {
            newCapacity = 0u;
        }
        else
        {
            // Normal growth by half: capacity 6 becomes 9 and capacity 1 stays 1.
            newCapacity = half + capacity;
        }
        // _Count is a floor. Capacity 6 with _Count 20 returns 20, and with _Count 7 it returns 9.
        if (newCapacity < _Count)
        {
            newCapacity = _Count;
        }
        return newCapacity;
    }

    internal static unsafe uint ExternalLinkVectorMaxSize(std.vector_ExternalLink* vector)
    {
        // The limit ReserveExternalLinkVector checks against; the same constant appears in the
        // capacity growth and allocator max-size helpers.
        return 56512727u;
    }

    internal static unsafe uint ExternalLinkVectorUnusedCapacity(std.vector_ExternalLink* vector)
    {
        // Free slots run from last to end of storage. For example, last 1228 and end 1380 give 152
        // / 76 = 2.
        return (uint)((*(int*)((byte*)(vector) + 8) - *(int*)((byte*)(vector) + 4)) / 76);
    }

    internal static unsafe void DeallocateExternalLinksRaw(std.allocator_ExternalLink* allocator, ExternalLink* _Ptr, uint _Count)
    {
        // The same call as DeallocateExternalLinks, through the unwrapped allocator.
        DeallocateElements((void*)(_Ptr), _Count, 76);
    }

    internal static unsafe std._Vector_val_ExternalLink* ExternalLinkPairValuesConst(std._Compressed_pair_ExternalLink* pair)
    {
        return (std._Vector_val_ExternalLink*)(pair);
    }

    internal static unsafe uint ExternalLinkAllocatorMaxSize(std._Wrap_alloc_ExternalLink* allocator, std._Nil nil)
    {
        // Returns the same constant as ExternalLinkVectorMaxSize.
        return 56512727u;
    }

    internal static unsafe ExternalLink* AllocateExternalLinksRaw(std.allocator_ExternalLink* allocator, uint _Count)
    {
        // Returns raw storage for _Count elements; none of them is built.
        return (ExternalLink*)AllocateElements(_Count, 76, true);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_ExternalLink* AssignExternalLinkAllocator(std.allocator_ExternalLink* allocator, std.allocator_ExternalLink* other)
    {
        // Assigning one stateless allocator to another changes nothing, so the left-hand pointer
        // is returned.
        return allocator;
    }

    internal static unsafe uint ExternalLinkAllocatorMaxSizeStatic(std.allocator_ExternalLink* _Al)
    {
        // Returns the same constant whatever allocator is passed.
        return 56512727u;
    }

    internal static unsafe uint ExternalLinkAllocatorMaxSizeOf(std.allocator_ExternalLink* allocator)
    {
        // Returns the same constant again.
        return 56512727u;
    }

    internal static unsafe ExternalLink* ExternalLinkForwardValue(ExternalLink* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copy-constructs into raw storage. Only the size of ExternalLink (76) is known, so the plainest
    /// layout that fits is taken: the XeroObject base (word @0, str@4), then str@28 and str@52.
    /// </summary>
    internal static unsafe void CopyConstructExternalLink(ExternalLink* target, ExternalLink* source)
    {
        // The whole 76-byte record goes through CopyConstructRecord in one call.
        CopyConstructRecord((byte*)target, (byte*)source, 76);
    }

    /// <summary>
    /// Copy-constructs through CopyConstructExternalLink. A null _Ptr does nothing, and the placement delete of target (a no-op) runs
    /// only when CopyConstructExternalLink throws.
    /// </summary>
    internal static unsafe void ConstructExternalLink(std._Wrap_alloc_ExternalLink* allocator, ExternalLink* _Ptr, ExternalLink* source)
    {
        ExternalLink* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructExternalLink(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)(target), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Same body as ConstructExternalLink, so a null _Ptr builds nothing.
    /// </summary>
    internal static unsafe void ConstructExternalLinkWrapped(std._Wrap_alloc_ExternalLink* allocator, ExternalLink* _Ptr, ExternalLink* source)
    {
        ExternalLink* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructExternalLink(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)(target), (void*)(_Ptr));
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ExternalLinkAllocatorsPropagateOnSwap(std._Wrap_alloc_ExternalLink* _Left, std._Wrap_alloc_ExternalLink* _Right)
    {
        // Returns false, so a swap exchanges pointer words only and never the allocators.
        return false;
    }

    internal static unsafe ExternalLink* AssignExternalLink(ExternalLink* target, ExternalLink* source)
    {
        // The three strings are assigned in place at 4, 28 and 52. The word at offset 0 is not
        // written, so the target keeps its own value there.
        StringCopyAssign((std.basic_string*)((byte*)(target) + 4), (std.basic_string*)((byte*)(source) + 4));
        StringCopyAssign((std.basic_string*)((byte*)(target) + 28), (std.basic_string*)((byte*)(source) + 28));
        StringCopyAssign((std.basic_string*)((byte*)(target) + 52), (std.basic_string*)((byte*)(source) + 52));
        return target;
    }

    /// <summary>
    /// Assigns over destination elements that already exist, through AssignExternalLink, front to back. It returns one past the last element
    /// written, or _Dest for an empty range.
    /// </summary>
    internal static unsafe ExternalLink* CopyExternalLinks(ExternalLink* _First, ExternalLink* _Last, ExternalLink* _Dest)
    {
        ExternalLink* _Next = _First;
        ExternalLink* target = _Dest;
        if ((IntPtr)(_First) != (IntPtr)(_Last))
        {
            do
            {
                // The destination slots must hold live links, because AssignExternalLink
                // overwrites their strings.
                AssignExternalLink(target, _Next);
                // Both sides step by 76 bytes. Copying two links from 1000 to 1152 into _Dest 3000
                // returns 3152.
                target = (ExternalLink*)((byte*)(target) + 76);
                _Next = (ExternalLink*)((byte*)(_Next) + 76);
            } while ((IntPtr)(_Next) != (IntPtr)(_Last));
        }
        return target;
    }

    /// <summary>
    /// The vector address is passed as the allocator pointer to UninitializedCopyExternalLinks, along with the
    /// element-by-element tag.
    /// </summary>
    internal static unsafe ExternalLink* ExternalLinkVectorUninitializedCopy(std.vector_ExternalLink* vector, ExternalLink* _First, ExternalLink* _Last, ExternalLink* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // The default tag selects the element-by-element overload.
        return UninitializedCopyExternalLinks(_First, _Last, _Ptr, (std._Wrap_alloc_ExternalLink*)(vector), tag);
    }

    /// <summary>
    /// Copy-constructs [_First, _Last) into raw storage at _Dest through CopyConstructExternalLink. If one throws, the
    /// elements already built are destroyed and the exception goes on.
    /// </summary>
    internal static unsafe ExternalLink* UninitializedCopyExternalLinks(ExternalLink* _First, ExternalLink* _Last, ExternalLink* _Dest, std._Wrap_alloc_ExternalLink* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        // built marks the start so that [built, _Dest) is exactly what the catch destroys.
        ExternalLink* built = _Dest;
        try
        {
            for (; (IntPtr)(_First) != (IntPtr)(_Last); _First = (ExternalLink*)((byte*)(_First) + 76))
            {
                ConstructExternalLink(_Al, _Dest, _First);
                // _Dest moves only after a construct succeeds, so an element whose construct
                // throws is left out of the rollback.
                _Dest = (ExternalLink*)((byte*)(_Dest) + 76);
            }
        }
        catch
        {
            // Only the built elements are destroyed; the storage at built stays allocated for its
            // owner to free.
            DestroyExternalLinks(built, _Dest, _Al);
            throw;
        }
        return _Dest;
    }

    internal static unsafe ExternalLink* ExternalLinkMoveValue(ExternalLink* _Val)
    {
        // Returns the same pointer; nothing is moved here.
        return _Val;
    }

    /// <summary>
    /// Stateless allocators leave nothing to swap.
    /// </summary>
    internal static unsafe void SwapExternalLinkAllocators(std._Wrap_alloc_ExternalLink* _Left, std._Wrap_alloc_ExternalLink* _Right)
    {
    }

    internal static unsafe std.allocator_ExternalLink* ForwardExternalLinkAllocator(std.allocator_ExternalLink* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes the three words for an empty vector; _Val1 is not stored.
    /// </summary>
    internal static unsafe std._Compressed_pair_ExternalLink* InitExternalLinkVectorPair(std._Compressed_pair_ExternalLink* pair, std._One_then_variadic_args_t tag, std.allocator_ExternalLink* _Val1)
    {
        *(int*)(pair) = 0;
        *(int*)((byte*)(pair) + 4) = 0;
        *(int*)((byte*)(pair) + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Identical to InitExternalLinkVectorPair.
    /// </summary>
    internal static unsafe std._Compressed_pair_ExternalLink* InitExternalLinkVectorPairAlt(std._Compressed_pair_ExternalLink* pair, std._One_then_variadic_args_t tag, std.allocator_ExternalLink* _Val1)
    {
        *(int*)(pair) = 0;
        *(int*)((byte*)(pair) + 4) = 0;
        *(int*)((byte*)(pair) + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyExternalLink on each element in [_First, _Last). Memory stays allocated; an empty range does
    /// nothing.
    /// </summary>
    internal static unsafe void DestroyExternalLinks(ExternalLink* _First, ExternalLink* _Last, std._Wrap_alloc_ExternalLink* _Al)
    {
        ExternalLink* _Ptr = _First;
        // The loop runs only while the pointers differ, so _Last must be reachable from _First in
        // 76-byte steps.
        if ((IntPtr)(_First) != (IntPtr)(_Last))
        {
            do
            {
                DestroyExternalLink(_Ptr);
                _Ptr = (ExternalLink*)((byte*)(_Ptr) + 76);
            } while ((IntPtr)(_Ptr) != (IntPtr)(_Last));
        }
    }
}
