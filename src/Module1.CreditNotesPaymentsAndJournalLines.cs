using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Connect_F2X_Pro;

internal partial class Module1
{
	// The container at CreditNote+924 (std.vector_string_Alt, 12 bytes) has no known element type: the plainest
	// reading is taken, a vector (first @0, last @4, end of storage @8) of 24-byte std::strings.

	/// <summary>
	/// Assigns the string list _Right to the live list target: the strings already there are
	/// assigned with StringCopyAssign and surplus ones destroyed, missing ones are built in raw storage after
	/// them, and a list whose capacity is too small is freed and rebuilt at the size of _Right. If a
	/// build throws, what it built is destroyed (and a rebuilt block freed) before the exception
	/// passes on.
	/// </summary>
	internal unsafe static std.vector_string_Alt* AssignStringVector(std.vector_string_Alt* target, std.vector_string_Alt* _Right)
	{
		if (target == _Right)
		{
			return target;
		}
		uint count = (uint)((*(int*)((byte*)_Right + (nint)4) - *(int*)_Right) / 24);
		uint size = (uint)((*(int*)((byte*)target + (nint)4) - *(int*)target) / 24);
		std.basic_string* source = (std.basic_string*)(void*)(*(int*)_Right);
		std.basic_string* sourceLast = (std.basic_string*)(void*)(*(int*)((byte*)_Right + (nint)4));
		bool rebuilt = count > (uint)((*(int*)((byte*)target + (nint)8) - *(int*)target) / 24);
		if (rebuilt)
		{
			// Not enough capacity: every string is destroyed and the old block freed first.
			for (std.basic_string* text = (std.basic_string*)(void*)(*(int*)target); text != (std.basic_string*)(void*)(*(int*)((byte*)target + (nint)4)); text = (std.basic_string*)((byte*)text + 24))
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
		std.basic_string* destination = (std.basic_string*)(void*)(*(int*)target);
		for (uint i = 0u; i < count && i < size; i++)
		{
			StringCopyAssign(destination, source);
			destination = (std.basic_string*)((byte*)destination + 24);
			source = (std.basic_string*)((byte*)source + 24);
		}
		// Strings past the new size are destroyed; none are left when the list grows.
		for (std.basic_string* text = destination; text != (std.basic_string*)(void*)(*(int*)((byte*)target + (nint)4)); text = (std.basic_string*)((byte*)text + 24))
		{
			StringTidy(text, true, 0u);
		}
		std.basic_string* built = destination;
		try
		{
			for (; source != sourceLast; source = (std.basic_string*)((byte*)source + 24))
			{
				*(int*)((byte*)destination + (nint)16) = 0;
				*(int*)((byte*)destination + (nint)20) = 0;
				StringTidy(destination, false, 0u);
				StringAssign(destination, source, 0u, uint.MaxValue);
				destination = (std.basic_string*)((byte*)destination + 24);
			}
		}
		catch
		{
			for (; built != destination; built = (std.basic_string*)((byte*)built + 24))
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
			std.basic_string* text = (std.basic_string*)((byte*)target + offset);
			*(int*)((byte*)text + (nint)16) = 0;
			*(int*)((byte*)text + (nint)20) = 0;
			StringTidy(text, false, 0u);
			StringAssign(text, (std.basic_string*)((byte*)source + offset), 0u, uint.MaxValue);
		}
		CopyConstructContact((Contact*)((byte*)target + (nint)76), (Contact*)((byte*)source + (nint)76));
		std.vector_string_Alt* list = (std.vector_string_Alt*)((byte*)target + (nint)924);
		*(int*)list = 0;
		*(int*)((byte*)list + (nint)4) = 0;
		*(int*)((byte*)list + (nint)8) = 0;
		AssignStringVector(list, (std.vector_string_Alt*)((byte*)source + (nint)924));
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
			StringTidy((std.basic_string*)((byte*)creditNote + offset), true, 0u);
		}
		int first = *(int*)((byte*)creditNote + (nint)924);
		if (first != 0)
		{
			for (std.basic_string* text = (std.basic_string*)(void*)first; text != (std.basic_string*)(void*)(*(int*)((byte*)creditNote + (nint)928)); text = (std.basic_string*)((byte*)text + 24))
			{
				StringTidy(text, true, 0u);
			}
			DeallocateElements((void*)first, (uint)((*(int*)((byte*)creditNote + (nint)932) - first) / 24), 24u);
		}
		for (int offset = 900; offset >= 852; offset -= 24)
		{
			StringTidy((std.basic_string*)((byte*)creditNote + offset), true, 0u);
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
		StringTidy((std.basic_string*)((byte*)prepayment + 1224), true, 0u);
		StringTidy((std.basic_string*)((byte*)prepayment + 1200), true, 0u);
		DestroyCreditNote((CreditNote*)prepayment);
	}

	/// <summary>
	/// Copies a credit note field by field into target. Each StringCopyAssign call copies one field at the given
	/// byte offset, and AssignContact copies the contact block at offset 76; offsets must stay in step with
	/// the CreditNote layout.
	/// </summary>
	internal unsafe static CreditNote* AssignCreditNote(CreditNote* target, CreditNote* source)
	{
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)4), (std.basic_string*)((byte*)source + (nint)4));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)28), (std.basic_string*)((byte*)source + (nint)28));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)52), (std.basic_string*)((byte*)source + (nint)52));
		AssignContact((Contact*)((byte*)target + (nint)76), (Contact*)((byte*)source + (nint)76));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)852), (std.basic_string*)((byte*)source + (nint)852));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)876), (std.basic_string*)((byte*)source + (nint)876));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)900), (std.basic_string*)((byte*)source + (nint)900));
		// Offset 924 is copied with AssignStringVector rather than StringCopyAssign, so this field has a different type from
		// its neighbours.
		AssignStringVector((std.vector_string_Alt*)((byte*)target + (nint)924), (std.vector_string_Alt*)((byte*)source + (nint)924));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)936), (std.basic_string*)((byte*)source + (nint)936));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)960), (std.basic_string*)((byte*)source + (nint)960));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)984), (std.basic_string*)((byte*)source + (nint)984));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)1008), (std.basic_string*)((byte*)source + (nint)1008));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)1032), (std.basic_string*)((byte*)source + (nint)1032));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)1056), (std.basic_string*)((byte*)source + (nint)1056));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)1080), (std.basic_string*)((byte*)source + (nint)1080));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)1104), (std.basic_string*)((byte*)source + (nint)1104));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)1128), (std.basic_string*)((byte*)source + (nint)1128));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)1152), (std.basic_string*)((byte*)source + (nint)1152));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)1176), (std.basic_string*)((byte*)source + (nint)1176));
		return target;
	}

	/// <summary>
	/// Copies a payment field by field into target; every field is copied with StringCopyAssign at offsets 24
	/// bytes apart.
	/// </summary>
	internal unsafe static Payment* AssignPayment(Payment* target, Payment* source)
	{
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)4), (std.basic_string*)((byte*)source + (nint)4));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)28), (std.basic_string*)((byte*)source + (nint)28));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)52), (std.basic_string*)((byte*)source + (nint)52));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)76), (std.basic_string*)((byte*)source + (nint)76));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)100), (std.basic_string*)((byte*)source + (nint)100));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)124), (std.basic_string*)((byte*)source + (nint)124));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)148), (std.basic_string*)((byte*)source + (nint)148));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)172), (std.basic_string*)((byte*)source + (nint)172));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)196), (std.basic_string*)((byte*)source + (nint)196));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)220), (std.basic_string*)((byte*)source + (nint)220));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)244), (std.basic_string*)((byte*)source + (nint)244));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)268), (std.basic_string*)((byte*)source + (nint)268));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)292), (std.basic_string*)((byte*)source + (nint)292));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)316), (std.basic_string*)((byte*)source + (nint)316));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)340), (std.basic_string*)((byte*)source + (nint)340));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)364), (std.basic_string*)((byte*)source + (nint)364));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)388), (std.basic_string*)((byte*)source + (nint)388));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)412), (std.basic_string*)((byte*)source + (nint)412));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)436), (std.basic_string*)((byte*)source + (nint)436));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)460), (std.basic_string*)((byte*)source + (nint)460));
		return target;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CreditNoteAllocatorsEqual(std.allocator_CreditNote* left, std.allocator_CreditNote* right)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PaymentAllocatorsEqual(std.allocator_Payment* left, std.allocator_Payment* right)
	{
		return true;
	}

	/// <summary>
	/// Builds a copy of value in the slot at _Ptr. If the copy throws, the placement delete (which frees
	/// nothing) is called for the slot and the exception is passed on.
	/// </summary>
	internal unsafe static void ConstructPrepaymentViaAllocator(std.allocator_Prepayment* allocator, Prepayment* _Ptr, Prepayment* value)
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

	internal unsafe static void ConstructPrepaymentViaAllocatorAlt(std.allocator_Prepayment* allocator, Prepayment* _Ptr, Prepayment* value)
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

	internal unsafe static void ConstructCreditNoteViaAllocator(std.allocator_CreditNote* allocator, CreditNote* _Ptr, CreditNote* value)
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

	internal unsafe static void ConstructCreditNoteViaAllocatorAlt(std.allocator_CreditNote* allocator, CreditNote* _Ptr, CreditNote* value)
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

	internal unsafe static CreditNote* UninitializedCopyCreditNoteRange(CreditNote* _First, CreditNote* _Last, CreditNote* _Dest, std._Wrap_alloc_CreditNote* _Al)
	{
		return UninitializedCopyCreditNotes(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static CreditNote** StoreCreditNotePointer(CreditNote** _Dest, CreditNote* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal unsafe static CreditNote* UninitializedCopyCreditNoteRangeAlt(CreditNote* _First, CreditNote* _Last, CreditNote* _Dest, std._Wrap_alloc_CreditNote* _Al)
	{
		return UninitializedCopyCreditNotesAlt(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static void ConstructPaymentViaAllocator(std.allocator_Payment* allocator, Payment* _Ptr, Payment* value)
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

	internal unsafe static void ConstructPaymentViaAllocatorAlt(std.allocator_Payment* allocator, Payment* _Ptr, Payment* value)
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

	internal unsafe static Payment* UninitializedCopyPaymentRange(Payment* _First, Payment* _Last, Payment* _Dest, std._Wrap_alloc_Payment* _Al)
	{
		return UninitializedCopyPayments(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static Payment** StorePaymentPointer(Payment** _Dest, Payment* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal unsafe static Payment* UninitializedCopyPaymentRangeAlt(Payment* _First, Payment* _Last, Payment* _Dest, std._Wrap_alloc_Payment* _Al)
	{
		return UninitializedCopyPaymentsAlt(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static void DestroyCreditNoteViaWrappedAllocator(std._Wrap_alloc_CreditNote* allocator, CreditNote* _Ptr)
	{
		DestroyCreditNote(_Ptr);
	}

	internal unsafe static void DestroyPaymentViaWrappedAllocator(std._Wrap_alloc_Payment* allocator, Payment* _Ptr)
	{
		DestroyPayment(_Ptr);
	}

	internal unsafe static Prepayment* PrepaymentSource(Prepayment* _Src)
	{
		return _Src;
	}

	internal unsafe static Prepayment* UninitializedMovePrepaymentRange(Prepayment* _First, Prepayment* _Last, Prepayment* _Dest, std._Wrap_alloc_Prepayment* _Al)
	{
		return UninitializedMovePrepayments(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static Prepayment** StorePrepaymentPointer(Prepayment** _Dest, Prepayment* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal unsafe static void DestroyPrepaymentViaWrappedAllocator(std._Wrap_alloc_Prepayment* allocator, Prepayment* _Ptr)
	{
		DestroyPrepayment(_Ptr);
	}

	internal unsafe static CreditNote* UninitializedMoveCreditNoteRange(CreditNote* _First, CreditNote* _Last, CreditNote* _Dest, std._Wrap_alloc_CreditNote* _Al)
	{
		return UninitializedMoveCreditNotes(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static Payment* UninitializedMovePaymentRange(Payment* _First, Payment* _Last, Payment* _Dest, std._Wrap_alloc_Payment* _Al)
	{
		return UninitializedMovePayments(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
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
			std.basic_string* text = (std.basic_string*)((byte*)target + offset);
			*(int*)((byte*)text + (nint)16) = 0;
			*(int*)((byte*)text + (nint)20) = 0;
			StringTidy(text, false, 0u);
			StringAssign(text, (std.basic_string*)((byte*)source + offset), 0u, uint.MaxValue);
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

	internal unsafe static CreditNote* CreditNoteIteratorValue(std._Vector_iterator_CreditNote* iterator)
	{
		// The iterator holds the element address as a 4-byte value, so this assumes 32-bit
		// pointers.
		return (CreditNote*)(void*)(*(int*)iterator);
	}

	internal unsafe static Payment* PaymentIteratorValue(std._Vector_iterator_Payment* iterator)
	{
		return (Payment*)(void*)(*(int*)iterator);
	}

	/// <summary>
	/// Copy-constructs the credit notes of [_First, _Last) into raw storage at _Dest with CopyConstructCreditNote, 1200
	/// bytes apart, and returns the end of what it built. If a copy throws, the credit notes built
	/// so far are destroyed and the exception passes on.
	/// </summary>
	internal unsafe static CreditNote* UninitializedCopyCreditNotes(CreditNote* _First, CreditNote* _Last, CreditNote* _Dest, std._Wrap_alloc_CreditNote* _Al, std._Nonscalar_ptr_iterator_tag tag)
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
	internal unsafe static CreditNote* UninitializedCopyCreditNotesAlt(CreditNote* _First, CreditNote* _Last, CreditNote* _Dest, std._Wrap_alloc_CreditNote* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		return UninitializedCopyCreditNotes(_First, _Last, _Dest, _Al, tag);
	}

	/// <summary>
	/// Copy-constructs the payments of [_First, _Last) into raw storage at _Dest with CopyConstructPayment, 484 bytes
	/// apart, and returns the end of what it built. If a copy throws, the payments built so far are
	/// destroyed and the exception passes on.
	/// </summary>
	internal unsafe static Payment* UninitializedCopyPayments(Payment* _First, Payment* _Last, Payment* _Dest, std._Wrap_alloc_Payment* _Al, std._Nonscalar_ptr_iterator_tag tag)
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
	internal unsafe static Payment* UninitializedCopyPaymentsAlt(Payment* _First, Payment* _Last, Payment* _Dest, std._Wrap_alloc_Payment* _Al, std._Nonscalar_ptr_iterator_tag tag)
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
		StringMoveConstruct((std.basic_string*)((byte*)target + 1200), (std.basic_string*)((byte*)source + 1200));
		StringMoveConstruct((std.basic_string*)((byte*)target + 1224), (std.basic_string*)((byte*)source + 1224));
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
			std.basic_string* text = (std.basic_string*)((byte*)target + offset);
			*(int*)((byte*)text + (nint)16) = 0;
			*(int*)((byte*)text + (nint)20) = 0;
			StringTidy(text, false, 0u);
			StringMoveFrom(text, (std.basic_string*)((byte*)source + offset));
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

	internal unsafe static void DestroyCreditNoteWithAllocator(std.allocator_CreditNote* _Al, CreditNote* _Ptr)
	{
		DestroyCreditNote(_Ptr);
	}

	internal unsafe static void DestroyPaymentWithAllocator(std.allocator_Payment* _Al, Payment* _Ptr)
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
	internal unsafe static Prepayment* UninitializedMovePrepayments(Prepayment* _First, Prepayment* _Last, Prepayment* _Dest, std._Wrap_alloc_Prepayment* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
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

	internal unsafe static void DestroyPrepaymentWithAllocator(std.allocator_Prepayment* _Al, Prepayment* _Ptr)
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
	internal unsafe static CreditNote* UninitializedMoveCreditNotes(CreditNote* _First, CreditNote* _Last, CreditNote* _Dest, std._Wrap_alloc_CreditNote* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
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
	internal unsafe static Payment* UninitializedMovePayments(Payment* _First, Payment* _Last, Payment* _Dest, std._Wrap_alloc_Payment* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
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

	internal unsafe static void DestroyCreditNoteViaAllocator(std.allocator_CreditNote* allocator, CreditNote* _Ptr)
	{
		DestroyCreditNote(_Ptr);
	}

	internal unsafe static void DestroyPaymentViaAllocator(std.allocator_Payment* allocator, Payment* _Ptr)
	{
		DestroyPayment(_Ptr);
	}

	internal unsafe static void ConstructPrepaymentMove(std._Wrap_alloc_Prepayment* allocator, Prepayment* _Ptr, Prepayment* value)
	{
		if (_Ptr != null)
		{
			MoveConstructPrepayment(_Ptr, value);
		}
	}

	internal unsafe static void DestroyPrepaymentViaAllocator(std.allocator_Prepayment* allocator, Prepayment* _Ptr)
	{
		DestroyPrepayment(_Ptr);
	}

	internal unsafe static void ConstructCreditNoteMove(std._Wrap_alloc_CreditNote* allocator, CreditNote* _Ptr, CreditNote* value)
	{
		if (_Ptr != null)
		{
			MoveConstructCreditNote(_Ptr, value);
		}
	}

	internal unsafe static void ConstructPaymentMove(std._Wrap_alloc_Payment* allocator, Payment* _Ptr, Payment* value)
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

	internal unsafe static void ConstructPrepaymentMoveWithAllocator(std.allocator_Prepayment* _Al, Prepayment* _Ptr, Prepayment* value)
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

	internal unsafe static void ConstructCreditNoteMoveWithAllocator(std.allocator_CreditNote* _Al, CreditNote* _Ptr, CreditNote* value)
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

	internal unsafe static void ConstructPaymentMoveWithAllocator(std.allocator_Payment* _Al, Payment* _Ptr, Payment* value)
	{
		if (_Ptr != null)
		{
			MoveConstructPayment(_Ptr, value);
		}
	}

	internal unsafe static void ConstructPrepaymentMoveViaAllocator(std.allocator_Prepayment* allocator, Prepayment* _Ptr, Prepayment* value)
	{
		if (_Ptr != null)
		{
			MoveConstructPrepayment(_Ptr, value);
		}
	}

	internal unsafe static void ConstructCreditNoteMoveViaAllocator(std.allocator_CreditNote* allocator, CreditNote* _Ptr, CreditNote* value)
	{
		if (_Ptr != null)
		{
			MoveConstructCreditNote(_Ptr, value);
		}
	}

	internal unsafe static void ConstructPaymentMoveViaAllocator(std.allocator_Payment* allocator, Payment* _Ptr, Payment* value)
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
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)4), (std.basic_string*)((byte*)source + (nint)4));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)28), (std.basic_string*)((byte*)source + (nint)28));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)52), (std.basic_string*)((byte*)source + (nint)52));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)76), (std.basic_string*)((byte*)source + (nint)76));
		return target;
	}

	/// <summary>
	/// Copies the four fields at offsets 4, 28, 52 and 76 with StringCopyAssign, the same layout as purchase
	/// details.
	/// </summary>
	internal unsafe static SalesDetails* AssignSalesDetails(SalesDetails* target, SalesDetails* source)
	{
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)4), (std.basic_string*)((byte*)source + (nint)4));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)28), (std.basic_string*)((byte*)source + (nint)28));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)52), (std.basic_string*)((byte*)source + (nint)52));
		StringCopyAssign((std.basic_string*)((byte*)target + (nint)76), (std.basic_string*)((byte*)source + (nint)76));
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
	// XeroObject base (vptr word @0, string @4), 10 strings at 28, ..., 244 and three plain 4-byte
	// words at 268, 272 and 276.

	/// <summary>
	/// Destroys a journal line in place: its strings from 244 down to 4. The memory is not freed.
	/// </summary>
	internal unsafe static void DestroyJournalLine(JournalLine* line)
	{
		DestroyRecord((byte*)line, 268);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JournalLineConstIteratorDiffers(std._Vector_const_iterator_JournalLine* iterator, std._Vector_const_iterator_JournalLine* _Right)
	{
		// Two iterators differ when the pointers they hold differ.
		return *(int*)iterator == *(int*)_Right == false;
	}

	/// <summary>
	/// Moves the iterator forward by one 280-byte journal line.
	/// </summary>
	internal unsafe static std._Vector_iterator_JournalLine* JournalLineIteratorNext(std._Vector_iterator_JournalLine* iterator)
	{
		*(int*)iterator += 280;
		return iterator;
	}

	internal unsafe static JournalLine* JournalLineIteratorValue(std._Vector_iterator_JournalLine* iterator)
	{
		return (JournalLine*)(void*)(*(int*)iterator);
	}

	/// <summary>
	/// Appends a copy of _Val to the journal line list. The list keeps three pointers: start at
	/// offset 0, end of used elements at offset 4, and end of storage at offset 8.
	/// </summary>
	internal unsafe static void PushBackJournalLine(std.vector_JournalLine* vector, JournalLine* _Val)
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

	internal unsafe static uint JournalLineVectorSize(std.vector_JournalLine* vector)
	{
		// Count of used lines: (end - start) / 280, e.g. a span of 840 bytes is 3 lines.
		return (uint)((*(int*)((byte*)vector + (nint)4) - *(int*)vector) / 280);
	}

	internal unsafe static std._Vector_iterator_JournalLine* JournalLineVectorEnd(std.vector_JournalLine* vector, std._Vector_iterator_JournalLine* result)
	{
		*(int*)result = *(int*)((byte*)vector + (nint)4);
		return result;
	}

	internal unsafe static std._Vector_iterator_JournalLine* JournalLineVectorBegin(std.vector_JournalLine* vector, std._Vector_iterator_JournalLine* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static void DestroyJournalLineVector(std.vector_JournalLine* vector)
	{
		TidyJournalLineVector(vector);
	}

	/// <summary>
	/// Sets all three pointers to 0, the state TidyJournalLineVector treats as having no storage.
	/// </summary>
	internal unsafe static std.vector_JournalLine* InitJournalLineVector(std.vector_JournalLine* vector)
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
	internal unsafe static bool JournalLineConstIteratorEquals(std._Vector_const_iterator_JournalLine* iterator, std._Vector_const_iterator_JournalLine* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}

	internal unsafe static std._Vector_const_iterator_JournalLine* JournalLineConstIteratorNext(std._Vector_const_iterator_JournalLine* iterator)
	{
		*(int*)iterator += 280;
		return iterator;
	}

	internal unsafe static JournalLine* JournalLineIteratorValueAlt(std._Vector_iterator_JournalLine* iterator)
	{
		return (JournalLine*)(void*)(*(int*)iterator);
	}

	internal unsafe static std._Vector_iterator_JournalLine* InitJournalLineIterator(std._Vector_iterator_JournalLine* iterator, JournalLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static void DeallocateJournalLines(std._Wrap_alloc_JournalLine* allocator, JournalLine* _Ptr, uint _Count)
	{
		DeallocateElements(_Ptr, _Count, 280u);
	}

	internal unsafe static std._Wrap_alloc_JournalLine* SelectJournalLineAllocator(std._Wrap_alloc_JournalLine* allocator, std._Wrap_alloc_JournalLine* result, std._Nil _Nil_val)
	{
		return result;
	}

	internal unsafe static JournalLine** JournalLineVectorEndOfStorage(std._Vector_alloc_JournalLine* storage)
	{
		return (JournalLine**)((byte*)storage + (nint)8);
	}

	internal unsafe static JournalLine** JournalLineVectorLast(std._Vector_alloc_JournalLine* storage)
	{
		return (JournalLine**)((byte*)storage + (nint)4);
	}

	internal unsafe static JournalLine** JournalLineVectorLastConst(std._Vector_alloc_JournalLine* storage)
	{
		return (JournalLine**)((byte*)storage + (nint)4);
	}

	internal unsafe static JournalLine** JournalLineVectorFirst(std._Vector_alloc_JournalLine* storage)
	{
		return (JournalLine**)storage;
	}

	internal unsafe static JournalLine** JournalLineVectorFirstConst(std._Vector_alloc_JournalLine* storage)
	{
		return (JournalLine**)storage;
	}

	internal unsafe static std._Vector_val_JournalLine* JournalLinePairValues(std._Vector_alloc_JournalLine* storage)
	{
		return (std._Vector_val_JournalLine*)storage;
	}

	internal unsafe static std._Wrap_alloc_JournalLine* JournalLinePairAllocator(std._Vector_alloc_JournalLine* storage)
	{
		return (std._Wrap_alloc_JournalLine*)storage;
	}

	internal unsafe static std._Wrap_alloc_JournalLine* JournalLinePairAllocatorConst(std._Vector_alloc_JournalLine* storage)
	{
		return (std._Wrap_alloc_JournalLine*)storage;
	}

	internal unsafe static void DestroyJournalLinePair(std._Vector_alloc_JournalLine* storage)
	{
	}

	internal unsafe static void JournalLinePairAllocatorNoOp(std._Vector_alloc_JournalLine* storage, std._Wrap_alloc_JournalLine* _Al)
	{
	}

	/// <summary>
	/// Starts the list pointers at 0 so the list has no storage.
	/// </summary>
	internal unsafe static std._Vector_alloc_JournalLine* InitJournalLinePair(std._Vector_alloc_JournalLine* storage, std.allocator_JournalLine* _Al)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + (nint)4) = 0;
		*(int*)((byte*)storage + (nint)8) = 0;
		return storage;
	}

	internal unsafe static std._Vector_alloc_JournalLine* InitJournalLinePairAlt(std._Vector_alloc_JournalLine* storage, std.allocator_JournalLine* _Al)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + (nint)4) = 0;
		*(int*)((byte*)storage + (nint)8) = 0;
		return storage;
	}

	internal unsafe static void OrphanJournalLineRange(std.vector_JournalLine* vector, JournalLine* first, JournalLine* last)
	{
	}

	/// <summary>
	/// Frees the journal line list: each used line is destroyed, then the whole storage is
	/// released, and the three pointers are reset to 0.
	/// </summary>
	internal unsafe static void TidyJournalLineVector(std.vector_JournalLine* vector)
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
	internal unsafe static void ReserveJournalLineVector(std.vector_JournalLine* vector, uint _Count)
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
		JournalLine* block = AllocateJournalLines((std._Wrap_alloc_JournalLine*)vector, capacity);
		try
		{
			JournalLineVectorUninitializedMove(vector, (JournalLine*)(void*)(*(int*)vector), (JournalLine*)(void*)(*(int*)((byte*)vector + (nint)4)), block);
		}
		catch
		{
			DeallocateJournalLines((std._Wrap_alloc_JournalLine*)vector, block, capacity);
			throw;
		}
		int first = *(int*)vector;
		if (first != 0)
		{
			DestroyJournalLineRange(vector, (JournalLine*)(void*)first, (JournalLine*)(void*)(*(int*)((byte*)vector + (nint)4)));
			DeallocateJournalLines((std._Wrap_alloc_JournalLine*)vector, (JournalLine*)(void*)first, (uint)((*(int*)((byte*)vector + (nint)8) - first) / 280));
		}
		*(int*)((byte*)vector + (nint)8) = (int)block + (int)capacity * 280;
		*(int*)((byte*)vector + (nint)4) = (int)block + (int)size * 280;
		*(int*)vector = (int)block;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JournalLineVectorContains(std.vector_JournalLine* vector, JournalLine* _Ptr)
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
	internal unsafe static void DestroyJournalLineRange(std.vector_JournalLine* vector, JournalLine* _First, JournalLine* _Last)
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
	internal unsafe static void ClearJournalLineVector(std.vector_JournalLine* vector)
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
	internal unsafe static bool JournalLineVectorIsEmpty(std.vector_JournalLine* vector)
	{
		// The list is empty when start equals end; storage may still be allocated.
		return *(int*)vector == *(int*)((byte*)vector + (nint)4);
	}

	internal unsafe static std._Vector_const_iterator_JournalLine* JournalLineVectorEnd(std.vector_JournalLine* vector, std._Vector_const_iterator_JournalLine* result)
	{
		*(int*)result = *(int*)((byte*)vector + (nint)4);
		return result;
	}

	internal unsafe static std._Vector_const_iterator_JournalLine* JournalLineVectorBegin(std.vector_JournalLine* vector, std._Vector_const_iterator_JournalLine* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static uint JournalLineVectorCapacity(std.vector_JournalLine* vector)
	{
		// Capacity in elements: (end of storage - start) / 280.
		return (uint)((*(int*)((byte*)vector + (nint)8) - *(int*)vector) / 280);
	}

	internal unsafe static std.allocator_JournalLine* InitJournalLineAllocator(std.allocator_JournalLine* allocator)
	{
		return allocator;
	}

	internal unsafe static std._Vector_val_JournalLine* JournalLineVectorValues(std._Compressed_pair_JournalLine* pair)
	{
		return (std._Vector_val_JournalLine*)pair;
	}

	internal unsafe static std._Wrap_alloc_JournalLine* JournalLineVectorAllocator(std._Compressed_pair_JournalLine* pair)
	{
		return (std._Wrap_alloc_JournalLine*)pair;
	}

	internal unsafe static std._Wrap_alloc_JournalLine* JournalLineVectorAllocatorConst(std._Compressed_pair_JournalLine* pair)
	{
		return (std._Wrap_alloc_JournalLine*)pair;
	}

	internal unsafe static void JournalLineConstIteratorCompat(std._Vector_const_iterator_JournalLine* iterator, std._Vector_const_iterator_JournalLine* other)
	{
	}

	internal unsafe static JournalLine* JournalLineConstIteratorValue(std._Vector_const_iterator_JournalLine* iterator)
	{
		return (JournalLine*)(void*)(*(int*)iterator);
	}

	internal unsafe static std._Vector_const_iterator_JournalLine* InitJournalLineConstIterator(std._Vector_const_iterator_JournalLine* iterator, JournalLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static std.allocator_JournalLine* CopyJournalLineAllocator(std.allocator_JournalLine* allocator, std.allocator_JournalLine* _Al)
	{
		return allocator;
	}

	/// <summary>
	/// Allocates room for _Count journal lines of 280 bytes each.
	/// </summary>
	internal unsafe static JournalLine* AllocateJournalLines(std._Wrap_alloc_JournalLine* allocator, uint _Count)
	{
		return (JournalLine*)AllocateElements(_Count, 280u, true);
	}

	internal unsafe static std._Wrap_alloc_JournalLine* WrapJournalLineAllocator(std._Wrap_alloc_JournalLine* allocator, std.allocator_JournalLine* _Right)
	{
		return allocator;
	}

	internal unsafe static JournalLine** JournalLineVectorEndOfStorageConst(std._Vector_alloc_JournalLine* storage)
	{
		return (JournalLine**)((byte*)storage + (nint)8);
	}

	internal unsafe static std._Vector_val_JournalLine* JournalLinePairValuesConst(std._Vector_alloc_JournalLine* storage)
	{
		return (std._Vector_val_JournalLine*)storage;
	}

	/// <summary>
	/// Chooses the new capacity for a list that must hold _Count elements. The normal step is
	/// capacity plus half of it, e.g. 10 grows to 15.
	/// </summary>
	internal unsafe static uint GrowJournalLineCapacity(std.vector_JournalLine* vector, uint _Count)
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

	internal unsafe static uint JournalLineVectorMaxSize(std.vector_JournalLine* vector)
	{
		return 15339168u;
	}

	internal unsafe static uint JournalLineVectorUnusedCapacity(std.vector_JournalLine* vector)
	{
		// Free slots left before the list must grow: (end of storage - end) / 280.
		return (uint)((*(int*)((byte*)vector + (nint)8) - *(int*)((byte*)vector + (nint)4)) / 280);
	}

	internal unsafe static void DeallocateJournalLinesRaw(std.allocator_JournalLine* allocator, JournalLine* _Ptr, uint _Count)
	{
		DeallocateElements(_Ptr, _Count, 280u);
	}

	internal unsafe static std._Vector_val_JournalLine* JournalLineVectorValuesConst(std._Compressed_pair_JournalLine* pair)
	{
		return (std._Vector_val_JournalLine*)pair;
	}

	internal unsafe static uint JournalLineAllocatorMaxSize(std._Wrap_alloc_JournalLine* allocator, std._Nil nil)
	{
		return 15339168u;
	}

	internal unsafe static JournalLine* AllocateJournalLinesRaw(std.allocator_JournalLine* allocator, uint _Count)
	{
		return (JournalLine*)AllocateElements(_Count, 280u, true);
	}

	[SpecialName]
	internal unsafe static std.allocator_JournalLine* InitJournalLineAllocator(std.allocator_JournalLine* allocator, std.allocator_JournalLine* other)
	{
		return allocator;
	}

	internal unsafe static uint JournalLineAllocatorMaxSizeStatic(std.allocator_JournalLine* _Al)
	{
		return 15339168u;
	}

	internal unsafe static uint JournalLineAllocatorMaxSizeOf(std.allocator_JournalLine* allocator)
	{
		return 15339168u;
	}

	internal unsafe static JournalLine* JournalLineMoveValue(JournalLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void ConstructJournalLine(std._Wrap_alloc_JournalLine* allocator, JournalLine* _Ptr, JournalLine* value)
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

	internal unsafe static void ConstructJournalLineAlt(std._Wrap_alloc_JournalLine* allocator, JournalLine* _Ptr, JournalLine* value)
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
	internal unsafe static bool JournalLineAllocatorsPropagateOnSwap(std._Wrap_alloc_JournalLine* _Left, std._Wrap_alloc_JournalLine* _Right)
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

	internal unsafe static JournalLine* JournalLineVectorUninitializedCopy(std.vector_JournalLine* vector, JournalLine* _First, JournalLine* _Last, JournalLine* _Ptr)
	{
		return UninitializedCopyJournalLines(_First, _Last, _Ptr, (std._Wrap_alloc_JournalLine*)vector, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static JournalLine* ForwardJournalLineAlt(JournalLine* _Val)
	{
		return _Val;
	}

	internal unsafe static void SwapJournalLineAllocators(std._Wrap_alloc_JournalLine* _Left, std._Wrap_alloc_JournalLine* _Right)
	{
	}

	internal unsafe static std.allocator_JournalLine* ForwardJournalLineAllocator(std.allocator_JournalLine* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Sets all three pointers of the pair to 0; the allocator argument is not stored.
	/// </summary>
	internal unsafe static std._Compressed_pair_JournalLine* InitJournalLineVectorPair(std._Compressed_pair_JournalLine* pair, std._One_then_variadic_args_t tag, std.allocator_JournalLine* _Val1)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + (nint)4) = 0;
		*(int*)((byte*)pair + (nint)8) = 0;
		return pair;
	}

	internal unsafe static std._Compressed_pair_JournalLine* InitJournalLineVectorPairAlt(std._Compressed_pair_JournalLine* pair, std._One_then_variadic_args_t tag, std.allocator_JournalLine* _Val1)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + (nint)4) = 0;
		*(int*)((byte*)pair + (nint)8) = 0;
		return pair;
	}

	/// <summary>
	/// Destroys each line in [_First, _Last); the allocator argument is not used.
	/// </summary>
	internal unsafe static void DestroyJournalLines(JournalLine* _First, JournalLine* _Last, std._Wrap_alloc_JournalLine* _Al)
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

	internal unsafe static JournalLine* JournalLineVectorUninitializedMove(std.vector_JournalLine* vector, JournalLine* _First, JournalLine* _Last, JournalLine* _Ptr)
	{
		return UninitializedMoveJournalLines(_First, _Last, _Ptr, (std._Wrap_alloc_JournalLine*)vector, 0, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static std._Vector_val_JournalLine* InitJournalLineVectorStorage(std._Vector_val_JournalLine* values)
	{
		*(int*)values = 0;
		*(int*)((byte*)values + (nint)4) = 0;
		*(int*)((byte*)values + (nint)8) = 0;
		return values;
	}

	internal unsafe static JournalLine* JournalLineUnfancy(JournalLine* _Val, std.false_type tag)
	{
		return _Val;
	}

	internal unsafe static JournalLine* JournalLineForwardArg(JournalLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructJournalLineWithAllocator(std.allocator_JournalLine* _Al, JournalLine* _Ptr, JournalLine* value)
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

	internal unsafe static void ConstructJournalLineWithAllocatorAlt(std.allocator_JournalLine* _Al, JournalLine* _Ptr, JournalLine* value)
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
	internal unsafe static bool JournalLineAllocatorsEqual(std._Wrap_alloc_JournalLine* _Left, std._Wrap_alloc_JournalLine* _Right)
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
			StringCopyAssign((std.basic_string*)((byte*)target + offset), (std.basic_string*)((byte*)source + offset));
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
	internal unsafe static JournalLine* UninitializedCopyJournalLines(JournalLine* _First, JournalLine* _Last, JournalLine* _Dest, std._Wrap_alloc_JournalLine* _Al, std._Nonscalar_ptr_iterator_tag tag)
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
	internal unsafe static JournalLine* UninitializedMoveJournalLines(JournalLine* _First, JournalLine* _Last, JournalLine* _Dest, std._Wrap_alloc_JournalLine* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		return UninitializedCopyJournalLines(_First, _Last, _Dest, _Al, tag);
	}
}
