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
    /// block at 8. Each used element is destroyed with lgz before the block is released. The header
    /// is then zeroed, so a second call sees an empty list and does nothing.
    /// </summary>
    internal unsafe static void ljg(std.adu* benefitLines)
    {
        BenefitLine* current;
        uint first = (uint)(*(int*)benefitLines);
        // A zero first address means no block is held. The whole teardown is skipped, including
        // the zeroing of the header.
        if (first != 0u)
        {
            BenefitLine* last = (BenefitLine*)(*(int*)((byte*)benefitLines + 4));
            current = (BenefitLine*)first;
            if (current != last)
            {
                do
                {
                    lgz(current);
                    current = (BenefitLine*)((byte*)current + 76);
                }
                while (current != last);
            }
            first = (uint)(*(int*)benefitLines);
            // The count passed to fdg covers the whole reserved block, not just the used part.
            // With first at 1000 and block end at 1760, it frees 10 elements of 76 bytes even if
            // only 3 were in use.
            fdg((void*)first, (uint)((*(int*)((byte*)benefitLines + 8) - (int)first) / 76), 76u);
            *(int*)benefitLines = 0;
            *(int*)((byte*)benefitLines + 4) = 0;
            *(int*)((byte*)benefitLines + 8) = 0;
        }
    }

    /// <summary>
    /// _Reserve for the benefit list, as lis is for time-off lines: when fewer than _Count slots
    /// are free, the lines move into a block grown by half (or to size + _Count if that is more),
    /// and the old block is destroyed and freed by its capacity. Past the maximum size it throws
    /// and the list stays as it was.
    /// </summary>
    internal unsafe static void ljh(std.adu* benefitLines, uint _Count)
    {
        if (lkj(benefitLines) < _Count)
        {
            if (lki(benefitLines) - lhz(benefitLines) < _Count)
            {
                throw new System.InvalidOperationException("vector<T> too long");
            }
            uint size = lhz(benefitLines);
            uint capacity = lkg(benefitLines, size + _Count);
            BenefitLine* block = lkp((std.aee*)benefitLines, capacity);
            BenefitLine* first = (BenefitLine*)(*(int*)benefitLines);
            BenefitLine* last = (BenefitLine*)(*(int*)((byte*)benefitLines + 4));
            try
            {
                llk(benefitLines, first, last, block);
            }
            catch
            {
                lkc((std.aee*)benefitLines, block, capacity);
                throw;
            }
            if (first != null)
            {
                lkh(benefitLines, first, last);
                lkc((std.aee*)benefitLines, first, lkq(benefitLines));
            }
            *(int*)((byte*)benefitLines + 8) = (int)block + (int)capacity * 76;
            *(int*)((byte*)benefitLines + 4) = (int)block + (int)size * 76;
            *(int*)benefitLines = (int)block;
        }
    }

    /// <summary>
    /// Tests whether _Ptr points into the used part of the benefit list.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lji(std.adu* benefitLines, BenefitLine* _Ptr)
    {
        bool inside;
        uint address = (uint)_Ptr;
        // The range is half-open, from first up to but not including the used end. A pointer equal
        // to the used end counts as outside, and so does any pointer into reserved but unused
        // slots. Addresses are compared as unsigned 32-bit values.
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

    internal unsafe static std.aeg* ljj(std.aeg* allocator)
    {
        return allocator;
    }

    internal unsafe static std.ady* ljk(std.aeh* pair)
    {
        return (std.ady*)pair;
    }

    internal unsafe static std.adz* ljl(std.aeh* pair)
    {
        return (std.adz*)pair;
    }

    internal unsafe static void ljm(std.adp* iterator, std.adp* other)
    {
    }

    /// <summary>
    /// Reads the element address back from the iterator's first word.
    /// </summary>
    internal unsafe static TimeOffLine* ljn(std.adp* iterator)
    {
        return *(TimeOffLine**)iterator;
    }

    /// <summary>
    /// Stores _Parg as the iterator's only state. _Pvector is not read.
    /// </summary>
    internal unsafe static std.adp* ljo(std.adp* iterator, TimeOffLine* _Parg, std._Container_base0* _Pvector)
    {
        *(TimeOffLine**)iterator = _Parg;
        return iterator;
    }

    internal unsafe static void ljp(std.adz* allocator, TimeOffLine* _Ptr, uint _Count)
    {
        fdg((void*)_Ptr, _Count, 100u);
    }

    internal unsafe static std.ady* rws(std.adx* vectorAlloc)
    {
        return (std.ady*)vectorAlloc;
    }

    internal unsafe static void ljq(std.adx* vectorAlloc)
    {
    }

    /// <summary>
    /// Picks the new capacity for a time-off list of 100-byte elements that must hold _Count
    /// elements. The capacity grows by half, or jumps straight to _Count if that is larger. With
    /// capacity 10: a request for 12 gives 15, and a request for 20 gives 20.
    /// </summary>
    internal unsafe static uint ljt(std.adr* timeOffLines, uint _Count)
    {
        // Capacity counts reserved slots (block end minus first), not used ones.
        uint capacity = (uint)((*(int*)((byte*)timeOffLines + 8) - *(int*)timeOffLines) / 100);
        uint half = capacity >> 1;
        uint grown;
        // The test is written as a subtraction so that the test itself cannot wrap around. If
        // growing by half would pass the limit that ljv also returns, grown is set to 0 and the
        // result falls back to _Count.
        if (42949672u - half < capacity)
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
            result = grown;
        }
        else
        {
            result = _Count;
        }
        return result;
    }

    /// <summary>
    /// Destroys each time-off line in [_First, _Last) with lha, stepping 100 bytes, and never frees
    /// the storage. Equal pointers do nothing. _Last must be reachable from _First in whole
    /// 100-byte steps, or the != test never stops the loop.
    /// </summary>
    internal unsafe static void lju(std.adr* timeOffLines, TimeOffLine* _First, TimeOffLine* _Last)
    {
        TimeOffLine* current = _First;
        if (_First != _Last)
        {
            do
            {
                lha(current);
                current = (TimeOffLine*)((byte*)current + 100);
            }
            while (current != _Last);
        }
    }

    internal unsafe static uint ljv(std.adr* timeOffLines)
    {
        return 42949672u;
    }

    /// <summary>
    /// Counts the free slots between the used end and the block end. With the used end at 1300 and
    /// the block end at 1500, this gives 200 / 100 = 2.
    /// </summary>
    internal unsafe static uint ljw(std.adr* timeOffLines)
    {
        return (uint)((*(int*)((byte*)timeOffLines + 8) - *(int*)((byte*)timeOffLines + 4)) / 100);
    }

    internal unsafe static std.aed* ljx(std.aei* pair)
    {
        return (std.aed*)pair;
    }

    internal unsafe static std.aee* ljy(std.aei* pair)
    {
        return (std.aee*)pair;
    }

    internal unsafe static void ljz(std.ads* iterator, std.ads* other)
    {
    }

    internal unsafe static BenefitLine* lka(std.ads* iterator)
    {
        return *(BenefitLine**)iterator;
    }

    /// <summary>
    /// Stores _Parg as the iterator's only state. _Pvector is not read.
    /// </summary>
    internal unsafe static std.ads* lkb(std.ads* iterator, BenefitLine* _Parg, std._Container_base0* _Pvector)
    {
        *(BenefitLine**)iterator = _Parg;
        return iterator;
    }

    internal unsafe static void lkc(std.aee* allocator, BenefitLine* _Ptr, uint _Count)
    {
        fdg((void*)_Ptr, _Count, 76u);
    }

    internal unsafe static std.aed* rwy(std.aec* vectorAlloc)
    {
        return (std.aed*)vectorAlloc;
    }

    internal unsafe static void lkd(std.aec* vectorAlloc)
    {
    }

    /// <summary>
    /// Uses the same growth rule as ljt, for 76-byte benefit lines, capped by the value lki
    /// returns. Capacity 4 grows to 6, and capacity 1 stays at 1 because half rounds down to 0.
    /// </summary>
    internal unsafe static uint lkg(std.adu* benefitLines, uint _Count)
    {
        uint capacity = (uint)((*(int*)((byte*)benefitLines + 8) - *(int*)benefitLines) / 76);
        uint half = capacity >> 1;
        uint grown;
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
            result = grown;
        }
        else
        {
            result = _Count;
        }
        return result;
    }

    /// <summary>
    /// Destroys each benefit line in [_First, _Last) with lgz, stepping 76 bytes, without freeing.
    /// The same reachability rule applies with a 76-byte step.
    /// </summary>
    internal unsafe static void lkh(std.adu* benefitLines, BenefitLine* _First, BenefitLine* _Last)
    {
        BenefitLine* current = _First;
        if (_First != _Last)
        {
            do
            {
                lgz(current);
                current = (BenefitLine*)((byte*)current + 76);
            }
            while (current != _Last);
        }
    }

    internal unsafe static uint lki(std.adu* benefitLines)
    {
        return 56512727u;
    }

    internal unsafe static uint lkj(std.adu* benefitLines)
    {
        // Gives the free benefit slots as the same difference divided by 76.
        return (uint)((*(int*)((byte*)benefitLines + 8) - *(int*)((byte*)benefitLines + 4)) / 76);
    }

    internal unsafe static std.ady* rxb(std.aeh* pair)
    {
        return (std.ady*)pair;
    }

    internal unsafe static uint lkk(std.adz* allocator, std._Nil nil)
    {
        return 42949672u;
    }

    /// <summary>
    /// Element sizes of 100 here and 76 for benefit lines must match the sizes used by the fdg
    /// frees and by every pointer step. Otherwise counts and addresses drift apart.
    /// </summary>
    internal unsafe static TimeOffLine* lkl(std.adz* allocator, uint _Count)
    {
        return (TimeOffLine*)fdf(_Count, 100u, true);
    }

    internal unsafe static TimeOffLine** rwp(std.adx* vectorAlloc)
    {
        return (TimeOffLine**)((byte*)vectorAlloc + 8);
    }

    internal unsafe static std.adz* rwt(std.adx* vectorAlloc)
    {
        return (std.adz*)vectorAlloc;
    }

    /// <summary>
    /// Counts all reserved slots, used or not, from first to block end.
    /// </summary>
    internal unsafe static uint lkm(std.adr* timeOffLines)
    {
        return (uint)((*(int*)((byte*)timeOffLines + 8) - *(int*)timeOffLines) / 100);
    }

    internal unsafe static void lkn(std.aeb* allocator, TimeOffLine* _Ptr, uint _Count)
    {
        fdg((void*)_Ptr, _Count, 100u);
    }

    internal unsafe static std.aed* rxd(std.aei* pair)
    {
        return (std.aed*)pair;
    }

    internal unsafe static uint lko(std.aee* allocator, std._Nil nil)
    {
        return 56512727u;
    }

    internal unsafe static BenefitLine* lkp(std.aee* allocator, uint _Count)
    {
        return (BenefitLine*)fdf(_Count, 76u, true);
    }

    internal unsafe static BenefitLine** rwv(std.aec* vectorAlloc)
    {
        return (BenefitLine**)((byte*)vectorAlloc + 8);
    }

    internal unsafe static std.aee* rwz(std.aec* vectorAlloc)
    {
        return (std.aee*)vectorAlloc;
    }

    internal unsafe static uint lkq(std.adu* benefitLines)
    {
        return (uint)((*(int*)((byte*)benefitLines + 8) - *(int*)benefitLines) / 76);
    }

    internal unsafe static void lkr(std.aeg* allocator, BenefitLine* _Ptr, uint _Count)
    {
        fdg((void*)_Ptr, _Count, 76u);
    }

    internal unsafe static std.adz* rxc(std.aeh* pair)
    {
        return (std.adz*)pair;
    }

    internal unsafe static uint lks(std.aeb* allocator)
    {
        return 42949672u;
    }

    internal unsafe static TimeOffLine* lkt(std.aeb* allocator, uint _Count)
    {
        return (TimeOffLine*)fdf(_Count, 100u, true);
    }

    internal unsafe static std.aee* rxe(std.aei* pair)
    {
        return (std.aee*)pair;
    }

    internal unsafe static uint lku(std.aeg* allocator)
    {
        return 56512727u;
    }

    internal unsafe static BenefitLine* lkv(std.aeg* allocator, uint _Count)
    {
        return (BenefitLine*)fdf(_Count, 76u, true);
    }

    internal unsafe static uint lkw(std.aeb* allocator)
    {
        return 42949672u;
    }

    internal unsafe static uint lkx(std.aeg* allocator)
    {
        return 56512727u;
    }

    internal unsafe static TimeOffLine* lky(TimeOffLine* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies *source into the slot at _Ptr through lmu. A null _Ptr builds nothing and still sets
    /// the flag, so the finally block does nothing. If lmu throws, the flag stays false and the
    /// finally block calls delete on target before the exception moves on. lla, lls, llu, lmi and
    /// lmj follow the same pattern with lmu. llc, lld, llx, llz, lmk and lml follow it with gzc.
    /// </summary>
    internal unsafe static void lkz(std.adz* allocator, TimeOffLine* _Ptr, TimeOffLine* source)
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
                lmu(_Ptr, source);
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

    internal unsafe static void lla(std.adz* allocator, TimeOffLine* _Ptr, TimeOffLine* source)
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
                lmu(_Ptr, source);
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

    internal unsafe static BenefitLine* llb(BenefitLine* _Val)
    {
        return _Val;
    }

    internal unsafe static void llc(std.aee* allocator, BenefitLine* _Ptr, BenefitLine* source)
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
                gzc(_Ptr, source);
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

    internal unsafe static void lld(std.aee* allocator, BenefitLine* _Ptr, BenefitLine* source)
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
                gzc(_Ptr, source);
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

    internal unsafe static BenefitLine* lle(BenefitLine* _Val)
    {
        return _Val;
    }

    internal unsafe static TimeOffLine* llf(TimeOffLine* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Leaves the list empty by zeroing all three header addresses. _Val1 is never read.
    /// </summary>
    internal unsafe static std.aeh* llg(std.aeh* pair, std._One_then_variadic_args_t tag, std.aeb* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    internal unsafe static std.aei* llh(std.aei* pair, std._One_then_variadic_args_t tag, std.aeg* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Passes the list header to lmw as if it were the allocator, with 0 and a default tag, and
    /// returns whatever lmw returns.
    /// </summary>
    internal unsafe static TimeOffLine* lli(std.adr* timeOffLines, TimeOffLine* _First, TimeOffLine* _Last, TimeOffLine* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return lmw(_First, _Last, _Ptr, (std.adz*)timeOffLines, 0, tag);
    }

    /// <summary>
    /// Has the same destroy-only loop as lju. _Al is not used.
    /// </summary>
    internal unsafe static void llj(TimeOffLine* _First, TimeOffLine* _Last, std.adz* _Al)
    {
        TimeOffLine* current = _First;
        if (_First != _Last)
        {
            do
            {
                lha(current);
                current = (TimeOffLine*)((byte*)current + 100);
            }
            while (current != _Last);
        }
    }

    /// <summary>
    /// Does the same as lli for benefit lines, through lmz.
    /// </summary>
    internal unsafe static BenefitLine* llk(std.adu* benefitLines, BenefitLine* _First, BenefitLine* _Last, BenefitLine* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return lmz(_First, _Last, _Ptr, (std.aee*)benefitLines, 0, tag);
    }

    /// <summary>
    /// Has the same destroy-only loop as lkh. _Al is not used.
    /// </summary>
    internal unsafe static void lll(BenefitLine* _First, BenefitLine* _Last, std.aee* _Al)
    {
        BenefitLine* current = _First;
        if (_First != _Last)
        {
            do
            {
                lgz(current);
                current = (BenefitLine*)((byte*)current + 76);
            }
            while (current != _Last);
        }
    }

    /// <summary>
    /// Zeroing all three addresses gives the empty state that ljg checks for through the first
    /// address.
    /// </summary>
    internal unsafe static std.ady* llm(std.ady* values)
    {
        *(int*)values = 0;
        *(int*)((byte*)values + 4) = 0;
        *(int*)((byte*)values + 8) = 0;
        return values;
    }

    internal unsafe static std.adz* lln(std.adz* allocator, std.aeb* _Right)
    {
        return allocator;
    }

    internal unsafe static std.aed* llo(std.aed* values)
    {
        *(int*)values = 0;
        *(int*)((byte*)values + 4) = 0;
        *(int*)((byte*)values + 8) = 0;
        return values;
    }

    internal unsafe static std.aee* llp(std.aee* allocator, std.aeg* _Right)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.aeb* liu(std.aeb* allocator, std.aeb* other)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.aeg* ljj(std.aeg* allocator, std.aeg* other)
    {
        return allocator;
    }

    internal unsafe static TimeOffLine* llq(TimeOffLine* _Val, std.bl tag)
    {
        return _Val;
    }

    internal unsafe static TimeOffLine* llr(TimeOffLine* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void lls(std.aeb* _Al, TimeOffLine* _Ptr, TimeOffLine* source)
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
                lmu(_Ptr, source);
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

    internal unsafe static TimeOffLine* llt(TimeOffLine* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void llu(std.aeb* _Al, TimeOffLine* _Ptr, TimeOffLine* source)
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
                lmu(_Ptr, source);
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

    internal unsafe static BenefitLine* llv(BenefitLine* _Val, std.bl tag)
    {
        return _Val;
    }

    internal unsafe static BenefitLine* llw(BenefitLine* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void llx(std.aeg* _Al, BenefitLine* _Ptr, BenefitLine* source)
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
                gzc(_Ptr, source);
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

    internal unsafe static BenefitLine* lly(BenefitLine* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void llz(std.aeg* _Al, BenefitLine* _Ptr, BenefitLine* source)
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
                gzc(_Ptr, source);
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

    internal unsafe static BenefitLine* lma(BenefitLine* _Val, std.bl tag)
    {
        return _Val;
    }

    internal unsafe static TimeOffLine* lmb(TimeOffLine* _Val, std.bl tag)
    {
        return _Val;
    }

    internal unsafe static std.aeb* lmc(std.aeb* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.aeg* lmd(std.aeg* _Arg)
    {
        return _Arg;
    }

    internal unsafe static TimeOffLine* lme(TimeOffLine* _First, TimeOffLine* _Last, TimeOffLine* _Dest, std.adz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return lmw(_First, _Last, _Dest, _Al, 0, tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag lmf(TimeOffLine* first, TimeOffLine* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// This overload differs from the three-argument llj only in the ignored tag, and it advances
    /// _First itself.
    /// </summary>
    internal unsafe static void llj(TimeOffLine* _First, TimeOffLine* _Last, std.adz* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                lha(_First);
                _First = (TimeOffLine*)((byte*)_First + 100);
            }
            while (_First != _Last);
        }
    }

    internal unsafe static BenefitLine* lmg(BenefitLine* _First, BenefitLine* _Last, BenefitLine* _Dest, std.aee* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return lmz(_First, _Last, _Dest, _Al, 0, tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag lmh(BenefitLine* first, BenefitLine* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// This overload differs from the three-argument lll only in the ignored tag, and it advances
    /// _First itself.
    /// </summary>
    internal unsafe static void lll(BenefitLine* _First, BenefitLine* _Last, std.aee* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                lgz(_First);
                _First = (BenefitLine*)((byte*)_First + 76);
            }
            while (_First != _Last);
        }
    }

    internal unsafe static void lmi(std.aeb* allocator, TimeOffLine* _Ptr, TimeOffLine* source)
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
                lmu(_Ptr, source);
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

    internal unsafe static void lmj(std.aeb* allocator, TimeOffLine* _Ptr, TimeOffLine* source)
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
                lmu(_Ptr, source);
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

    internal unsafe static void lmk(std.aeg* allocator, BenefitLine* _Ptr, BenefitLine* source)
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
                gzc(_Ptr, source);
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

    internal unsafe static void lml(std.aeg* allocator, BenefitLine* _Ptr, BenefitLine* source)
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
                gzc(_Ptr, source);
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

    internal unsafe static TimeOffLine* lmm(TimeOffLine* _Src)
    {
        return _Src;
    }

    internal unsafe static TimeOffLine* lmn(TimeOffLine* _First, TimeOffLine* _Last, TimeOffLine* _Dest, std.adz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return lmw(_First, _Last, _Dest, _Al, 0, tag);
    }

    /// <summary>
    /// Writes _Src through _Dest and returns _Dest, so calls can be chained.
    /// </summary>
    internal unsafe static TimeOffLine** lmo(TimeOffLine** _Dest, TimeOffLine* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal unsafe static void lmp(std.adz* allocator, TimeOffLine* _Ptr)
    {
        lha(_Ptr);
    }

    internal unsafe static BenefitLine* lmq(BenefitLine* _Src)
    {
        return _Src;
    }

    internal unsafe static BenefitLine* lmr(BenefitLine* _First, BenefitLine* _Last, BenefitLine* _Dest, std.aee* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return lmz(_First, _Last, _Dest, _Al, 0, tag);
    }

    internal unsafe static BenefitLine** lms(BenefitLine** _Dest, BenefitLine* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal unsafe static void lmt(std.aee* allocator, BenefitLine* _Ptr)
    {
        lgz(_Ptr);
    }

    /// <summary>
    /// Copy-constructs a TimeOffLine (strings @4, 28, 52, 76) into raw storage at line.
    /// </summary>
    internal unsafe static void lmu(TimeOffLine* line, TimeOffLine* source)
    {
        recordCopy((byte*)line, (byte*)source, 100);
    }

    /// <summary>
    /// Returns null whatever source holds. lmy does the same for benefit lines.
    /// </summary>
    internal unsafe static TimeOffLine* lmv(TimeOffLine* source)
    {
        return null;
    }

    /// <summary>
    /// Move-constructs [_First, _Last) into raw storage at _Dest through rxh and returns the end of
    /// what it built. If a construction throws, the lines built so far are destroyed first. lmz
    /// does the same for benefit lines through rxi.
    /// </summary>
    internal unsafe static TimeOffLine* lmw(TimeOffLine* _First, TimeOffLine* _Last, TimeOffLine* _Dest, std.adz* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        TimeOffLine* next = _Dest;
        try
        {
            for (; _First != _Last; _First = (TimeOffLine*)((byte*)_First + 100))
            {
                lnb(_Al, _Dest, _First);
                _Dest = (TimeOffLine*)((byte*)_Dest + 100);
            }
        }
        catch
        {
            for (; next != _Dest; next = (TimeOffLine*)((byte*)next + 100))
            {
                lmp(_Al, next);
            }
            throw;
        }
        return _Dest;
    }

    internal unsafe static void lmx(std.aeb* _Al, TimeOffLine* _Ptr)
    {
        lha(_Ptr);
    }

    internal unsafe static BenefitLine* lmy(BenefitLine* source)
    {
        return null;
    }

    internal unsafe static BenefitLine* lmz(BenefitLine* _First, BenefitLine* _Last, BenefitLine* _Dest, std.aee* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        BenefitLine* next = _Dest;
        try
        {
            for (; _First != _Last; _First = (BenefitLine*)((byte*)_First + 76))
            {
                lnd(_Al, _Dest, _First);
                _Dest = (BenefitLine*)((byte*)_Dest + 76);
            }
        }
        catch
        {
            for (; next != _Dest; next = (BenefitLine*)((byte*)next + 76))
            {
                lmt(_Al, next);
            }
            throw;
        }
        return _Dest;
    }

    internal unsafe static void lna(std.aeg* _Al, BenefitLine* _Ptr)
    {
        lgz(_Ptr);
    }

    /// <summary>
    /// A null _Ptr skips rxh entirely. lni and lnl do the same for time-off lines, and lnd, lnk and
    /// lnm for benefit lines through rxi.
    /// </summary>
    internal unsafe static void lnb(std.adz* allocator, TimeOffLine* _Ptr, TimeOffLine* source)
    {
        if (_Ptr != null)
        {
            rxh(_Ptr, source);
        }
    }

    internal unsafe static void lnc(std.aeb* allocator, TimeOffLine* _Ptr)
    {
        lha(_Ptr);
    }

    internal unsafe static void lnd(std.aee* allocator, BenefitLine* _Ptr, BenefitLine* source)
    {
        if (_Ptr != null)
        {
            rxi(_Ptr, source);
        }
    }

    internal unsafe static void lne(std.aeg* allocator, BenefitLine* _Ptr)
    {
        lgz(_Ptr);
    }

    /// <summary>
    /// Destroys the line, then frees its 100 bytes only when bit 0 of flags is set. It returns the
    /// same pointer either way. After a freeing call that pointer no longer refers to owned memory.
    /// </summary>
    internal unsafe static void* lnf(TimeOffLine* line, uint flags)
    {
        lha(line);
        if ((flags & 1U) != 0)
        {
            delete((void*)line, 100u);
        }
        return (void*)line;
    }

    /// <summary>
    /// Does the same as lnf for a 76-byte benefit line.
    /// </summary>
    internal unsafe static void* lng(BenefitLine* line, uint flags)
    {
        lgz(line);
        if ((flags & 1U) != 0)
        {
            delete((void*)line, 76u);
        }
        return (void*)line;
    }

    internal unsafe static TimeOffLine* lnh(TimeOffLine* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void lni(std.aeb* _Al, TimeOffLine* _Ptr, TimeOffLine* source)
    {
        if (_Ptr != null)
        {
            rxh(_Ptr, source);
        }
    }

    internal unsafe static BenefitLine* lnj(BenefitLine* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void lnk(std.aeg* _Al, BenefitLine* _Ptr, BenefitLine* source)
    {
        if (_Ptr != null)
        {
            rxi(_Ptr, source);
        }
    }

    internal unsafe static void lnl(std.aeb* allocator, TimeOffLine* _Ptr, TimeOffLine* source)
    {
        if (_Ptr != null)
        {
            rxh(_Ptr, source);
        }
    }

    internal unsafe static void lnm(std.aeg* allocator, BenefitLine* _Ptr, BenefitLine* source)
    {
        if (_Ptr != null)
        {
            rxi(_Ptr, source);
        }
    }

    /// <summary>
    /// Move-constructs a TimeOffLine into raw storage at line; the strings of source are left
    /// empty. rxi does the same for a BenefitLine.
    /// </summary>
    internal unsafe static void rxh(TimeOffLine* line, TimeOffLine* source)
    {
        recordMove((byte*)line, (byte*)source, 100);
    }

    internal unsafe static void rxi(BenefitLine* line, BenefitLine* source)
    {
        recordMove((byte*)line, (byte*)source, 76);
    }

    internal unsafe static void lnn(PayTemplate* payTemplate)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lnp(PayTemplate* payTemplate)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lnq(PayTemplate* payTemplate)
    {
        return false;
    }

    /// <summary>
    /// Returns true only when all twenty 4-byte fields are nonzero. They sit 24 bytes apart, from
    /// offset 68 to 524 (68 + 19 × 24). The &amp;&amp; chain stops at the first zero, so a single
    /// empty field gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lnr(PayTemplate* payTemplate)
    {
        byte* fields = (byte*)payTemplate;
        bool complete;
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
    internal unsafe static bool lob(Phone* phone)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool loc(Phone* phone)
    {
        return false;
    }

    /// <summary>
    /// Returns true when any of the four fields at 44, 68, 92 and 116 (24 bytes apart) is nonzero.
    /// It returns false only when all four are zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lod(Phone* phone)
    {
        byte* fields = (byte*)phone;
        bool anySet;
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
    internal unsafe static bool lov(Prepayment* prepayment)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool low(Prepayment* prepayment)
    {
        return true;
    }

    /// <summary>
    /// Returns true when either field, at 1216 or 1192, is nonzero. Both must be zero for false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lox(Prepayment* prepayment)
    {
        byte* fields = (byte*)prepayment;
        bool anySet;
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

    /// <summary>
    /// The result depends only on the field at offset 44.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lpg(Prepayment* prepayment)
    {
        return *(int*)((byte*)prepayment + 44) != 0;
    }

    /// <summary>
    /// The result depends only on the field at offset 1240.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lph(Prepayment* prepayment)
    {
        return *(int*)((byte*)prepayment + 1240) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lpj(PurchaseDetails* details)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lpk(PurchaseDetails* details)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lpl(PurchaseDetails* details)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lqc(PurchaseOrder* order)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lqd(PurchaseOrder* order)
    {
        return true;
    }

    /// <summary>
    /// Passes a count of 1 with _Ch to fgy and returns the stream that fgy gives back.
    /// </summary>
    internal unsafe static std.cu* foy(std.cu* stream, sbyte _Ch)
    {
        return fgy(stream, 1u, _Ch);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lqt(Receipt* receipt)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lqu(Receipt* receipt)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lsm(ReimbursementLine* line)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lsn(ReimbursementLine* line)
    {
        return true;
    }

    /// <summary>
    /// All four fields at 44, 68, 92 and 116 must be nonzero. Unlike lod, one zero field is enough
    /// for false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lso(ReimbursementLine* line)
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
    internal unsafe static bool lsy(ReimbursementType* type)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lsz(ReimbursementType* type)
    {
        return true;
    }

    /// <summary>
    /// Both fields, at 44 and 68, must be nonzero for true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool lta(ReimbursementType* type)
    {
        byte* fields = (byte*)type;
        bool complete;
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
    internal unsafe static bool ltk(SalesDetails* details)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ltl(SalesDetails* details)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ltm(SalesDetails* details)
    {
        return true;
    }
}
