/*
 * Checks the element helpers behind 21 record lists: copying a record into raw storage, moving a
 * range into a second block, and destroying a range. Check builds one source record and copies it
 * into two slots, once with each construct helper. It moves both slots to another block, verifies
 * the marker words and every string in all four records, then destroys both ranges and frees the
 * blocks. Two more facts cover a move whose copy throws partway and the bank-transaction
 * allocator's zero, normal and over-maximum requests.
 */
using System;
using std;
using Xunit;

/// <summary>Module1.RecordListConstruction.cs and Module1.RecordListMovesAndDestruction.cs: the element layer of the 21 record lists.</summary>
public unsafe class RecordStorageTests
{
    /// <summary>
    /// Too long for the 15-char inline buffer, so each copied string needs its own heap buffer.
    /// </summary>
    const string Long = "a text longer than the inline buffer ";

    /// <summary>
    /// Copies a record into two slots of a block through both construct helpers, moves the block's
    /// records into a second block, then destroys both ranges; last is the offset of the last string.
    /// </summary>
    static void Check<T, W, V>(int size, int last, delegate*<W*, T*, T*, void> construct, delegate*<W*, T*, T*, void> construct2,
        delegate*<T*, T*, W*, void> destroy, delegate*<V*, T*, T*, T*, T*> move)
        where T : unmanaged where W : unmanaged where V : unmanaged
    {
        // The checks below expect every string from @4 to last, 24 bytes apart, to read Long plus
        // the type name, and word @0 to carry the 0x5A5A marker.
        byte* src = XeroObjectListTests.Rec(size, typeof(T).Name, 4, last);
        *(int*)src = 0x5A5A;
        // True when a plain word follows the last string. PayStub: last 364 + 24 = 388 < 400, so
        // the word at 396 gets 99. LinkedTransaction: 220 + 24 = 244 is not below 244, so it has
        // none.
        bool words = last + 24 < size;
        if (words) *(int*)(src + size - 4) = 99;
        // Two slots each from AllocateElements, matched by the DeallocateElements calls at the
        // end.
        byte* blk = (byte*)Module1.AllocateElements(2, (uint)size, true), dst = (byte*)Module1.AllocateElements(2, (uint)size, true);
        // Both construct helpers get a null allocator wrapper; one fills the first slot and the
        // other the second, from the same source.
        construct(null, (T*)blk, (T*)src);
        construct2(null, (T*)(blk + size), (T*)src);
        // The move must return one past the last record it wrote, dst + 2 * size.
        Assert.True(move(null, (T*)blk, (T*)(blk + 2 * size), (T*)dst) == dst + 2 * size);
        foreach (byte* b in new[] { blk, blk + size, dst, dst + size })
        {
            Assert.Equal(0x5A5A, *(int*)b);
            if (words) Assert.Equal(99, *(int*)(b + size - 4));
            for (int o = 4; o <= last; o += 24) Assert.Equal(Long + typeof(T).Name, Native.Text(b + o));
        }
        // Destroy takes the range first and the wrapper last.
        destroy((T*)blk, (T*)(blk + 2 * size), null);
        destroy((T*)dst, (T*)(dst + 2 * size), null);
        foreach (byte* b in new[] { blk, blk + size, dst, dst + size })
            for (int o = 4; o <= last; o += 24) Assert.Equal(15, Native.Word(b + o, 20));
        Module1.DeallocateElements(blk, 2, (uint)size);
        Module1.DeallocateElements(dst, 2, (uint)size);
    }

    [Fact]
    public void CopyIntoStorageMoveAndDestroyEveryRecord()
    {
        // Each row gives the record size and last string offset; rows with room for a trailing
        // word, e.g. TaxRate 268 + 24 < 304, also check that word.
        Check<LinkedTransaction, _Wrap_alloc_LinkedTransaction, vector_LinkedTransaction>(244, 220, &Module1.ConstructLinkedTransaction, &Module1.ConstructLinkedTransactionAlt, &Module1.DestroyLinkedTransactionRange, &Module1.LinkedTransactionVectorUninitializedMove);
        Check<PayStub, _Wrap_alloc_PayStub, vector_PayStub>(400, 364, &Module1.ConstructPayStub, &Module1.ConstructPayStubAlt, &Module1.DestroyPayStubRange, &Module1.PayStubVectorUninitializedMove);
        Check<PaySchedule, _Wrap_alloc_PaySchedule, vector_PaySchedule>(148, 124, &Module1.ConstructPaySchedule, &Module1.ConstructPayScheduleAlt, &Module1.DestroyPayScheduleRange, &Module1.PayScheduleVectorUninitializedMove);
        Check<WorkLocation, _Wrap_alloc_WorkLocation, vector_WorkLocation>(220, 196, &Module1.ConstructWorkLocation, &Module1.ConstructWorkLocationAlt, &Module1.DestroyWorkLocationRange, &Module1.WorkLocationVectorUninitializedMove);
        Check<SuperFund, _Wrap_alloc_SuperFund, vector_SuperFund>(268, 244, &Module1.ConstructSuperFund, &Module1.ConstructSuperFundAlt, &Module1.DestroySuperFundRange, &Module1.SuperFundVectorUninitializedMove);
        Check<PayrollCalendar, _Wrap_alloc_PayrollCalendar, vector_PayrollCalendar>(148, 124, &Module1.ConstructPayrollCalendar, &Module1.ConstructPayrollCalendarAlt, &Module1.DestroyPayrollCalendarRange, &Module1.PayrollCalendarVectorUninitializedMove);
        Check<PayItem, _Wrap_alloc_PayItem, vector_PayItem>(76, 52, &Module1.ConstructPayItem, &Module1.ConstructPayItemAlt, &Module1.DestroyPayItemRange, &Module1.PayItemVectorUninitializedMove);
        Check<User, _Wrap_alloc_User, vector_User>(196, 172, &Module1.ConstructUser, &Module1.ConstructUserAlt, &Module1.DestroyUserRange, &Module1.UserVectorUninitializedMove);
        Check<TaxRate, _Wrap_alloc_TaxRate, vector_TaxRate>(304, 268, &Module1.ConstructTaxRate, &Module1.ConstructTaxRateAlt, &Module1.DestroyTaxRateRange, &Module1.TaxRateVectorUninitializedMove);
        Check<Organisation, _Wrap_alloc_Organisation, vector_Organisation>(568, 532, &Module1.ConstructOrganisation, &Module1.ConstructOrganisationAlt, &Module1.DestroyOrganisationRange, &Module1.OrganisationVectorUninitializedMove);
        Check<ManualJournal, _Wrap_alloc_ManualJournal, vector_ManualJournal>(160, 124, &Module1.ConstructManualJournal, &Module1.ConstructManualJournalAlt, &Module1.DestroyManualJournalRange, &Module1.ManualJournalVectorUninitializedMove);
        Check<Journal, _Wrap_alloc_Journal, vector_Journal>(160, 124, &Module1.ConstructJournal, &Module1.ConstructJournalAlt, &Module1.DestroyJournalRange, &Module1.JournalVectorUninitializedMove);
        Check<Item, _Wrap_alloc_Item, vector_Item>(324, 292, &Module1.ConstructItem, &Module1.ConstructItemAlt, &Module1.DestroyItemRange, &Module1.ItemVectorUninitializedMove);
        Check<PurchaseOrder, _Wrap_alloc_PurchaseOrder, vector_PurchaseOrder>(1344, 1300, &Module1.ConstructPurchaseOrder, &Module1.ConstructPurchaseOrderAlt, &Module1.DestroyPurchaseOrderRange, &Module1.PurchaseOrderVectorUninitializedMove);
        Check<Invoice, _Wrap_alloc_Invoice, vector_Invoice>(1392, 1348, &Module1.ConstructInvoice, &Module1.ConstructInvoiceAlt, &Module1.DestroyInvoiceRange, &Module1.InvoiceVectorUninitializedMove);
        Check<ExpenseClaim, _Wrap_alloc_ExpenseClaim, vector_ExpenseClaim>(428, 388, &Module1.ConstructExpenseClaim, &Module1.ConstructExpenseClaimAlt, &Module1.DestroyExpenseClaimRange, &Module1.ExpenseClaimVectorUninitializedMove);
        Check<Employee, _Wrap_alloc_Employee, vector_Employee>(200, 172, &Module1.ConstructEmployee, &Module1.ConstructEmployeeAlt, &Module1.DestroyEmployeeRange, &Module1.EmployeeVectorUninitializedMove);
        Check<Currency, _Wrap_alloc_Currency, vector_Currency>(76, 52, &Module1.ConstructCurrency, &Module1.ConstructCurrencyAlt, &Module1.DestroyCurrencyRange, &Module1.CurrencyVectorUninitializedMove);
        Check<Contact, _Wrap_alloc_Contact, vector_Contact>(776, 748, &Module1.ConstructContact, &Module1.ConstructContactAlt, &Module1.DestroyContactRange, &Module1.ContactVectorUninitializedMove);
        Check<BrandingTheme, _Wrap_alloc_BrandingTheme, vector_BrandingTheme>(124, 100, &Module1.ConstructBrandingTheme, &Module1.ConstructBrandingThemeAlt, &Module1.DestroyBrandingThemeRange, &Module1.BrandingThemeVectorUninitializedMove);
        Check<BankTransaction, _Wrap_alloc_BankTransaction, vector_BankTransaction>(1156, 1132, &Module1.ConstructBankTransaction, &Module1.ConstructBankTransactionAlt, &Module1.DestroyBankTransactionRange, &Module1.BankTransactionVectorUninitializedMove);
    }

    [Fact]
    public void StorageMoveDestroysWhatItBuiltWhenACopyThrows()
    {
        // Three Invoice-sized slots (1392 bytes, strings @4 to 1348) per block, every source
        // string set to Long.
        byte* src = (byte*)Module1.AllocateElements(3, 1392, true), dst = (byte*)Module1.AllocateElements(3, 1392, true);
        for (int i = 0; i < 3; i++) for (int o = 4; o <= 1348; o += 24) Native.Str(src + 1392 * i + o, Long);
        *(int*)(src + 2 * 1392 + 700 + 16) = 0x7FFFFFF0;
        // The size word of the string @700 in the third record was set to 0x7FFFFFF0, so copying
        // it fails allocation after two records were built in dst.
        Assert.Throws<OutOfMemoryException>(() => Module1.InvoiceVectorUninitializedMove(null, (Invoice*)src, (Invoice*)(src + 3 * 1392), (Invoice*)dst));
        // The two records already built in dst are destroyed back to inline strings, and the
        // source strings are left as they were.
        for (int o = 4; o <= 1348; o += 24)
        {
            Assert.Equal(15, Native.Word(dst + o, 20));
            Assert.Equal(15, Native.Word(dst + 1392 + o, 20));
            Assert.Equal(Long, Native.Text(src + o));
        }
    }

    [Fact]
    public void BankTransactionAllocation()
    {
        // A zero count returns null.
        Assert.True(Module1.AllocateBankTransactions(null, 0) == null);
        var p = (byte*)Module1.AllocateBankTransactions(null, 2);
        // An empty name, so each string reads plain Long.
        byte* src = XeroObjectListTests.Rec(1156, "", 4, 1132);
        Module1.ConstructBankTransaction(null, (BankTransaction*)p, (BankTransaction*)src);
        Module1.ConstructBankTransaction(null, (BankTransaction*)(p + 1156), (BankTransaction*)src);
        Assert.Equal(Long, Native.Text(p + 1156 + 1132));
        Module1.DestroyBankTransactionRange((BankTransaction*)p, (BankTransaction*)(p + 2312), null);
        Module1.DeallocateElements(p, 2, 1156);
        // One past the allocator's maximum count surfaces as OutOfMemoryException, not as a length
        // error.
        Assert.Throws<OutOfMemoryException>(() => Module1.AllocateBankTransactions(null, Module1.BankTransactionAllocatorMaxSizeAlt(null) + 1));
    }
}
