using System.Runtime.InteropServices;
using System.Windows.Forms;


internal partial class Module1
{
	/// <summary>
	/// Appends one 124-byte earnings line. The list header holds three 32-bit addresses: first
	/// element at offset 0, one past the last element at offset 4, and the end of the reserved
	/// block at offset 8.
	/// </summary>
	internal unsafe static void PushBackEarningsLine(std.zr* a, EarningsLine* _Val)
	{
		// The last address is read once here and is reused for the range check and the
		// full-storage check.
		uint last = (uint)(*(int*)((byte*)a + 4));
		// This asks whether _Val lies inside this list's own elements, in the half-open range
		// [first, last). The comparison is unsigned, so addresses are treated as positive numbers.
		if ((uint)_Val < last && (uint)(*(int*)a) <= (uint)_Val)
		{
			// The element is kept as an index, not a pointer, because ReserveEarningsLineVector may run before the copy.
			// Example: _Val at first + 248 gives index 2.
			int index = ((int)_Val - *(int*)a) / 124;
			// ReserveEarningsLineVector is called only when last equals the end of the reserved block, that is, when no
			// spare slot remains.
			if ((int)last == *(int*)((byte*)a + 8))
			{
				ReserveEarningsLineVector(a, 1u);
			}
			// The source address is rebuilt from the first address as it stands after ReserveEarningsLineVector, not
			// from the _Val passed in. Example: index 2 gives first + 248.
			EarningsLine* source = (EarningsLine*)(index * 124 + *(int*)a);
			// The new element is built at the current last address, read again after ReserveEarningsLineVector.
			EarningsLine* target = (EarningsLine*)(*(int*)((byte*)a + 4));
			bool constructed = false;
			try
			{
				// When the target is null, no copy is made, but the line is still counted below.
				if (target != null)
				{
					CopyConstructEarningsLine(target, source);
				}
				constructed = true;
			}
			finally
			{
				// If CopyConstructEarningsLine throws, the target slot is passed to delete before the exception goes on.
				// The last address is not moved, so the size stays unchanged.
				if (!constructed)
				{
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) + 124;
		}
		else
		{
			// This path handles a _Val that lies outside the list. It gets the same full-storage
			// check before the copy.
			if ((int)last == *(int*)((byte*)a + 8))
			{
				ReserveEarningsLineVector(a, 1u);
			}
			EarningsLine* target = (EarningsLine*)(*(int*)((byte*)a + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					// _Val is copied directly. Its address is outside this list's storage, so it
					// does not depend on the list's own addresses.
					CopyConstructEarningsLine(target, _Val);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) + 124;
		}
	}
	/// <summary>
	/// The element count is the bytes in use divided by 124. Example: 248 bytes gives 2. An empty
	/// or freshly initialised list gives 0.
	/// </summary>
	internal unsafe static uint EarningsLineVectorSize(std.zr* a)
	{
		return (uint)((*(int*)((byte*)a + 4) - *(int*)a) / 124);
	}
	/// <summary>
	/// Writes the one-past-last address into the iterator b and returns b. This end position must
	/// not be read as an element.
	/// </summary>
	internal unsafe static std.acw* EarningsLineVectorEnd(std.zr* a, std.acw* b)
	{
		*(int*)b = *(int*)((byte*)a + 4);
		return b;
	}
	internal unsafe static std.acw* EarningsLineVectorBegin(std.zr* a, std.acw* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}
	/// <summary>
	/// Zeroes first, last and end, so size and capacity both read as 0.
	/// </summary>
	internal unsafe static std.zr* InitEarningsLineVector(std.zr* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	/// <summary>
	/// Each Forward method returns its argument unchanged.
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
	/// Two iterators are equal only when they hold the same address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LeaveEarningsLineConstIteratorEquals(std.ach* a, std.ach* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Leave earnings lines are 100 bytes apart, so one step adds 100.
	/// </summary>
	internal unsafe static std.ach* LeaveEarningsLineConstIteratorNext(std.ach* a)
	{
		*(int*)a += 100;
		return a;
	}
	internal unsafe static LeaveEarningsLine* LeaveEarningsLineIteratorValueAlt(std.aci* a)
	{
		return (LeaveEarningsLine*)(*(int*)a);
	}
	/// <summary>
	/// Only the address is stored. _Pvector is not used.
	/// </summary>
	internal unsafe static std.aci* InitLeaveEarningsLineIterator(std.aci* a, LeaveEarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static LeaveEarningsLine** LeaveEarningsLineLastSlot(std.zu* a)
	{
		return (LeaveEarningsLine**)((byte*)a + 4);
	}
	/// <summary>
	/// The first, last and end slots sit at offsets 0, 4 and 8 of the storage block.
	/// </summary>
	internal unsafe static LeaveEarningsLine** LeaveEarningsLineFirstSlot(std.zu* a)
	{
		return (LeaveEarningsLine**)a;
	}
	/// <summary>
	/// _Al is not read. All three addresses start at zero.
	/// </summary>
	internal unsafe static std.zu* LeaveEarningsLineStorageInit(std.zu* a, std.aas* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void LeaveEarningsLineOrphanRange(std.zk* a, LeaveEarningsLine* A_0, LeaveEarningsLine* A_1)
	{
	}
	/// <summary>
	/// This is a half-open range test on unsigned addresses: first &lt;= _Ptr &lt; last. A list
	/// with first equal to last contains nothing.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LeaveEarningsLineVectorContains(std.zk* a, LeaveEarningsLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.aas* LeaveEarningsLineAllocator(std.aas* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxLineConstIteratorEquals(std.acj* a, std.acj* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Tax lines are 124 bytes each.
	/// </summary>
	internal unsafe static std.acj* TaxLineConstIteratorNext(std.acj* a)
	{
		*(int*)a += 124;
		return a;
	}
	internal unsafe static TaxLine* TaxLineIteratorValueAlt(std.ack* a)
	{
		return (TaxLine*)(*(int*)a);
	}
	internal unsafe static std.ack* InitTaxLineIterator(std.ack* a, TaxLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static TaxLine** TaxLineLastSlot(std.zx* a)
	{
		return (TaxLine**)((byte*)a + 4);
	}
	internal unsafe static TaxLine** TaxLineFirstSlot(std.zx* a)
	{
		return (TaxLine**)a;
	}
	internal unsafe static std.zx* TaxLineStorageInit(std.zx* a, std.aav* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void TaxLineOrphanRange(std.zl* a, TaxLine* A_0, TaxLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxLineVectorContains(std.zl* a, TaxLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.aav* TaxLineAllocator(std.aav* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperannuationLineConstIteratorEquals(std.acl* a, std.acl* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Superannuation lines are 244 bytes each.
	/// </summary>
	internal unsafe static std.acl* SuperannuationLineConstIteratorNext(std.acl* a)
	{
		*(int*)a += 244;
		return a;
	}
	internal unsafe static SuperannuationLine* SuperannuationLineIteratorValueAlt(std.acm* a)
	{
		return (SuperannuationLine*)(*(int*)a);
	}
	internal unsafe static std.acm* InitSuperannuationLineIterator(std.acm* a, SuperannuationLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static SuperannuationLine** SuperannuationLineLastSlot(std.aaa* a)
	{
		return (SuperannuationLine**)((byte*)a + 4);
	}
	internal unsafe static SuperannuationLine** SuperannuationLineFirstSlot(std.aaa* a)
	{
		return (SuperannuationLine**)a;
	}
	internal unsafe static std.aaa* SuperannuationLineStorageInit(std.aaa* a, std.aay* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void SuperannuationLineOrphanRange(std.zm* a, SuperannuationLine* A_0, SuperannuationLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperannuationLineVectorContains(std.zm* a, SuperannuationLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.aay* SuperannuationLineAllocator(std.aay* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReimbursementLineConstIteratorEquals(std.acn* a, std.acn* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Reimbursement lines are 124 bytes each.
	/// </summary>
	internal unsafe static std.acn* ReimbursementLineConstIteratorNext(std.acn* a)
	{
		*(int*)a += 124;
		return a;
	}
	internal unsafe static ReimbursementLine* ReimbursementLineIteratorValueAlt(std.aco* a)
	{
		return (ReimbursementLine*)(*(int*)a);
	}
	internal unsafe static std.aco* InitReimbursementLineIterator(std.aco* a, ReimbursementLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static ReimbursementLine** ReimbursementLineLastSlot(std.aad* a)
	{
		return (ReimbursementLine**)((byte*)a + 4);
	}
	internal unsafe static ReimbursementLine** ReimbursementLineFirstSlot(std.aad* a)
	{
		return (ReimbursementLine**)a;
	}
	internal unsafe static std.aad* ReimbursementLineStorageInit(std.aad* a, std.abb* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void ReimbursementLineOrphanRange(std.zn* a, ReimbursementLine* A_0, ReimbursementLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReimbursementLineVectorContains(std.zn* a, ReimbursementLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.abb* ReimbursementLineAllocator(std.abb* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LeaveAccrualLineConstIteratorEquals(std.acp* a, std.acp* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Leave accrual lines are 100 bytes each.
	/// </summary>
	internal unsafe static std.acp* LeaveAccrualLineConstIteratorNext(std.acp* a)
	{
		*(int*)a += 100;
		return a;
	}
	internal unsafe static LeaveAccrualLine* LeaveAccrualLineIteratorValueAlt(std.acq* a)
	{
		return (LeaveAccrualLine*)(*(int*)a);
	}
	internal unsafe static std.acq* InitLeaveAccrualLineIterator(std.acq* a, LeaveAccrualLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static LeaveAccrualLine** LeaveAccrualLineLastSlot(std.aag* a)
	{
		return (LeaveAccrualLine**)((byte*)a + 4);
	}
	internal unsafe static LeaveAccrualLine** LeaveAccrualLineFirstSlot(std.aag* a)
	{
		return (LeaveAccrualLine**)a;
	}
	internal unsafe static std.aag* LeaveAccrualLineStorageInit(std.aag* a, std.abe* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void LeaveAccrualLineOrphanRange(std.zo* a, LeaveAccrualLine* A_0, LeaveAccrualLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LeaveAccrualLineVectorContains(std.zo* a, LeaveAccrualLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.abe* LeaveAccrualLineAllocator(std.abe* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeductionLineConstIteratorEquals(std.acr* a, std.acr* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Deduction lines are 124 bytes each.
	/// </summary>
	internal unsafe static std.acr* DeductionLineConstIteratorNext(std.acr* a)
	{
		*(int*)a += 124;
		return a;
	}
	internal unsafe static DeductionLine* DeductionLineIteratorValueAlt(std.acs* a)
	{
		return (DeductionLine*)(*(int*)a);
	}
	internal unsafe static std.acs* InitDeductionLineIterator(std.acs* a, DeductionLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static DeductionLine** DeductionLineLastSlot(std.aaj* a)
	{
		return (DeductionLine**)((byte*)a + 4);
	}
	internal unsafe static DeductionLine** DeductionLineFirstSlot(std.aaj* a)
	{
		return (DeductionLine**)a;
	}
	internal unsafe static std.aaj* DeductionLineStorageInit(std.aaj* a, std.abh* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void DeductionLineOrphanRange(std.zp* a, DeductionLine* A_0, DeductionLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeductionLineVectorContains(std.zp* a, DeductionLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.abh* DeductionLineAllocator(std.abh* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimesheetEarningsLineConstIteratorEquals(std.act* a, std.act* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Timesheet earnings lines are 100 bytes each.
	/// </summary>
	internal unsafe static std.act* TimesheetEarningsLineConstIteratorNext(std.act* a)
	{
		*(int*)a += 100;
		return a;
	}
	internal unsafe static TimesheetEarningsLine* TimesheetEarningsLineIteratorValueAlt(std.acu* a)
	{
		return (TimesheetEarningsLine*)(*(int*)a);
	}
	internal unsafe static std.acu* InitTimesheetEarningsLineIterator(std.acu* a, TimesheetEarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static TimesheetEarningsLine** TimesheetEarningsLineLastSlot(std.aam* a)
	{
		return (TimesheetEarningsLine**)((byte*)a + 4);
	}
	internal unsafe static TimesheetEarningsLine** TimesheetEarningsLineFirstSlot(std.aam* a)
	{
		return (TimesheetEarningsLine**)a;
	}
	internal unsafe static std.aam* TimesheetEarningsLineStorageInit(std.aam* a, std.abk* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void TimesheetEarningsLineOrphanRange(std.zq* a, TimesheetEarningsLine* A_0, TimesheetEarningsLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimesheetEarningsLineVectorContains(std.zq* a, TimesheetEarningsLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.abk* TimesheetEarningsLineAllocator(std.abk* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EarningsLineConstIteratorEquals(std.acv* a, std.acv* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Earnings lines are 124 bytes each.
	/// </summary>
	internal unsafe static std.acv* EarningsLineConstIteratorNext(std.acv* a)
	{
		*(int*)a += 124;
		return a;
	}
	internal unsafe static EarningsLine* EarningsLineIteratorValueAlt(std.acw* a)
	{
		return (EarningsLine*)(*(int*)a);
	}
	internal unsafe static std.acw* InitEarningsLineIterator(std.acw* a, EarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static EarningsLine** EarningsLineLastSlot(std.aap* a)
	{
		return (EarningsLine**)((byte*)a + 4);
	}
	internal unsafe static EarningsLine** EarningsLineFirstSlot(std.aap* a)
	{
		return (EarningsLine**)a;
	}
	internal unsafe static std.aap* EarningsLineStorageInit(std.aap* a, std.abn* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void EarningsLineOrphanRange(std.zr* a, EarningsLine* A_0, EarningsLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EarningsLineVectorContains(std.zr* a, EarningsLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.abn* EarningsLineAllocator(std.abn* a)
	{
		return a;
	}
	internal unsafe static void LeaveEarningsLineConstIteratorCompat(std.ach* a, std.ach* A_0)
	{
	}
	internal unsafe static LeaveEarningsLine* LeaveEarningsLineConstIteratorValue(std.ach* a)
	{
		return (LeaveEarningsLine*)(*(int*)a);
	}
	internal unsafe static std.ach* InitLeaveEarningsLineConstIterator(std.ach* a, LeaveEarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.aar* LeaveEarningsLineStorageBase(std.zu* a)
	{
		return (std.aar*)a;
	}
	/// <summary>
	/// Returns the new capacity to reserve, which is at least _Count.
	/// </summary>
	internal unsafe static uint LeaveEarningsLineGrowTo(std.zk* a, uint _Count)
	{
		// Capacity counts whole 100-byte slots from first to end, not from first to last.
		uint capacity = (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 100);
		// Growth is by half again. Example: capacity 10 gives half 5 and grown 15.
		uint half = capacity >> 1;
		uint grown;
		// If adding half would pass the maximum of 42949672, grown becomes 0, so _Count alone is
		// returned. Writing the test as max - half < capacity avoids an unsigned overflow.
		if (42949672u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		// When the capacity is 0, grown is 0 and the result is exactly _Count.
		return grown >= _Count ? grown : _Count;
	}
	internal unsafe static uint LeaveEarningsLineMaxSize(std.zk* a)
	{
		// 42949672 is the largest count whose 100-byte total fits in 32 bits: 42949672 * 100 =
		// 4294967200, which is not more than 4294967295.
		return 42949672u;
	}
	internal unsafe static uint LeaveEarningsLineUnusedCapacity(std.zk* a)
	{
		// Unused capacity counts free slots from last to end. Example: 300 bytes free gives 3.
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 100);
	}
	internal unsafe static void TaxLineConstIteratorCompat(std.acj* a, std.acj* A_0)
	{
	}
	internal unsafe static TaxLine* TaxLineConstIteratorValue(std.acj* a)
	{
		return (TaxLine*)(*(int*)a);
	}
	internal unsafe static std.acj* InitTaxLineConstIterator(std.acj* a, TaxLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.aau* TaxLineStorageBase(std.zx* a)
	{
		return (std.aau*)a;
	}
	/// <summary>
	/// This is the same rule as LeaveEarningsLineGrowTo, with 124-byte lines and a limit of 34636833.
	/// </summary>
	internal unsafe static uint TaxLineGrowTo(std.zl* a, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 124);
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
	internal unsafe static uint TaxLineMaxSize(std.zl* a)
	{
		// 34636833 * 124 = 4294967292, the largest 124-byte total that fits in 32 bits.
		return 34636833u;
	}
	internal unsafe static uint TaxLineUnusedCapacity(std.zl* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 124);
	}
	internal unsafe static void SuperannuationLineConstIteratorCompat(std.acl* a, std.acl* A_0)
	{
	}
	internal unsafe static SuperannuationLine* SuperannuationLineConstIteratorValue(std.acl* a)
	{
		return (SuperannuationLine*)(*(int*)a);
	}
	internal unsafe static std.acl* InitSuperannuationLineConstIterator(std.acl* a, SuperannuationLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.aax* SuperannuationLineStorageBase(std.aaa* a)
	{
		return (std.aax*)a;
	}
	/// <summary>
	/// This is the same rule with 244-byte lines and a limit of 17602324.
	/// </summary>
	internal unsafe static uint SuperannuationLineGrowTo(std.zm* a, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 244);
		uint half = capacity >> 1;
		uint grown;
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
	internal unsafe static uint SuperannuationLineMaxSize(std.zm* a)
	{
		// 17602324 * 244 = 4294967056, the largest 244-byte total that fits in 32 bits.
		return 17602324u;
	}
	internal unsafe static uint SuperannuationLineUnusedCapacity(std.zm* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 244);
	}
	internal unsafe static void ReimbursementLineConstIteratorCompat(std.acn* a, std.acn* A_0)
	{
	}
	internal unsafe static ReimbursementLine* ReimbursementLineConstIteratorValue(std.acn* a)
	{
		return (ReimbursementLine*)(*(int*)a);
	}
	internal unsafe static std.acn* InitReimbursementLineConstIterator(std.acn* a, ReimbursementLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.aba* ReimbursementLineStorageBase(std.aad* a)
	{
		return (std.aba*)a;
	}
	/// <summary>
	/// Reimbursement growth uses the 124-byte limit, the same as tax.
	/// </summary>
	internal unsafe static uint ReimbursementLineGrowTo(std.zn* a, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 124);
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
	internal unsafe static uint ReimbursementLineMaxSize(std.zn* a)
	{
		return 34636833u;
	}
	internal unsafe static uint ReimbursementLineUnusedCapacity(std.zn* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 124);
	}
	internal unsafe static void LeaveAccrualLineConstIteratorCompat(std.acp* a, std.acp* A_0)
	{
	}
	internal unsafe static LeaveAccrualLine* LeaveAccrualLineConstIteratorValue(std.acp* a)
	{
		return (LeaveAccrualLine*)(*(int*)a);
	}
	internal unsafe static std.acp* InitLeaveAccrualLineConstIterator(std.acp* a, LeaveAccrualLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.abd* LeaveAccrualLineStorageBase(std.aag* a)
	{
		return (std.abd*)a;
	}
	/// <summary>
	/// Leave accrual growth uses the 100-byte limit.
	/// </summary>
	internal unsafe static uint LeaveAccrualLineGrowTo(std.zo* a, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 100);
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
	internal unsafe static uint LeaveAccrualLineMaxSize(std.zo* a)
	{
		return 42949672u;
	}
	internal unsafe static uint LeaveAccrualLineUnusedCapacity(std.zo* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 100);
	}
	internal unsafe static void DeductionLineConstIteratorCompat(std.acr* a, std.acr* A_0)
	{
	}
	internal unsafe static DeductionLine* DeductionLineConstIteratorValue(std.acr* a)
	{
		return (DeductionLine*)(*(int*)a);
	}
	internal unsafe static std.acr* InitDeductionLineConstIterator(std.acr* a, DeductionLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.abg* DeductionLineStorageBase(std.aaj* a)
	{
		return (std.abg*)a;
	}
	/// <summary>
	/// Deduction growth uses the 124-byte limit.
	/// </summary>
	internal unsafe static uint DeductionLineGrowTo(std.zp* a, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 124);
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
	internal unsafe static uint DeductionLineMaxSize(std.zp* a)
	{
		return 34636833u;
	}
	internal unsafe static uint DeductionLineUnusedCapacity(std.zp* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 124);
	}
	internal unsafe static void TimesheetEarningsLineConstIteratorCompat(std.act* a, std.act* A_0)
	{
	}
	internal unsafe static TimesheetEarningsLine* TimesheetEarningsLineConstIteratorValue(std.act* a)
	{
		return (TimesheetEarningsLine*)(*(int*)a);
	}
	internal unsafe static std.act* InitTimesheetEarningsLineConstIterator(std.act* a, TimesheetEarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.abj* TimesheetEarningsLineStorageBase(std.aam* a)
	{
		return (std.abj*)a;
	}
	/// <summary>
	/// Timesheet earnings growth uses the 100-byte limit.
	/// </summary>
	internal unsafe static uint TimesheetEarningsLineGrowTo(std.zq* a, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 100);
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
	internal unsafe static uint TimesheetEarningsLineMaxSize(std.zq* a)
	{
		return 42949672u;
	}
	internal unsafe static uint TimesheetEarningsLineUnusedCapacity(std.zq* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 100);
	}
	internal unsafe static void EarningsLineConstIteratorCompat(std.acv* a, std.acv* A_0)
	{
	}
	internal unsafe static EarningsLine* EarningsLineConstIteratorValue(std.acv* a)
	{
		return (EarningsLine*)(*(int*)a);
	}
	internal unsafe static std.acv* InitEarningsLineConstIterator(std.acv* a, EarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.abm* EarningsLineStorageBase(std.aap* a)
	{
		return (std.abm*)a;
	}
	/// <summary>
	/// Earnings growth uses the 124-byte limit. Example: capacity 20 grows to 30 unless _Count is
	/// larger.
	/// </summary>
	internal unsafe static uint EarningsLineGrowTo(std.zr* a, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 124);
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
	internal unsafe static uint EarningsLineMaxSize(std.zr* a)
	{
		return 34636833u;
	}
	internal unsafe static uint EarningsLineUnusedCapacity(std.zr* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 124);
	}
	internal unsafe static std.aar* LeaveEarningsLinePairValues(std.aaq* a)
	{
		return (std.aar*)a;
	}
	/// <summary>
	/// This must match LeaveEarningsLineMaxSize, so the growth limit and the allocator limit agree.
	/// </summary>
	internal unsafe static uint LeaveEarningsLineAllocatorMaxSize(std.zs* a, std._Nil A_0)
	{
		return 42949672u;
	}
	/// <summary>
	/// Passes the count and the 100-byte line size to AllocateElements separately, so AllocateElements receives the
	/// multiplication inputs rather than a product computed here.
	/// </summary>
	internal unsafe static LeaveEarningsLine* LeaveEarningsLineAllocate(std.zs* a, uint _Count)
	{
		return (LeaveEarningsLine*)AllocateElements(_Count, 100u, true);
	}
	internal unsafe static LeaveEarningsLine** LeaveEarningsLineEndSlot(std.zu* a)
	{
		return (LeaveEarningsLine**)((byte*)a + 8);
	}
	internal unsafe static std.zs* LeaveEarningsLineStorageAllocator(std.zu* a)
	{
		return (std.zs*)a;
	}
	/// <summary>
	/// Capacity covers every reserved slot, used or not, from first to end.
	/// </summary>
	internal unsafe static uint LeaveEarningsLineCapacity(std.zk* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 100);
	}
	internal unsafe static std.aau* TaxLinePairValues(std.aat* a)
	{
		return (std.aau*)a;
	}
	internal unsafe static uint TaxLineAllocatorMaxSize(std.zv* a, std._Nil A_0)
	{
		return 34636833u;
	}
	/// <summary>
	/// The 124u here must match the step in TaxLineConstIteratorNext and the divisor in TaxLineCapacity.
	/// </summary>
	internal unsafe static TaxLine* TaxLineAllocate(std.zv* a, uint _Count)
	{
		return (TaxLine*)AllocateElements(_Count, 124u, true);
	}
	internal unsafe static TaxLine** TaxLineEndSlot(std.zx* a)
	{
		return (TaxLine**)((byte*)a + 8);
	}
	internal unsafe static std.zv* TaxLineStorageAllocator(std.zx* a)
	{
		return (std.zv*)a;
	}
	internal unsafe static uint TaxLineCapacity(std.zl* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 124);
	}
	internal unsafe static std.aax* SuperannuationLinePairValues(std.aaw* a)
	{
		return (std.aax*)a;
	}
	internal unsafe static uint SuperannuationLineAllocatorMaxSize(std.zy* a, std._Nil A_0)
	{
		return 17602324u;
	}
	/// <summary>
	/// The 244u here must match SuperannuationLineConstIteratorNext and SuperannuationLineCapacity.
	/// </summary>
	internal unsafe static SuperannuationLine* SuperannuationLineAllocate(std.zy* a, uint _Count)
	{
		return (SuperannuationLine*)AllocateElements(_Count, 244u, true);
	}
	internal unsafe static SuperannuationLine** SuperannuationLineEndSlot(std.aaa* a)
	{
		return (SuperannuationLine**)((byte*)a + 8);
	}
	internal unsafe static std.zy* SuperannuationLineStorageAllocator(std.aaa* a)
	{
		return (std.zy*)a;
	}
	internal unsafe static uint SuperannuationLineCapacity(std.zm* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 244);
	}
	internal unsafe static std.aba* ReimbursementLinePairValues(std.aaz* a)
	{
		return (std.aba*)a;
	}
	internal unsafe static uint ReimbursementLineAllocatorMaxSize(std.aab* a, std._Nil A_0)
	{
		return 34636833u;
	}
	/// <summary>
	/// The 124u here must match the reimbursement iterator step.
	/// </summary>
	internal unsafe static ReimbursementLine* ReimbursementLineAllocate(std.aab* a, uint _Count)
	{
		return (ReimbursementLine*)AllocateElements(_Count, 124u, true);
	}
	internal unsafe static ReimbursementLine** ReimbursementLineEndSlot(std.aad* a)
	{
		return (ReimbursementLine**)((byte*)a + 8);
	}
	internal unsafe static std.aab* ReimbursementLineStorageAllocator(std.aad* a)
	{
		return (std.aab*)a;
	}
	internal unsafe static uint ReimbursementLineCapacity(std.zn* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 124);
	}
	internal unsafe static std.abd* LeaveAccrualLinePairValues(std.abc* a)
	{
		return (std.abd*)a;
	}
	internal unsafe static uint LeaveAccrualLineAllocatorMaxSize(std.aae* a, std._Nil A_0)
	{
		return 42949672u;
	}
	/// <summary>
	/// The 100u here must match the leave accrual iterator step.
	/// </summary>
	internal unsafe static LeaveAccrualLine* LeaveAccrualLineAllocate(std.aae* a, uint _Count)
	{
		return (LeaveAccrualLine*)AllocateElements(_Count, 100u, true);
	}
	internal unsafe static LeaveAccrualLine** LeaveAccrualLineEndSlot(std.aag* a)
	{
		return (LeaveAccrualLine**)((byte*)a + 8);
	}
	internal unsafe static std.aae* LeaveAccrualLineStorageAllocator(std.aag* a)
	{
		return (std.aae*)a;
	}
	internal unsafe static uint LeaveAccrualLineCapacity(std.zo* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 100);
	}
	internal unsafe static std.abg* DeductionLinePairValues(std.abf* a)
	{
		return (std.abg*)a;
	}
	internal unsafe static uint DeductionLineAllocatorMaxSize(std.aah* a, std._Nil A_0)
	{
		return 34636833u;
	}
	/// <summary>
	/// The 124u here must match the deduction iterator step.
	/// </summary>
	internal unsafe static DeductionLine* DeductionLineAllocate(std.aah* a, uint _Count)
	{
		return (DeductionLine*)AllocateElements(_Count, 124u, true);
	}
	internal unsafe static DeductionLine** DeductionLineEndSlot(std.aaj* a)
	{
		return (DeductionLine**)((byte*)a + 8);
	}
	internal unsafe static std.aah* DeductionLineStorageAllocator(std.aaj* a)
	{
		return (std.aah*)a;
	}
	internal unsafe static uint DeductionLineCapacity(std.zp* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 124);
	}
	internal unsafe static std.abj* TimesheetEarningsLinePairValues(std.abi* a)
	{
		return (std.abj*)a;
	}
	internal unsafe static uint TimesheetEarningsLineAllocatorMaxSize(std.aak* a, std._Nil A_0)
	{
		return 42949672u;
	}
}
