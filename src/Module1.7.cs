using System.Runtime.InteropServices;
using System.Windows.Forms;


internal partial class Module1
{
	/// <summary>
	/// Appends one 124-byte earnings line. The list header holds three 32-bit addresses: first
	/// element at offset 0, one past the last element at offset 4, and the end of the reserved
	/// block at offset 8.
	/// </summary>
	internal unsafe static void EarningsVectorPushBack(std.zr* a, EarningsLine* _Val)
	{
		// The last address is read once here and is reused for the range check and the
		// full-storage check.
		uint last = (uint)(*(int*)((byte*)a + 4));
		// This asks whether _Val lies inside this list's own elements, in the half-open range
		// [first, last). The comparison is unsigned, so addresses are treated as positive numbers.
		if ((uint)_Val < last && (uint)(*(int*)a) <= (uint)_Val)
		{
			// The element is kept as an index, not a pointer, because kui may run before the copy.
			// Example: _Val at first + 248 gives index 2.
			int index = ((int)_Val - *(int*)a) / 124;
			// kui is called only when last equals the end of the reserved block, that is, when no
			// spare slot remains.
			if ((int)last == *(int*)((byte*)a + 8))
			{
				kui(a, 1u);
			}
			// The source address is rebuilt from the first address as it stands after kui, not
			// from the _Val passed in. Example: index 2 gives first + 248.
			EarningsLine* source = (EarningsLine*)(index * 124 + *(int*)a);
			// The new element is built at the current last address, read again after kui.
			EarningsLine* target = (EarningsLine*)(*(int*)((byte*)a + 4));
			bool constructed = false;
			try
			{
				// When the target is null, no copy is made, but the line is still counted below.
				if (target != null)
				{
					hms(target, source);
				}
				constructed = true;
			}
			finally
			{
				// If hms throws, the target slot is passed to delete before the exception goes on.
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
				kui(a, 1u);
			}
			EarningsLine* target = (EarningsLine*)(*(int*)((byte*)a + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					// _Val is copied directly. Its address is outside this list's storage, so it
					// does not depend on the list's own addresses.
					hms(target, _Val);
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
	internal unsafe static uint EarningsVectorSize(std.zr* a)
	{
		return (uint)((*(int*)((byte*)a + 4) - *(int*)a) / 124);
	}
	/// <summary>
	/// Writes the one-past-last address into the iterator b and returns b. This end position must
	/// not be read as an element.
	/// </summary>
	internal unsafe static std.acw* EarningsVectorEnd(std.zr* a, std.acw* b)
	{
		*(int*)b = *(int*)((byte*)a + 4);
		return b;
	}
	internal unsafe static std.acw* EarningsVectorBegin(std.zr* a, std.acw* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}
	/// <summary>
	/// Zeroes first, last and end, so size and capacity both read as 0.
	/// </summary>
	internal unsafe static std.zr* EarningsVectorInit(std.zr* a)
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
	internal unsafe static bool LeaveEarningsIteratorEquals(std.ach* a, std.ach* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Leave earnings lines are 100 bytes apart, so one step adds 100.
	/// </summary>
	internal unsafe static std.ach* LeaveEarningsIteratorNext(std.ach* a)
	{
		*(int*)a += 100;
		return a;
	}
	internal unsafe static LeaveEarningsLine* LeaveEarningsConstIteratorValue(std.aci* a)
	{
		return (LeaveEarningsLine*)(*(int*)a);
	}
	/// <summary>
	/// Only the address is stored. _Pvector is not used.
	/// </summary>
	internal unsafe static std.aci* LeaveEarningsConstIteratorInit(std.aci* a, LeaveEarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static LeaveEarningsLine** LeaveEarningsLastSlot(std.zu* a)
	{
		return (LeaveEarningsLine**)((byte*)a + 4);
	}
	/// <summary>
	/// The first, last and end slots sit at offsets 0, 4 and 8 of the storage block.
	/// </summary>
	internal unsafe static LeaveEarningsLine** LeaveEarningsFirstSlot(std.zu* a)
	{
		return (LeaveEarningsLine**)a;
	}
	/// <summary>
	/// _Al is not read. All three addresses start at zero.
	/// </summary>
	internal unsafe static std.zu* LeaveEarningsStorageInit(std.zu* a, std.aas* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void LeaveEarningsOrphanRange(std.zk* a, LeaveEarningsLine* A_0, LeaveEarningsLine* A_1)
	{
	}
	/// <summary>
	/// This is a half-open range test on unsigned addresses: first &lt;= _Ptr &lt; last. A list
	/// with first equal to last contains nothing.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LeaveEarningsVectorContains(std.zk* a, LeaveEarningsLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.aas* LeaveEarningsAllocator(std.aas* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxIteratorEquals(std.acj* a, std.acj* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Tax lines are 124 bytes each.
	/// </summary>
	internal unsafe static std.acj* TaxIteratorNext(std.acj* a)
	{
		*(int*)a += 124;
		return a;
	}
	internal unsafe static TaxLine* TaxConstIteratorValue(std.ack* a)
	{
		return (TaxLine*)(*(int*)a);
	}
	internal unsafe static std.ack* TaxConstIteratorInit(std.ack* a, TaxLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static TaxLine** TaxLastSlot(std.zx* a)
	{
		return (TaxLine**)((byte*)a + 4);
	}
	internal unsafe static TaxLine** TaxFirstSlot(std.zx* a)
	{
		return (TaxLine**)a;
	}
	internal unsafe static std.zx* TaxStorageInit(std.zx* a, std.aav* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void TaxOrphanRange(std.zl* a, TaxLine* A_0, TaxLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TaxVectorContains(std.zl* a, TaxLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.aav* TaxAllocator(std.aav* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperannuationIteratorEquals(std.acl* a, std.acl* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Superannuation lines are 244 bytes each.
	/// </summary>
	internal unsafe static std.acl* SuperannuationIteratorNext(std.acl* a)
	{
		*(int*)a += 244;
		return a;
	}
	internal unsafe static SuperannuationLine* SuperannuationConstIteratorValue(std.acm* a)
	{
		return (SuperannuationLine*)(*(int*)a);
	}
	internal unsafe static std.acm* SuperannuationConstIteratorInit(std.acm* a, SuperannuationLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static SuperannuationLine** SuperannuationLastSlot(std.aaa* a)
	{
		return (SuperannuationLine**)((byte*)a + 4);
	}
	internal unsafe static SuperannuationLine** SuperannuationFirstSlot(std.aaa* a)
	{
		return (SuperannuationLine**)a;
	}
	internal unsafe static std.aaa* SuperannuationStorageInit(std.aaa* a, std.aay* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void SuperannuationOrphanRange(std.zm* a, SuperannuationLine* A_0, SuperannuationLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SuperannuationVectorContains(std.zm* a, SuperannuationLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.aay* SuperannuationAllocator(std.aay* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReimbursementIteratorEquals(std.acn* a, std.acn* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Reimbursement lines are 124 bytes each.
	/// </summary>
	internal unsafe static std.acn* ReimbursementIteratorNext(std.acn* a)
	{
		*(int*)a += 124;
		return a;
	}
	internal unsafe static ReimbursementLine* ReimbursementConstIteratorValue(std.aco* a)
	{
		return (ReimbursementLine*)(*(int*)a);
	}
	internal unsafe static std.aco* ReimbursementConstIteratorInit(std.aco* a, ReimbursementLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static ReimbursementLine** ReimbursementLastSlot(std.aad* a)
	{
		return (ReimbursementLine**)((byte*)a + 4);
	}
	internal unsafe static ReimbursementLine** ReimbursementFirstSlot(std.aad* a)
	{
		return (ReimbursementLine**)a;
	}
	internal unsafe static std.aad* ReimbursementStorageInit(std.aad* a, std.abb* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void ReimbursementOrphanRange(std.zn* a, ReimbursementLine* A_0, ReimbursementLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReimbursementVectorContains(std.zn* a, ReimbursementLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.abb* ReimbursementAllocator(std.abb* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LeaveAccrualIteratorEquals(std.acp* a, std.acp* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Leave accrual lines are 100 bytes each.
	/// </summary>
	internal unsafe static std.acp* LeaveAccrualIteratorNext(std.acp* a)
	{
		*(int*)a += 100;
		return a;
	}
	internal unsafe static LeaveAccrualLine* LeaveAccrualConstIteratorValue(std.acq* a)
	{
		return (LeaveAccrualLine*)(*(int*)a);
	}
	internal unsafe static std.acq* LeaveAccrualConstIteratorInit(std.acq* a, LeaveAccrualLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static LeaveAccrualLine** LeaveAccrualLastSlot(std.aag* a)
	{
		return (LeaveAccrualLine**)((byte*)a + 4);
	}
	internal unsafe static LeaveAccrualLine** LeaveAccrualFirstSlot(std.aag* a)
	{
		return (LeaveAccrualLine**)a;
	}
	internal unsafe static std.aag* LeaveAccrualStorageInit(std.aag* a, std.abe* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void LeaveAccrualOrphanRange(std.zo* a, LeaveAccrualLine* A_0, LeaveAccrualLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LeaveAccrualVectorContains(std.zo* a, LeaveAccrualLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.abe* LeaveAccrualAllocator(std.abe* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeductionIteratorEquals(std.acr* a, std.acr* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Deduction lines are 124 bytes each.
	/// </summary>
	internal unsafe static std.acr* DeductionIteratorNext(std.acr* a)
	{
		*(int*)a += 124;
		return a;
	}
	internal unsafe static DeductionLine* DeductionConstIteratorValue(std.acs* a)
	{
		return (DeductionLine*)(*(int*)a);
	}
	internal unsafe static std.acs* DeductionConstIteratorInit(std.acs* a, DeductionLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static DeductionLine** DeductionLastSlot(std.aaj* a)
	{
		return (DeductionLine**)((byte*)a + 4);
	}
	internal unsafe static DeductionLine** DeductionFirstSlot(std.aaj* a)
	{
		return (DeductionLine**)a;
	}
	internal unsafe static std.aaj* DeductionStorageInit(std.aaj* a, std.abh* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void DeductionOrphanRange(std.zp* a, DeductionLine* A_0, DeductionLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeductionVectorContains(std.zp* a, DeductionLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.abh* DeductionAllocator(std.abh* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimesheetEarningsIteratorEquals(std.act* a, std.act* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Timesheet earnings lines are 100 bytes each.
	/// </summary>
	internal unsafe static std.act* TimesheetEarningsIteratorNext(std.act* a)
	{
		*(int*)a += 100;
		return a;
	}
	internal unsafe static TimesheetEarningsLine* TimesheetEarningsConstIteratorValue(std.acu* a)
	{
		return (TimesheetEarningsLine*)(*(int*)a);
	}
	internal unsafe static std.acu* TimesheetEarningsConstIteratorInit(std.acu* a, TimesheetEarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static TimesheetEarningsLine** TimesheetEarningsLastSlot(std.aam* a)
	{
		return (TimesheetEarningsLine**)((byte*)a + 4);
	}
	internal unsafe static TimesheetEarningsLine** TimesheetEarningsFirstSlot(std.aam* a)
	{
		return (TimesheetEarningsLine**)a;
	}
	internal unsafe static std.aam* TimesheetEarningsStorageInit(std.aam* a, std.abk* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void TimesheetEarningsOrphanRange(std.zq* a, TimesheetEarningsLine* A_0, TimesheetEarningsLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimesheetEarningsVectorContains(std.zq* a, TimesheetEarningsLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.abk* TimesheetEarningsAllocator(std.abk* a)
	{
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EarningsIteratorEquals(std.acv* a, std.acv* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}
	/// <summary>
	/// Earnings lines are 124 bytes each.
	/// </summary>
	internal unsafe static std.acv* EarningsIteratorNext(std.acv* a)
	{
		*(int*)a += 124;
		return a;
	}
	internal unsafe static EarningsLine* EarningsConstIteratorValue(std.acw* a)
	{
		return (EarningsLine*)(*(int*)a);
	}
	internal unsafe static std.acw* EarningsConstIteratorInit(std.acw* a, EarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static EarningsLine** EarningsLastSlot(std.aap* a)
	{
		return (EarningsLine**)((byte*)a + 4);
	}
	internal unsafe static EarningsLine** EarningsFirstSlot(std.aap* a)
	{
		return (EarningsLine**)a;
	}
	internal unsafe static std.aap* EarningsStorageInit(std.aap* a, std.abn* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void EarningsOrphanRange(std.zr* a, EarningsLine* A_0, EarningsLine* A_1)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EarningsVectorContains(std.zr* a, EarningsLine* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((byte*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}
	internal unsafe static std.abn* EarningsAllocator(std.abn* a)
	{
		return a;
	}
	internal unsafe static void LeaveEarningsIteratorCompat(std.ach* a, std.ach* A_0)
	{
	}
	internal unsafe static LeaveEarningsLine* LeaveEarningsIteratorValue(std.ach* a)
	{
		return (LeaveEarningsLine*)(*(int*)a);
	}
	internal unsafe static std.ach* LeaveEarningsIteratorInit(std.ach* a, LeaveEarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.aar* LeaveEarningsStorageBase(std.zu* a)
	{
		return (std.aar*)a;
	}
	/// <summary>
	/// Returns the new capacity to reserve, which is at least _Count.
	/// </summary>
	internal unsafe static uint LeaveEarningsGrowTo(std.zk* a, uint _Count)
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
	internal unsafe static uint LeaveEarningsMaxSize(std.zk* a)
	{
		// 42949672 is the largest count whose 100-byte total fits in 32 bits: 42949672 * 100 =
		// 4294967200, which is not more than 4294967295.
		return 42949672u;
	}
	internal unsafe static uint LeaveEarningsUnusedCapacity(std.zk* a)
	{
		// Unused capacity counts free slots from last to end. Example: 300 bytes free gives 3.
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 100);
	}
	internal unsafe static void TaxIteratorCompat(std.acj* a, std.acj* A_0)
	{
	}
	internal unsafe static TaxLine* TaxIteratorValue(std.acj* a)
	{
		return (TaxLine*)(*(int*)a);
	}
	internal unsafe static std.acj* TaxIteratorInit(std.acj* a, TaxLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.aau* TaxStorageBase(std.zx* a)
	{
		return (std.aau*)a;
	}
	/// <summary>
	/// This is the same rule as LeaveEarningsGrowTo, with 124-byte lines and a limit of 34636833.
	/// </summary>
	internal unsafe static uint TaxGrowTo(std.zl* a, uint _Count)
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
	internal unsafe static uint TaxMaxSize(std.zl* a)
	{
		// 34636833 * 124 = 4294967292, the largest 124-byte total that fits in 32 bits.
		return 34636833u;
	}
	internal unsafe static uint TaxUnusedCapacity(std.zl* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 124);
	}
	internal unsafe static void SuperannuationIteratorCompat(std.acl* a, std.acl* A_0)
	{
	}
	internal unsafe static SuperannuationLine* SuperannuationIteratorValue(std.acl* a)
	{
		return (SuperannuationLine*)(*(int*)a);
	}
	internal unsafe static std.acl* SuperannuationIteratorInit(std.acl* a, SuperannuationLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.aax* SuperannuationStorageBase(std.aaa* a)
	{
		return (std.aax*)a;
	}
	/// <summary>
	/// This is the same rule with 244-byte lines and a limit of 17602324.
	/// </summary>
	internal unsafe static uint SuperannuationGrowTo(std.zm* a, uint _Count)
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
	internal unsafe static uint SuperannuationMaxSize(std.zm* a)
	{
		// 17602324 * 244 = 4294967056, the largest 244-byte total that fits in 32 bits.
		return 17602324u;
	}
	internal unsafe static uint SuperannuationUnusedCapacity(std.zm* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 244);
	}
	internal unsafe static void ReimbursementIteratorCompat(std.acn* a, std.acn* A_0)
	{
	}
	internal unsafe static ReimbursementLine* ReimbursementIteratorValue(std.acn* a)
	{
		return (ReimbursementLine*)(*(int*)a);
	}
	internal unsafe static std.acn* ReimbursementIteratorInit(std.acn* a, ReimbursementLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.aba* ReimbursementStorageBase(std.aad* a)
	{
		return (std.aba*)a;
	}
	/// <summary>
	/// Reimbursement growth uses the 124-byte limit, the same as tax.
	/// </summary>
	internal unsafe static uint ReimbursementGrowTo(std.zn* a, uint _Count)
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
	internal unsafe static uint ReimbursementMaxSize(std.zn* a)
	{
		return 34636833u;
	}
	internal unsafe static uint ReimbursementUnusedCapacity(std.zn* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 124);
	}
	internal unsafe static void LeaveAccrualIteratorCompat(std.acp* a, std.acp* A_0)
	{
	}
	internal unsafe static LeaveAccrualLine* LeaveAccrualIteratorValue(std.acp* a)
	{
		return (LeaveAccrualLine*)(*(int*)a);
	}
	internal unsafe static std.acp* LeaveAccrualIteratorInit(std.acp* a, LeaveAccrualLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.abd* LeaveAccrualStorageBase(std.aag* a)
	{
		return (std.abd*)a;
	}
	/// <summary>
	/// Leave accrual growth uses the 100-byte limit.
	/// </summary>
	internal unsafe static uint LeaveAccrualGrowTo(std.zo* a, uint _Count)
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
	internal unsafe static uint LeaveAccrualMaxSize(std.zo* a)
	{
		return 42949672u;
	}
	internal unsafe static uint LeaveAccrualUnusedCapacity(std.zo* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 100);
	}
	internal unsafe static void DeductionIteratorCompat(std.acr* a, std.acr* A_0)
	{
	}
	internal unsafe static DeductionLine* DeductionIteratorValue(std.acr* a)
	{
		return (DeductionLine*)(*(int*)a);
	}
	internal unsafe static std.acr* DeductionIteratorInit(std.acr* a, DeductionLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.abg* DeductionStorageBase(std.aaj* a)
	{
		return (std.abg*)a;
	}
	/// <summary>
	/// Deduction growth uses the 124-byte limit.
	/// </summary>
	internal unsafe static uint DeductionGrowTo(std.zp* a, uint _Count)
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
	internal unsafe static uint DeductionMaxSize(std.zp* a)
	{
		return 34636833u;
	}
	internal unsafe static uint DeductionUnusedCapacity(std.zp* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 124);
	}
	internal unsafe static void TimesheetEarningsIteratorCompat(std.act* a, std.act* A_0)
	{
	}
	internal unsafe static TimesheetEarningsLine* TimesheetEarningsIteratorValue(std.act* a)
	{
		return (TimesheetEarningsLine*)(*(int*)a);
	}
	internal unsafe static std.act* TimesheetEarningsIteratorInit(std.act* a, TimesheetEarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.abj* TimesheetEarningsStorageBase(std.aam* a)
	{
		return (std.abj*)a;
	}
	/// <summary>
	/// Timesheet earnings growth uses the 100-byte limit.
	/// </summary>
	internal unsafe static uint TimesheetEarningsGrowTo(std.zq* a, uint _Count)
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
	internal unsafe static uint TimesheetEarningsMaxSize(std.zq* a)
	{
		return 42949672u;
	}
	internal unsafe static uint TimesheetEarningsUnusedCapacity(std.zq* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 100);
	}
	internal unsafe static void EarningsIteratorCompat(std.acv* a, std.acv* A_0)
	{
	}
	internal unsafe static EarningsLine* EarningsIteratorValue(std.acv* a)
	{
		return (EarningsLine*)(*(int*)a);
	}
	internal unsafe static std.acv* EarningsIteratorInit(std.acv* a, EarningsLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
	internal unsafe static std.abm* EarningsStorageBase(std.aap* a)
	{
		return (std.abm*)a;
	}
	/// <summary>
	/// Earnings growth uses the 124-byte limit. Example: capacity 20 grows to 30 unless _Count is
	/// larger.
	/// </summary>
	internal unsafe static uint EarningsGrowTo(std.zr* a, uint _Count)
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
	internal unsafe static uint EarningsMaxSize(std.zr* a)
	{
		return 34636833u;
	}
	internal unsafe static uint EarningsUnusedCapacity(std.zr* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4)) / 124);
	}
	internal unsafe static std.aar* LeaveEarningsAllocatorBase(std.aaq* a)
	{
		return (std.aar*)a;
	}
	/// <summary>
	/// This must match LeaveEarningsMaxSize, so the growth limit and the allocator limit agree.
	/// </summary>
	internal unsafe static uint LeaveEarningsAllocatorMaxSize(std.zs* a, std._Nil A_0)
	{
		return 42949672u;
	}
	/// <summary>
	/// Passes the count and the 100-byte line size to fdf separately, so fdf receives the
	/// multiplication inputs rather than a product computed here.
	/// </summary>
	internal unsafe static LeaveEarningsLine* LeaveEarningsAllocate(std.zs* a, uint _Count)
	{
		return (LeaveEarningsLine*)fdf(_Count, 100u, true);
	}
	internal unsafe static LeaveEarningsLine** LeaveEarningsEndSlot(std.zu* a)
	{
		return (LeaveEarningsLine**)((byte*)a + 8);
	}
	internal unsafe static std.zs* LeaveEarningsStorageAllocator(std.zu* a)
	{
		return (std.zs*)a;
	}
	/// <summary>
	/// Capacity covers every reserved slot, used or not, from first to end.
	/// </summary>
	internal unsafe static uint LeaveEarningsCapacity(std.zk* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 100);
	}
	internal unsafe static std.aau* TaxAllocatorBase(std.aat* a)
	{
		return (std.aau*)a;
	}
	internal unsafe static uint TaxAllocatorMaxSize(std.zv* a, std._Nil A_0)
	{
		return 34636833u;
	}
	/// <summary>
	/// The 124u here must match the step in TaxIteratorNext and the divisor in TaxCapacity.
	/// </summary>
	internal unsafe static TaxLine* TaxAllocate(std.zv* a, uint _Count)
	{
		return (TaxLine*)fdf(_Count, 124u, true);
	}
	internal unsafe static TaxLine** TaxEndSlot(std.zx* a)
	{
		return (TaxLine**)((byte*)a + 8);
	}
	internal unsafe static std.zv* TaxStorageAllocator(std.zx* a)
	{
		return (std.zv*)a;
	}
	internal unsafe static uint TaxCapacity(std.zl* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 124);
	}
	internal unsafe static std.aax* SuperannuationAllocatorBase(std.aaw* a)
	{
		return (std.aax*)a;
	}
	internal unsafe static uint SuperannuationAllocatorMaxSize(std.zy* a, std._Nil A_0)
	{
		return 17602324u;
	}
	/// <summary>
	/// The 244u here must match SuperannuationIteratorNext and SuperannuationCapacity.
	/// </summary>
	internal unsafe static SuperannuationLine* SuperannuationAllocate(std.zy* a, uint _Count)
	{
		return (SuperannuationLine*)fdf(_Count, 244u, true);
	}
	internal unsafe static SuperannuationLine** SuperannuationEndSlot(std.aaa* a)
	{
		return (SuperannuationLine**)((byte*)a + 8);
	}
	internal unsafe static std.zy* SuperannuationStorageAllocator(std.aaa* a)
	{
		return (std.zy*)a;
	}
	internal unsafe static uint SuperannuationCapacity(std.zm* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 244);
	}
	internal unsafe static std.aba* ReimbursementAllocatorBase(std.aaz* a)
	{
		return (std.aba*)a;
	}
	internal unsafe static uint ReimbursementAllocatorMaxSize(std.aab* a, std._Nil A_0)
	{
		return 34636833u;
	}
	/// <summary>
	/// The 124u here must match the reimbursement iterator step.
	/// </summary>
	internal unsafe static ReimbursementLine* ReimbursementAllocate(std.aab* a, uint _Count)
	{
		return (ReimbursementLine*)fdf(_Count, 124u, true);
	}
	internal unsafe static ReimbursementLine** ReimbursementEndSlot(std.aad* a)
	{
		return (ReimbursementLine**)((byte*)a + 8);
	}
	internal unsafe static std.aab* ReimbursementStorageAllocator(std.aad* a)
	{
		return (std.aab*)a;
	}
	internal unsafe static uint ReimbursementCapacity(std.zn* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 124);
	}
	internal unsafe static std.abd* LeaveAccrualAllocatorBase(std.abc* a)
	{
		return (std.abd*)a;
	}
	internal unsafe static uint LeaveAccrualAllocatorMaxSize(std.aae* a, std._Nil A_0)
	{
		return 42949672u;
	}
	/// <summary>
	/// The 100u here must match the leave accrual iterator step.
	/// </summary>
	internal unsafe static LeaveAccrualLine* LeaveAccrualAllocate(std.aae* a, uint _Count)
	{
		return (LeaveAccrualLine*)fdf(_Count, 100u, true);
	}
	internal unsafe static LeaveAccrualLine** LeaveAccrualEndSlot(std.aag* a)
	{
		return (LeaveAccrualLine**)((byte*)a + 8);
	}
	internal unsafe static std.aae* LeaveAccrualStorageAllocator(std.aag* a)
	{
		return (std.aae*)a;
	}
	internal unsafe static uint LeaveAccrualCapacity(std.zo* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 100);
	}
	internal unsafe static std.abg* DeductionAllocatorBase(std.abf* a)
	{
		return (std.abg*)a;
	}
	internal unsafe static uint DeductionAllocatorMaxSize(std.aah* a, std._Nil A_0)
	{
		return 34636833u;
	}
	/// <summary>
	/// The 124u here must match the deduction iterator step.
	/// </summary>
	internal unsafe static DeductionLine* DeductionAllocate(std.aah* a, uint _Count)
	{
		return (DeductionLine*)fdf(_Count, 124u, true);
	}
	internal unsafe static DeductionLine** DeductionEndSlot(std.aaj* a)
	{
		return (DeductionLine**)((byte*)a + 8);
	}
	internal unsafe static std.aah* DeductionStorageAllocator(std.aaj* a)
	{
		return (std.aah*)a;
	}
	internal unsafe static uint DeductionCapacity(std.zp* a)
	{
		return (uint)((*(int*)((byte*)a + 8) - *(int*)a) / 124);
	}
	internal unsafe static std.abj* TimesheetEarningsAllocatorBase(std.abi* a)
	{
		return (std.abj*)a;
	}
	internal unsafe static uint TimesheetEarningsAllocatorMaxSize(std.aak* a, std._Nil A_0)
	{
		return 42949672u;
	}
}
