/*
 * Keeps two growable arrays of fixed-size records in unmanaged memory: 100-byte time-off lines and
 * 76-byte benefit lines. Each array has a header of three 4-byte addresses: the first element, the
 * end of the used elements and the end of the reserved block. Sizes, free slots and capacities
 * come from subtracting these addresses and dividing by the element size. Reserving a benefit list
 * grows the block by half, moves the lines across, then destroys and frees the old block before
 * rewriting the header; tidying destroys, frees and zeroes the header. The remaining helpers copy,
 * move or destroy single records and ranges, and constant flags and presence checks read 4-byte
 * words at fixed offsets of other records.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// Tears down a list of 76-byte BenefitLine records. The header holds three addresses: the
    /// first element at offset 0, the end of the used elements at 4, and the end of the reserved
    /// block at 8. Each used element is destroyed with DestroyBenefitLine before the block is released. The header
    /// is then zeroed, so a second call sees an empty list and does nothing.
    /// </summary>
    internal unsafe static void TidyBenefitLineVector(std.vector_BenefitLine* benefitLines)
    {
        BenefitLine* current;
        // The first address is read as an unsigned 32-bit value. A zero first address skips the
        // destroy loop, the free and the zeroing, so an empty or already tidied header is left
        // exactly as it is.
        uint first = (uint)(*(int*)benefitLines);
        if (first != 0u)
        {
            // last is one past the final used line. With first at 1000 and three lines in use, it
            // is 1000 + 3 * 76 = 1228.
            BenefitLine* last = (BenefitLine*)(*(int*)((byte*)benefitLines + 4));
            current = (BenefitLine*)first;
            // This test runs before the do-while. It keeps an allocated but empty list, where
            // first equals last, from destroying a slot that holds no line.
            if (current != last)
            {
                do
                {
                    DestroyBenefitLine(current);
                    // The step must be exactly 76 bytes. Any other stride would step over last,
                    // and the != test would never end the loop.
                    current = (BenefitLine*)((byte*)current + 76);
                }
                while (current != last);
            }
            // first is read from the header again after the destroy loop. The address handed to
            // DeallocateElements is whatever the header holds at that point.
            first = (uint)(*(int*)benefitLines);
            // The count passed to DeallocateElements covers the whole reserved block, not just the used part.
            // With first at 1000 and block end at 1760, it frees 10 elements of 76 bytes even if
            // only 3 were in use.
            DeallocateElements((void*)first, (uint)((*(int*)((byte*)benefitLines + 8) - (int)first) / 76), 76u);
            *(int*)benefitLines = 0;
            *(int*)((byte*)benefitLines + 4) = 0;
            *(int*)((byte*)benefitLines + 8) = 0;
        }
    }

    /// <summary>
    /// _Reserve for the benefit list, as ReserveTimeOffLineVector is for time-off lines: when fewer than _Count slots
    /// are free, the lines move into a block grown by half (or to size + _Count if that is more),
    /// and the old block is destroyed and freed by its capacity. Past the maximum size it throws
    /// and the list stays as it was.
    /// </summary>
    internal unsafe static void ReserveBenefitLineVector(std.vector_BenefitLine* benefitLines, uint _Count)
    {
        // Nothing happens when the free slots already cover _Count. With first 1000, last 1228 and
        // block end 1760 there are (1760 - 1228) / 76 = 7 free slots, so any _Count up to 7
        // returns at once.
        if (BenefitLineVectorUnusedCapacity(benefitLines) < _Count)
        {
            // The limit test subtracts the current size from the maximum instead of adding _Count
            // to the size. This way a very large _Count cannot wrap around and slip under the
            // limit.
            if (BenefitLineVectorMaxSize(benefitLines) - BenefitLineVectorSize(benefitLines) < _Count)
            {
                throw new System.InvalidOperationException("vector<T> too long");
            }
            uint size = BenefitLineVectorSize(benefitLines);
            // The new capacity is requested for size + _Count. For size 3, capacity 4 and _Count
            // 2, GrowBenefitLineCapacity gets 5, grows 4 by half to 6, and keeps 6 because 6 is at
            // least 5.
            uint capacity = GrowBenefitLineCapacity(benefitLines, size + _Count);
            // From here until the three writes at the end, the header still points at the old
            // block. The new block is known only through the local block and capacity.
            BenefitLine* block = AllocateBenefitLines((std._Wrap_alloc_BenefitLine*)benefitLines, capacity);
            BenefitLine* first = (BenefitLine*)(*(int*)benefitLines);
            BenefitLine* last = (BenefitLine*)(*(int*)((byte*)benefitLines + 4));
            // If the move throws, the new block is freed with the same capacity it was allocated
            // with, and the exception goes on. The header has not been touched, so the list still
            // names the old block.
            try
            {
                BenefitLineVectorUninitializedMove(benefitLines, first, last, block);
            }
            catch
            {
                DeallocateBenefitLines((std._Wrap_alloc_BenefitLine*)benefitLines, block, capacity);
                throw;
            }
            // A list that never had a block (first 0) has nothing to destroy or free. The old
            // capacity is read from the header before the writes below, so the free covers the old
            // block's full reserved size.
            if (first != null)
            {
                DestroyBenefitLinesInVector(benefitLines, first, last);
                DeallocateBenefitLines((std._Wrap_alloc_BenefitLine*)benefitLines, first, BenefitLineVectorCapacity(benefitLines));
            }
            *(int*)((byte*)benefitLines + 8) = (int)block + (int)capacity * 76;
            *(int*)((byte*)benefitLines + 4) = (int)block + (int)size * 76;
            *(int*)benefitLines = (int)block;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BenefitLineVectorContains(std.vector_BenefitLine* benefitLines, BenefitLine* _Ptr)
    {
        bool inside;
        uint address = (uint)_Ptr;
        // The result is true only when first <= _Ptr < last in unsigned comparison. The used-end
        // address itself and any slot in the reserved but unused tail give false. An all-zero
        // header makes every pointer fail the first test.
        if (!(address >= (uint)(*(int*)((byte*)benefitLines + 4))) && !((uint)(*(int*)benefitLines) > address))
        {
            inside = true;
        }
        else
        {
            inside = false;
        }
        return inside;
    }

    /// <summary>
    /// Returns the allocator it was given; nothing is read or copied.
    /// </summary>
    internal unsafe static std.allocator_BenefitLine* AssignBenefitLineAllocator(std.allocator_BenefitLine* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// TimeOffLinePairValues and TimeOffLinePairAllocator return the same address, so the header
    /// words and the allocator view overlap at offset 0.
    /// </summary>
    internal unsafe static std._Vector_val_TimeOffLine* TimeOffLinePairValues(std._Compressed_pair_TimeOffLine* pair)
    {
        return (std._Vector_val_TimeOffLine*)pair;
    }

    internal unsafe static std._Wrap_alloc_TimeOffLine* TimeOffLinePairAllocator(std._Compressed_pair_TimeOffLine* pair)
    {
        return (std._Wrap_alloc_TimeOffLine*)pair;
    }

    /// <summary>
    /// The body is empty, so the two iterators are never compared and no mismatch is reported.
    /// </summary>
    internal unsafe static void TimeOffLineConstIteratorCompat(std._Vector_const_iterator_TimeOffLine* iterator, std._Vector_const_iterator_TimeOffLine* other)
    {
    }

    /// <summary>
    /// An iterator is read as a single pointer stored at its offset 0.
    /// </summary>
    internal unsafe static TimeOffLine* TimeOffLineConstIteratorValue(std._Vector_const_iterator_TimeOffLine* iterator)
    {
        return *(TimeOffLine**)iterator;
    }

    internal unsafe static std._Vector_const_iterator_TimeOffLine* InitTimeOffLineConstIterator(std._Vector_const_iterator_TimeOffLine* iterator, TimeOffLine* _Parg, std._Container_base0* _Pvector)
    {
        *(TimeOffLine**)iterator = _Parg;
        // _Parg becomes the iterator's only word; _Pvector is never read.
        return iterator;
    }

    internal unsafe static void DeallocateTimeOffLines(std._Wrap_alloc_TimeOffLine* allocator, TimeOffLine* _Ptr, uint _Count)
    {
        // _Count is a number of elements, not bytes, and the 100-byte element size is supplied
        // here. Passing a byte count would free a block a hundred times too large.
        DeallocateElements((void*)_Ptr, _Count, 100u);
    }

    internal unsafe static std._Vector_val_TimeOffLine* TimeOffLineVectorValuesConst(std._Vector_alloc_TimeOffLine* storage)
    {
        // Returns the same address as the storage, which is read as its three-address header.
        return (std._Vector_val_TimeOffLine*)storage;
    }

    /// <summary>
    /// The body is empty; there is no state to release.
    /// </summary>
    internal unsafe static void DestroyTimeOffLineVectorAlloc(std._Vector_alloc_TimeOffLine* storage)
    {
    }

    internal unsafe static uint GrowTimeOffLineCapacity(std.vector_TimeOffLine* timeOffLines, uint _Count)
    {
        // Capacity is the reserved span divided by 100. A header with first 1000 and block end
        // 2000 gives 10, used or not.
        uint capacity = (uint)((*(int*)((byte*)timeOffLines + 8) - *(int*)timeOffLines) / 100);
        // Half rounds down: capacity 10 gives 5, and capacity 1 gives 0, so a one-slot list cannot
        // grow by this rule alone.
        uint half = capacity >> 1;
        uint grown;
        // The test is written as a subtraction so that the test itself cannot wrap around. If
        // growing by half would pass the limit that TimeOffLineVectorMaxSize also returns, grown is set to 0 and the
        // result falls back to _Count.
        if (42949672u - half < capacity)
        {
            // Example: capacity 42949670 has half 21474835, and 42949672 - 21474835 = 21474837 is
            // below the capacity. Growth is given up and the caller's _Count decides.
            grown = 0u;
        }
        else
        {
            grown = half + capacity;
        }
        uint result;
        // The larger value wins. Capacity 10 grows to 15, so _Count 12 yields 15 and _Count 20
        // yields 20. An empty list has capacity 0 and grown 0, so it yields _Count.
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

    /// <summary>
    /// Destroys each time-off line in [_First, _Last) with DestroyTimeOffLine, stepping 100 bytes, and never frees
    /// the storage. Equal pointers do nothing. _Last must be reachable from _First in whole
    /// 100-byte steps, or the != test never stops the loop.
    /// </summary>
    internal unsafe static void DestroyTimeOffLinesInVector(std.vector_TimeOffLine* timeOffLines, TimeOffLine* _First, TimeOffLine* _Last)
    {
        TimeOffLine* current = _First;
        if (_First != _Last)
        {
            do
            {
                // timeOffLines is not read; only the two pointers decide which lines are
                // destroyed.
                DestroyTimeOffLine(current);
                current = (TimeOffLine*)((byte*)current + 100);
            }
            while (current != _Last);
        }
    }

    internal unsafe static uint TimeOffLineVectorMaxSize(std.vector_TimeOffLine* timeOffLines)
    {
        // TimeOffLineAllocatorMaxSize, TimeOffLineAllocatorMaxSizeStatic and
        // TimeOffLineAllocatorMaxSizeOf return this same literal, and GrowTimeOffLineCapacity
        // repeats it inline. A change to the limit has to be made in all of them together.
        return 42949672u;
    }

    internal unsafe static uint TimeOffLineVectorUnusedCapacity(std.vector_TimeOffLine* timeOffLines)
    {
        // Free slots are the gap between the used end and the block end. Used end 1300 and block
        // end 1800 give 5, whatever the first address is.
        return (uint)((*(int*)((byte*)timeOffLines + 8) - *(int*)((byte*)timeOffLines + 4)) / 100);
    }

    internal unsafe static std._Vector_val_BenefitLine* BenefitLinePairValues(std._Compressed_pair_BenefitLine* pair)
    {
        // BenefitLinePairValues and BenefitLinePairAllocator return the same address, so the
        // header and the allocator view overlap.
        return (std._Vector_val_BenefitLine*)pair;
    }

    internal unsafe static std._Wrap_alloc_BenefitLine* BenefitLinePairAllocator(std._Compressed_pair_BenefitLine* pair)
    {
        return (std._Wrap_alloc_BenefitLine*)pair;
    }

    /// <summary>
    /// The body is empty; the iterators are not compared.
    /// </summary>
    internal unsafe static void BenefitLineConstIteratorCompat(std._Vector_const_iterator_BenefitLine* iterator, std._Vector_const_iterator_BenefitLine* other)
    {
    }

    internal unsafe static BenefitLine* BenefitLineConstIteratorValue(std._Vector_const_iterator_BenefitLine* iterator)
    {
        // The iterator's single stored pointer is read from offset 0.
        return *(BenefitLine**)iterator;
    }

    internal unsafe static std._Vector_const_iterator_BenefitLine* InitBenefitLineConstIterator(std._Vector_const_iterator_BenefitLine* iterator, BenefitLine* _Parg, std._Container_base0* _Pvector)
    {
        *(BenefitLine**)iterator = _Parg;
        // Only _Parg is stored; _Pvector is ignored.
        return iterator;
    }

    internal unsafe static void DeallocateBenefitLines(std._Wrap_alloc_BenefitLine* allocator, BenefitLine* _Ptr, uint _Count)
    {
        // Frees _Count elements of 76 bytes each. ReserveBenefitLineVector relies on passing the
        // same capacity here that it passed to AllocateBenefitLines.
        DeallocateElements((void*)_Ptr, _Count, 76u);
    }

    internal unsafe static std._Vector_val_BenefitLine* BenefitLineVectorValuesConst(std._Vector_alloc_BenefitLine* storage)
    {
        // Returns the storage address read as the benefit-list header.
        return (std._Vector_val_BenefitLine*)storage;
    }

    /// <summary>
    /// The body is empty; nothing is released.
    /// </summary>
    internal unsafe static void DestroyBenefitLineVectorAlloc(std._Vector_alloc_BenefitLine* storage)
    {
    }

    /// <summary>
    /// Uses the same growth rule as GrowTimeOffLineCapacity, for 76-byte benefit lines: the result is the larger of the grown
    /// capacity and _Count, and just _Count when growing by half would pass the value BenefitLineVectorMaxSize returns.
    /// Capacity 4 grows to 6; capacity 1 does not grow, because half rounds down to 0, so any _Count above 1 is returned as is.
    /// </summary>
    internal unsafe static uint GrowBenefitLineCapacity(std.vector_BenefitLine* benefitLines, uint _Count)
    {
        // Capacity counts every reserved 76-byte slot: first 1000 and block end 1760 give 10.
        uint capacity = (uint)((*(int*)((byte*)benefitLines + 8) - *(int*)benefitLines) / 76);
        uint half = capacity >> 1;
        uint grown;
        // This is the same wrap-free test as the time-off version, against the benefit limit.
        // Capacity 10 has half 5 and, being far below the limit, grows to 15.
        if (56512727u - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            grown = half + capacity;
        }
        uint result;
        if (grown >= _Count)
        {
            // Example: capacity 10 with _Count 12 returns 15, and with _Count 40 returns 40.
            result = grown;
        }
        else
        {
            result = _Count;
        }
        return result;
    }

    /// <summary>
    /// Destroys each benefit line in [_First, _Last) with DestroyBenefitLine, stepping 76 bytes, without freeing.
    /// The same reachability rule applies with a 76-byte step.
    /// </summary>
    internal unsafe static void DestroyBenefitLinesInVector(std.vector_BenefitLine* benefitLines, BenefitLine* _First, BenefitLine* _Last)
    {
        BenefitLine* current = _First;
        if (_First != _Last)
        {
            do
            {
                // benefitLines is not read; the range alone decides which lines are destroyed.
                DestroyBenefitLine(current);
                current = (BenefitLine*)((byte*)current + 76);
            }
            while (current != _Last);
        }
    }

    internal unsafe static uint BenefitLineVectorMaxSize(std.vector_BenefitLine* benefitLines)
    {
        // BenefitLineAllocatorMaxSize, BenefitLineAllocatorMaxSizeStatic and
        // BenefitLineAllocatorMaxSizeOf return this literal too, and GrowBenefitLineCapacity
        // repeats it inline. ReserveBenefitLineVector compares against this value before growing.
        return 56512727u;
    }

    internal unsafe static uint BenefitLineVectorUnusedCapacity(std.vector_BenefitLine* benefitLines)
    {
        // Example: used end 1228 and block end 1760 give 7 free slots; an all-zero header gives 0.
        return (uint)((*(int*)((byte*)benefitLines + 8) - *(int*)((byte*)benefitLines + 4)) / 76);
    }

    internal unsafe static std._Vector_val_TimeOffLine* TimeOffLinePairValuesConst(std._Compressed_pair_TimeOffLine* pair)
    {
        // Returns the pair address read as the header, the same result as TimeOffLinePairValues.
        return (std._Vector_val_TimeOffLine*)pair;
    }

    internal unsafe static uint TimeOffLineAllocatorMaxSize(std._Wrap_alloc_TimeOffLine* allocator, std._Nil nil)
    {
        // Neither argument is read; the result is a constant.
        return 42949672u;
    }

    /// <summary>
    /// Element sizes of 100 here and 76 for benefit lines must match the sizes used by the DeallocateElements
    /// frees and by every pointer step. Otherwise counts and addresses drift apart.
    /// </summary>
    internal unsafe static TimeOffLine* AllocateTimeOffLines(std._Wrap_alloc_TimeOffLine* allocator, uint _Count)
    {
        // The requested size is _Count times 100 bytes, so a reserve for 6 lines asks for 600
        // bytes.
        return (TimeOffLine*)AllocateElements(_Count, 100u, true);
    }

    internal unsafe static TimeOffLine** TimeOffLineVectorEndOfStorageConst(std._Vector_alloc_TimeOffLine* storage)
    {
        // Returns the address of the header's third word. A write through it moves the end of the
        // reserved block without touching any line.
        return (TimeOffLine**)((byte*)storage + 8);
    }

    internal unsafe static std._Wrap_alloc_TimeOffLine* TimeOffLineVectorAllocatorConst(std._Vector_alloc_TimeOffLine* storage)
    {
        // The allocator view is the storage address itself.
        return (std._Wrap_alloc_TimeOffLine*)storage;
    }

    internal unsafe static uint TimeOffLineVectorCapacity(std.vector_TimeOffLine* timeOffLines)
    {
        // Truncating division by 100 gives reserved slots, used or not, and yields 0 for an
        // all-zero header.
        return (uint)((*(int*)((byte*)timeOffLines + 8) - *(int*)timeOffLines) / 100);
    }

    internal unsafe static void DeallocateTimeOffLinesRaw(std.allocator_TimeOffLine* allocator, TimeOffLine* _Ptr, uint _Count)
    {
        // This does the same free as DeallocateTimeOffLines, but takes the plain allocator type.
        DeallocateElements((void*)_Ptr, _Count, 100u);
    }

    internal unsafe static std._Vector_val_BenefitLine* BenefitLinePairValuesConst(std._Compressed_pair_BenefitLine* pair)
    {
        return (std._Vector_val_BenefitLine*)pair;
    }

    internal unsafe static uint BenefitLineAllocatorMaxSize(std._Wrap_alloc_BenefitLine* allocator, std._Nil nil)
    {
        // The nil argument and the allocator are ignored.
        return 56512727u;
    }

    internal unsafe static BenefitLine* AllocateBenefitLines(std._Wrap_alloc_BenefitLine* allocator, uint _Count)
    {
        // The requested size is _Count times 76 bytes, so 6 lines ask for 456 bytes.
        return (BenefitLine*)AllocateElements(_Count, 76u, true);
    }

    internal unsafe static BenefitLine** BenefitLineVectorEndOfStorageConst(std._Vector_alloc_BenefitLine* storage)
    {
        // Returns the address of the benefit header's third word, the block end.
        return (BenefitLine**)((byte*)storage + 8);
    }

    internal unsafe static std._Wrap_alloc_BenefitLine* BenefitLineVectorAllocatorConst(std._Vector_alloc_BenefitLine* storage)
    {
        return (std._Wrap_alloc_BenefitLine*)storage;
    }

    internal unsafe static uint BenefitLineVectorCapacity(std.vector_BenefitLine* benefitLines)
    {
        // Example: first 5000 and block end 5456 give a capacity of 6.
        return (uint)((*(int*)((byte*)benefitLines + 8) - *(int*)benefitLines) / 76);
    }

    internal unsafe static void DeallocateBenefitLinesRaw(std.allocator_BenefitLine* allocator, BenefitLine* _Ptr, uint _Count)
    {
        // Same free as DeallocateBenefitLines, reached through the plain allocator type.
        DeallocateElements((void*)_Ptr, _Count, 76u);
    }

    internal unsafe static std._Wrap_alloc_TimeOffLine* TimeOffLinePairAllocatorConst(std._Compressed_pair_TimeOffLine* pair)
    {
        // The allocator view is the pair's own address.
        return (std._Wrap_alloc_TimeOffLine*)pair;
    }

    internal unsafe static uint TimeOffLineAllocatorMaxSizeStatic(std.allocator_TimeOffLine* allocator)
    {
        return 42949672u;
    }

    internal unsafe static TimeOffLine* AllocateTimeOffLinesRaw(std.allocator_TimeOffLine* allocator, uint _Count)
    {
        // This does the same allocation as AllocateTimeOffLines, reached through the plain
        // allocator type.
        return (TimeOffLine*)AllocateElements(_Count, 100u, true);
    }

    internal unsafe static std._Wrap_alloc_BenefitLine* BenefitLinePairAllocatorConst(std._Compressed_pair_BenefitLine* pair)
    {
        return (std._Wrap_alloc_BenefitLine*)pair;
    }

    internal unsafe static uint BenefitLineAllocatorMaxSizeStatic(std.allocator_BenefitLine* allocator)
    {
        return 56512727u;
    }

    internal unsafe static BenefitLine* AllocateBenefitLinesRaw(std.allocator_BenefitLine* allocator, uint _Count)
    {
        // This does the same allocation as AllocateBenefitLines, reached through the plain
        // allocator type.
        return (BenefitLine*)AllocateElements(_Count, 76u, true);
    }

    internal unsafe static uint TimeOffLineAllocatorMaxSizeOf(std.allocator_TimeOffLine* allocator)
    {
        return 42949672u;
    }

    internal unsafe static uint BenefitLineAllocatorMaxSizeOf(std.allocator_BenefitLine* allocator)
    {
        return 56512727u;
    }

    internal unsafe static TimeOffLine* ForwardTimeOffLineAlt(TimeOffLine* _Val)
    {
        // Returns its argument unchanged.
        return _Val;
    }

    /// <summary>
    /// Copies *source into the slot at _Ptr through CopyConstructTimeOffLine. A null _Ptr builds nothing and still sets
    /// the flag, so the finally block does nothing. If CopyConstructTimeOffLine throws, the flag stays false and the
    /// finally block calls the placement delete on target, which does nothing, before the exception moves on. ConstructTimeOffLineAlt, ConstructTimeOffLineWithAllocator, ConstructTimeOffLineWithAllocatorAlt, ConstructTimeOffLineViaAllocator and
    /// ConstructTimeOffLineViaAllocatorAlt follow the same pattern with CopyConstructTimeOffLine. ConstructBenefitLine, ConstructBenefitLineAlt, ConstructBenefitLineWithAllocator, ConstructBenefitLineWithAllocatorAlt, ConstructBenefitLineViaAllocator and ConstructBenefitLineViaAllocatorAlt follow it with CopyConstructBenefitLine.
    /// </summary>
    internal unsafe static void ConstructTimeOffLine(std._Wrap_alloc_TimeOffLine* allocator, TimeOffLine* _Ptr, TimeOffLine* source)
    {
        TimeOffLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructTimeOffLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                // target and _Ptr hold the same address here, because neither changes after the
                // copy attempt.
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructTimeOffLineAlt(std._Wrap_alloc_TimeOffLine* allocator, TimeOffLine* _Ptr, TimeOffLine* source)
    {
        // allocator is not read; only _Ptr and source affect the result.
        TimeOffLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructTimeOffLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    internal unsafe static BenefitLine* ForwardBenefitLineAlt(BenefitLine* _Val)
    {
        // Returns its argument unchanged.
        return _Val;
    }

    internal unsafe static void ConstructBenefitLine(std._Wrap_alloc_BenefitLine* allocator, BenefitLine* _Ptr, BenefitLine* source)
    {
        // allocator is not read; the copy goes through CopyConstructBenefitLine.
        BenefitLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructBenefitLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructBenefitLineAlt(std._Wrap_alloc_BenefitLine* allocator, BenefitLine* _Ptr, BenefitLine* source)
    {
        // The body matches ConstructBenefitLine line for line; allocator is again unused.
        BenefitLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructBenefitLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    internal unsafe static BenefitLine* BenefitLineMoveValue(BenefitLine* _Val)
    {
        // Returns the same pointer; nothing is moved by this call.
        return _Val;
    }

    internal unsafe static TimeOffLine* TimeOffLineMoveValue(TimeOffLine* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// tag and _Val1 are not read. The three zero words give the same empty header as
    /// InitTimeOffLineVectorStorage.
    /// </summary>
    internal unsafe static std._Compressed_pair_TimeOffLine* InitTimeOffLineVectorPair(std._Compressed_pair_TimeOffLine* pair, std._One_then_variadic_args_t tag, std.allocator_TimeOffLine* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Zeroes first, used end and block end; the tag and allocator are ignored.
    /// </summary>
    internal unsafe static std._Compressed_pair_BenefitLine* InitBenefitLineVectorPair(std._Compressed_pair_BenefitLine* pair, std._One_then_variadic_args_t tag, std.allocator_BenefitLine* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Passes the list header to UninitializedMoveTimeOffLines as if it were the allocator, with 0 and a default tag, and
    /// returns whatever UninitializedMoveTimeOffLines returns.
    /// </summary>
    internal unsafe static TimeOffLine* TimeOffLineVectorUninitializedMove(std.vector_TimeOffLine* timeOffLines, TimeOffLine* _First, TimeOffLine* _Last, TimeOffLine* _Ptr)
    {
        // The zero argument and the tag are passed along but never read by
        // UninitializedMoveTimeOffLines.
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedMoveTimeOffLines(_First, _Last, _Ptr, (std._Wrap_alloc_TimeOffLine*)timeOffLines, 0, tag);
    }

    /// <summary>
    /// Has the same destroy-only loop as DestroyTimeOffLinesInVector. _Al is not used.
    /// </summary>
    internal unsafe static void DestroyTimeOffLineRange(TimeOffLine* _First, TimeOffLine* _Last, std._Wrap_alloc_TimeOffLine* _Al)
    {
        // A local copy walks the range, so _First itself is left at the start.
        TimeOffLine* current = _First;
        if (_First != _Last)
        {
            do
            {
                DestroyTimeOffLine(current);
                current = (TimeOffLine*)((byte*)current + 100);
            }
            while (current != _Last);
        }
    }

    /// <summary>
    /// Does the same as TimeOffLineVectorUninitializedMove for benefit lines, through UninitializedMoveBenefitLines.
    /// </summary>
    internal unsafe static BenefitLine* BenefitLineVectorUninitializedMove(std.vector_BenefitLine* benefitLines, BenefitLine* _First, BenefitLine* _Last, BenefitLine* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedMoveBenefitLines(_First, _Last, _Ptr, (std._Wrap_alloc_BenefitLine*)benefitLines, 0, tag);
    }

    /// <summary>
    /// Has the same destroy-only loop as DestroyBenefitLinesInVector. _Al is not used.
    /// </summary>
    internal unsafe static void DestroyBenefitLineRange(BenefitLine* _First, BenefitLine* _Last, std._Wrap_alloc_BenefitLine* _Al)
    {
        // A local copy walks the range in 76-byte steps; _Al is never read.
        BenefitLine* current = _First;
        if (_First != _Last)
        {
            do
            {
                DestroyBenefitLine(current);
                current = (BenefitLine*)((byte*)current + 76);
            }
            while (current != _Last);
        }
    }

    /// <summary>
    /// Zeroing all three addresses gives the empty state that TidyTimeOffLineVector checks for through the first
    /// address.
    /// </summary>
    internal unsafe static std._Vector_val_TimeOffLine* InitTimeOffLineVectorStorage(std._Vector_val_TimeOffLine* values)
    {
        *(int*)values = 0;
        *(int*)((byte*)values + 4) = 0;
        *(int*)((byte*)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// _Right is ignored; the wrapper it was given is returned.
    /// </summary>
    internal unsafe static std._Wrap_alloc_TimeOffLine* WrapTimeOffLineAllocator(std._Wrap_alloc_TimeOffLine* allocator, std.allocator_TimeOffLine* _Right)
    {
        return allocator;
    }

    internal unsafe static std._Vector_val_BenefitLine* InitBenefitLineVectorStorage(std._Vector_val_BenefitLine* values)
    {
        *(int*)values = 0;
        *(int*)((byte*)values + 4) = 0;
        *(int*)((byte*)values + 8) = 0;
        // Returns values, now an empty benefit header with all three words 0.
        return values;
    }

    internal unsafe static std._Wrap_alloc_BenefitLine* WrapBenefitLineAllocator(std._Wrap_alloc_BenefitLine* allocator, std.allocator_BenefitLine* _Right)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.allocator_TimeOffLine* AssignTimeOffLineAllocator(std.allocator_TimeOffLine* allocator, std.allocator_TimeOffLine* other)
    {
        // other is not read and nothing is copied; the left-hand allocator comes back as is.
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.allocator_BenefitLine* AssignBenefitLineAllocator(std.allocator_BenefitLine* allocator, std.allocator_BenefitLine* other)
    {
        // other is not read; returns allocator unchanged.
        return allocator;
    }

    internal unsafe static TimeOffLine* TimeOffLineUnfancy(TimeOffLine* _Val, std.false_type tag)
    {
        // The tag is ignored and the pointer is returned unchanged.
        return _Val;
    }

    internal unsafe static TimeOffLine* ForwardTimeOffLineArg(TimeOffLine* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructTimeOffLineWithAllocator(std.allocator_TimeOffLine* _Al, TimeOffLine* _Ptr, TimeOffLine* source)
    {
        // _Al is not read; only _Ptr and source matter.
        TimeOffLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructTimeOffLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    internal unsafe static TimeOffLine* ForwardTimeOffLineArgAlt(TimeOffLine* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructTimeOffLineWithAllocatorAlt(std.allocator_TimeOffLine* _Al, TimeOffLine* _Ptr, TimeOffLine* source)
    {
        TimeOffLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructTimeOffLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    internal unsafe static BenefitLine* BenefitLineUnfancy(BenefitLine* _Val, std.false_type tag)
    {
        return _Val;
    }

    internal unsafe static BenefitLine* ForwardBenefitLineArg(BenefitLine* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructBenefitLineWithAllocator(std.allocator_BenefitLine* _Al, BenefitLine* _Ptr, BenefitLine* source)
    {
        // _Al is not read; the copy goes through CopyConstructBenefitLine.
        BenefitLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructBenefitLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    internal unsafe static BenefitLine* ForwardBenefitLineArgAlt(BenefitLine* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructBenefitLineWithAllocatorAlt(std.allocator_BenefitLine* _Al, BenefitLine* _Ptr, BenefitLine* source)
    {
        BenefitLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructBenefitLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    internal unsafe static BenefitLine* BenefitLineUnfancyAlt(BenefitLine* _Val, std.false_type tag)
    {
        return _Val;
    }

    internal unsafe static TimeOffLine* TimeOffLineUnfancyAlt(TimeOffLine* _Val, std.false_type tag)
    {
        return _Val;
    }

    internal unsafe static std.allocator_TimeOffLine* ForwardTimeOffLineAllocator(std.allocator_TimeOffLine* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.allocator_BenefitLine* ForwardBenefitLineAllocator(std.allocator_BenefitLine* _Arg)
    {
        return _Arg;
    }

    internal unsafe static TimeOffLine* UninitializedMoveTimeOffLineRange(TimeOffLine* _First, TimeOffLine* _Last, TimeOffLine* _Dest, std._Wrap_alloc_TimeOffLine* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // Same move as TimeOffLineVectorUninitializedMove, but given a real allocator wrapper
        // instead of the list header.
        return UninitializedMoveTimeOffLines(_First, _Last, _Dest, _Al, 0, tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag TimeOffLinePointerCategory(TimeOffLine* first, TimeOffLine* last)
    {
        // Neither pointer is read; the tag returned is always the default non-scalar tag.
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// This overload differs from the three-argument DestroyTimeOffLineRange only in the ignored tag, and it advances
    /// _First itself.
    /// </summary>
    internal unsafe static void DestroyTimeOffLineRange(TimeOffLine* _First, TimeOffLine* _Last, std._Wrap_alloc_TimeOffLine* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        // _First is a by-value copy, so advancing it here does not move the caller's pointer.
        if (_First != _Last)
        {
            do
            {
                DestroyTimeOffLine(_First);
                _First = (TimeOffLine*)((byte*)_First + 100);
            }
            while (_First != _Last);
        }
    }

    internal unsafe static BenefitLine* UninitializedMoveBenefitLineRange(BenefitLine* _First, BenefitLine* _Last, BenefitLine* _Dest, std._Wrap_alloc_BenefitLine* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // Moves the benefit range with a default tag and a zero that the callee never reads.
        return UninitializedMoveBenefitLines(_First, _Last, _Dest, _Al, 0, tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag BenefitLinePointerCategory(BenefitLine* first, BenefitLine* last)
    {
        // Neither pointer is read; the default tag is always returned.
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// This overload differs from the three-argument DestroyBenefitLineRange only in the ignored tag, and it advances
    /// _First itself.
    /// </summary>
    internal unsafe static void DestroyBenefitLineRange(BenefitLine* _First, BenefitLine* _Last, std._Wrap_alloc_BenefitLine* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Advances the parameter copy in 76-byte steps; the caller's _First keeps its value.
        if (_First != _Last)
        {
            do
            {
                DestroyBenefitLine(_First);
                _First = (BenefitLine*)((byte*)_First + 76);
            }
            while (_First != _Last);
        }
    }

    internal unsafe static void ConstructTimeOffLineViaAllocator(std.allocator_TimeOffLine* allocator, TimeOffLine* _Ptr, TimeOffLine* source)
    {
        // allocator is ignored; the body follows ConstructTimeOffLine.
        TimeOffLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructTimeOffLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructTimeOffLineViaAllocatorAlt(std.allocator_TimeOffLine* allocator, TimeOffLine* _Ptr, TimeOffLine* source)
    {
        TimeOffLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructTimeOffLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructBenefitLineViaAllocator(std.allocator_BenefitLine* allocator, BenefitLine* _Ptr, BenefitLine* source)
    {
        // allocator is ignored; the copy goes through CopyConstructBenefitLine.
        BenefitLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructBenefitLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructBenefitLineViaAllocatorAlt(std.allocator_BenefitLine* allocator, BenefitLine* _Ptr, BenefitLine* source)
    {
        BenefitLine* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructBenefitLine(_Ptr, source);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    internal unsafe static TimeOffLine* TimeOffLineUnchecked(TimeOffLine* _Src)
    {
        // Returns the pointer unchanged; no range is checked.
        return _Src;
    }

    internal unsafe static TimeOffLine* UninitializedMoveTimeOffLineRangeAlt(TimeOffLine* _First, TimeOffLine* _Last, TimeOffLine* _Dest, std._Wrap_alloc_TimeOffLine* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // Identical to UninitializedMoveTimeOffLineRange.
        return UninitializedMoveTimeOffLines(_First, _Last, _Dest, _Al, 0, tag);
    }

    internal unsafe static TimeOffLine** TimeOffLineRechecked(TimeOffLine** _Dest, TimeOffLine* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal unsafe static void DestroyTimeOffLineViaWrappedAllocator(std._Wrap_alloc_TimeOffLine* allocator, TimeOffLine* _Ptr)
    {
        // The wrapper argument is not read; the line is destroyed in place and its storage is not
        // freed.
        DestroyTimeOffLine(_Ptr);
    }

    internal unsafe static BenefitLine* BenefitLineUnchecked(BenefitLine* _Src)
    {
        return _Src;
    }

    internal unsafe static BenefitLine* UninitializedMoveBenefitLineRangeAlt(BenefitLine* _First, BenefitLine* _Last, BenefitLine* _Dest, std._Wrap_alloc_BenefitLine* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedMoveBenefitLines(_First, _Last, _Dest, _Al, 0, tag);
    }

    internal unsafe static BenefitLine** BenefitLineRechecked(BenefitLine** _Dest, BenefitLine* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal unsafe static void DestroyBenefitLineViaWrappedAllocator(std._Wrap_alloc_BenefitLine* allocator, BenefitLine* _Ptr)
    {
        // Destroys in place without freeing; allocator is unused.
        DestroyBenefitLine(_Ptr);
    }

    /// <summary>
    /// Copy-constructs a TimeOffLine (strings @4, 28, 52, 76) into raw storage at line.
    /// </summary>
    internal unsafe static void CopyConstructTimeOffLine(TimeOffLine* line, TimeOffLine* source)
    {
        // The 100 here must equal the stride of every time-off loop and the size given to
        // AllocateElements.
        CopyConstructRecord((byte*)line, (byte*)source, 100);
    }

    /// <summary>
    /// Returns null whatever source holds. NullBenefitLine does the same for benefit lines.
    /// </summary>
    internal unsafe static TimeOffLine* NullTimeOffLine(TimeOffLine* source)
    {
        return null;
    }

    /// <summary>
    /// Move-constructs [_First, _Last) into raw storage at _Dest through MoveConstructTimeOffLine and returns the end of
    /// what it built. If a construction throws, the lines built so far are destroyed first. UninitializedMoveBenefitLines
    /// does the same for benefit lines through MoveConstructBenefitLine.
    /// </summary>
    internal unsafe static TimeOffLine* UninitializedMoveTimeOffLines(TimeOffLine* _First, TimeOffLine* _Last, TimeOffLine* _Dest, std._Wrap_alloc_TimeOffLine* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // next stays at the first destination slot. _Dest advances only after a construct returns,
        // so [next, _Dest) always holds exactly the lines fully built.
        TimeOffLine* next = _Dest;
        try
        {
            for (; _First != _Last; _First = (TimeOffLine*)((byte*)_First + 100))
            {
                ConstructTimeOffLineMove(_Al, _Dest, _First);
                _Dest = (TimeOffLine*)((byte*)_Dest + 100);
            }
        }
        catch
        {
            // Example: moving three lines where the third throws leaves _Dest two steps past next,
            // so two lines are destroyed before the rethrow. The source lines already moved from
            // are not restored.
            for (; next != _Dest; next = (TimeOffLine*)((byte*)next + 100))
            {
                DestroyTimeOffLineViaWrappedAllocator(_Al, next);
            }
            throw;
        }
        // The return value is the end of the built range: three lines moved to 5000 end at 5300.
        return _Dest;
    }

    internal unsafe static void DestroyTimeOffLineWithAllocator(std.allocator_TimeOffLine* _Al, TimeOffLine* _Ptr)
    {
        DestroyTimeOffLine(_Ptr);
    }

    internal unsafe static BenefitLine* NullBenefitLine(BenefitLine* source)
    {
        return null;
    }

    internal unsafe static BenefitLine* UninitializedMoveBenefitLines(BenefitLine* _First, BenefitLine* _Last, BenefitLine* _Dest, std._Wrap_alloc_BenefitLine* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // The same rollback rule as the time-off version, with 76-byte steps. Three lines moved to
        // 5000 end at 5228.
        BenefitLine* next = _Dest;
        try
        {
            for (; _First != _Last; _First = (BenefitLine*)((byte*)_First + 76))
            {
                ConstructBenefitLineMove(_Al, _Dest, _First);
                _Dest = (BenefitLine*)((byte*)_Dest + 76);
            }
        }
        catch
        {
            // Only fully built benefit lines, from next up to but not including _Dest, are
            // destroyed here.
            for (; next != _Dest; next = (BenefitLine*)((byte*)next + 76))
            {
                DestroyBenefitLineViaWrappedAllocator(_Al, next);
            }
            throw;
        }
        return _Dest;
    }

    internal unsafe static void DestroyBenefitLineWithAllocator(std.allocator_BenefitLine* _Al, BenefitLine* _Ptr)
    {
        DestroyBenefitLine(_Ptr);
    }

    /// <summary>
    /// A null _Ptr skips MoveConstructTimeOffLine entirely. ConstructTimeOffLineMoveWithAllocator and ConstructTimeOffLineMoveViaAllocator do the same for time-off lines, and ConstructBenefitLineMove, ConstructBenefitLineMoveWithAllocator and
    /// ConstructBenefitLineMoveViaAllocator for benefit lines through MoveConstructBenefitLine.
    /// </summary>
    internal unsafe static void ConstructTimeOffLineMove(std._Wrap_alloc_TimeOffLine* allocator, TimeOffLine* _Ptr, TimeOffLine* source)
    {
        if (_Ptr != null)
        {
            MoveConstructTimeOffLine(_Ptr, source);
        }
    }

    internal unsafe static void DestroyTimeOffLineViaAllocator(std.allocator_TimeOffLine* allocator, TimeOffLine* _Ptr)
    {
        // allocator is ignored; the line is destroyed in place and its storage stays allocated.
        DestroyTimeOffLine(_Ptr);
    }

    internal unsafe static void ConstructBenefitLineMove(std._Wrap_alloc_BenefitLine* allocator, BenefitLine* _Ptr, BenefitLine* source)
    {
        if (_Ptr != null)
        {
            MoveConstructBenefitLine(_Ptr, source);
        }
    }

    internal unsafe static void DestroyBenefitLineViaAllocator(std.allocator_BenefitLine* allocator, BenefitLine* _Ptr)
    {
        // Destroys the line without freeing its 76 bytes.
        DestroyBenefitLine(_Ptr);
    }

    internal unsafe static void* DeleteTimeOffLine(TimeOffLine* line, uint flags)
    {
        DestroyTimeOffLine(line);
        // Only bit 0 of flags is tested. With flags 0 the line is destroyed but its 100 bytes stay
        // allocated; with flags 1 they are also freed.
        if ((flags & 1U) != 0)
        {
            delete((void*)line, 100u);
        }
        // The same address is returned either way. After a free, the pointer no longer refers to
        // owned memory and must not be read.
        return (void*)line;
    }

    /// <summary>
    /// Does the same as DeleteTimeOffLine for a 76-byte benefit line.
    /// </summary>
    internal unsafe static void* DeleteBenefitLine(BenefitLine* line, uint flags)
    {
        DestroyBenefitLine(line);
        if ((flags & 1U) != 0)
        {
            // Frees 76 bytes only when bit 0 is set; other bits have no effect.
            delete((void*)line, 76u);
        }
        return (void*)line;
    }

    internal unsafe static TimeOffLine* TimeOffLineMoveArg(TimeOffLine* _Arg)
    {
        // Returns the same pointer; nothing is moved here.
        return _Arg;
    }

    internal unsafe static void ConstructTimeOffLineMoveWithAllocator(std.allocator_TimeOffLine* _Al, TimeOffLine* _Ptr, TimeOffLine* source)
    {
        // _Al is not read; a null _Ptr does nothing.
        if (_Ptr != null)
        {
            MoveConstructTimeOffLine(_Ptr, source);
        }
    }

    internal unsafe static BenefitLine* BenefitLineMoveArg(BenefitLine* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructBenefitLineMoveWithAllocator(std.allocator_BenefitLine* _Al, BenefitLine* _Ptr, BenefitLine* source)
    {
        if (_Ptr != null)
        {
            MoveConstructBenefitLine(_Ptr, source);
        }
    }

    internal unsafe static void ConstructTimeOffLineMoveViaAllocator(std.allocator_TimeOffLine* allocator, TimeOffLine* _Ptr, TimeOffLine* source)
    {
        if (_Ptr != null)
        {
            // allocator is ignored; a null _Ptr skips the move.
            MoveConstructTimeOffLine(_Ptr, source);
        }
    }

    internal unsafe static void ConstructBenefitLineMoveViaAllocator(std.allocator_BenefitLine* allocator, BenefitLine* _Ptr, BenefitLine* source)
    {
        if (_Ptr != null)
        {
            MoveConstructBenefitLine(_Ptr, source);
        }
    }

    /// <summary>
    /// Move-constructs a TimeOffLine into raw storage at line; the strings of source are left
    /// empty. MoveConstructBenefitLine does the same for a BenefitLine.
    /// </summary>
    internal unsafe static void MoveConstructTimeOffLine(TimeOffLine* line, TimeOffLine* source)
    {
        MoveConstructRecord((byte*)line, (byte*)source, 100);
    }

    internal unsafe static void MoveConstructBenefitLine(BenefitLine* line, BenefitLine* source)
    {
        // The 76 must match every benefit-line stride and the allocation size in
        // AllocateBenefitLines.
        MoveConstructRecord((byte*)line, (byte*)source, 76);
    }

    /// <summary>
    /// The body is empty, so the pay template is never read.
    /// </summary>
    internal unsafe static void PayTemplateNoOp(PayTemplate* payTemplate)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PayTemplateDefaultFlag(PayTemplate* payTemplate)
    {
        // Ignores the pay template and always returns false.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PayTemplateSecondaryFlag(PayTemplate* payTemplate)
    {
        // This is also constant false, whatever the template holds.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PayTemplateHasRequiredFields(PayTemplate* payTemplate)
    {
        byte* fields = (byte*)payTemplate;
        bool complete;
        // There are twenty 4-byte words, 24 bytes apart from offset 68 to 524. The && chain stops
        // at the first zero, so one empty word anywhere makes the result false.
        if (*(int*)(fields + 68) != 0 && *(int*)(fields + 92) != 0 && *(int*)(fields + 116) != 0 && *(int*)(fields + 140) != 0 && *(int*)(fields + 164) != 0 && *(int*)(fields + 188) != 0 && *(int*)(fields + 212) != 0 && *(int*)(fields + 236) != 0 && *(int*)(fields + 260) != 0 && *(int*)(fields + 284) != 0 && *(int*)(fields + 308) != 0 && *(int*)(fields + 332) != 0 && *(int*)(fields + 356) != 0 && *(int*)(fields + 380) != 0 && *(int*)(fields + 404) != 0 && *(int*)(fields + 428) != 0 && *(int*)(fields + 452) != 0 && *(int*)(fields + 476) != 0 && *(int*)(fields + 500) != 0 && *(int*)(fields + 524) != 0)
        {
            complete = true;
        }
        else
        {
            complete = false;
        }
        return complete;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PhoneDefaultFlag(Phone* phone)
    {
        // Ignores phone and always returns false.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PhoneSecondaryFlag(Phone* phone)
    {
        // Constant false, whatever the phone holds.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PhoneHasAnyField(Phone* phone)
    {
        byte* fields = (byte*)phone;
        bool anySet;
        // The result is false only when all four words at 44, 68, 92 and 116 are zero. Any single
        // nonzero word makes it true.
        if (*(int*)(fields + 44) == 0 && *(int*)(fields + 68) == 0 && *(int*)(fields + 92) == 0 && *(int*)(fields + 116) == 0)
        {
            anySet = false;
        }
        else
        {
            anySet = true;
        }
        return anySet;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PrepaymentDefaultFlag(Prepayment* prepayment)
    {
        // Ignores prepayment and returns false.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PrepaymentEnabledFlag(Prepayment* prepayment)
    {
        // Ignores prepayment and always returns true.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PrepaymentHasAnyField(Prepayment* prepayment)
    {
        byte* fields = (byte*)prepayment;
        bool anySet;
        // The word at 1216 is tested before the one at 1192, and either being nonzero gives true.
        if (*(int*)(fields + 1216) == 0 && *(int*)(fields + 1192) == 0)
        {
            anySet = false;
        }
        else
        {
            anySet = true;
        }
        return anySet;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PrepaymentHasFirstField(Prepayment* prepayment)
    {
        // Reads only the 4-byte word at offset 44; any nonzero value gives true.
        return *(int*)((byte*)prepayment + 44) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PrepaymentHasLastField(Prepayment* prepayment)
    {
        // Reads only the 4-byte word at offset 1240; any nonzero value gives true.
        return *(int*)((byte*)prepayment + 1240) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PurchaseDetailsDefaultFlag(PurchaseDetails* details)
    {
        // Constant false; details is not read.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PurchaseDetailsSecondaryFlag(PurchaseDetails* details)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PurchaseDetailsEnabledFlag(PurchaseDetails* details)
    {
        // Constant true; details is not read.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PurchaseOrderDefaultFlag(PurchaseOrder* order)
    {
        // Constant false; order is not read.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PurchaseOrderEnabledFlag(PurchaseOrder* order)
    {
        // Constant true; order is not read.
        return true;
    }

    /// <summary>
    /// Passes a count of 1 with _Ch to StringAssign and returns the string that StringAssign gives back.
    /// </summary>
    internal unsafe static std.basic_string* StringAssignOperator(std.basic_string* s, sbyte _Ch)
    {
        return StringAssign(s, 1u, _Ch);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReceiptDefaultFlag(Receipt* receipt)
    {
        // Constant false; receipt is not read.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReceiptEnabledFlag(Receipt* receipt)
    {
        // Constant true; receipt is not read.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReimbursementLineDefaultFlag(ReimbursementLine* line)
    {
        // Constant false; line is not read.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReimbursementLineEnabledFlag(ReimbursementLine* line)
    {
        // Constant true; line is not read.
        return true;
    }

    /// <summary>
    /// All four fields at 44, 68, 92 and 116 must be nonzero. Unlike PhoneHasAnyField, one zero field is enough
    /// for false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReimbursementLineHasRequiredFields(ReimbursementLine* line)
    {
        byte* fields = (byte*)line;
        bool complete;
        if (*(int*)(fields + 44) != 0 && *(int*)(fields + 68) != 0 && *(int*)(fields + 92) != 0 && *(int*)(fields + 116) != 0)
        {
            complete = true;
        }
        else
        {
            complete = false;
        }
        return complete;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReimbursementTypeDefaultFlag(ReimbursementType* type)
    {
        // Constant false; type is not read.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReimbursementTypeEnabledFlag(ReimbursementType* type)
    {
        // Constant true; type is not read.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReimbursementTypeHasRequiredFields(ReimbursementType* type)
    {
        byte* fields = (byte*)type;
        bool complete;
        // Both words, at 44 and 68, must be nonzero; a zero at 44 returns false without reading
        // 68.
        if (*(int*)(fields + 44) != 0 && *(int*)(fields + 68) != 0)
        {
            complete = true;
        }
        else
        {
            complete = false;
        }
        return complete;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SalesDetailsDefaultFlag(SalesDetails* details)
    {
        // Constant false; details is not read.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SalesDetailsSecondaryFlag(SalesDetails* details)
    {
        // Constant false, the same as SalesDetailsDefaultFlag.
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SalesDetailsEnabledFlag(SalesDetails* details)
    {
        // Constant true; details is not read.
        return true;
    }
}
