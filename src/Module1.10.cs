using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool luc(SuperannuationLine* line)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lud(SuperannuationLine* line)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lue(SuperannuationLine* line)
	{
		int result;
		// True only when all nine int fields from offset 44 to 236, spaced 24 bytes apart, are
		// zero. Any nonzero field makes it false.
		if (*(int*)((nint)line + 44) == 0 && *(int*)((nint)line + 68) == 0 && *(int*)((nint)line + 92) == 0 && *(int*)((nint)line + 116) == 0 && *(int*)((nint)line + 140) == 0 && *(int*)((nint)line + 164) == 0 && *(int*)((nint)line + 188) == 0 && *(int*)((nint)line + 212) == 0 && *(int*)((nint)line + 236) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lup(SuperFund* fund)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool luq(SuperFund* fund)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lvc(SuperFundProduct* product)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lvd(SuperFundProduct* product)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lve(SuperFundProduct* product)
	{
		int result;
		// True only when the int fields at offsets 44, 68 and 116 are all zero.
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
	internal unsafe static void lvo(TaxComponent* target, TaxComponent* source)
	{
		recordCopy((byte*)target, (byte*)source, 100);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lvp(TaxComponent* component)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lvq(TaxComponent* component)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lvr(TaxComponent* component)
	{
		int result;
		// True only when the int fields at offsets 44, 68 and 92 are all zero.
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

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lwh(TaxLine* line)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lwi(TaxLine* line)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lwj(TaxLine* line)
	{
		int result;
		// True only when the int fields at offsets 44, 68, 92 and 116 are all zero.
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

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lwu(TaxRate* rate)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lwv(TaxRate* rate)
	{
		return true;
	}

	/// <summary>
	/// Destroys the strings at 76, 52, 28 and 4; the 100 bytes themselves are not freed.
	/// </summary>
	internal unsafe static void lxb(TaxComponent* component)
	{
		fgv((std.cu*)((nint)component + 76), true, 0u);
		fgv((std.cu*)((nint)component + 52), true, 0u);
		fgv((std.cu*)((nint)component + 28), true, 0u);
		fgv((std.cu*)((nint)component + 4), true, 0u);
	}

	/// <summary>
	/// Iterators are compared only by the address they hold.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lyh(std.afa* iterator, std.afa* _Right)
	{
		return (*(int*)iterator != *(int*)_Right) ? true : false;
	}

	/// <summary>
	/// Steps by one 100-byte TaxComponent, because the iterator holds a raw element address.
	/// </summary>
	internal unsafe static std.afc* lyi(std.afc* iterator)
	{
		*(int*)iterator += 100;
		return iterator;
	}

	internal unsafe static TaxComponent* lyj(std.afc* iterator)
	{
		return *(TaxComponent**)iterator;
	}

	internal unsafe static void lyk(std.afb* vector, TaxComponent* _Val)
	{
		uint last = *(uint*)((nint)vector + 4);
		// True when _Val lies outside the live range [first, last). Only then can _Val be read
		// directly after a growth step.
		if ((uint)_Val >= last || *(uint*)vector > (uint)_Val)
		{
			if (last == *(uint*)((nint)vector + 8))
			{
				lzk(vector, 1u);
			}
			// Whether or not it grew, the list now has room at last for one more 100-byte element.
			// The copy is built there, and last then moves forward by one element.
			TaxComponent* slot = *(TaxComponent**)((nint)vector + 4);
			TaxComponent* block = slot;
			bool constructed = false;
			// constructed is set on both paths inside try, so the delete in finally runs only when
			// lvo throws. A null slot constructs nothing and is not freed.
			try
			{
				if (slot == null)
				{
					constructed = true;
				}
				else
				{
					lvo(slot, _Val);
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
			// an index before growing. lzk may move the storage and leave _Val pointing at freed
			// memory. Example: _Val at first + 300 gives index 3, and the copy is then read from
			// the new first + 300.
			nint index = ((nint)_Val - *(int*)vector) / 100;
			if (last == *(uint*)((nint)vector + 8))
			{
				lzk(vector, 1u);
			}
			// Rebuilt from the saved index after any growth, so the copy reads from the current
			// storage and not the old block.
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
					lvo(slot, source);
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
	/// Number of stored elements. A 500-byte span between first and last gives 5.
	/// </summary>
	internal unsafe static uint lym(std.afb* vector)
	{
		return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 100);
	}

	/// <summary>
	/// Returns the last position, one past the final stored element.
	/// </summary>
	internal unsafe static std.afc* lyn(std.afb* vector, std.afc* result)
	{
		*(int*)result = *(int*)((nint)vector + 4);
		return result;
	}

	internal unsafe static std.afc* lyo(std.afb* vector, std.afc* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static void lyq(std.afb* vector)
	{
		lzj(vector);
	}

	/// <summary>
	/// All three words at zero is the empty state that lzj checks before freeing anything.
	/// </summary>
	internal unsafe static std.afb* lyr(std.afb* vector)
	{
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
		return vector;
	}

	internal unsafe static TaxComponent* lys(TaxComponent* _Val)
	{
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lyt(std.afa* iterator, std.afa* _Right)
	{
		return (*(int*)iterator != *(int*)_Right) ? false : true;
	}

	internal unsafe static std.afa* lyu(std.afa* iterator)
	{
		*(int*)iterator = *(int*)iterator + 100;
		return iterator;
	}

	internal unsafe static TaxComponent* lyv(std.afc* iterator)
	{
		return *(TaxComponent**)iterator;
	}

	internal unsafe static std.afc* lyw(std.afc* iterator, TaxComponent* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static void lyx(std.afe* allocator, TaxComponent* _Ptr, uint _Count)
	{
		fdg(_Ptr, _Count, 100u);
	}

	internal unsafe static std.afe* lyy(std.afe* allocator, std.afe* other, std._Nil nil)
	{
		return other;
	}

	internal unsafe static TaxComponent** lyz(std.afg* values)
	{
		return (TaxComponent**)((nint)values + 8);
	}

	internal unsafe static TaxComponent** lza(std.afg* values)
	{
		return (TaxComponent**)((nint)values + 4);
	}

	internal unsafe static TaxComponent** rxl(std.afg* values)
	{
		return (TaxComponent**)((nint)values + 4);
	}

	internal unsafe static TaxComponent** lzb(std.afg* values)
	{
		return (TaxComponent**)values;
	}

	internal unsafe static TaxComponent** rxm(std.afg* values)
	{
		return (TaxComponent**)values;
	}

	internal unsafe static std.afh* lzc(std.afg* values)
	{
		return (std.afh*)values;
	}

	internal unsafe static std.afe* lzd(std.afg* values)
	{
		return (std.afe*)values;
	}

	internal unsafe static std.afe* rxo(std.afg* values)
	{
		return (std.afe*)values;
	}

	internal unsafe static void lze(std.afg* values)
	{
	}

	internal unsafe static void lzf(std.afg* values, std.afe* _Al)
	{
	}

	internal unsafe static std.afg* lzg(std.afg* values, std.afi* _Al)
	{
		*(int*)values = 0;
		*(int*)((nint)values + 4) = 0;
		*(int*)((nint)values + 8) = 0;
		return values;
	}

	internal unsafe static std.afg* rxp(std.afg* values, std.afi* _Al)
	{
		*(int*)values = 0;
		*(int*)((nint)values + 4) = 0;
		*(int*)((nint)values + 8) = 0;
		return values;
	}

	internal unsafe static void lzh(std.afb* vector, TaxComponent* first, TaxComponent* last)
	{
	}

	/// <summary>
	/// Destroys every element with lxb, then frees the whole block sized by capacity (end - first),
	/// not by count. All three words are then zeroed, so a second call finds first == 0 and does
	/// nothing.
	/// </summary>
	internal unsafe static void lzj(std.afb* vector)
	{
		uint first = *(uint*)vector;
		if (first != 0)
		{
			TaxComponent* last = *(TaxComponent**)((nint)vector + 4);
			TaxComponent* current = (TaxComponent*)first;
			if ((nuint)current != (nuint)last)
			{
				do
				{
					lxb(current);
					current = (TaxComponent*)((nint)current + 100);
				}
				while ((nuint)current != (nuint)last);
				first = *(uint*)vector;
			}
			// The block is freed in elements of capacity. A 1000-byte span from first to end is
			// freed as 10 elements of 100 bytes.
			fdg((void*)first, (uint)((*(int*)((nint)vector + 8) - (int)first) / 100), 100u);
			*(int*)vector = 0;
			*(int*)((nint)vector + 4) = 0;
			*(int*)((nint)vector + 8) = 0;
		}
	}

	/// <summary>
	/// _Reserve: when fewer than _Count slots are free, the elements move with max into a block
	/// of mac(size + _Count) elements, and the old block is destroyed and freed.
	/// </summary>
	internal unsafe static void lzk(std.afb* vector, uint _Count)
	{
		if (mae(vector) < _Count)
		{
			if (mad(vector) - lym(vector) < _Count)
			{
				throw new InvalidOperationException("vector<T> too long");
			}
			uint size = lym(vector);
			uint capacity = mac(vector, size + _Count);
			TaxComponent* block = lzy((std.afe*)(void*)vector, capacity);
			try
			{
				max(vector, *(TaxComponent**)vector, *(TaxComponent**)((nint)vector + 4), block);
			}
			catch
			{
				lyx((std.afe*)(void*)vector, block, capacity);
				throw;
			}
			if (*(int*)vector != 0)
			{
				lzm(vector, *(TaxComponent**)vector, *(TaxComponent**)((nint)vector + 4));
				lyx((std.afe*)(void*)vector, *(TaxComponent**)vector, lzq(vector));
			}
			*(int*)((nint)vector + 8) = (int)block + (int)(capacity * 100);
			*(int*)((nint)vector + 4) = (int)block + (int)(size * 100);
			*(int*)vector = (int)block;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lzl(std.afb* vector, TaxComponent* _Ptr)
	{
		int result;
		// True only when _Ptr points into [first, last). The last position itself and any spare
		// capacity count as outside.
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
	/// Destroys each element in [_First, _Last) without releasing memory or moving last.
	/// </summary>
	internal unsafe static void lzm(std.afb* vector, TaxComponent* _First, TaxComponent* _Last)
	{
		TaxComponent* current = _First;
		if ((nuint)_First != (nuint)_Last)
		{
			do
			{
				lxb(current);
				current = (TaxComponent*)((nint)current + 100);
			}
			while ((nuint)current != (nuint)_Last);
		}
	}

	/// <summary>
	/// Clears without freeing: elements are destroyed and last is set back to first. The capacity
	/// (end - first) is kept for reuse.
	/// </summary>
	internal unsafe static void lzo(std.afb* vector)
	{
		TaxComponent* last = *(TaxComponent**)((nint)vector + 4);
		TaxComponent* current;
		for (current = *(TaxComponent**)vector; current != last; current = (TaxComponent*)((nint)current + 100))
		{
			lxb(current);
		}
		*(int*)((nint)vector + 4) = *(int*)vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lzp(std.afb* vector)
	{
		// A list is empty when first == last. One that was never allocated has both at zero and
		// also counts as empty.
		return (*(int*)vector != *(int*)((nint)vector + 4)) ? false : true;
	}

	internal unsafe static std.afa* lyn(std.afb* vector, std.afa* result)
	{
		*(int*)result = *(int*)((nint)vector + 4);
		return result;
	}

	internal unsafe static std.afa* lyo(std.afb* vector, std.afa* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	/// <summary>
	/// Capacity in elements, measured up to end rather than last.
	/// </summary>
	internal unsafe static uint lzq(std.afb* vector)
	{
		return (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 100);
	}

	internal unsafe static std.afi* lzr(std.afi* allocator)
	{
		return allocator;
	}

	internal unsafe static std.afh* lzs(std.afj* pair)
	{
		return (std.afh*)pair;
	}

	internal unsafe static std.afe* lzt(std.afj* pair)
	{
		return (std.afe*)pair;
	}

	internal unsafe static std.afe* rxr(std.afj* pair)
	{
		return (std.afe*)pair;
	}

	internal unsafe static void lzu(std.afa* iterator, std.afa* other)
	{
	}

	internal unsafe static TaxComponent* lzv(std.afa* iterator)
	{
		return *(TaxComponent**)iterator;
	}

	internal unsafe static std.afa* lzw(std.afa* iterator, TaxComponent* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static std.afi* lzx(std.afi* allocator, std.afi* _Al)
	{
		return allocator;
	}

	/// <summary>
	/// Requests room for _Count elements of 100 bytes. The same element size is passed to fdg when
	/// the block is released.
	/// </summary>
	internal unsafe static TaxComponent* lzy(std.afe* allocator, uint _Count)
	{
		return (TaxComponent*)fdf(_Count, 100u, true);
	}

	internal unsafe static std.afe* lzz(std.afe* allocator, std.afi* _Right)
	{
		return allocator;
	}

	internal unsafe static TaxComponent** rxk(std.afg* values)
	{
		return (TaxComponent**)((nint)values + 8);
	}

	internal unsafe static std.afh* rxn(std.afg* values)
	{
		return (std.afh*)values;
	}

	/// <summary>
	/// Growth rule: capacity plus half of it, raised to _Count when _Count is larger. Capacity 10
	/// gives 15, and with _Count 20 the result is 20. With capacity 0, grown is 0, so _Count is
	/// returned.
	/// </summary>
	internal unsafe static uint mac(std.afb* vector, uint _Count)
	{
		uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 100);
		uint growth = capacity >> 1;
		uint grown;
		uint chosen;
		// Written as a subtraction so that growth + capacity is never computed when it could pass
		// 42949672. Past that limit grown becomes 0 and _Count decides the result.
		if (42949672 - growth < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = growth + capacity;
		}
		chosen = grown;
		uint result;
		if (grown >= _Count)
		{
			result = chosen;
		}
		else
		{
			result = _Count;
		}
		chosen = result;
		return chosen;
	}

	internal unsafe static uint mad(std.afb* vector)
	{
		// Upper bound that mac compares against. mag, mai and maj return the same value.
		return 42949672u;
	}

	/// <summary>
	/// Free slots left before growth is needed: end - last in 100-byte units.
	/// </summary>
	internal unsafe static uint mae(std.afb* vector)
	{
		return (uint)((*(int*)((nint)vector + 8) - *(int*)((nint)vector + 4)) / 100);
	}

	internal unsafe static void maf(std.afi* allocator, TaxComponent* _Ptr, uint _Count)
	{
		fdg(_Ptr, _Count, 100u);
	}

	internal unsafe static std.afh* rxq(std.afj* pair)
	{
		return (std.afh*)pair;
	}

	internal unsafe static uint mag(std.afe* allocator, std._Nil nil)
	{
		return 42949672u;
	}

	internal unsafe static TaxComponent* mah(std.afi* allocator, uint _Count)
	{
		return (TaxComponent*)fdf(_Count, 100u, true);
	}

	internal unsafe static std.afi* lzr(std.afi* allocator, std.afi* other)
	{
		return allocator;
	}

	internal unsafe static uint mai(std.afi* _Al)
	{
		return 42949672u;
	}

	internal unsafe static uint maj(std.afi* allocator)
	{
		return 42949672u;
	}

	internal unsafe static TaxComponent* mak(TaxComponent* _Val)
	{
		return _Val;
	}

	internal unsafe static void mal(std.afe* allocator, TaxComponent* _Ptr, TaxComponent* _Args_0)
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
				lvo(_Ptr, _Args_0);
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

	internal unsafe static void mam(std.afe* allocator, TaxComponent* _Ptr, TaxComponent* _Args_0)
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
				lvo(_Ptr, _Args_0);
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

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool man(std.afe* _Left, std.afe* _Right)
	{
		return false;
	}

	/// <summary>
	/// Copies [_First, _Last) element by element into _Dest and returns one past the last slot
	/// written. Three elements starting at _Dest return _Dest + 300. An empty range returns _Dest
	/// unchanged.
	/// </summary>
	internal unsafe static TaxComponent* mao(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest)
	{
		TaxComponent* target = _Dest;
		TaxComponent* source = _First;
		if ((nuint)_First != (nuint)_Last)
		{
			do
			{
				mbm(target, source);
				target = (TaxComponent*)((nint)target + 100);
				source = (TaxComponent*)((nint)source + 100);
			}
			while ((nuint)source != (nuint)_Last);
		}
		return target;
	}

	internal unsafe static TaxComponent* map(std.afb* vector, TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return mby(_First, _Last, _Ptr, (std.afe*)(void*)vector, tag);
	}

	internal unsafe static TaxComponent* mar(TaxComponent* _Val)
	{
		return _Val;
	}

	internal unsafe static void mas(std.afe* _Left, std.afe* _Right)
	{
	}

	internal unsafe static std.afi* mat(std.afi* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.afj* mau(std.afj* pair, std._One_then_variadic_args_t tag, std.afi* _Val1)
	{
		*(int*)pair = 0;
		*(int*)((nint)pair + 4) = 0;
		*(int*)((nint)pair + 8) = 0;
		return pair;
	}

	internal unsafe static std.afj* mav(std.afj* pair, std._One_then_variadic_args_t tag, std.afi* _Val1)
	{
		*(int*)pair = 0;
		*(int*)((nint)pair + 4) = 0;
		*(int*)((nint)pair + 8) = 0;
		return pair;
	}

	internal unsafe static void maw(TaxComponent* _First, TaxComponent* _Last, std.afe* _Al)
	{
		TaxComponent* current = _First;
		if ((nuint)_First != (nuint)_Last)
		{
			do
			{
				lxb(current);
				current = (TaxComponent*)((nint)current + 100);
			}
			while ((nuint)current != (nuint)_Last);
		}
	}

	internal unsafe static TaxComponent* max(std.afb* vector, TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return mcc(_First, _Last, _Ptr, (std.afe*)(void*)vector, 0, tag);
	}

	internal unsafe static std.afh* may(std.afh* values)
	{
		*(int*)values = 0;
		*(int*)((nint)values + 4) = 0;
		*(int*)((nint)values + 8) = 0;
		return values;
	}

	internal unsafe static TaxComponent* maz(TaxComponent* _Val, std.bl tag)
	{
		return _Val;
	}

	internal unsafe static TaxComponent* mba(TaxComponent* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void mbb(std.afi* _Al, TaxComponent* _Ptr, TaxComponent* _Args_0)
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
				lvo(_Ptr, _Args_0);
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

	internal unsafe static TaxComponent* mbc(TaxComponent* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void mbd(std.afi* _Al, TaxComponent* _Ptr, TaxComponent* _Args_0)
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
				lvo(_Ptr, _Args_0);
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

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mbe(std.afe* _Left, std.afe* _Right)
	{
		return true;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag mbf(TaxComponent* first, TaxComponent* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Same copy as the overload above, but it advances the parameters themselves.
	/// </summary>
	internal unsafe static TaxComponent* mao(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		if ((nuint)_First != (nuint)_Last)
		{
			do
			{
				mbm(_Dest, _First);
				_Dest = (TaxComponent*)((nint)_Dest + 100);
				_First = (TaxComponent*)((nint)_First + 100);
			}
			while ((nuint)_First != (nuint)_Last);
		}
		return _Dest;
	}

	internal unsafe static TaxComponent* mbg(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std.afe* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return mby(_First, _Last, _Dest, _Al, tag);
	}

	internal unsafe static TaxComponent* mbi(TaxComponent* _Val, std.bl tag)
	{
		return _Val;
	}

	internal unsafe static void mas(std.afe* left, std.afe* right, std.bl tag)
	{
	}

	internal unsafe static std.afi* mbj(std.afi* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.afi* mbk(std.afi* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void maw(TaxComponent* _First, TaxComponent* _Last, std.afe* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		if ((nuint)_First != (nuint)_Last)
		{
			do
			{
				lxb(_First);
				_First = (TaxComponent*)((nint)_First + 100);
			}
			while ((nuint)_First != (nuint)_Last);
		}
	}

	internal unsafe static TaxComponent* mbl(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std.afe* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return mcc(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// Copies the four fields at offsets 4, 28, 52 and 76, which are 24 bytes apart, one at a time
	/// through rlh. Other bytes of target are left as they were.
	/// </summary>
	internal unsafe static TaxComponent* mbm(TaxComponent* target, TaxComponent* source)
	{
		rlh((std.cu*)((nint)target + 4), (std.cu*)((nint)source + 4));
		rlh((std.cu*)((nint)target + 28), (std.cu*)((nint)source + 28));
		rlh((std.cu*)((nint)target + 52), (std.cu*)((nint)source + 52));
		rlh((std.cu*)((nint)target + 76), (std.cu*)((nint)source + 76));
		return target;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mbn(std.afi* left, std.afi* right)
	{
		return true;
	}

	internal unsafe static void mbo(std.afi* allocator, TaxComponent* _Ptr, TaxComponent* _Args_0)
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
				lvo(_Ptr, _Args_0);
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

	internal unsafe static void mbp(std.afi* allocator, TaxComponent* _Ptr, TaxComponent* _Args_0)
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
				lvo(_Ptr, _Args_0);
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

	internal unsafe static TaxComponent* mbq(TaxComponent* _Src)
	{
		return _Src;
	}

	internal unsafe static TaxComponent* mbr(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std.afe* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return mby(_First, _Last, _Dest, _Al, tag);
	}

	internal unsafe static TaxComponent** mbs(TaxComponent** _Dest, TaxComponent* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static TaxComponent* mbu(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std.afe* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return mbz(_First, _Last, _Dest, _Al, tag);
	}

	internal unsafe static void mbv(std.afe* allocator, TaxComponent* _Ptr)
	{
		lxb(_Ptr);
	}

	internal unsafe static TaxComponent* mbw(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std.afe* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return mcc(_First, _Last, _Dest, _Al, 0, tag);
	}

	internal unsafe static TaxComponent* mbx(std.afa* iterator)
	{
		return *(TaxComponent**)iterator;
	}

	/// <summary>
	/// Copy-constructs [_First, _Last) into raw storage at _Dest with lvo and returns one past the
	/// last slot built. If a copy throws, the slots already built are destroyed and the exception
	/// goes on.
	/// </summary>
	internal unsafe static TaxComponent* mby(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std.afe* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		TaxComponent* start = _Dest;
		try
		{
			for (; (nuint)_First != (nuint)_Last; _First = (TaxComponent*)((nint)_First + 100), _Dest = (TaxComponent*)((nint)_Dest + 100))
			{
				mal(_Al, _Dest, _First);
			}
		}
		catch
		{
			maw(start, _Dest, _Al);
			throw;
		}
		return _Dest;
	}

	internal unsafe static TaxComponent* mbz(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std.afe* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		return mby(_First, _Last, _Dest, _Al, tag);
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag rxs(TaxComponent* first, TaxComponent* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Move-constructs into raw storage: the word at 0 is copied and each string is moved with
	/// fgz, leaving the source's strings empty but still destructible.
	/// </summary>
	internal unsafe static void rxt(TaxComponent* target, TaxComponent* source)
	{
		recordMove((byte*)target, (byte*)source, 100);
	}

	internal unsafe static void mca(std.afi* _Al, TaxComponent* _Ptr)
	{
		lxb(_Ptr);
	}

	/// <summary>
	/// Returns null whatever value is passed.
	/// </summary>
	internal unsafe static TaxComponent* mcb(TaxComponent* value)
	{
		return (TaxComponent*)(nint)0;
	}

	/// <summary>
	/// Moves [_First, _Last) into raw storage at _Dest with rxt (through mce) and returns one past
	/// the last slot built; on an exception the built slots are destroyed and it goes on.
	/// </summary>
	internal unsafe static TaxComponent* mcc(TaxComponent* _First, TaxComponent* _Last, TaxComponent* _Dest, std.afe* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
	{
		TaxComponent* start = _Dest;
		try
		{
			for (; (nuint)_First != (nuint)_Last; _First = (TaxComponent*)((nint)_First + 100), _Dest = (TaxComponent*)((nint)_Dest + 100))
			{
				mce(_Al, _Dest, _First);
			}
		}
		catch
		{
			maw(start, _Dest, _Al);
			throw;
		}
		return _Dest;
	}

	internal unsafe static void mcd(std.afi* allocator, TaxComponent* _Ptr)
	{
		lxb(_Ptr);
	}

	/// <summary>
	/// A null slot is skipped; otherwise rxt builds the element there.
	/// </summary>
	internal unsafe static void mce(std.afe* allocator, TaxComponent* _Ptr, TaxComponent* _Args_0)
	{
		if (_Ptr != null)
		{
			rxt(_Ptr, _Args_0);
		}
	}

	/// <summary>
	/// Bit 0 of flags decides whether the 100-byte block is released after lxb destroys it. When
	/// bit 0 is clear, only the contents are torn down. The pointer is returned either way.
	/// </summary>
	internal unsafe static void* mcf(TaxComponent* component, uint flags)
	{
		lxb(component);
		if ((flags & 1) != 0)
		{
			delete(component, 100u);
		}
		return component;
	}

	internal unsafe static TaxComponent* mcg(TaxComponent* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void mch(std.afi* _Al, TaxComponent* _Ptr, TaxComponent* _Args_0)
	{
		if (_Ptr != null)
		{
			rxt(_Ptr, _Args_0);
		}
	}

	internal unsafe static void mci(std.afi* allocator, TaxComponent* _Ptr, TaxComponent* _Args_0)
	{
		if (_Ptr != null)
		{
			rxt(_Ptr, _Args_0);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mck(TimeOffLine* line)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mcl(TimeOffLine* line)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mcm(TimeOffLine* line)
	{
		int result;
		// True only when the int fields at offsets 44, 68 and 92 are all zero.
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

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mcx(Timesheet* timesheet)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mcy(Timesheet* timesheet)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mcz(Timesheet* timesheet)
	{
		int result;
		// True only when the int fields at offsets 44, 68 and 92 are all zero.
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

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mdm(std.afp* iterator, std.afp* _Right)
	{
		return (*(int*)iterator != *(int*)_Right) ? true : false;
	}

	/// <summary>
	/// Steps by one 88-byte TimesheetLine.
	/// </summary>
	internal unsafe static std.afq* mdn(std.afq* iterator)
	{
		*(int*)iterator += 88;
		return iterator;
	}

	internal unsafe static TimesheetLine* mdo(std.afq* iterator)
	{
		return *(TimesheetLine**)iterator;
	}

	internal unsafe static void mdp(std.afr* vector, TimesheetLine* _Val)
	{
		uint last = *(uint*)((nint)vector + 4);
		// _Val outside the live range of the timesheet list stays valid even if mel reallocates.
		if ((uint)_Val >= last || *(uint*)vector > (uint)_Val)
		{
			if (last == *(uint*)((nint)vector + 8))
			{
				mel(vector, 1u);
			}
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
					mgv(slot, _Val);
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
			// gives index 2, which is read again from the current storage after mel.
			nint index = ((nint)_Val - *(int*)vector) / 88;
			if (last == *(uint*)((nint)vector + 8))
			{
				mel(vector, 1u);
			}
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
					mgv(slot, source);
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
	/// Timesheet line count. 880 bytes between first and last gives 10.
	/// </summary>
	internal unsafe static uint mdr(std.afr* vector)
	{
		return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 88);
	}

	internal unsafe static std.afq* mds(std.afr* vector, std.afq* result)
	{
		*(int*)result = *(int*)((nint)vector + 4);
		return result;
	}

	/// <summary>
	/// _Reserve for the 88-byte lines: when fewer than _Count slots are free, the capacity grows
	/// by half (or to size + _Count when that is larger), the lines are copied into the new block
	/// with mgv, and the old lines are destroyed and their block freed. If a copy throws, the
	/// copies made so far are destroyed, the new block is freed and the list is left as it was.
	/// </summary>
	internal unsafe static void mel(std.afr* vector, uint _Count)
	{
		uint size = (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 88);
		uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 88);
		if (capacity - size >= _Count)
		{
			return;
		}
		if (48806446 - size < _Count)
		{
			throw new InvalidOperationException("vector<T> too long");
		}
		uint growth = capacity >> 1;
		uint grown = (48806446 - growth < capacity) ? 0u : growth + capacity;
		if (grown < size + _Count)
		{
			grown = size + _Count;
		}
		TimesheetLine* block = (TimesheetLine*)fdf(grown, 88u, true);
		TimesheetLine* first = *(TimesheetLine**)vector;
		TimesheetLine* last = *(TimesheetLine**)((nint)vector + 4);
		TimesheetLine* current = first;
		TimesheetLine* target = block;
		try
		{
			for (; (nuint)current != (nuint)last; current = (TimesheetLine*)((nint)current + 88), target = (TimesheetLine*)((nint)target + 88))
			{
				mgv(target, current);
			}
		}
		catch
		{
			for (current = block; (nuint)current != (nuint)target; current = (TimesheetLine*)((nint)current + 88))
			{
				fgv((std.cu*)((nint)current + 52), true, 0u);
				fgv((std.cu*)((nint)current + 28), true, 0u);
				fgv((std.cu*)((nint)current + 4), true, 0u);
			}
			fdg(block, grown, 88u);
			throw;
		}
		if (first != null)
		{
			for (current = first; (nuint)current != (nuint)last; current = (TimesheetLine*)((nint)current + 88))
			{
				fgv((std.cu*)((nint)current + 52), true, 0u);
				fgv((std.cu*)((nint)current + 28), true, 0u);
				fgv((std.cu*)((nint)current + 4), true, 0u);
			}
			fdg(first, capacity, 88u);
		}
		*(int*)((nint)vector + 8) = (int)block + (int)(grown * 88);
		*(int*)((nint)vector + 4) = (int)block + (int)(size * 88);
		*(int*)vector = (int)block;
	}

	/// <summary>
	/// Copy-constructs a line into raw storage. TimesheetLine's members are unknown, so this takes
	/// the plainest 88-byte layout: vptr word @0, str@4, str@28, str@52 and 12 plain bytes @76.
	/// </summary>
	internal unsafe static void mgv(TimesheetLine* target, TimesheetLine* source)
	{
		recordCopy((byte*)target, (byte*)source, 76);
		*(int*)((nint)target + 76) = *(int*)((nint)source + 76);
		*(int*)((nint)target + 80) = *(int*)((nint)source + 80);
		*(int*)((nint)target + 84) = *(int*)((nint)source + 84);
	}
}
