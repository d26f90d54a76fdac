using System;
using std;
using Xunit;

/// <summary>Module1.12.cs and Module1.13.cs: the element layer of the 21 record lists.</summary>
public unsafe class RecordStorageTests
{
    const string Long = "a text longer than the inline buffer ";

    /// <summary>
    /// Copies a record into two slots of a block through both construct helpers, moves the block's
    /// records into a second block, then destroys both ranges; last is the offset of the last string.
    /// </summary>
    static void Check<T, W, V>(int size, int last, delegate*<W*, T*, T*, void> construct, delegate*<W*, T*, T*, void> construct2,
        delegate*<T*, T*, W*, void> destroy, delegate*<V*, T*, T*, T*, T*> move)
        where T : unmanaged where W : unmanaged where V : unmanaged
    {
        byte* src = XeroObjectListTests.Rec(size, typeof(T).Name, 4, last);
        *(int*)src = 0x5A5A;
        bool words = last + 24 < size;
        if (words) *(int*)(src + size - 4) = 99;
        byte* blk = (byte*)Module1.fdf(2, (uint)size, true), dst = (byte*)Module1.fdf(2, (uint)size, true);
        construct(null, (T*)blk, (T*)src);
        construct2(null, (T*)(blk + size), (T*)src);
        Assert.True(move(null, (T*)blk, (T*)(blk + 2 * size), (T*)dst) == dst + 2 * size);
        foreach (byte* b in new[] { blk, blk + size, dst, dst + size })
        {
            Assert.Equal(0x5A5A, *(int*)b);
            if (words) Assert.Equal(99, *(int*)(b + size - 4));
            for (int o = 4; o <= last; o += 24) Assert.Equal(Long + typeof(T).Name, Native.Text(b + o));
        }
        destroy((T*)blk, (T*)(blk + 2 * size), null);
        destroy((T*)dst, (T*)(dst + 2 * size), null);
        foreach (byte* b in new[] { blk, blk + size, dst, dst + size })
            for (int o = 4; o <= last; o += 24) Assert.Equal(15, Native.Word(b + o, 20));
        Module1.fdg(blk, 2, (uint)size);
        Module1.fdg(dst, 2, (uint)size);
    }

    [Fact]
    public void CopyIntoStorageMoveAndDestroyEveryRecord()
    {
        Check<LinkedTransaction, aki, ahc>(244, 220, &Module1.ofx, &Module1.ofy, &Module1.ojd, &Module1.oks);
        Check<PayStub, akn, ahf>(400, 364, &Module1.oga, &Module1.ogb, &Module1.ojf, &Module1.okt);
        Check<PaySchedule, aks, ahi>(148, 124, &Module1.ogd, &Module1.oge, &Module1.ojh, &Module1.oku);
        Check<WorkLocation, akx, ahl>(220, 196, &Module1.ogg, &Module1.ogh, &Module1.ojj, &Module1.okv);
        Check<SuperFund, alc, aho>(268, 244, &Module1.ogj, &Module1.ogk, &Module1.ojl, &Module1.okw);
        Check<PayrollCalendar, alh, ahr>(148, 124, &Module1.ogm, &Module1.ogn, &Module1.ojn, &Module1.okx);
        Check<PayItem, alm, ahu>(76, 52, &Module1.ogp, &Module1.ogq, &Module1.ojp, &Module1.oky);
        Check<User, alr, ahx>(196, 172, &Module1.ogs, &Module1.ogt, &Module1.ojr, &Module1.okz);
        Check<TaxRate, alw, aia>(304, 268, &Module1.ogv, &Module1.ogw, &Module1.ojt, &Module1.ola);
        Check<Organisation, amb, aid>(568, 532, &Module1.ogy, &Module1.ogz, &Module1.ojv, &Module1.olb);
        Check<ManualJournal, amg, aig>(160, 124, &Module1.ohb, &Module1.ohc, &Module1.ojx, &Module1.olc);
        Check<Journal, aml, aij>(160, 124, &Module1.ohe, &Module1.ohf, &Module1.ojz, &Module1.old);
        Check<Item, amq, aim>(324, 292, &Module1.ohh, &Module1.ohi, &Module1.okb, &Module1.ole);
        Check<PurchaseOrder, amv, aip>(1344, 1300, &Module1.ohk, &Module1.ohl, &Module1.okd, &Module1.olf);
        Check<Invoice, ana, ais>(1392, 1348, &Module1.ohn, &Module1.oho, &Module1.okf, &Module1.olg);
        Check<ExpenseClaim, ang, aiv>(428, 388, &Module1.ohq, &Module1.ohr, &Module1.okh, &Module1.olh);
        Check<Employee, anl, aiy>(200, 172, &Module1.oht, &Module1.ohu, &Module1.okj, &Module1.oli);
        Check<Currency, anq, ajb>(76, 52, &Module1.ohw, &Module1.ohx, &Module1.okl, &Module1.olj);
        Check<Contact, anv, aje>(776, 748, &Module1.ohz, &Module1.oia, &Module1.okn, &Module1.olk);
        Check<BrandingTheme, aoa, ajh>(124, 100, &Module1.oic, &Module1.oid, &Module1.okp, &Module1.oll);
        Check<BankTransaction, aof, ajk>(1156, 1132, &Module1.oif, &Module1.oig, &Module1.okr, &Module1.olm);
    }

    [Fact]
    public void StorageMoveDestroysWhatItBuiltWhenACopyThrows()
    {
        byte* src = (byte*)Module1.fdf(3, 1392, true), dst = (byte*)Module1.fdf(3, 1392, true);
        for (int i = 0; i < 3; i++) for (int o = 4; o <= 1348; o += 24) Native.Str(src + 1392 * i + o, Long);
        *(int*)(src + 2 * 1392 + 700 + 16) = 0x7FFFFFF0;
        Assert.Throws<OutOfMemoryException>(() => Module1.olg(null, (Invoice*)src, (Invoice*)(src + 3 * 1392), (Invoice*)dst));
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
        Assert.True(Module1.oez(null, 0) == null);
        var p = (byte*)Module1.oez(null, 2);
        byte* src = XeroObjectListTests.Rec(1156, "", 4, 1132);
        Module1.oif(null, (BankTransaction*)p, (BankTransaction*)src);
        Module1.oif(null, (BankTransaction*)(p + 1156), (BankTransaction*)src);
        Assert.Equal(Long, Native.Text(p + 1156 + 1132));
        Module1.okr((BankTransaction*)p, (BankTransaction*)(p + 2312), null);
        Module1.fdg(p, 2, 1156);
        Assert.Throws<OutOfMemoryException>(() => Module1.oez(null, Module1.oey(null) + 1));
    }
}
