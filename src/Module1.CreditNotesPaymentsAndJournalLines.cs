using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Connect_F2X_Pro;

internal partial class Module1
{
	// The container at CreditNote+924 (std.nt, 12 bytes) has no known element type: the plainest
	// reading is taken, a vector (first @0, last @4, end of storage @8) of 24-byte std::strings.

	/// <summary>
	/// Assigns the string list _Right to the live list target: the strings already there are
	/// assigned with StringCopyAssign and surplus ones destroyed, missing ones are built in raw storage after
	/// them, and a list whose capacity is too small is freed and rebuilt at the size of _Right. If a
	/// build throws, what it built is destroyed (and a rebuilt block freed) before the exception
	/// passes on.
	/// </summary>
	internal unsafe static std.nt* AssignStringVector(std.nt* target, std.nt* _Right)
	{
		if (target == _Right)
		{
			return target;
		}
		uint count = (uint)((*(int*)((byte*)_Right + (nint)4) - *(int*)_Right) / 24);
		uint size = (uint)((*(int*)((byte*)target + (nint)4) - *(int*)target) / 24);
		std.cu* source = (std.cu*)(void*)(*(int*)_Right);
		std.cu* sourceLast = (std.cu*)(void*)(*(int*)((byte*)_Right + (nint)4));
		bool rebuilt = count > (uint)((*(int*)((byte*)target + (nint)8) - *(int*)target) / 24);
		if (rebuilt)
		{
			// Not enough capacity: every string is destroyed and the old block freed first.
			for (std.cu* text = (std.cu*)(void*)(*(int*)target); text != (std.cu*)(void*)(*(int*)((byte*)target + (nint)4)); text = (std.cu*)((byte*)text + 24))
			{
				StringTidy(text, true, 0u);
			}
			if (*(int*)target != 0)
			{
				DeallocateElements((void*)(*(int*)target), (uint)((*(int*)((byte*)target + (nint)8) - *(int*)target) / 24), 24u);
			}
			*(int*)target = 0;
			*(int*)((byte*)target + (nint)4) = 0;
			*(int*)((byte*)target + (nint)8) = 0;
			if (count > uint.MaxValue / 24u)
			{
				throw new System.InvalidOperationException("vector<T> too long");
			}
			void* block = AllocateElements(count, 24u, true);
			*(int*)target = (int)block;
			*(int*)((byte*)target + (nint)4) = (int)block;
			*(int*)((byte*)target + (nint)8) = (int)block + (int)count * 24;
			size = 0u;
		}
		std.cu* destination = (std.cu*)(void*)(*(int*)target);
		for (uint i = 0u; i < count && i < size; i++)
		{
			StringCopyAssign(destination, source);
			destination = (std.cu*)((byte*)destination + 24);
			source = (std.cu*)((byte*)source + 24);
		}
		// Strings past the new size are destroyed; none are left when the list grows.
		for (std.cu* text = destination; text != (std.cu*)(void*)(*(int*)((byte*)target + (nint)4)); text = (std.cu*)((byte*)text + 24))
		{
			StringTidy(text, true, 0u);
		}
		std.cu* built = destination;
		try
		{
			for (; source != sourceLast; source = (std.cu*)((byte*)source + 24))
			{
				*(int*)((byte*)destination + (nint)16) = 0;
				*(int*)((byte*)destination + (nint)20) = 0;
				StringTidy(destination, false, 0u);
				StringAssign(destination, source, 0u, uint.MaxValue);
				destination = (std.cu*)((byte*)destination + 24);
			}
		}
		catch
		{
			for (; built != destination; built = (std.cu*)((byte*)built + 24))
			{
				StringTidy(built, true, 0u);
			}
			if (rebuilt)
			{
				DeallocateElements((void*)(*(int*)target), count, 24u);
				*(int*)target = 0;
				*(int*)((byte*)target + (nint)4) = 0;
				*(int*)((byte*)target + (nint)8) = 0;
			}
			throw;
		}
		*(int*)((byte*)target + (nint)4) = (int)destination;
		return target;
	}

	/// <summary>
	/// Copy-constructs a credit note into raw storage at target: the word at 0, every string of AssignCreditNote's
	/// list (4 to 52, 852 to 900, 936 to 1176) made empty and assigned from source, the Contact at 76
	/// with CopyConstructContact, and the list at 924 made empty and then assigned with AssignStringVector.
	/// </summary>
	internal unsafe static void CopyConstructCreditNote(CreditNote* target, CreditNote* source)
	{
		*(int*)target = *(int*)source;
		for (int offset = 4; offset <= 1176; offset += offset == 52 ? 800 : offset == 900 ? 36 : 24)
		{
			std.cu* text = (std.cu*)((byte*)target + offset);
			*(int*)((byte*)text + (nint)16) = 0;
			*(int*)((byte*)text + (nint)20) = 0;
			StringTidy(text, false, 0u);
			StringAssign(text, (std.cu*)((byte*)source + offset), 0u, uint.MaxValue);
		}
		CopyConstructContact((Contact*)((byte*)target + (nint)76), (Contact*)((byte*)source + (nint)76));
		std.nt* list = (std.nt*)((byte*)target + (nint)924);
		*(int*)list = 0;
		*(int*)((byte*)list + (nint)4) = 0;
		*(int*)((byte*)list + (nint)8) = 0;
		AssignStringVector(list, (std.nt*)((byte*)source + (nint)924));
	}

	/// <summary>
	/// Destroys a payment in place: its 20 strings from 460 down to 4. The memory is not freed.
	/// </summary>
	internal unsafe static void DestroyPayment(Payment* payment)
	{
		DestroyRecord((byte*)payment, 484);
	}

	/// <summary>
	/// Destroys a credit note in place: the strings from 1176 down to 936, the list at 924 (its
	/// strings and block), the strings at 900, 876 and 852, the Contact at 76 with DestroyContact, and the
	/// strings at 52, 28 and 4. The memory is not freed.
	/// </summary>
	internal unsafe static void DestroyCreditNote(CreditNote* creditNote)
	{
		for (int offset = 1176; offset >= 936; offset -= 24)
		{
			StringTidy((std.cu*)((byte*)creditNote + offset), true, 0u);
		}
		int first = *(int*)((byte*)creditNote + (nint)924);
		if (first != 0)
		{
			for (std.cu* text = (std.cu*)(void*)first; text != (std.cu*)(void*)(*(int*)((byte*)creditNote + (nint)928)); text = (std.cu*)((byte*)text + 24))
			{
				StringTidy(text, true, 0u);
			}
			DeallocateElements((void*)first, (uint)((*(int*)((byte*)creditNote + (nint)932) - first) / 24), 24u);
		}
		for (int offset = 900; offset >= 852; offset -= 24)
		{
			StringTidy((std.cu*)((byte*)creditNote + offset), true, 0u);
		}
		DestroyContact((Contact*)((byte*)creditNote + (nint)76));
		DestroyRecord((byte*)creditNote, 76);
	}

	// Prepayment (1248 bytes) is known by its size and its strings at 28, 1176, 1200 and 1224: the
	// plainest layout that fits is taken, a credit note's (strings at 4 to 52, Contact at 76,
	// strings at 852 to 900, string list at 924, strings at 936 to 1176) and two strings at 1200
	// and 1224.

	/// <summary>
	/// Destroys a prepayment in place, as DestroyCreditNote does a credit note, with the strings at 1224 and 1200
	/// first. The memory is not freed.
	/// </summary>
	internal unsafe static void DestroyPrepayment(Prepayment* prepayment)
	{
		StringTidy((std.cu*)((byte*)prepayment + 1224), true, 0u);
		StringTidy((std.cu*)((byte*)prepayment + 1200), true, 0u);
		DestroyCreditNote((CreditNote*)prepayment);
	}

	/// <summary>
	/// Copies a credit note field by field into target. Each StringCopyAssign call copies one field at the given
	/// byte offset, and AssignContact copies the contact block at offset 76; offsets must stay in step with
	/// the CreditNote layout.
	/// </summary>
	internal unsafe static CreditNote* AssignCreditNote(CreditNote* target, CreditNote* source)
	{
		StringCopyAssign((std.cu*)((byte*)target + (nint)4), (std.cu*)((byte*)source + (nint)4));
		StringCopyAssign((std.cu*)((byte*)target + (nint)28), (std.cu*)((byte*)source + (nint)28));
		StringCopyAssign((std.cu*)((byte*)target + (nint)52), (std.cu*)((byte*)source + (nint)52));
		AssignContact((Contact*)((byte*)target + (nint)76), (Contact*)((byte*)source + (nint)76));
		StringCopyAssign((std.cu*)((byte*)target + (nint)852), (std.cu*)((byte*)source + (nint)852));
		StringCopyAssign((std.cu*)((byte*)target + (nint)876), (std.cu*)((byte*)source + (nint)876));
		StringCopyAssign((std.cu*)((byte*)target + (nint)900), (std.cu*)((byte*)source + (nint)900));
		// Offset 924 is copied with AssignStringVector rather than StringCopyAssign, so this field has a different type from
		// its neighbours.
		AssignStringVector((std.nt*)((byte*)target + (nint)924), (std.nt*)((byte*)source + (nint)924));
		StringCopyAssign((std.cu*)((byte*)target + (nint)936), (std.cu*)((byte*)source + (nint)936));
		StringCopyAssign((std.cu*)((byte*)target + (nint)960), (std.cu*)((byte*)source + (nint)960));
		StringCopyAssign((std.cu*)((byte*)target + (nint)984), (std.cu*)((byte*)source + (nint)984));
		StringCopyAssign((std.cu*)((byte*)target + (nint)1008), (std.cu*)((byte*)source + (nint)1008));
		StringCopyAssign((std.cu*)((byte*)target + (nint)1032), (std.cu*)((byte*)source + (nint)1032));
		StringCopyAssign((std.cu*)((byte*)target + (nint)1056), (std.cu*)((byte*)source + (nint)1056));
		StringCopyAssign((std.cu*)((byte*)target + (nint)1080), (std.cu*)((byte*)source + (nint)1080));
		StringCopyAssign((std.cu*)((byte*)target + (nint)1104), (std.cu*)((byte*)source + (nint)1104));
		StringCopyAssign((std.cu*)((byte*)target + (nint)1128), (std.cu*)((byte*)source + (nint)1128));
		StringCopyAssign((std.cu*)((byte*)target + (nint)1152), (std.cu*)((byte*)source + (nint)1152));
		StringCopyAssign((std.cu*)((byte*)target + (nint)1176), (std.cu*)((byte*)source + (nint)1176));
		return target;
	}

	/// <summary>
	/// Copies a payment field by field into target; every field is copied with StringCopyAssign at offsets 24
	/// bytes apart.
	/// </summary>
	internal unsafe static Payment* AssignPayment(Payment* target, Payment* source)
	{
		StringCopyAssign((std.cu*)((byte*)target + (nint)4), (std.cu*)((byte*)source + (nint)4));
		StringCopyAssign((std.cu*)((byte*)target + (nint)28), (std.cu*)((byte*)source + (nint)28));
		StringCopyAssign((std.cu*)((byte*)target + (nint)52), (std.cu*)((byte*)source + (nint)52));
		StringCopyAssign((std.cu*)((byte*)target + (nint)76), (std.cu*)((byte*)source + (nint)76));
		StringCopyAssign((std.cu*)((byte*)target + (nint)100), (std.cu*)((byte*)source + (nint)100));
		StringCopyAssign((std.cu*)((byte*)target + (nint)124), (std.cu*)((byte*)source + (nint)124));
		StringCopyAssign((std.cu*)((byte*)target + (nint)148), (std.cu*)((byte*)source + (nint)148));
		StringCopyAssign((std.cu*)((byte*)target + (nint)172), (std.cu*)((byte*)source + (nint)172));
		StringCopyAssign((std.cu*)((byte*)target + (nint)196), (std.cu*)((byte*)source + (nint)196));
		StringCopyAssign((std.cu*)((byte*)target + (nint)220), (std.cu*)((byte*)source + (nint)220));
		StringCopyAssign((std.cu*)((byte*)target + (nint)244), (std.cu*)((byte*)source + (nint)244));
		StringCopyAssign((std.cu*)((byte*)target + (nint)268), (std.cu*)((byte*)source + (nint)268));
		StringCopyAssign((std.cu*)((byte*)target + (nint)292), (std.cu*)((byte*)source + (nint)292));
		StringCopyAssign((std.cu*)((byte*)target + (nint)316), (std.cu*)((byte*)source + (nint)316));
		StringCopyAssign((std.cu*)((byte*)target + (nint)340), (std.cu*)((byte*)source + (nint)340));
		StringCopyAssign((std.cu*)((byte*)target + (nint)364), (std.cu*)((byte*)source + (nint)364));
		StringCopyAssign((std.cu*)((byte*)target + (nint)388), (std.cu*)((byte*)source + (nint)388));
		StringCopyAssign((std.cu*)((byte*)target + (nint)412), (std.cu*)((byte*)source + (nint)412));
		StringCopyAssign((std.cu*)((byte*)target + (nint)436), (std.cu*)((byte*)source + (nint)436));
		StringCopyAssign((std.cu*)((byte*)target + (nint)460), (std.cu*)((byte*)source + (nint)460));
		return target;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CreditNoteAllocatorsEqual(std.tc* left, std.tc* right)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PaymentAllocatorsEqual(std.th* left, std.th* right)
	{
		return true;
	}

	/// <summary>
	/// Builds a copy of value in the slot at _Ptr. If the copy throws, delete is called on the slot
	/// and the exception is passed on.
	/// </summary>
	internal unsafe static void ConstructPrepaymentViaAllocator(std.sx* allocator, Prepayment* _Ptr, Prepayment* value)
	{
		Prepayment* place = _Ptr;
		try
		{
			// A null slot is skipped, so nothing is built and no exception can come from it.
			if (_Ptr != null)
			{
				CopyConstructPrepayment(_Ptr, value);
			}
		}
		catch
		{
			delete((void*)place, (void*)_Ptr);
			throw;
		}
	}

	internal unsafe static void ConstructPrepaymentViaAllocatorAlt(std.sx* allocator, Prepayment* _Ptr, Prepayment* value)
	{
		Prepayment* place = _Ptr;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructPrepayment(_Ptr, value);
			}
		}
		catch
		{
			delete((void*)place, (void*)_Ptr);
			throw;
		}
	}

	internal unsafe static void ConstructCreditNoteViaAllocator(std.tc* allocator, CreditNote* _Ptr, CreditNote* value)
	{
		CreditNote* place = _Ptr;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructCreditNote(_Ptr, value);
			}
		}
		catch
		{
			delete((void*)place, (void*)_Ptr);
			throw;
		}
	}

	internal unsafe static void ConstructCreditNoteViaAllocatorAlt(std.tc* allocator, CreditNote* _Ptr, CreditNote* value)
	{
		CreditNote* place = _Ptr;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructCreditNote(_Ptr, value);
			}
		}
		catch
		{
			delete((void*)place, (void*)_Ptr);
			throw;
		}
	}

	internal unsafe static CreditNote* CreditNoteSource(CreditNote* _Src)
	{
		return _Src;
	}

	internal unsafe static CreditNote* UninitializedCopyCreditNoteRange(CreditNote* _First, CreditNote* _Last, CreditNote* _Dest, std.sy* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Tag;
		std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
		_Tag = emptyTag;
		return UninitializedCopyCreditNotes(_First, _Last, _Dest, _Al, _Tag);
	}

	internal unsafe static CreditNote** StoreCreditNotePointer(CreditNote** _Dest, CreditNote* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal unsafe static CreditNote* UninitializedCopyCreditNoteRangeAlt(CreditNote* _First, CreditNote* _Last, CreditNote* _Dest, std.sy* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Tag;
		std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
		_Tag = emptyTag;
		return UninitializedCopyCreditNotesAlt(_First, _Last, _Dest, _Al, _Tag);
	}

	internal unsafe static void ConstructPaymentViaAllocator(std.th* allocator, Payment* _Ptr, Payment* value)
	{
		Payment* place = _Ptr;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructPayment(_Ptr, value);
			}
		}
		catch
		{
			delete((void*)place, (void*)_Ptr);
			throw;
		}
	}

	internal unsafe static void ConstructPaymentViaAllocatorAlt(std.th* allocator, Payment* _Ptr, Payment* value)
	{
		Payment* place = _Ptr;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructPayment(_Ptr, value);
			}
		}
		catch
		{
			delete((void*)place, (void*)_Ptr);
			throw;
		}
	}

	internal unsafe static Payment* PaymentSource(Payment* _Src)
	{
		return _Src;
	}

	internal unsafe static Payment* UninitializedCopyPaymentRange(Payment* _First, Payment* _Last, Payment* _Dest, std.td* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Tag;
		std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
		_Tag = emptyTag;
		return UninitializedCopyPayments(_First, _Last, _Dest, _Al, _Tag);
	}

	internal unsafe static Payment** StorePaymentPointer(Payment** _Dest, Payment* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal unsafe static Payment* UninitializedCopyPaymentRangeAlt(Payment* _First, Payment* _Last, Payment* _Dest, std.td* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Tag;
		std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
		_Tag = emptyTag;
		return UninitializedCopyPaymentsAlt(_First, _Last, _Dest, _Al, _Tag);
	}

	internal unsafe static void DestroyCreditNoteViaWrappedAllocator(std.sy* allocator, CreditNote* _Ptr)
	{
		DestroyCreditNote(_Ptr);
	}

	internal unsafe static void DestroyPaymentViaWrappedAllocator(std.td* allocator, Payment* _Ptr)
	{
		DestroyPayment(_Ptr);
	}

	internal unsafe static Prepayment* PrepaymentSource(Prepayment* _Src)
	{
		return _Src;
	}

	internal unsafe static Prepayment* UninitializedMovePrepaymentRange(Prepayment* _First, Prepayment* _Last, Prepayment* _Dest, std.sv* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Tag;
		std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
		_Tag = emptyTag;
		return UninitializedMovePrepayments(_First, _Last, _Dest, _Al, 0, _Tag);
	}

	internal unsafe static Prepayment** StorePrepaymentPointer(Prepayment** _Dest, Prepayment* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal unsafe static void DestroyPrepaymentViaWrappedAllocator(std.sv* allocator, Prepayment* _Ptr)
	{
		DestroyPrepayment(_Ptr);
	}

	internal unsafe static CreditNote* UninitializedMoveCreditNoteRange(CreditNote* _First, CreditNote* _Last, CreditNote* _Dest, std.sy* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Tag;
		std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
		_Tag = emptyTag;
		return UninitializedMoveCreditNotes(_First, _Last, _Dest, _Al, 0, _Tag);
	}

	internal unsafe static Payment* UninitializedMovePaymentRange(Payment* _First, Payment* _Last, Payment* _Dest, std.td* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Tag;
		std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
		_Tag = emptyTag;
		return UninitializedMovePayments(_First, _Last, _Dest, _Al, 0, _Tag);
	}

	/// <summary>
	/// Copy-constructs a prepayment into raw storage at target, as CopyConstructCreditNote does a credit note, with the
	/// strings at 1200 and 1224 as well.
	/// </summary>
	internal unsafe static void CopyConstructPrepayment(Prepayment* target, Prepayment* source)
	{
		CopyConstructCreditNote((CreditNote*)target, (CreditNote*)source);
		for (int offset = 1200; offset <= 1224; offset += 24)
		{
			std.cu* text = (std.cu*)((byte*)target + offset);
			*(int*)((byte*)text + (nint)16) = 0;
			*(int*)((byte*)text + (nint)20) = 0;
			StringTidy(text, false, 0u);
			StringAssign(text, (std.cu*)((byte*)source + offset), 0u, uint.MaxValue);
		}
	}

	/// <summary>
	/// Copy-constructs a payment into raw storage at target: the word at 0 and AssignPayment's 20 strings, each
	/// made empty and assigned from source.
	/// </summary>
	internal unsafe static void CopyConstructPayment(Payment* target, Payment* source)
	{
		CopyConstructRecord((byte*)target, (byte*)source, 484);
	}

	internal unsafe static CreditNote* CreditNoteIteratorValue(std.sh* iterator)
	{
		// The iterator holds the element address as a 4-byte value, so this assumes 32-bit
		// pointers.
		return (CreditNote*)(void*)(*(int*)iterator);
	}

	internal unsafe static Payment* PaymentIteratorValue(std.si* iterator)
	{
		return (Payment*)(void*)(*(int*)iterator);
	}

	/// <summary>
	/// Copy-constructs the credit notes of [_First, _Last) into raw storage at _Dest with CopyConstructCreditNote, 1200
	/// bytes apart, and returns the end of what it built. If a copy throws, the credit notes built
	/// so far are destroyed and the exception passes on.
	/// </summary>
	internal unsafe static CreditNote* UninitializedCopyCreditNotes(CreditNote* _First, CreditNote* _Last, CreditNote* _Dest, std.sy* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		CreditNote* built = _Dest;
		try
		{
			for (; _First != _Last; _First = (CreditNote*)((byte*)_First + 1200))
			{
				CopyConstructCreditNote(_Dest, _First);
				_Dest = (CreditNote*)((byte*)_Dest + 1200);
			}
		}
		catch
		{
			for (; built != _Dest; built = (CreditNote*)((byte*)built + 1200))
			{
				DestroyCreditNote(built);
			}
			throw;
		}
		return _Dest;
	}

	/// <summary>
	/// The second instantiation of UninitializedCopyCreditNotes, with the same body.
	/// </summary>
	internal unsafe static CreditNote* UninitializedCopyCreditNotesAlt(CreditNote* _First, CreditNote* _Last, CreditNote* _Dest, std.sy* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		return UninitializedCopyCreditNotes(_First, _Last, _Dest, _Al, tag);
	}

	/// <summary>
	/// Copy-constructs the payments of [_First, _Last) into raw storage at _Dest with CopyConstructPayment, 484 bytes
	/// apart, and returns the end of what it built. If a copy throws, the payments built so far are
	/// destroyed and the exception passes on.
	/// </summary>
	internal unsafe static Payment* UninitializedCopyPayments(Payment* _First, Payment* _Last, Payment* _Dest, std.td* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		Payment* built = _Dest;
		try
		{
			for (; _First != _Last; _First = (Payment*)((byte*)_First + 484))
			{
				CopyConstructPayment(_Dest, _First);
				_Dest = (Payment*)((byte*)_Dest + 484);
			}
		}
		catch
		{
			for (; built != _Dest; built = (Payment*)((byte*)built + 484))
			{
				DestroyPayment(built);
			}
			throw;
		}
		return _Dest;
	}

	/// <summary>
	/// The second instantiation of UninitializedCopyPayments, with the same body.
	/// </summary>
	internal unsafe static Payment* UninitializedCopyPaymentsAlt(Payment* _First, Payment* _Last, Payment* _Dest, std.td* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		return UninitializedCopyPayments(_First, _Last, _Dest, _Al, tag);
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag CreditNotePointerCategory(CreditNote* first, CreditNote* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag PaymentPointerCategory(Payment* first, Payment* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Move-constructs a prepayment into raw storage at target: its credit-note part with MoveConstructCreditNote (the
	/// Contact at 76 copied, the list at 924 taken over), then the strings at 1200 and 1224 moved.
	/// </summary>
	internal unsafe static void MoveConstructPrepayment(Prepayment* target, Prepayment* source)
	{
		MoveConstructCreditNote((CreditNote*)target, (CreditNote*)source);
		StringMoveConstruct((std.cu*)((byte*)target + 1200), (std.cu*)((byte*)source + 1200));
		StringMoveConstruct((std.cu*)((byte*)target + 1224), (std.cu*)((byte*)source + 1224));
	}

	/// <summary>
	/// Move-constructs a credit note into raw storage at target: the word at 0, every string moved
	/// with StringMoveFrom, the Contact at 76 copied with CopyConstructContact, and the list at 924 taken over (the source's is
	/// left empty).
	/// </summary>
	internal unsafe static void MoveConstructCreditNote(CreditNote* target, CreditNote* source)
	{
		*(int*)target = *(int*)source;
		for (int offset = 4; offset <= 1176; offset += offset == 52 ? 800 : offset == 900 ? 36 : 24)
		{
			std.cu* text = (std.cu*)((byte*)target + offset);
			*(int*)((byte*)text + (nint)16) = 0;
			*(int*)((byte*)text + (nint)20) = 0;
			StringTidy(text, false, 0u);
			StringMoveFrom(text, (std.cu*)((byte*)source + offset));
		}
		CopyConstructContact((Contact*)((byte*)target + (nint)76), (Contact*)((byte*)source + (nint)76));
		for (int offset = 924; offset <= 932; offset += 4)
		{
			*(int*)((byte*)target + offset) = *(int*)((byte*)source + offset);
			*(int*)((byte*)source + offset) = 0;
		}
	}

	/// <summary>
	/// Move-constructs a payment into raw storage at target: the word at 0 and its 20 strings moved
	/// with StringMoveFrom.
	/// </summary>
	internal unsafe static void MoveConstructPayment(Payment* target, Payment* source)
	{
		MoveConstructRecord((byte*)target, (byte*)source, 484);
	}

	internal unsafe static void DestroyCreditNoteWithAllocator(std.tc* _Al, CreditNote* _Ptr)
	{
		DestroyCreditNote(_Ptr);
	}

	internal unsafe static void DestroyPaymentWithAllocator(std.th* _Al, Payment* _Ptr)
	{
		DestroyPayment(_Ptr);
	}

	internal unsafe static Prepayment* NullPrepayment(Prepayment* pointer)
	{
		return (Prepayment*)0;
	}

	/// <summary>
	/// Moves the prepayments of [_First, _Last) into raw storage at _Dest with MoveConstructPrepayment, 1248 bytes apart,
	/// and returns the end of what it built. If a move throws, the prepayments built so far are
	/// destroyed and the exception passes on.
	/// </summary>
	internal unsafe static Prepayment* UninitializedMovePrepayments(Prepayment* _First, Prepayment* _Last, Prepayment* _Dest, std.sv* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		Prepayment* built = _Dest;
		try
		{
			for (; _First != _Last; _First = (Prepayment*)((byte*)_First + 1248))
			{
				MoveConstructPrepayment(_Dest, _First);
				_Dest = (Prepayment*)((byte*)_Dest + 1248);
			}
		}
		catch
		{
			for (; built != _Dest; built = (Prepayment*)((byte*)built + 1248))
			{
				DestroyPrepayment(built);
			}
			throw;
		}
		return _Dest;
	}

	internal unsafe static void DestroyPrepaymentWithAllocator(std.sx* _Al, Prepayment* _Ptr)
	{
		DestroyPrepayment(_Ptr);
	}

	internal unsafe static CreditNote* NullCreditNote(CreditNote* pointer)
	{
		return (CreditNote*)0;
	}

	/// <summary>
	/// Moves the credit notes of [_First, _Last) into raw storage at _Dest with MoveConstructCreditNote, 1200 bytes
	/// apart, and returns the end of what it built. If a move throws, the credit notes built so far
	/// are destroyed and the exception passes on.
	/// </summary>
	internal unsafe static CreditNote* UninitializedMoveCreditNotes(CreditNote* _First, CreditNote* _Last, CreditNote* _Dest, std.sy* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		CreditNote* built = _Dest;
		try
		{
			for (; _First != _Last; _First = (CreditNote*)((byte*)_First + 1200))
			{
				MoveConstructCreditNote(_Dest, _First);
				_Dest = (CreditNote*)((byte*)_Dest + 1200);
			}
		}
		catch
		{
			for (; built != _Dest; built = (CreditNote*)((byte*)built + 1200))
			{
				DestroyCreditNote(built);
			}
			throw;
		}
		return _Dest;
	}

	internal unsafe static Payment* NullPayment(Payment* pointer)
	{
		return (Payment*)0;
	}

	/// <summary>
	/// Moves the payments of [_First, _Last) into raw storage at _Dest with MoveConstructPayment, 484 bytes apart, and
	/// returns the end of what it built. If a move throws, the payments built so far are destroyed
	/// and the exception passes on.
	/// </summary>
	internal unsafe static Payment* UninitializedMovePayments(Payment* _First, Payment* _Last, Payment* _Dest, std.td* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		Payment* built = _Dest;
		try
		{
			for (; _First != _Last; _First = (Payment*)((byte*)_First + 484))
			{
				MoveConstructPayment(_Dest, _First);
				_Dest = (Payment*)((byte*)_Dest + 484);
			}
		}
		catch
		{
			for (; built != _Dest; built = (Payment*)((byte*)built + 484))
			{
				DestroyPayment(built);
			}
			throw;
		}
		return _Dest;
	}

	internal unsafe static void DestroyCreditNoteViaAllocator(std.tc* allocator, CreditNote* _Ptr)
	{
		DestroyCreditNote(_Ptr);
	}

	internal unsafe static void DestroyPaymentViaAllocator(std.th* allocator, Payment* _Ptr)
	{
		DestroyPayment(_Ptr);
	}

	internal unsafe static void ConstructPrepaymentMove(std.sv* allocator, Prepayment* _Ptr, Prepayment* value)
	{
		if (_Ptr != null)
		{
			MoveConstructPrepayment(_Ptr, value);
		}
	}

	internal unsafe static void DestroyPrepaymentViaAllocator(std.sx* allocator, Prepayment* _Ptr)
	{
		DestroyPrepayment(_Ptr);
	}

	internal unsafe static void ConstructCreditNoteMove(std.sy* allocator, CreditNote* _Ptr, CreditNote* value)
	{
		if (_Ptr != null)
		{
			MoveConstructCreditNote(_Ptr, value);
		}
	}

	internal unsafe static void ConstructPaymentMove(std.td* allocator, Payment* _Ptr, Payment* value)
	{
		if (_Ptr != null)
		{
			MoveConstructPayment(_Ptr, value);
		}
	}

	/// <summary>
	/// Destroys a credit note and, when the low bit of flags is set, also releases its 1200 bytes;
	/// the pointer is returned either way.
	/// </summary>
	internal unsafe static void* DeleteCreditNote(CreditNote* creditNote, uint flags)
	{
		DestroyCreditNote(creditNote);
		if (flags % 2u != 0u)
		{
			delete(creditNote, 1200u);
		}
		return creditNote;
	}

	/// <summary>
	/// Same as for credit notes, but releases 484 bytes for a payment.
	/// </summary>
	internal unsafe static void* DeletePayment(Payment* payment, uint flags)
	{
		DestroyPayment(payment);
		if (flags % 2u != 0u)
		{
			delete(payment, 484u);
		}
		return payment;
	}

	/// <summary>
	/// Same as for credit notes, but releases 1248 bytes for a prepayment.
	/// </summary>
	internal unsafe static void* DeletePrepayment(Prepayment* prepayment, uint flags)
	{
		DestroyPrepayment(prepayment);
		if (flags % 2u != 0u)
		{
			delete(prepayment, 1248u);
		}
		return prepayment;
	}

	internal unsafe static Prepayment* PrepaymentForwardArg(Prepayment* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructPrepaymentMoveWithAllocator(std.sx* _Al, Prepayment* _Ptr, Prepayment* value)
	{
		if (_Ptr != null)
		{
			MoveConstructPrepayment(_Ptr, value);
		}
	}

	internal unsafe static CreditNote* CreditNoteForwardArg(CreditNote* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCreditNoteMoveWithAllocator(std.tc* _Al, CreditNote* _Ptr, CreditNote* value)
	{
		if (_Ptr != null)
		{
			MoveConstructCreditNote(_Ptr, value);
		}
	}

	internal unsafe static Payment* PaymentForwardArg(Payment* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructPaymentMoveWithAllocator(std.th* _Al, Payment* _Ptr, Payment* value)
	{
		if (_Ptr != null)
		{
			MoveConstructPayment(_Ptr, value);
		}
	}

	internal unsafe static void ConstructPrepaymentMoveViaAllocator(std.sx* allocator, Prepayment* _Ptr, Prepayment* value)
	{
		if (_Ptr != null)
		{
			MoveConstructPrepayment(_Ptr, value);
		}
	}

	internal unsafe static void ConstructCreditNoteMoveViaAllocator(std.tc* allocator, CreditNote* _Ptr, CreditNote* value)
	{
		if (_Ptr != null)
		{
			MoveConstructCreditNote(_Ptr, value);
		}
	}

	internal unsafe static void ConstructPaymentMoveViaAllocator(std.th* allocator, Payment* _Ptr, Payment* value)
	{
		if (_Ptr != null)
		{
			MoveConstructPayment(_Ptr, value);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ItemDefaultFlag(Item* item)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ItemEnabledFlag(Item* item)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ItemHasRequiredFields(Item* item)
	{
		// True when the 4-byte value at offset 68 of the item is not zero.
		return *(int*)((byte*)item + (nint)68) == 0 == false;
	}

	/// <summary>
	/// Copies the four fields at offsets 4, 28, 52 and 76 with StringCopyAssign.
	/// </summary>
	internal unsafe static PurchaseDetails* AssignPurchaseDetails(PurchaseDetails* target, PurchaseDetails* source)
	{
		StringCopyAssign((std.cu*)((byte*)target + (nint)4), (std.cu*)((byte*)source + (nint)4));
		StringCopyAssign((std.cu*)((byte*)target + (nint)28), (std.cu*)((byte*)source + (nint)28));
		StringCopyAssign((std.cu*)((byte*)target + (nint)52), (std.cu*)((byte*)source + (nint)52));
		StringCopyAssign((std.cu*)((byte*)target + (nint)76), (std.cu*)((byte*)source + (nint)76));
		return target;
	}

	/// <summary>
	/// Copies the four fields at offsets 4, 28, 52 and 76 with StringCopyAssign, the same layout as purchase
	/// details.
	/// </summary>
	internal unsafe static SalesDetails* AssignSalesDetails(SalesDetails* target, SalesDetails* source)
	{
		StringCopyAssign((std.cu*)((byte*)target + (nint)4), (std.cu*)((byte*)source + (nint)4));
		StringCopyAssign((std.cu*)((byte*)target + (nint)28), (std.cu*)((byte*)source + (nint)28));
		StringCopyAssign((std.cu*)((byte*)target + (nint)52), (std.cu*)((byte*)source + (nint)52));
		StringCopyAssign((std.cu*)((byte*)target + (nint)76), (std.cu*)((byte*)source + (nint)76));
		return target;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JournalDefaultFlag(Journal* journal)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JournalEnabledFlag(Journal* journal)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JournalHasRequiredFields(Journal* journal)
	{
		return false;
	}

	// JournalLine (280 bytes) is known only by its size: the plainest layout that fits is taken, the
	// XeroObject base (vptr word @0, str @4), 10 strings at 28, ..., 244 and three plain 4-byte
	// words at 268, 272 and 276.

	/// <summary>
	/// Destroys a journal line in place: its strings from 244 down to 4. The memory is not freed.
	/// </summary>
	internal unsafe static void DestroyJournalLine(JournalLine* line)
	{
		DestroyRecord((byte*)line, 268);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JournalLineConstIteratorDiffers(std.ty* iterator, std.ty* _Right)
	{
		// Two iterators differ when the pointers they hold differ.
		return *(int*)iterator == *(int*)_Right == false;
	}

	/// <summary>
	/// Moves the iterator forward by one 280-byte journal line.
	/// </summary>
	internal unsafe static std.ua* JournalLineIteratorNext(std.ua* iterator)
	{
		*(int*)iterator += 280;
		return iterator;
	}

	internal unsafe static JournalLine* JournalLineIteratorValue(std.ua* iterator)
	{
		return (JournalLine*)(void*)(*(int*)iterator);
	}

	/// <summary>
	/// Appends a copy of _Val to the journal line list. The list keeps three pointers: start at
	/// offset 0, end of used elements at offset 4, and end of storage at offset 8.
	/// </summary>
	internal unsafe static void PushBackJournalLine(std.tz* vector, JournalLine* _Val)
	{
		uint last = (uint)(*(int*)((byte*)vector + (nint)4));
		JournalLine* source;
		// Pointer compare as unsigned: _Val is inside the list when start <= _Val < end.
		if ((uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val)
		{
			// When the value lives inside this list's own storage, its index is saved before
			// growing, because ReserveJournalLineVector may move the storage and leave _Val pointing at freed memory.
			nint index = ((nint)_Val - *(int*)vector) / 280;
			// Grow by one only when end equals end of storage, meaning no free slot is left.
			if ((int)last == *(int*)((byte*)vector + (nint)8))
			{
				ReserveJournalLineVector(vector, 1u);
			}
			// Rebuild the source pointer from the saved index against the possibly new start of
			// storage, e.g. index 3 maps to start + 840.
			source = (JournalLine*)(index * 280 + *(int*)vector);
		}
		else
		{
			// A value from outside the list is not moved by growth, so it can be copied from
			// directly.
			if ((int)last == *(int*)((byte*)vector + (nint)8))
			{
				ReserveJournalLineVector(vector, 1u);
			}
			source = _Val;
		}
		// Offset 4 holds the end of the used elements, so the new element is built there, one
		// element past the last used one.
		JournalLine* slot = (JournalLine*)(void*)(*(int*)((byte*)vector + (nint)4));
		JournalLine* place = slot;
		try
		{
			if (slot != null)
			{
				CopyConstructJournalLine(slot, source);
			}
		}
		catch
		{
			delete((void*)place, (void*)slot);
			throw;
		}
		*(int*)((byte*)vector + (nint)4) = *(int*)((byte*)vector + (nint)4) + 280;
	}

	internal unsafe static uint JournalLineVectorSize(std.tz* vector)
	{
		// Count of used lines: (end - start) / 280, e.g. a span of 840 bytes is 3 lines.
		return (uint)((*(int*)((byte*)vector + (nint)4) - *(int*)vector) / 280);
	}

	internal unsafe static std.ua* JournalLineVectorEnd(std.tz* vector, std.ua* result)
	{
		*(int*)result = *(int*)((byte*)vector + (nint)4);
		return result;
	}

	internal unsafe static std.ua* JournalLineVectorBegin(std.tz* vector, std.ua* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static void DestroyJournalLineVector(std.tz* vector)
	{
		TidyJournalLineVector(vector);
	}

	/// <summary>
	/// Sets all three pointers to 0, the state TidyJournalLineVector treats as having no storage.
	/// </summary>
	internal unsafe static std.tz* InitJournalLineVector(std.tz* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + (nint)4) = 0;
		*(int*)((byte*)vector + (nint)8) = 0;
		return vector;
	}

	internal unsafe static JournalLine* ForwardJournalLine(JournalLine* _Val)
	{
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JournalLineConstIteratorEquals(std.ty* iterator, std.ty* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}

	internal unsafe static std.ty* JournalLineConstIteratorNext(std.ty* iterator)
	{
		*(int*)iterator += 280;
		return iterator;
	}

	internal unsafe static JournalLine* JournalLineIteratorValueAlt(std.ua* iterator)
	{
		return (JournalLine*)(void*)(*(int*)iterator);
	}

	internal unsafe static std.ua* InitJournalLineIterator(std.ua* iterator, JournalLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static void DeallocateJournalLines(std.uc* allocator, JournalLine* _Ptr, uint _Count)
	{
		DeallocateElements(_Ptr, _Count, 280u);
	}

	internal unsafe static std.uc* SelectJournalLineAllocator(std.uc* allocator, std.uc* result, std._Nil _Nil_val)
	{
		return result;
	}

	internal unsafe static JournalLine** JournalLineVectorEndOfStorage(std.ue* data)
	{
		return (JournalLine**)((byte*)data + (nint)8);
	}

	internal unsafe static JournalLine** JournalLineVectorLast(std.ue* data)
	{
		return (JournalLine**)((byte*)data + (nint)4);
	}

	internal unsafe static JournalLine** JournalLineVectorLastConst(std.ue* data)
	{
		return (JournalLine**)((byte*)data + (nint)4);
	}

	internal unsafe static JournalLine** JournalLineVectorFirst(std.ue* data)
	{
		return (JournalLine**)data;
	}

	internal unsafe static JournalLine** JournalLineVectorFirstConst(std.ue* data)
	{
		return (JournalLine**)data;
	}

	internal unsafe static std.uf* JournalLinePairValues(std.ue* data)
	{
		return (std.uf*)data;
	}

	internal unsafe static std.uc* JournalLinePairAllocator(std.ue* data)
	{
		return (std.uc*)data;
	}

	internal unsafe static std.uc* JournalLinePairAllocatorConst(std.ue* data)
	{
		return (std.uc*)data;
	}

	internal unsafe static void DestroyJournalLinePair(std.ue* data)
	{
	}

	internal unsafe static void JournalLinePairAllocatorNoOp(std.ue* data, std.uc* _Al)
	{
	}

	/// <summary>
	/// Starts the list pointers at 0 so the list has no storage.
	/// </summary>
	internal unsafe static std.ue* InitJournalLinePair(std.ue* data, std.ug* _Al)
	{
		*(int*)data = 0;
		*(int*)((byte*)data + (nint)4) = 0;
		*(int*)((byte*)data + (nint)8) = 0;
		return data;
	}

	internal unsafe static std.ue* InitJournalLinePairAlt(std.ue* data, std.ug* _Al)
	{
		*(int*)data = 0;
		*(int*)((byte*)data + (nint)4) = 0;
		*(int*)((byte*)data + (nint)8) = 0;
		return data;
	}

	internal unsafe static void OrphanJournalLineRange(std.tz* vector, JournalLine* first, JournalLine* last)
	{
	}

	/// <summary>
	/// Frees the journal line list: each used line is destroyed, then the whole storage is
	/// released, and the three pointers are reset to 0.
	/// </summary>
	internal unsafe static void TidyJournalLineVector(std.tz* vector)
	{
		// A start of 0 means no storage was ever allocated, so there is nothing to destroy or
		// free.
		if ((uint)(*(int*)vector) != 0)
		{
			JournalLine* last = (JournalLine*)(void*)(*(int*)((byte*)vector + (nint)4));
			JournalLine* current = (JournalLine*)(void*)(*(int*)vector);
			if (current != last)
			{
				do
				{
					DestroyJournalLine(current);
					current = (JournalLine*)((byte*)current + 280);
				}
				while (current != last);
			}
			// The size passed to DeallocateElements is the full capacity in elements (end of storage minus start,
			// over 280), not the used count, so it matches what was allocated.
			DeallocateElements((void*)(*(int*)vector), (uint)((*(int*)((byte*)vector + (nint)8) - *(int*)vector) / 280), 280u);
			*(int*)vector = 0;
			*(int*)((byte*)vector + (nint)4) = 0;
			*(int*)((byte*)vector + (nint)8) = 0;
		}
	}

	/// <summary>
	/// Makes room for _Count more lines. When fewer slots are free, the capacity grows by the GrowJournalLineCapacity
	/// rule to at least size + _Count, the lines are copied into the new block and destroyed in the
	/// old one, and the old block is freed. Too many lines throw length_error; if a copy throws, the
	/// new block is freed and the list is left as it was.
	/// </summary>
	internal unsafe static void ReserveJournalLineVector(std.tz* vector, uint _Count)
	{
		if (JournalLineVectorUnusedCapacity(vector) >= _Count)
		{
			return;
		}
		if (JournalLineVectorMaxSize(vector) - JournalLineVectorSize(vector) < _Count)
		{
			throw new System.InvalidOperationException("vector<T> too long");
		}
		uint size = JournalLineVectorSize(vector);
		uint capacity = GrowJournalLineCapacity(vector, size + _Count);
		JournalLine* block = AllocateJournalLines((std.uc*)vector, capacity);
		try
		{
			JournalLineVectorUninitializedMove(vector, (JournalLine*)(void*)(*(int*)vector), (JournalLine*)(void*)(*(int*)((byte*)vector + (nint)4)), block);
		}
		catch
		{
			DeallocateJournalLines((std.uc*)vector, block, capacity);
			throw;
		}
		int first = *(int*)vector;
		if (first != 0)
		{
			DestroyJournalLineRange(vector, (JournalLine*)(void*)first, (JournalLine*)(void*)(*(int*)((byte*)vector + (nint)4)));
			DeallocateJournalLines((std.uc*)vector, (JournalLine*)(void*)first, (uint)((*(int*)((byte*)vector + (nint)8) - first) / 280));
		}
		*(int*)((byte*)vector + (nint)8) = (int)block + (int)capacity * 280;
		*(int*)((byte*)vector + (nint)4) = (int)block + (int)size * 280;
		*(int*)vector = (int)block;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JournalLineVectorContains(std.tz* vector, JournalLine* _Ptr)
	{
		// Returns true only when _Ptr lies in the used range, start <= _Ptr < end; a pointer at
		// end itself is outside.
		if ((uint)_Ptr >= (uint)(*(int*)((byte*)vector + (nint)4)) || (uint)(*(int*)vector) > (uint)_Ptr)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Destroys each line in [_First, _Last) without freeing storage; an empty range does nothing.
	/// </summary>
	internal unsafe static void DestroyJournalLineRange(std.tz* vector, JournalLine* _First, JournalLine* _Last)
	{
		JournalLine* current = _First;
		if (_First != _Last)
		{
			do
			{
				DestroyJournalLine(current);
				current = (JournalLine*)((byte*)current + 280);
			}
			while (current != _Last);
		}
	}

	/// <summary>
	/// Destroys every used line but keeps the storage; setting end back to start leaves capacity
	/// unchanged and the count at 0.
	/// </summary>
	internal unsafe static void ClearJournalLineVector(std.tz* vector)
	{
		JournalLine* last = (JournalLine*)(void*)(*(int*)((byte*)vector + (nint)4));
		JournalLine* current = (JournalLine*)(void*)(*(int*)vector);
		if (current != last)
		{
			do
			{
				DestroyJournalLine(current);
				current = (JournalLine*)((byte*)current + 280);
			}
			while (current != last);
		}
		*(int*)((byte*)vector + (nint)4) = *(int*)vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JournalLineVectorIsEmpty(std.tz* vector)
	{
		// The list is empty when start equals end; storage may still be allocated.
		return *(int*)vector == *(int*)((byte*)vector + (nint)4);
	}

	internal unsafe static std.ty* JournalLineVectorEnd(std.tz* vector, std.ty* result)
	{
		*(int*)result = *(int*)((byte*)vector + (nint)4);
		return result;
	}

	internal unsafe static std.ty* JournalLineVectorBegin(std.tz* vector, std.ty* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static uint JournalLineVectorCapacity(std.tz* vector)
	{
		// Capacity in elements: (end of storage - start) / 280.
		return (uint)((*(int*)((byte*)vector + (nint)8) - *(int*)vector) / 280);
	}

	internal unsafe static std.ug* InitJournalLineAllocator(std.ug* allocator)
	{
		return allocator;
	}

	internal unsafe static std.uf* JournalLineVectorValues(std.uh* pair)
	{
		return (std.uf*)pair;
	}

	internal unsafe static std.uc* JournalLineVectorAllocator(std.uh* pair)
	{
		return (std.uc*)pair;
	}

	internal unsafe static std.uc* JournalLineVectorAllocatorConst(std.uh* pair)
	{
		return (std.uc*)pair;
	}

	internal unsafe static void JournalLineConstIteratorCompat(std.ty* iterator, std.ty* other)
	{
	}

	internal unsafe static JournalLine* JournalLineConstIteratorValue(std.ty* iterator)
	{
		return (JournalLine*)(void*)(*(int*)iterator);
	}

	internal unsafe static std.ty* InitJournalLineConstIterator(std.ty* iterator, JournalLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static std.ug* CopyJournalLineAllocator(std.ug* allocator, std.ug* _Al)
	{
		return allocator;
	}

	/// <summary>
	/// Allocates room for _Count journal lines of 280 bytes each.
	/// </summary>
	internal unsafe static JournalLine* AllocateJournalLines(std.uc* allocator, uint _Count)
	{
		return (JournalLine*)AllocateElements(_Count, 280u, true);
	}

	internal unsafe static std.uc* WrapJournalLineAllocator(std.uc* allocator, std.ug* _Right)
	{
		return allocator;
	}

	internal unsafe static JournalLine** JournalLineVectorEndOfStorageConst(std.ue* data)
	{
		return (JournalLine**)((byte*)data + (nint)8);
	}

	internal unsafe static std.uf* JournalLinePairValuesConst(std.ue* data)
	{
		return (std.uf*)data;
	}

	/// <summary>
	/// Chooses the new capacity for a list that must hold _Count elements. The normal step is
	/// capacity plus half of it, e.g. 10 grows to 15.
	/// </summary>
	internal unsafe static uint GrowJournalLineCapacity(std.tz* vector, uint _Count)
	{
		uint capacity = (uint)((*(int*)((byte*)vector + (nint)8) - *(int*)vector) / 280);
		uint half = capacity >> 1;
		uint grown;
		// If adding half would pass the fixed maximum count, grown becomes 0, so _Count is
		// returned instead.
		if (15339168u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		uint newCapacity = grown;
		// The larger of the step and _Count wins, so asking for more than the step gets exactly
		// _Count.
		if (_Count > newCapacity)
		{
			return _Count;
		}
		return newCapacity;
	}

	internal unsafe static uint JournalLineVectorMaxSize(std.tz* vector)
	{
		return 15339168u;
	}

	internal unsafe static uint JournalLineVectorUnusedCapacity(std.tz* vector)
	{
		// Free slots left before the list must grow: (end of storage - end) / 280.
		return (uint)((*(int*)((byte*)vector + (nint)8) - *(int*)((byte*)vector + (nint)4)) / 280);
	}

	internal unsafe static void DeallocateJournalLinesRaw(std.ug* allocator, JournalLine* _Ptr, uint _Count)
	{
		DeallocateElements(_Ptr, _Count, 280u);
	}

	internal unsafe static std.uf* JournalLineVectorValuesConst(std.uh* pair)
	{
		return (std.uf*)pair;
	}

	internal unsafe static uint JournalLineAllocatorMaxSize(std.uc* allocator, std._Nil nil)
	{
		return 15339168u;
	}

	internal unsafe static JournalLine* AllocateJournalLinesRaw(std.ug* allocator, uint _Count)
	{
		return (JournalLine*)AllocateElements(_Count, 280u, true);
	}

	[SpecialName]
	internal unsafe static std.ug* InitJournalLineAllocator(std.ug* allocator, std.ug* other)
	{
		return allocator;
	}

	internal unsafe static uint JournalLineAllocatorMaxSizeStatic(std.ug* _Al)
	{
		return 15339168u;
	}

	internal unsafe static uint JournalLineAllocatorMaxSizeOf(std.ug* allocator)
	{
		return 15339168u;
	}

	internal unsafe static JournalLine* JournalLineMoveValue(JournalLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void ConstructJournalLine(std.uc* allocator, JournalLine* _Ptr, JournalLine* value)
	{
		JournalLine* place = _Ptr;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructJournalLine(_Ptr, value);
			}
		}
		catch
		{
			delete((void*)place, (void*)_Ptr);
			throw;
		}
	}

	internal unsafe static void ConstructJournalLineAlt(std.uc* allocator, JournalLine* _Ptr, JournalLine* value)
	{
		JournalLine* place = _Ptr;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructJournalLine(_Ptr, value);
			}
		}
		catch
		{
			delete((void*)place, (void*)_Ptr);
			throw;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JournalLineAllocatorsPropagateOnSwap(std.uc* _Left, std.uc* _Right)
	{
		return false;
	}

	/// <summary>
	/// Copies each line from [_First, _Last) into consecutive slots starting at _Dest and returns
	/// the slot after the last one written; an empty range returns _Dest unchanged.
	/// </summary>
	internal unsafe static JournalLine* CopyJournalLines(JournalLine* _First, JournalLine* _Last, JournalLine* _Dest)
	{
		JournalLine* destination = _Dest;
		JournalLine* current = _First;
		if (_First != _Last)
		{
			do
			{
				AssignJournalLine(destination, current);
				destination = (JournalLine*)((byte*)destination + 280);
				current = (JournalLine*)((byte*)current + 280);
			}
			while (current != _Last);
		}
		return destination;
	}

	internal unsafe static JournalLine* JournalLineVectorUninitializedCopy(std.tz* vector, JournalLine* _First, JournalLine* _Last, JournalLine* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag _Tag;
		std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
		_Tag = emptyTag;
		return UninitializedCopyJournalLines(_First, _Last, _Ptr, (std.uc*)vector, _Tag);
	}

	internal unsafe static JournalLine* ForwardJournalLineAlt(JournalLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void SwapJournalLineAllocators(std.uc* _Left, std.uc* _Right)
	{
	}

	internal unsafe static std.ug* ForwardJournalLineAllocator(std.ug* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Sets all three pointers of the pair to 0; the allocator argument is not stored.
	/// </summary>
	internal unsafe static std.uh* InitJournalLineVectorPair(std.uh* pair, std._One_then_variadic_args_t tag, std.ug* _Val1)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + (nint)4) = 0;
		*(int*)((byte*)pair + (nint)8) = 0;
		return pair;
	}

	internal unsafe static std.uh* InitJournalLineVectorPairAlt(std.uh* pair, std._One_then_variadic_args_t tag, std.ug* _Val1)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + (nint)4) = 0;
		*(int*)((byte*)pair + (nint)8) = 0;
		return pair;
	}

	/// <summary>
	/// Destroys each line in [_First, _Last); the allocator argument is not used.
	/// </summary>
	internal unsafe static void DestroyJournalLines(JournalLine* _First, JournalLine* _Last, std.uc* _Al)
	{
		JournalLine* current = _First;
		if (_First != _Last)
		{
			do
			{
				DestroyJournalLine(current);
				current = (JournalLine*)((byte*)current + 280);
			}
			while (current != _Last);
		}
	}

	internal unsafe static JournalLine* JournalLineVectorUninitializedMove(std.tz* vector, JournalLine* _First, JournalLine* _Last, JournalLine* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag _Tag;
		std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
		_Tag = emptyTag;
		return UninitializedMoveJournalLines(_First, _Last, _Ptr, (std.uc*)vector, 0, _Tag);
	}

	internal unsafe static std.uf* InitJournalLineVectorStorage(std.uf* data)
	{
		*(int*)data = 0;
		*(int*)((byte*)data + (nint)4) = 0;
		*(int*)((byte*)data + (nint)8) = 0;
		return data;
	}

	internal unsafe static JournalLine* JournalLineUnfancy(JournalLine* _Val, std.bl tag)
	{
		return _Val;
	}

	internal unsafe static JournalLine* JournalLineForwardArg(JournalLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructJournalLineWithAllocator(std.ug* _Al, JournalLine* _Ptr, JournalLine* value)
	{
		JournalLine* place = _Ptr;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructJournalLine(_Ptr, value);
			}
		}
		catch
		{
			delete((void*)place, (void*)_Ptr);
			throw;
		}
	}

	internal unsafe static JournalLine* JournalLineForwardArgConst(JournalLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructJournalLineWithAllocatorAlt(std.ug* _Al, JournalLine* _Ptr, JournalLine* value)
	{
		JournalLine* place = _Ptr;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructJournalLine(_Ptr, value);
			}
		}
		catch
		{
			delete((void*)place, (void*)_Ptr);
			throw;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JournalLineAllocatorsEqual(std.uc* _Left, std.uc* _Right)
	{
		return true;
	}

	/// <summary>
	/// Assigns the journal line source to the live line target: its strings with StringCopyAssign and the three
	/// words at 268 to 276. The word at 0 is left alone.
	/// </summary>
	internal unsafe static JournalLine* AssignJournalLine(JournalLine* target, JournalLine* source)
	{
		for (int offset = 4; offset <= 244; offset += 24)
		{
			StringCopyAssign((std.cu*)((byte*)target + offset), (std.cu*)((byte*)source + offset));
		}
		for (int offset = 268; offset <= 276; offset += 4)
		{
			*(int*)((byte*)target + offset) = *(int*)((byte*)source + offset);
		}
		return target;
	}

	/// <summary>
	/// Copy-constructs a journal line into raw storage at target: the word at 0, its strings made
	/// empty and assigned from source, and the three words at 268 to 276.
	/// </summary>
	internal unsafe static void CopyConstructJournalLine(JournalLine* target, JournalLine* source)
	{
		CopyConstructRecord((byte*)target, (byte*)source, 268);
		for (int offset = 268; offset <= 276; offset += 4)
		{
			*(int*)((byte*)target + offset) = *(int*)((byte*)source + offset);
		}
	}

	/// <summary>
	/// Copy-constructs the journal lines of [_First, _Last) into raw storage at _Dest with CopyConstructJournalLine, 280
	/// bytes apart, and returns the end of what it built. If a copy throws, the lines built so far
	/// are destroyed and the exception passes on.
	/// </summary>
	internal unsafe static JournalLine* UninitializedCopyJournalLines(JournalLine* _First, JournalLine* _Last, JournalLine* _Dest, std.uc* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		JournalLine* built = _Dest;
		try
		{
			for (; _First != _Last; _First = (JournalLine*)((byte*)_First + 280))
			{
				CopyConstructJournalLine(_Dest, _First);
				_Dest = (JournalLine*)((byte*)_Dest + 280);
			}
		}
		catch
		{
			for (; built != _Dest; built = (JournalLine*)((byte*)built + 280))
			{
				DestroyJournalLine(built);
			}
			throw;
		}
		return _Dest;
	}

	/// <summary>
	/// The move loop of the journal-line list: a journal line has no move constructor, so each line
	/// is copied as UninitializedCopyJournalLines does, with the same rollback.
	/// </summary>
	internal unsafe static JournalLine* UninitializedMoveJournalLines(JournalLine* _First, JournalLine* _Last, JournalLine* _Dest, std.uc* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		return UninitializedCopyJournalLines(_First, _Last, _Dest, _Al, tag);
	}
}
