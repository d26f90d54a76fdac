using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal partial class Module1
{
	// LeaveEarningsLine, LeaveAccrualLine, TimesheetEarningsLine (100 bytes), DeductionLine,
	// EarningsLine (124) and BenefitLine (76) are known only by size: each is taken as the plainest
	// layout, the vptr word @0 and then strings from @4 to its end, as the other line records are.

	internal unsafe static void gzc(BenefitLine* a, BenefitLine* _Right)
	{
		recordCopy((byte*)a, (byte*)_Right, 76);
	}

	internal unsafe static void hls(DeductionLine* a, DeductionLine* _Right)
	{
		recordCopy((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void hms(EarningsLine* a, EarningsLine* _Right)
	{
		recordCopy((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void itf(LeaveAccrualLine* a, LeaveAccrualLine* _Right)
	{
		recordCopy((byte*)a, (byte*)_Right, 100);
	}

	/// <summary>
	/// Copy-constructs a LeaveEarningsLine into raw storage at a. gzc, hls, hms, itf, lep, leq, ler
	/// and les do the same for the other line records.
	/// </summary>
	internal unsafe static void iuk(LeaveEarningsLine* a, LeaveEarningsLine* _Right)
	{
		recordCopy((byte*)a, (byte*)_Right, 100);
	}

	/// <summary>
	/// The non-scalar iterator tag selects the lex overload that copies elements one at a time into
	/// _Dest. The result is one past the last constructed element.
	/// </summary>
	internal unsafe static TaxLine* lcu(TaxLine* _First, TaxLine* _Last, TaxLine* _Dest, std.zv* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lex(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static SuperannuationLine* lcv(SuperannuationLine* _First, SuperannuationLine* _Last, SuperannuationLine* _Dest, std.zy* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lez(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static ReimbursementLine* lcw(ReimbursementLine* _First, ReimbursementLine* _Last, ReimbursementLine* _Dest, std.aab* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lfb(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static LeaveAccrualLine* lcx(LeaveAccrualLine* _First, LeaveAccrualLine* _Last, LeaveAccrualLine* _Dest, std.aae* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lfd(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static DeductionLine* lcy(DeductionLine* _First, DeductionLine* _Last, DeductionLine* _Dest, std.aah* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lff(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static TimesheetEarningsLine* lcz(TimesheetEarningsLine* _First, TimesheetEarningsLine* _Last, TimesheetEarningsLine* _Dest, std.aak* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lfh(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static EarningsLine* lda(EarningsLine* _First, EarningsLine* _Last, EarningsLine* _Dest, std.aan* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lfj(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// This constructs a LeaveEarningsLine at _Ptr from A_2 through iuk. A null _Ptr is skipped
	/// without error.
	/// </summary>
	internal unsafe static void ldb(std.aas* A_0, LeaveEarningsLine* _Ptr, LeaveEarningsLine* A_2)
	{
		LeaveEarningsLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			iuk(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			// The flag stays false only when iuk throws. _Ptr then goes to the placement delete,
			// which frees nothing: the slot belongs to the caller.
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void ldc(std.aas* A_0, LeaveEarningsLine* _Ptr, LeaveEarningsLine* A_2)
	{
		LeaveEarningsLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			iuk(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for TaxLine through lep.
	/// </summary>
	internal unsafe static void ldd(std.aav* A_0, TaxLine* _Ptr, TaxLine* A_2)
	{
		TaxLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			lep(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void lde(std.aav* A_0, TaxLine* _Ptr, TaxLine* A_2)
	{
		TaxLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			lep(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for SuperannuationLine through leq.
	/// </summary>
	internal unsafe static void ldf(std.aay* A_0, SuperannuationLine* _Ptr, SuperannuationLine* A_2)
	{
		SuperannuationLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			leq(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void ldg(std.aay* A_0, SuperannuationLine* _Ptr, SuperannuationLine* A_2)
	{
		SuperannuationLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			leq(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for ReimbursementLine through ler.
	/// </summary>
	internal unsafe static void ldh(std.abb* A_0, ReimbursementLine* _Ptr, ReimbursementLine* A_2)
	{
		ReimbursementLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			ler(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void ldi(std.abb* A_0, ReimbursementLine* _Ptr, ReimbursementLine* A_2)
	{
		ReimbursementLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			ler(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for LeaveAccrualLine through itf.
	/// </summary>
	internal unsafe static void ldj(std.abe* A_0, LeaveAccrualLine* _Ptr, LeaveAccrualLine* A_2)
	{
		LeaveAccrualLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			itf(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void ldk(std.abe* A_0, LeaveAccrualLine* _Ptr, LeaveAccrualLine* A_2)
	{
		LeaveAccrualLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			itf(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for DeductionLine through hls.
	/// </summary>
	internal unsafe static void ldl(std.abh* A_0, DeductionLine* _Ptr, DeductionLine* A_2)
	{
		DeductionLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			hls(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void ldm(std.abh* A_0, DeductionLine* _Ptr, DeductionLine* A_2)
	{
		DeductionLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			hls(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for TimesheetEarningsLine through les.
	/// </summary>
	internal unsafe static void ldn(std.abk* A_0, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* A_2)
	{
		TimesheetEarningsLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			les(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void ldo(std.abk* A_0, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* A_2)
	{
		TimesheetEarningsLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			les(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// This is the same guarded construction for EarningsLine through hms.
	/// </summary>
	internal unsafe static void ldp(std.abn* A_0, EarningsLine* _Ptr, EarningsLine* A_2)
	{
		EarningsLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			hms(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void ldq(std.abn* A_0, EarningsLine* _Ptr, EarningsLine* A_2)
	{
		EarningsLine* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			hms(_Ptr, A_2);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static LeaveEarningsLine* ldr(LeaveEarningsLine* _Src)
	{
		return _Src;
	}

	internal unsafe static LeaveEarningsLine* lds(LeaveEarningsLine* _First, LeaveEarningsLine* _Last, LeaveEarningsLine* _Dest, std.zs* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lev(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	/// <summary>
	/// This stores the pointer as a 32-bit int, so the layout assumes a 32-bit process.
	/// </summary>
	internal unsafe static LeaveEarningsLine** ldt(LeaveEarningsLine** _Dest, LeaveEarningsLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static TaxLine* ldu(TaxLine* _Src)
	{
		return _Src;
	}

	internal unsafe static TaxLine* ldv(TaxLine* _First, TaxLine* _Last, TaxLine* _Dest, std.zv* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lex(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static TaxLine** ldw(TaxLine** _Dest, TaxLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static SuperannuationLine* ldx(SuperannuationLine* _Src)
	{
		return _Src;
	}

	internal unsafe static SuperannuationLine* ldy(SuperannuationLine* _First, SuperannuationLine* _Last, SuperannuationLine* _Dest, std.zy* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lez(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static SuperannuationLine** ldz(SuperannuationLine** _Dest, SuperannuationLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static ReimbursementLine* lea(ReimbursementLine* _Src)
	{
		return _Src;
	}

	internal unsafe static ReimbursementLine* leb(ReimbursementLine* _First, ReimbursementLine* _Last, ReimbursementLine* _Dest, std.aab* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lfb(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static ReimbursementLine** lec(ReimbursementLine** _Dest, ReimbursementLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static LeaveAccrualLine* led(LeaveAccrualLine* _Src)
	{
		return _Src;
	}

	internal unsafe static LeaveAccrualLine* lee(LeaveAccrualLine* _First, LeaveAccrualLine* _Last, LeaveAccrualLine* _Dest, std.aae* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lfd(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static LeaveAccrualLine** lef(LeaveAccrualLine** _Dest, LeaveAccrualLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static DeductionLine* leg(DeductionLine* _Src)
	{
		return _Src;
	}

	internal unsafe static DeductionLine* leh(DeductionLine* _First, DeductionLine* _Last, DeductionLine* _Dest, std.aah* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lff(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static DeductionLine** lei(DeductionLine** _Dest, DeductionLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static TimesheetEarningsLine* lej(TimesheetEarningsLine* _Src)
	{
		return _Src;
	}

	internal unsafe static TimesheetEarningsLine* lek(TimesheetEarningsLine* _First, TimesheetEarningsLine* _Last, TimesheetEarningsLine* _Dest, std.aak* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lfh(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static TimesheetEarningsLine** lel(TimesheetEarningsLine** _Dest, TimesheetEarningsLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static EarningsLine* lem(EarningsLine* _Src)
	{
		return _Src;
	}

	internal unsafe static EarningsLine* len(EarningsLine* _First, EarningsLine* _Last, EarningsLine* _Dest, std.aan* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _ = default(std._Nonscalar_ptr_iterator_tag);
		return lfj(_First, _Last, _Dest, _Al, (uint)0, _);
	}

	internal unsafe static EarningsLine** leo(EarningsLine** _Dest, EarningsLine* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static void lep(TaxLine* a, TaxLine* _Right)
	{
		recordCopy((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void leq(SuperannuationLine* a, SuperannuationLine* _Right)
	{
		recordCopy((byte*)a, (byte*)_Right, 244);
	}

	internal unsafe static void ler(ReimbursementLine* a, ReimbursementLine* _Right)
	{
		recordCopy((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void les(TimesheetEarningsLine* a, TimesheetEarningsLine* _Right)
	{
		recordCopy((byte*)a, (byte*)_Right, 100);
	}

	/// <summary>
	/// This ignores its argument and always returns null.
	/// </summary>
	internal unsafe static LeaveEarningsLine* leu(LeaveEarningsLine* A_0)
	{
		return null;
	}

	/// <summary>
	/// Move-constructs [_First, _Last) into raw storage at _Dest and returns the end of what it
	/// built. If a construction throws, the lines built so far are destroyed first. lex to lfj do
	/// the same for the other line records.
	/// </summary>
	internal unsafe static LeaveEarningsLine* lev(LeaveEarningsLine* _First, LeaveEarningsLine* _Last, LeaveEarningsLine* _Dest, std.zs* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
		LeaveEarningsLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (LeaveEarningsLine*)((nint)_First + 100))
			{
				lfk(_Al, _Dest, _First);
				_Dest = (LeaveEarningsLine*)((nint)_Dest + 100);
			}
		}
		catch
		{
			for (; next != _Dest; next = (LeaveEarningsLine*)((nint)next + 100))
			{
				klm(_Al, next);
			}
			throw;
		}
		return _Dest;
	}

	internal unsafe static TaxLine* lew(TaxLine* A_0)
	{
		return null;
	}

	internal unsafe static TaxLine* lex(TaxLine* _First, TaxLine* _Last, TaxLine* _Dest, std.zv* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
		TaxLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (TaxLine*)((nint)_First + 124))
			{
				lfl(_Al, _Dest, _First);
				_Dest = (TaxLine*)((nint)_Dest + 124);
			}
		}
		catch
		{
			for (; next != _Dest; next = (TaxLine*)((nint)next + 124))
			{
				klo(_Al, next);
			}
			throw;
		}
		return _Dest;
	}

	internal unsafe static SuperannuationLine* ley(SuperannuationLine* A_0)
	{
		return null;
	}

	internal unsafe static SuperannuationLine* lez(SuperannuationLine* _First, SuperannuationLine* _Last, SuperannuationLine* _Dest, std.zy* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
		SuperannuationLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (SuperannuationLine*)((nint)_First + 244))
			{
				lfm(_Al, _Dest, _First);
				_Dest = (SuperannuationLine*)((nint)_Dest + 244);
			}
		}
		catch
		{
			for (; next != _Dest; next = (SuperannuationLine*)((nint)next + 244))
			{
				klq(_Al, next);
			}
			throw;
		}
		return _Dest;
	}

	internal unsafe static ReimbursementLine* lfa(ReimbursementLine* A_0)
	{
		return null;
	}

	internal unsafe static ReimbursementLine* lfb(ReimbursementLine* _First, ReimbursementLine* _Last, ReimbursementLine* _Dest, std.aab* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
		ReimbursementLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (ReimbursementLine*)((nint)_First + 124))
			{
				lfn(_Al, _Dest, _First);
				_Dest = (ReimbursementLine*)((nint)_Dest + 124);
			}
		}
		catch
		{
			for (; next != _Dest; next = (ReimbursementLine*)((nint)next + 124))
			{
				kls(_Al, next);
			}
			throw;
		}
		return _Dest;
	}

	internal unsafe static LeaveAccrualLine* lfc(LeaveAccrualLine* A_0)
	{
		return null;
	}

	internal unsafe static LeaveAccrualLine* lfd(LeaveAccrualLine* _First, LeaveAccrualLine* _Last, LeaveAccrualLine* _Dest, std.aae* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
		LeaveAccrualLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (LeaveAccrualLine*)((nint)_First + 100))
			{
				lfo(_Al, _Dest, _First);
				_Dest = (LeaveAccrualLine*)((nint)_Dest + 100);
			}
		}
		catch
		{
			for (; next != _Dest; next = (LeaveAccrualLine*)((nint)next + 100))
			{
				klu(_Al, next);
			}
			throw;
		}
		return _Dest;
	}

	internal unsafe static DeductionLine* lfe(DeductionLine* A_0)
	{
		return null;
	}

	internal unsafe static DeductionLine* lff(DeductionLine* _First, DeductionLine* _Last, DeductionLine* _Dest, std.aah* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
		DeductionLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (DeductionLine*)((nint)_First + 124))
			{
				lfp(_Al, _Dest, _First);
				_Dest = (DeductionLine*)((nint)_Dest + 124);
			}
		}
		catch
		{
			for (; next != _Dest; next = (DeductionLine*)((nint)next + 124))
			{
				klw(_Al, next);
			}
			throw;
		}
		return _Dest;
	}

	internal unsafe static TimesheetEarningsLine* lfg(TimesheetEarningsLine* A_0)
	{
		return null;
	}

	internal unsafe static TimesheetEarningsLine* lfh(TimesheetEarningsLine* _First, TimesheetEarningsLine* _Last, TimesheetEarningsLine* _Dest, std.aak* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
		TimesheetEarningsLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (TimesheetEarningsLine*)((nint)_First + 100))
			{
				lfq(_Al, _Dest, _First);
				_Dest = (TimesheetEarningsLine*)((nint)_Dest + 100);
			}
		}
		catch
		{
			for (; next != _Dest; next = (TimesheetEarningsLine*)((nint)next + 100))
			{
				kly(_Al, next);
			}
			throw;
		}
		return _Dest;
	}

	internal unsafe static EarningsLine* lfi(EarningsLine* A_0)
	{
		return null;
	}

	internal unsafe static EarningsLine* lfj(EarningsLine* _First, EarningsLine* _Last, EarningsLine* _Dest, std.aan* _Al, uint A_4, std._Nonscalar_ptr_iterator_tag A_5)
	{
		EarningsLine* next = _Dest;
		try
		{
			for (; _First != _Last; _First = (EarningsLine*)((nint)_First + 124))
			{
				lfr(_Al, _Dest, _First);
				_Dest = (EarningsLine*)((nint)_Dest + 124);
			}
		}
		catch
		{
			for (; next != _Dest; next = (EarningsLine*)((nint)next + 124))
			{
				kma(_Al, next);
			}
			throw;
		}
		return _Dest;
	}

	/// <summary>
	/// A null target is skipped. Otherwise rwh constructs the line at _Ptr from A_2.
	/// </summary>
	internal unsafe static void lfk(std.zs* A_0, LeaveEarningsLine* _Ptr, LeaveEarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwh(_Ptr, A_2);
		}
	}

	internal unsafe static void lfl(std.zv* A_0, TaxLine* _Ptr, TaxLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwi(_Ptr, A_2);
		}
	}

	internal unsafe static void lfm(std.zy* A_0, SuperannuationLine* _Ptr, SuperannuationLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwj(_Ptr, A_2);
		}
	}

	internal unsafe static void lfn(std.aab* A_0, ReimbursementLine* _Ptr, ReimbursementLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwk(_Ptr, A_2);
		}
	}

	internal unsafe static void lfo(std.aae* A_0, LeaveAccrualLine* _Ptr, LeaveAccrualLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwl(_Ptr, A_2);
		}
	}

	internal unsafe static void lfp(std.aah* A_0, DeductionLine* _Ptr, DeductionLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwm(_Ptr, A_2);
		}
	}

	internal unsafe static void lfq(std.aak* A_0, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwn(_Ptr, A_2);
		}
	}

	internal unsafe static void lfr(std.aan* A_0, EarningsLine* _Ptr, EarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwo(_Ptr, A_2);
		}
	}

	internal unsafe static LeaveEarningsLine* lfs(LeaveEarningsLine* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// This does the same as lfk but through the other allocator type. Both paths reach rwh.
	/// </summary>
	internal unsafe static void lft(std.aas* A_0, LeaveEarningsLine* _Ptr, LeaveEarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwh(_Ptr, A_2);
		}
	}

	internal unsafe static TaxLine* lfu(TaxLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void lfv(std.aav* A_0, TaxLine* _Ptr, TaxLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwi(_Ptr, A_2);
		}
	}

	internal unsafe static SuperannuationLine* lfw(SuperannuationLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void lfx(std.aay* A_0, SuperannuationLine* _Ptr, SuperannuationLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwj(_Ptr, A_2);
		}
	}

	internal unsafe static ReimbursementLine* lfy(ReimbursementLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void lfz(std.abb* A_0, ReimbursementLine* _Ptr, ReimbursementLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwk(_Ptr, A_2);
		}
	}

	internal unsafe static LeaveAccrualLine* lga(LeaveAccrualLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void lgb(std.abe* A_0, LeaveAccrualLine* _Ptr, LeaveAccrualLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwl(_Ptr, A_2);
		}
	}

	internal unsafe static DeductionLine* lgc(DeductionLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void lgd(std.abh* A_0, DeductionLine* _Ptr, DeductionLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwm(_Ptr, A_2);
		}
	}

	internal unsafe static TimesheetEarningsLine* lge(TimesheetEarningsLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void lgf(std.abk* A_0, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwn(_Ptr, A_2);
		}
	}

	internal unsafe static EarningsLine* lgg(EarningsLine* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void lgh(std.abn* A_0, EarningsLine* _Ptr, EarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwo(_Ptr, A_2);
		}
	}

	internal unsafe static void lgi(std.aas* A_0, LeaveEarningsLine* _Ptr, LeaveEarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwh(_Ptr, A_2);
		}
	}

	internal unsafe static void lgj(std.aav* A_0, TaxLine* _Ptr, TaxLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwi(_Ptr, A_2);
		}
	}

	internal unsafe static void lgk(std.aay* A_0, SuperannuationLine* _Ptr, SuperannuationLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwj(_Ptr, A_2);
		}
	}

	internal unsafe static void lgl(std.abb* A_0, ReimbursementLine* _Ptr, ReimbursementLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwk(_Ptr, A_2);
		}
	}

	internal unsafe static void lgm(std.abe* A_0, LeaveAccrualLine* _Ptr, LeaveAccrualLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwl(_Ptr, A_2);
		}
	}

	internal unsafe static void lgn(std.abh* A_0, DeductionLine* _Ptr, DeductionLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwm(_Ptr, A_2);
		}
	}

	internal unsafe static void lgo(std.abk* A_0, TimesheetEarningsLine* _Ptr, TimesheetEarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwn(_Ptr, A_2);
		}
	}

	internal unsafe static void lgp(std.abn* A_0, EarningsLine* _Ptr, EarningsLine* A_2)
	{
		bool num = _Ptr != null;
		if (num)
		{
			rwo(_Ptr, A_2);
		}
	}

	/// <summary>
	/// Move-constructs a LeaveEarningsLine into raw storage at a; rwi to rwo do the same for the
	/// other line records.
	/// </summary>
	internal unsafe static void rwh(LeaveEarningsLine* a, LeaveEarningsLine* _Right)
	{
		recordMove((byte*)a, (byte*)_Right, 100);
	}

	internal unsafe static void rwi(TaxLine* a, TaxLine* _Right)
	{
		recordMove((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void rwj(SuperannuationLine* a, SuperannuationLine* _Right)
	{
		recordMove((byte*)a, (byte*)_Right, 244);
	}

	internal unsafe static void rwk(ReimbursementLine* a, ReimbursementLine* _Right)
	{
		recordMove((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void rwl(LeaveAccrualLine* a, LeaveAccrualLine* _Right)
	{
		recordMove((byte*)a, (byte*)_Right, 100);
	}

	internal unsafe static void rwm(DeductionLine* a, DeductionLine* _Right)
	{
		recordMove((byte*)a, (byte*)_Right, 124);
	}

	internal unsafe static void rwn(TimesheetEarningsLine* a, TimesheetEarningsLine* _Right)
	{
		recordMove((byte*)a, (byte*)_Right, 100);
	}

	internal unsafe static void rwo(EarningsLine* a, EarningsLine* _Right)
	{
		recordMove((byte*)a, (byte*)_Right, 124);
	}

	/// <summary>
	/// This always answers false, whatever pay stub is passed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lgs(PayStub* A_0)
	{
		return false;
	}

	/// <summary>
	/// This always answers true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lgt(PayStub* A_0)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lgu(PayStub* a)
	{
		// This reports whether the 32-bit field at offset 44 of the PayStub is nonzero.
		return *(int*)((nint)a + 44) != 0;
	}

	/// <summary>
	/// Destroys a BenefitLine in place (strings @52, 28, 4) without freeing it.
	/// </summary>
	internal unsafe static void lgz(BenefitLine* a)
	{
		recordDestroy((byte*)a, 76);
	}

	/// <summary>
	/// Destroys a TimeOffLine in place (strings @76, 52, 28, 4) without freeing it.
	/// </summary>
	internal unsafe static void lha(TimeOffLine* a)
	{
		recordDestroy((byte*)a, 100);
	}

	/// <summary>
	/// Iterators are compared only by their 32-bit address word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lhm(std.adp* a, std.adp* _Right)
	{
		return *(int*)a != *(int*)_Right;
	}

	/// <summary>
	/// This advances the iterator by one TimeOffLine, which is 100 bytes. It does no bounds check.
	/// </summary>
	internal unsafe static std.adq* lhn(std.adq* a)
	{
		*(int*)a += 100;
		return a;
	}

	internal unsafe static TimeOffLine* lho(std.adq* A_0)
	{
		return (TimeOffLine*)(*(int*)A_0);
	}

	internal unsafe static void lhp(std.adr* a, TimeOffLine* _Val)
	{
		uint num = (uint)(*(int*)((nint)a + 4));
		// This branch handles _Val pointing at an element already stored in this vector. The same
		// range test is used by lit.
		if ((nuint)(nint)_Val < num && (uint)(*(int*)a) <= (nuint)(nint)_Val)
		{
			// The element's index is taken before growing, because lis may move the storage and
			// leave _Val dangling. Example: with first = 1000 and _Val = 1300, the index is (1300
			// - 1000) / 100 = 3.
			nint num3 = ((nint)_Val - *(int*)a) / 100;
			// The storage is full when last (+4) equals end (+8), so one more slot is reserved
			// before constructing.
			if ((int)num == *(int*)((nint)a + 8))
			{
				lis(a, 1u);
			}
			// The source address is rebuilt from the saved index and the possibly new first
			// pointer. Using _Val here could read freed memory after lis reallocates.
			TimeOffLine* ptr = (TimeOffLine*)(num3 * 100L + *(int*)a);
			TimeOffLine* ptr2 = (TimeOffLine*)(*(int*)((nint)a + 4));
			TimeOffLine* ptr3 = ptr2;
			bool num4 = false;
			try
			{
				// A null slot address skips construction but still counts as success, so last is
				// advanced either way.
				if (ptr2 == null)
				{
					num4 = true;
				}
				else
				{
					lmu(ptr2, ptr);
					num4 = true;
				}
			}
			finally
			{
				// If lmu throws, the flag is never set and the slot goes to the placement delete,
				// which frees nothing, before the exception leaves the method.
				if (!num4)
				{
					delete(ptr3, (void*)ptr2);
				}
			}
			*(int*)((nint)a + 4) += 100;
		}
		else
		{
			// Here _Val is outside the vector, so it stays valid across a reallocation and is
			// copied directly.
			if ((int)num == *(int*)((nint)a + 8))
			{
				lis(a, 1u);
			}
			TimeOffLine* ptr4 = (TimeOffLine*)(*(int*)((nint)a + 4));
			TimeOffLine* ptr5 = ptr4;
			bool num4 = false;
			try
			{
				if (ptr4 == null)
				{
					num4 = true;
				}
				else
				{
					lmu(ptr4, _Val);
					num4 = true;
				}
			}
			finally
			{
				if (!num4)
				{
					delete(ptr5, (void*)ptr4);
				}
			}
			*(int*)((nint)a + 4) += 100;
		}
	}

	/// <summary>
	/// This is the element count, computed from the 32-bit first (+0) and last (+4) words. Example:
	/// last - first = 300 gives 3 lines.
	/// </summary>
	internal unsafe static uint lhq(std.adr* a)
	{
		return (uint)((*(int*)((nint)a + 4) - *(int*)a) / 100);
	}

	/// <summary>
	/// This returns an iterator at last (+4), one past the final TimeOffLine.
	/// </summary>
	internal unsafe static std.adq* lhr(std.adr* a, std.adq* b)
	{
		*(int*)b = *(int*)((nint)a + 4);
		return b;
	}

	/// <summary>
	/// This returns an iterator at first (+0). It equals the end iterator when the vector is empty.
	/// </summary>
	internal unsafe static std.adq* lhs(std.adr* a, std.adq* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	internal unsafe static void lht(std.adr* a)
	{
		lir(a);
	}

	/// <summary>
	/// This makes an empty TimeOffLine vector with first, last and end all zero. lir and lhq rely
	/// on this zero state.
	/// </summary>
	internal unsafe static std.adr* lhu(std.adr* A_0)
	{
		*(int*)A_0 = 0;
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lhv(std.ads* a, std.ads* _Right)
	{
		return *(int*)a != *(int*)_Right;
	}

	/// <summary>
	/// This advances by one BenefitLine, which is 76 bytes.
	/// </summary>
	internal unsafe static std.adt* lhw(std.adt* a)
	{
		*(int*)a += 76;
		return a;
	}

	internal unsafe static BenefitLine* lhx(std.adt* A_0)
	{
		return (BenefitLine*)(*(int*)A_0);
	}

	internal unsafe static void lhy(std.adu* a, BenefitLine* _Val)
	{
		uint num = (uint)(*(int*)((nint)a + 4));
		// This is the same aliasing guard as lhp, for 76-byte BenefitLine elements.
		if ((nuint)(nint)_Val < num && (uint)(*(int*)a) <= (nuint)(nint)_Val)
		{
			// The index is taken before ljh can move the storage. Example: _Val - first = 228
			// gives index 3.
			nint num3 = ((nint)_Val - *(int*)a) / 76;
			// The storage is full when last equals end, so one slot is reserved before gzc
			// constructs into it.
			if ((int)num == *(int*)((nint)a + 8))
			{
				ljh(a, 1u);
			}
			// The source is rebuilt from the current first pointer, because _Val may be stale
			// after growth.
			BenefitLine* ptr = (BenefitLine*)(num3 * 76L + *(int*)a);
			BenefitLine* ptr2 = (BenefitLine*)(*(int*)((nint)a + 4));
			BenefitLine* ptr3 = ptr2;
			bool num4 = false;
			try
			{
				if (ptr2 == null)
				{
					num4 = true;
				}
				else
				{
					gzc(ptr2, ptr);
					num4 = true;
				}
			}
			finally
			{
				// If gzc throws, the slot goes to the placement delete (which frees nothing) and last
				// is not advanced.
				if (!num4)
				{
					delete(ptr3, (void*)ptr2);
				}
			}
			*(int*)((nint)a + 4) += 76;
		}
		else
		{
			if ((int)num == *(int*)((nint)a + 8))
			{
				ljh(a, 1u);
			}
			BenefitLine* ptr4 = (BenefitLine*)(*(int*)((nint)a + 4));
			BenefitLine* ptr5 = ptr4;
			bool num4 = false;
			try
			{
				if (ptr4 == null)
				{
					num4 = true;
				}
				else
				{
					gzc(ptr4, _Val);
					num4 = true;
				}
			}
			finally
			{
				if (!num4)
				{
					delete(ptr5, (void*)ptr4);
				}
			}
			*(int*)((nint)a + 4) += 76;
		}
	}

	internal unsafe static uint lhz(std.adu* a)
	{
		// This is the count for 76-byte BenefitLine elements. Example: last - first = 152 gives 2.
		return (uint)((*(int*)((nint)a + 4) - *(int*)a) / 76);
	}

	/// <summary>
	/// This returns the end iterator (last) of the BenefitLine vector.
	/// </summary>
	internal unsafe static std.adt* lia(std.adu* a, std.adt* b)
	{
		*(int*)b = *(int*)((nint)a + 4);
		return b;
	}

	/// <summary>
	/// This returns the begin iterator (first) of the BenefitLine vector.
	/// </summary>
	internal unsafe static std.adt* lib(std.adu* a, std.adt* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	internal unsafe static void lic(std.adu* a)
	{
		ljg(a);
	}

	/// <summary>
	/// This makes an empty BenefitLine vector with all three words zero.
	/// </summary>
	internal unsafe static std.adu* lid(std.adu* A_0)
	{
		*(int*)A_0 = 0;
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		return A_0;
	}

	internal unsafe static BenefitLine* lie(BenefitLine* _Val)
	{
		return _Val;
	}

	internal unsafe static TimeOffLine* lif(TimeOffLine* _Val)
	{
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lig(std.adp* a, std.adp* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}

	/// <summary>
	/// This uses the same 100-byte step as lhn.
	/// </summary>
	internal unsafe static std.adp* lih(std.adp* a)
	{
		*(int*)a += 100;
		return a;
	}

	internal unsafe static TimeOffLine* lii(std.adq* A_0)
	{
		return (TimeOffLine*)(*(int*)A_0);
	}

	internal unsafe static std.adq* lij(std.adq* a, TimeOffLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	/// <summary>
	/// The end-of-storage pointer sits at offset 8, last at 4 and first at 0.
	/// </summary>
	internal unsafe static TimeOffLine** lik(std.adx* a)
	{
		return (TimeOffLine**)((nint)a + 8);
	}

	internal unsafe static TimeOffLine** lil(std.adx* a)
	{
		return (TimeOffLine**)((nint)a + 4);
	}

	internal unsafe static TimeOffLine** rwq(std.adx* a)
	{
		return (TimeOffLine**)((nint)a + 4);
	}

	internal unsafe static TimeOffLine** lim(std.adx* a)
	{
		return (TimeOffLine**)a;
	}

	internal unsafe static TimeOffLine** rwr(std.adx* a)
	{
		return (TimeOffLine**)a;
	}

	internal unsafe static std.ady* lin(std.adx* a)
	{
		return (std.ady*)(int*)a;
	}

	internal unsafe static std.adz* lio(std.adx* a)
	{
		return (std.adz*)(int*)a;
	}

	/// <summary>
	/// The A_1 argument is not read. The three pointer words are zeroed so the vector starts empty.
	/// </summary>
	internal unsafe static std.adx* lip(std.adx* A_0, std.aeb* A_1)
	{
		*(int*)A_0 = 0;
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		return A_0;
	}

	/// <summary>
	/// This is intentionally empty. The range arguments are not used.
	/// </summary>
	internal unsafe static void liq(std.adr* a, TimeOffLine* A_0, TimeOffLine* A_1)
	{
	}

	/// <summary>
	/// This releases the TimeOffLine vector. Every element in [first, last) is torn down by lha
	/// before the block is freed. Afterwards all three words are zero, so calling it again does
	/// nothing.
	/// </summary>
	internal unsafe static void lir(std.adr* a)
	{
		uint num = (uint)(*(int*)a);
		// A zero first pointer means nothing was ever allocated, so there is nothing to destroy or
		// free.
		if (num != 0)
		{
			TimeOffLine* ptr = (TimeOffLine*)(*(int*)((nint)a + 4));
			TimeOffLine* ptr2 = (TimeOffLine*)num;
			if (ptr2 != ptr)
			{
				do
				{
					lha(ptr2);
					ptr2 = (TimeOffLine*)((nint)ptr2 + 100);
				}
				while (ptr2 != ptr);
			}
			num = (uint)(*(int*)a);
			// The capacity in elements is passed to fdg. Example: end - first = 500 means 5 slots
			// of 100 bytes.
			fdg((void*)num, (uint)((*(int*)((nint)a + 8) - (int)num) / 100), 100u);
			*(int*)a = 0;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = 0;
		}
	}

	/// <summary>
	/// _Reserve: when fewer than _Count slots are free, the lines move into a block grown by half
	/// (or to size + _Count if that is more), and the old block is destroyed and freed by its
	/// capacity. Past the maximum size it throws and the vector stays as it was.
	/// </summary>
	internal unsafe static void lis(std.adr* a, uint _Count)
	{
		if (ljw(a) < _Count)
		{
			if (ljv(a) - lhq(a) < _Count)
			{
				throw new InvalidOperationException("vector<T> too long");
			}
			uint size = lhq(a);
			uint capacity = ljt(a, size + _Count);
			TimeOffLine* ptr = lkl((std.adz*)a, capacity);
			TimeOffLine* first = (TimeOffLine*)(*(int*)a);
			TimeOffLine* last = (TimeOffLine*)(*(int*)((nint)a + 4));
			try
			{
				lli(a, first, last, ptr);
			}
			catch
			{
				ljp((std.adz*)a, ptr, capacity);
				throw;
			}
			if (first != null)
			{
				lju(a, first, last);
				ljp((std.adz*)a, first, lkm(a));
			}
			*(int*)((nint)a + 8) = (int)ptr + (int)capacity * 100;
			*(int*)((nint)a + 4) = (int)ptr + (int)size * 100;
			*(int*)a = (int)ptr;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool lit(std.adr* a, TimeOffLine* _Ptr)
	{
		// True only when _Ptr lies in [first, last) of the TimeOffLine vector. The upper bound is
		// exclusive, so the one-past-end address counts as outside.
		if (!((nuint)(nint)_Ptr >= (uint)(*(int*)((nint)a + 4))) && !((uint)(*(int*)a) > (nuint)(nint)_Ptr))
		{
			return true;
		}
		return false;
	}

	internal unsafe static std.aeb* liu(std.aeb* A_0)
	{
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool liv(std.ads* a, std.ads* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}

	/// <summary>
	/// This uses the same 76-byte step as lhw.
	/// </summary>
	internal unsafe static std.ads* liw(std.ads* a)
	{
		*(int*)a += 76;
		return a;
	}

	internal unsafe static BenefitLine* lix(std.adt* A_0)
	{
		return (BenefitLine*)(*(int*)A_0);
	}

	internal unsafe static std.adt* liy(std.adt* a, BenefitLine* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	/// <summary>
	/// This uses the same three-word layout for BenefitLine storage: first at 0, last at 4, end at
	/// 8.
	/// </summary>
	internal unsafe static BenefitLine** liz(std.aec* a)
	{
		return (BenefitLine**)((nint)a + 8);
	}

	internal unsafe static BenefitLine** lja(std.aec* a)
	{
		return (BenefitLine**)((nint)a + 4);
	}

	internal unsafe static BenefitLine** rww(std.aec* a)
	{
		return (BenefitLine**)((nint)a + 4);
	}

	internal unsafe static BenefitLine** ljb(std.aec* a)
	{
		return (BenefitLine**)a;
	}

	internal unsafe static BenefitLine** rwx(std.aec* a)
	{
		return (BenefitLine**)a;
	}

	internal unsafe static std.aed* ljc(std.aec* a)
	{
		return (std.aed*)(int*)a;
	}

	internal unsafe static std.aee* ljd(std.aec* a)
	{
		return (std.aee*)(int*)a;
	}

	/// <summary>
	/// The A_1 argument is not read. The result is an empty BenefitLine vector.
	/// </summary>
	internal unsafe static std.aec* lje(std.aec* A_0, std.aeg* A_1)
	{
		*(int*)A_0 = 0;
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		return A_0;
	}

	/// <summary>
	/// This is empty, like liq.
	/// </summary>
	internal unsafe static void ljf(std.adu* A_0, BenefitLine* A_1, BenefitLine* A_2)
	{
	}
}
