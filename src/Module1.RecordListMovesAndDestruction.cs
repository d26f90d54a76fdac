internal partial class Module1
{
    /// <summary>
    /// Walks the half-open range [_First, _Last) of Invoice records and calls DestroyInvoice on each one in
    /// order. _Al is never read. The pointers move by a fixed byte count, so _Last must sit an
    /// exact multiple of that count past _First, or the != test never matches and the loop runs on
    /// past the end.
    /// </summary>
    internal static unsafe void DestroyInvoiceRange(Invoice* _First, Invoice* _Last, std._Wrap_alloc_Invoice* _Al)
    {
        // current is the only cursor that moves. _First keeps the start address but is not read
        // again after the guard below.
        Invoice* current = _First;
        // A do-while runs its body before it tests, so without this check an empty range (_First
        // equal to _Last) would still pass the record at _First to DestroyInvoice.
        if ((nint)_First != (nint)_Last)
        {
            // Only equality is compared, on the raw addresses as nint. The order of _First and
            // _Last is never checked.
            do
            {
                // Each record is destroyed before the cursor moves. The first call gets _First
                // itself, and the last call gets the record that ends exactly at _Last.
                DestroyInvoice(current);
                // Each step adds the record size in bytes to the raw address. For example, three
                // records starting at 0x1000 end at 0x1000 + 3 * 1392 = 0x2050. Change this number
                // if the Invoice layout changes size.
                current = (Invoice*)((nint)current + 1392);
            } while ((nint)current != (nint)_Last);
        }
    }

    /// <summary>
    /// Sets up a three-field header at pair as empty by writing 0 to its three 4-byte slots at
    /// offsets 0, 4 and 8. _Val1 and the tag argument are ignored. The header is assumed to be at
    /// least 12 bytes, and pair is returned so calls can be chained.
    /// </summary>
    internal static unsafe std._Compressed_pair_ExpenseClaim* InitExpenseClaimVectorPair(std._Compressed_pair_ExpenseClaim* pair, std._One_then_variadic_args_t tag, std.allocator_ExpenseClaim* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((nint)pair + 4) = 0;
        *(int*)((nint)pair + 8) = 0;
        // Only the first 12 bytes are written. Any bytes past offset 12 keep whatever they held
        // before the call.
        return pair;
    }

    /// <summary>
    /// Runs the same range walk over ExpenseClaim records with DestroyExpenseClaim, moving 428 bytes per record.
    /// The empty-range rule and the exact-multiple rule from DestroyInvoiceRange apply here too.
    /// </summary>
    internal static unsafe void DestroyExpenseClaimRange(ExpenseClaim* _First, ExpenseClaim* _Last, std._Wrap_alloc_ExpenseClaim* _Al)
    {
        // The same single-cursor walk as DestroyInvoiceRange, over ExpenseClaim records.
        ExpenseClaim* current = _First;
        // With equal pointers this guard gives zero DestroyExpenseClaim calls instead of one.
        if ((nint)_First != (nint)_Last)
        {
            // Past the guard at least one claim exists, so testing after the body is enough.
            do
            {
                // The claim is destroyed in place while current still points at its first byte.
                DestroyExpenseClaim(current);
                // Worked example: two claims at 0x2000 stop when current reaches 0x2000 + 2 * 428
                // = 0x2358, after two calls. UninitializedMoveExpenseClaims steps by the same 428,
                // so a range it built lines up with this walk.
                current = (ExpenseClaim*)((nint)current + 428);
            } while ((nint)current != (nint)_Last);
        }
    }

    /// <summary>
    /// Zeroes a three-field header in the same way as InitExpenseClaimVectorPair and ignores its other arguments.
    /// </summary>
    internal static unsafe std._Compressed_pair_Employee* InitEmployeeVectorPair(std._Compressed_pair_Employee* pair, std._One_then_variadic_args_t tag, std.allocator_Employee* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((nint)pair + 4) = 0;
        *(int*)((nint)pair + 8) = 0;
        // The three slots are now 0. pair comes back as the same address, and nothing is allocated
        // or freed.
        return pair;
    }

    /// <summary>
    /// Runs the same range walk over Employee records with DestroyEmployee, moving 200 bytes per record.
    /// </summary>
    internal static unsafe void DestroyEmployeeRange(Employee* _First, Employee* _Last, std._Wrap_alloc_Employee* _Al)
    {
        // The cursor starts at the first Employee. The allocator argument _Al plays no part in the
        // walk.
        Employee* current = _First;
        // An empty range skips the do-while entirely, so DestroyEmployee is never called with
        // _Last.
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                // Employees are destroyed in ascending address order, one call per 200-byte slot.
                DestroyEmployee(current);
                // Worked example: five employees span 5 * 200 = 1000 bytes, so a _Last 1000 bytes
                // past _First stops after five calls. A gap of 1100 bytes is not a multiple of 200
                // and is never matched. UninitializedMoveEmployees also steps by 200.
                current = (Employee*)((nint)current + 200);
            } while ((nint)current != (nint)_Last);
        }
    }

    /// <summary>
    /// Zeroes the three 4-byte slots at offsets 0, 4 and 8 of a Currency pair header and hands pair
    /// back. tag and _Val1 are never read, so _Val1 may be null here.
    /// </summary>
    internal static unsafe std._Compressed_pair_Currency* InitCurrencyVectorPair(std._Compressed_pair_Currency* pair, std._One_then_variadic_args_t tag, std.allocator_Currency* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((nint)pair + 4) = 0;
        *(int*)((nint)pair + 8) = 0;
        // The same pointer is returned, so the caller can use the zeroed header in the same
        // expression.
        return pair;
    }

    /// <summary>
    /// Runs the same range walk over Currency records with DestroyCurrency, moving 76 bytes per record.
    /// </summary>
    internal static unsafe void DestroyCurrencyRange(Currency* _First, Currency* _Last, std._Wrap_alloc_Currency* _Al)
    {
        // The same walk again, for Currency records.
        Currency* current = _First;
        // Equal pointers mean an empty range, and nothing is destroyed.
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                // Each Currency is destroyed before the step, so _Last itself is never passed to
                // DestroyCurrency.
                DestroyCurrency(current);
                // The 76-byte step matches the stride in UninitializedMoveCurrencies and the count
                // DestroyCurrency passes to DestroyRecord. Three currencies at 0x3000 end at
                // 0x3000 + 228 = 0x30E4.
                current = (Currency*)((nint)current + 76);
            } while ((nint)current != (nint)_Last);
        }
    }

    /// <summary>
    /// Clears the first 12 bytes of a Contact pair header as three 4-byte zeros and returns it. The
    /// tag and allocator arguments are ignored.
    /// </summary>
    internal static unsafe std._Compressed_pair_Contact* InitContactVectorPair(std._Compressed_pair_Contact* pair, std._One_then_variadic_args_t tag, std.allocator_Contact* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((nint)pair + 4) = 0;
        *(int*)((nint)pair + 8) = 0;
        // pair is returned unchanged for chaining. Only offsets 0, 4 and 8 were touched.
        return pair;
    }

    /// <summary>
    /// Runs the same range walk over Contact records with DestroyContact, moving 776 bytes per record.
    /// </summary>
    internal static unsafe void DestroyContactRange(Contact* _First, Contact* _Last, std._Wrap_alloc_Contact* _Al)
    {
        // Single cursor over Contact records. _Al is accepted but never used.
        Contact* current = _First;
        // This guard keeps an empty Contact range from calling DestroyContact at all.
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                // DestroyContact receives each record's own address, in ascending order.
                DestroyContact(current);
                // 776 bytes per Contact, the same stride UninitializedMoveContacts uses. For
                // example, three contacts need _Last at _First + 2328.
                current = (Contact*)((nint)current + 776);
            } while ((nint)current != (nint)_Last);
        }
    }

    /// <summary>
    /// Zeroes three 4-byte fields at the start of a BrandingTheme pair header and returns it. The
    /// remaining two arguments are not read.
    /// </summary>
    internal static unsafe std._Compressed_pair_BrandingTheme* InitBrandingThemeVectorPair(std._Compressed_pair_BrandingTheme* pair, std._One_then_variadic_args_t tag, std.allocator_BrandingTheme* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((nint)pair + 4) = 0;
        *(int*)((nint)pair + 8) = 0;
        // Returning pair lets a caller pass the freshly zeroed header straight on.
        return pair;
    }

    /// <summary>
    /// Runs the same range walk over BrandingTheme records with DestroyBrandingTheme, moving 124 bytes per record.
    /// </summary>
    internal static unsafe void DestroyBrandingThemeRange(BrandingTheme* _First, BrandingTheme* _Last, std._Wrap_alloc_BrandingTheme* _Al)
    {
        // Walks BrandingTheme records with one moving cursor.
        BrandingTheme* current = _First;
        // Skip everything when the range is empty. Without this, the do-while would destroy the
        // record at _First once.
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                // Each theme is destroyed at its own address, before the cursor moves on.
                DestroyBrandingTheme(current);
                // The 124-byte step is the same number DestroyBrandingTheme passes to
                // DestroyRecord and the stride of UninitializedMoveBrandingThemes. Four themes
                // span 496 bytes.
                current = (BrandingTheme*)((nint)current + 124);
            } while ((nint)current != (nint)_Last);
        }
    }

    /// <summary>
    /// Writes 0 to the three 4-byte slots of a BankTransaction pair header and returns it. tag and
    /// _Val1 stay unread.
    /// </summary>
    internal static unsafe std._Compressed_pair_BankTransaction* InitBankTransactionVectorPair(std._Compressed_pair_BankTransaction* pair, std._One_then_variadic_args_t tag, std.allocator_BankTransaction* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((nint)pair + 4) = 0;
        *(int*)((nint)pair + 8) = 0;
        // Hands back the header pointer. Bytes beyond the first 12 are untouched.
        return pair;
    }

    /// <summary>
    /// Runs the same range walk over BankTransaction records with DestroyBankTransaction, moving 1156 bytes per
    /// record.
    /// </summary>
    internal static unsafe void DestroyBankTransactionRange(BankTransaction* _First, BankTransaction* _Last, std._Wrap_alloc_BankTransaction* _Al)
    {
        // Cursor over BankTransaction records. The allocator argument is not consulted.
        BankTransaction* current = _First;
        // An empty range leaves the loop unentered, so DestroyBankTransaction sees no call.
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                // The record at current is destroyed before the 1156-byte step.
                DestroyBankTransaction(current);
                // 1156 bytes per step, matching UninitializedMoveBankTransactions and the count
                // DestroyBankTransaction passes. Two transactions need _Last at _First + 2312.
                current = (BankTransaction*)((nint)current + 1156);
            } while ((nint)current != (nint)_Last);
        }
    }

    /// <summary>
    /// Hands the LinkedTransaction range [_First, _Last) and the target _Ptr on to UninitializedMoveLinkedTransactions, together
    /// with the vector cast to the allocator type UninitializedMoveLinkedTransactions expects and a 0 argument. Whatever UninitializedMoveLinkedTransactions returns is
    /// passed straight back.
    /// </summary>
    internal static unsafe LinkedTransaction* LinkedTransactionVectorUninitializedMove(std.vector_LinkedTransaction* vector, LinkedTransaction* _First, LinkedTransaction* _Last, LinkedTransaction* _Ptr)
    {
        // The tag is only carried along. UninitializedMoveLinkedTransactions never reads it, so
        // its default value is enough.
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // The vector address is reinterpreted as the allocator wrapper.
        // UninitializedMoveLinkedTransactions reads it only in its catch, where it goes to
        // DestroyLinkedTransactionRange. On success the result is _Ptr plus 244 bytes per record:
        // three records return _Ptr + 732.
        return UninitializedMoveLinkedTransactions(_First, _Last, _Ptr, (std._Wrap_alloc_LinkedTransaction*)vector, 0, tag);
    }

    /// <summary>
    /// Passes a PayStub range to UninitializedMovePayStubs in the same way as LinkedTransactionVectorUninitializedMove.
    /// </summary>
    internal static unsafe PayStub* PayStubVectorUninitializedMove(std.vector_PayStub* vector, PayStub* _First, PayStub* _Last, PayStub* _Ptr)
    {
        // A default tag suffices, because UninitializedMovePayStubs does not look at it.
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // The vector is cast to the PayStub allocator wrapper and used only if a copy throws. Two
        // copied stubs return _Ptr + 800, at 400 bytes each.
        return UninitializedMovePayStubs(_First, _Last, _Ptr, (std._Wrap_alloc_PayStub*)vector, 0, tag);
    }

    /// <summary>
    /// Copies a PaySchedule range into raw storage at _Ptr through UninitializedMovePaySchedules
    /// and returns the end of the copies, 148 bytes per record.
    /// </summary>
    internal static unsafe PaySchedule* PayScheduleVectorUninitializedMove(std.vector_PaySchedule* vector, PaySchedule* _First, PaySchedule* _Last, PaySchedule* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // For example, four schedules return _Ptr + 592. An empty range returns _Ptr unchanged,
        // because the loop body never runs.
        return UninitializedMovePaySchedules(_First, _Last, _Ptr, (std._Wrap_alloc_PaySchedule*)vector, 0, tag);
    }

    /// <summary>
    /// Forwards a WorkLocation range to UninitializedMoveWorkLocations, with the vector recast as
    /// its allocator wrapper and a default tag.
    /// </summary>
    internal static unsafe WorkLocation* WorkLocationVectorUninitializedMove(std.vector_WorkLocation* vector, WorkLocation* _First, WorkLocation* _Last, WorkLocation* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // The result advances 220 bytes per copied WorkLocation. If a copy throws, the exception
        // comes straight out of this call after the copies already built are destroyed.
        return UninitializedMoveWorkLocations(_First, _Last, _Ptr, (std._Wrap_alloc_WorkLocation*)vector, 0, tag);
    }

    /// <summary>
    /// Forwards a SuperFund range to UninitializedMoveSuperFunds and returns the first byte past
    /// the copies.
    /// </summary>
    internal static unsafe SuperFund* SuperFundVectorUninitializedMove(std.vector_SuperFund* vector, SuperFund* _First, SuperFund* _Last, SuperFund* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // 268 bytes per SuperFund, so two funds return _Ptr + 536.
        return UninitializedMoveSuperFunds(_First, _Last, _Ptr, (std._Wrap_alloc_SuperFund*)vector, 0, tag);
    }

    /// <summary>
    /// The PayrollCalendar pass-through to UninitializedMovePayrollCalendars. Both the 0 and the
    /// tag are ignored by that loop.
    /// </summary>
    internal static unsafe PayrollCalendar* PayrollCalendarVectorUninitializedMove(std.vector_PayrollCalendar* vector, PayrollCalendar* _First, PayrollCalendar* _Last, PayrollCalendar* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // Each calendar adds 148 bytes to the returned address. Three calendars give _Ptr + 444.
        return UninitializedMovePayrollCalendars(_First, _Last, _Ptr, (std._Wrap_alloc_PayrollCalendar*)vector, 0, tag);
    }

    /// <summary>
    /// Passes a PayItem range to UninitializedMovePayItems and returns where the copies end.
    /// </summary>
    internal static unsafe PayItem* PayItemVectorUninitializedMove(std.vector_PayItem* vector, PayItem* _First, PayItem* _Last, PayItem* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // PayItems are 76 bytes apart, so five items return _Ptr + 380.
        return UninitializedMovePayItems(_First, _Last, _Ptr, (std._Wrap_alloc_PayItem*)vector, 0, tag);
    }

    /// <summary>
    /// Passes a User range to UninitializedMoveUsers, with the vector cast to the User allocator
    /// wrapper.
    /// </summary>
    internal static unsafe User* UserVectorUninitializedMove(std.vector_User* vector, User* _First, User* _Last, User* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // 196 bytes per User are added to the result. Two users give _Ptr + 392.
        return UninitializedMoveUsers(_First, _Last, _Ptr, (std._Wrap_alloc_User*)vector, 0, tag);
    }

    /// <summary>
    /// Passes a TaxRate range to UninitializedMoveTaxRates and returns the end of the copies.
    /// </summary>
    internal static unsafe TaxRate* TaxRateVectorUninitializedMove(std.vector_TaxRate* vector, TaxRate* _First, TaxRate* _Last, TaxRate* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // The stride used there is 304 bytes, so three rates return _Ptr + 912.
        return UninitializedMoveTaxRates(_First, _Last, _Ptr, (std._Wrap_alloc_TaxRate*)vector, 0, tag);
    }

    /// <summary>
    /// Passes an Organisation range to UninitializedMoveOrganisations.
    /// </summary>
    internal static unsafe Organisation* OrganisationVectorUninitializedMove(std.vector_Organisation* vector, Organisation* _First, Organisation* _Last, Organisation* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // The result moves 568 bytes per Organisation. One record returns _Ptr + 568.
        return UninitializedMoveOrganisations(_First, _Last, _Ptr, (std._Wrap_alloc_Organisation*)vector, 0, tag);
    }

    /// <summary>
    /// Passes a ManualJournal range to UninitializedMoveManualJournals and returns the end of the
    /// copies.
    /// </summary>
    internal static unsafe ManualJournal* ManualJournalVectorUninitializedMove(std.vector_ManualJournal* vector, ManualJournal* _First, ManualJournal* _Last, ManualJournal* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // 160 bytes per ManualJournal, so two journals give _Ptr + 320.
        return UninitializedMoveManualJournals(_First, _Last, _Ptr, (std._Wrap_alloc_ManualJournal*)vector, 0, tag);
    }

    /// <summary>
    /// Passes a Journal range to UninitializedMoveJournals. It uses the same 160-byte stride as
    /// ManualJournal.
    /// </summary>
    internal static unsafe Journal* JournalVectorUninitializedMove(std.vector_Journal* vector, Journal* _First, Journal* _Last, Journal* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // If copying a Journal throws, this call ends with that exception and returns nothing.
        return UninitializedMoveJournals(_First, _Last, _Ptr, (std._Wrap_alloc_Journal*)vector, 0, tag);
    }

    /// <summary>
    /// Passes an Item range to UninitializedMoveItems, with a default tag and 0.
    /// </summary>
    internal static unsafe Item* ItemVectorUninitializedMove(std.vector_Item* vector, Item* _First, Item* _Last, Item* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // 324 bytes per Item, so three items return _Ptr + 972.
        return UninitializedMoveItems(_First, _Last, _Ptr, (std._Wrap_alloc_Item*)vector, 0, tag);
    }

    /// <summary>
    /// Passes a PurchaseOrder range to UninitializedMovePurchaseOrders.
    /// </summary>
    internal static unsafe PurchaseOrder* PurchaseOrderVectorUninitializedMove(std.vector_PurchaseOrder* vector, PurchaseOrder* _First, PurchaseOrder* _Last, PurchaseOrder* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // Each PurchaseOrder moves the result 1344 bytes. Two orders give _Ptr + 2688.
        return UninitializedMovePurchaseOrders(_First, _Last, _Ptr, (std._Wrap_alloc_PurchaseOrder*)vector, 0, tag);
    }

    /// <summary>
    /// Passes an Invoice range to UninitializedMoveInvoices in the same way as LinkedTransactionVectorUninitializedMove. The vector is cast to the allocator
    /// type that DestroyInvoiceRange takes.
    /// </summary>
    internal static unsafe Invoice* InvoiceVectorUninitializedMove(std.vector_Invoice* vector, Invoice* _First, Invoice* _Last, Invoice* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // 1392 bytes per Invoice, the same stride DestroyInvoiceRange walks, so two invoices
        // return _Ptr + 2784.
        return UninitializedMoveInvoices(_First, _Last, _Ptr, (std._Wrap_alloc_Invoice*)vector, 0, tag);
    }

    /// <summary>
    /// Passes an ExpenseClaim range to UninitializedMoveExpenseClaims and returns the end of the
    /// copies.
    /// </summary>
    internal static unsafe ExpenseClaim* ExpenseClaimVectorUninitializedMove(std.vector_ExpenseClaim* vector, ExpenseClaim* _First, ExpenseClaim* _Last, ExpenseClaim* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // 428 bytes per claim. The catch path there hands the built copies to
        // DestroyExpenseClaimRange.
        return UninitializedMoveExpenseClaims(_First, _Last, _Ptr, (std._Wrap_alloc_ExpenseClaim*)vector, 0, tag);
    }

    /// <summary>
    /// Passes an Employee range to UninitializedMoveEmployees.
    /// </summary>
    internal static unsafe Employee* EmployeeVectorUninitializedMove(std.vector_Employee* vector, Employee* _First, Employee* _Last, Employee* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // 200 bytes per Employee, so six employees return _Ptr + 1200.
        return UninitializedMoveEmployees(_First, _Last, _Ptr, (std._Wrap_alloc_Employee*)vector, 0, tag);
    }

    /// <summary>
    /// Passes a Currency range to UninitializedMoveCurrencies.
    /// </summary>
    internal static unsafe Currency* CurrencyVectorUninitializedMove(std.vector_Currency* vector, Currency* _First, Currency* _Last, Currency* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // 76 bytes per Currency. On failure the partial copies go to DestroyCurrencyRange before
        // the exception continues.
        return UninitializedMoveCurrencies(_First, _Last, _Ptr, (std._Wrap_alloc_Currency*)vector, 0, tag);
    }

    /// <summary>
    /// Passes a Contact range to UninitializedMoveContacts.
    /// </summary>
    internal static unsafe Contact* ContactVectorUninitializedMove(std.vector_Contact* vector, Contact* _First, Contact* _Last, Contact* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // 776 bytes per Contact, so two contacts return _Ptr + 1552.
        return UninitializedMoveContacts(_First, _Last, _Ptr, (std._Wrap_alloc_Contact*)vector, 0, tag);
    }

    /// <summary>
    /// Passes a BrandingTheme range to UninitializedMoveBrandingThemes.
    /// </summary>
    internal static unsafe BrandingTheme* BrandingThemeVectorUninitializedMove(std.vector_BrandingTheme* vector, BrandingTheme* _First, BrandingTheme* _Last, BrandingTheme* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // 124 bytes per theme. An empty range returns _Ptr itself.
        return UninitializedMoveBrandingThemes(_First, _Last, _Ptr, (std._Wrap_alloc_BrandingTheme*)vector, 0, tag);
    }

    /// <summary>
    /// Passes a BankTransaction range to UninitializedMoveBankTransactions in the same way as LinkedTransactionVectorUninitializedMove.
    /// </summary>
    internal static unsafe BankTransaction* BankTransactionVectorUninitializedMove(std.vector_BankTransaction* vector, BankTransaction* _First, BankTransaction* _Last, BankTransaction* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        // 1156 bytes per BankTransaction, so three transactions return _Ptr + 3468.
        return UninitializedMoveBankTransactions(_First, _Last, _Ptr, (std._Wrap_alloc_BankTransaction*)vector, 0, tag);
    }

    /// <summary>
    /// Writes 0 into the three 4-byte slots at offsets 0, 4 and 8 of a LinkedTransaction storage
    /// block and returns it. Nothing the old slots referred to is destroyed or freed here.
    /// </summary>
    internal static unsafe std._Vector_val_LinkedTransaction* InitLinkedTransactionVectorStorage(std._Vector_val_LinkedTransaction* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        // The block is returned as passed. Only its first 12 bytes changed.
        return values;
    }

    /// <summary>
    /// Builds from _Right without reading it and without writing to allocator. It only returns allocator, so
    /// no state carries over from _Right.
    /// </summary>
    internal static unsafe std._Wrap_alloc_LinkedTransaction* WrapLinkedTransactionAllocator(std._Wrap_alloc_LinkedTransaction* allocator, std.allocator_LinkedTransaction* _Right)
    {
        // _Right is never dereferenced, so it may be null. The result is always the allocator
        // argument itself.
        return allocator;
    }

    /// <summary>
    /// Zeroes a three-field header in the same way as InitLinkedTransactionVectorStorage.
    /// </summary>
    internal static unsafe std._Vector_val_PayStub* InitPayStubVectorStorage(std._Vector_val_PayStub* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        // Returns the same PayStub storage block after its three slots are set to 0.
        return values;
    }

    /// <summary>
    /// Like WrapLinkedTransactionAllocator, this ignores _Right and returns allocator unchanged.
    /// </summary>
    internal static unsafe std._Wrap_alloc_PayStub* WrapPayStubAllocator(std._Wrap_alloc_PayStub* allocator, std.allocator_PayStub* _Right)
    {
        // The only effect is the return. allocator's memory is left exactly as it was.
        return allocator;
    }

    /// <summary>
    /// Zeroes the three 4-byte slots of a PaySchedule storage block and returns it, leaving
    /// anything the slots held unreleased.
    /// </summary>
    internal static unsafe std._Vector_val_PaySchedule* InitPayScheduleVectorStorage(std._Vector_val_PaySchedule* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        // Same pointer back, first 12 bytes now 0.
        return values;
    }

    /// <summary>
    /// Returns allocator without reading or writing either argument.
    /// </summary>
    internal static unsafe std._Wrap_alloc_PaySchedule* WrapPayScheduleAllocator(std._Wrap_alloc_PaySchedule* allocator, std.allocator_PaySchedule* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Clears the three leading 4-byte slots of a WorkLocation storage block.
    /// </summary>
    internal static unsafe std._Vector_val_WorkLocation* InitWorkLocationVectorStorage(std._Vector_val_WorkLocation* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        // The cleared block is handed back for chaining.
        return values;
    }

    /// <summary>
    /// A no-op for WorkLocation: allocator comes back, and _Right is ignored.
    /// </summary>
    internal static unsafe std._Wrap_alloc_WorkLocation* WrapWorkLocationAllocator(std._Wrap_alloc_WorkLocation* allocator, std.allocator_WorkLocation* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Zeroes the three slots of a SuperFund storage block at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe std._Vector_val_SuperFund* InitSuperFundVectorStorage(std._Vector_val_SuperFund* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// SuperFund allocator wrapper: returns allocator and never touches _Right.
    /// </summary>
    internal static unsafe std._Wrap_alloc_SuperFund* WrapSuperFundAllocator(std._Wrap_alloc_SuperFund* allocator, std.allocator_SuperFund* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Sets the first three 4-byte slots of a PayrollCalendar storage block to 0.
    /// </summary>
    internal static unsafe std._Vector_val_PayrollCalendar* InitPayrollCalendarVectorStorage(std._Vector_val_PayrollCalendar* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator unchanged, and _Right is unused.
    /// </summary>
    internal static unsafe std._Wrap_alloc_PayrollCalendar* WrapPayrollCalendarAllocator(std._Wrap_alloc_PayrollCalendar* allocator, std.allocator_PayrollCalendar* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Zeroes a PayItem storage block's three leading slots and returns it.
    /// </summary>
    internal static unsafe std._Vector_val_PayItem* InitPayItemVectorStorage(std._Vector_val_PayItem* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// A pass-through of allocator. Nothing is copied from _Right.
    /// </summary>
    internal static unsafe std._Wrap_alloc_PayItem* WrapPayItemAllocator(std._Wrap_alloc_PayItem* allocator, std.allocator_PayItem* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Sets the three 4-byte slots of a User storage block to 0.
    /// </summary>
    internal static unsafe std._Vector_val_User* InitUserVectorStorage(std._Vector_val_User* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator as is, ignoring _Right.
    /// </summary>
    internal static unsafe std._Wrap_alloc_User* WrapUserAllocator(std._Wrap_alloc_User* allocator, std.allocator_User* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Zeroes the three leading slots of a TaxRate storage block.
    /// </summary>
    internal static unsafe std._Vector_val_TaxRate* InitTaxRateVectorStorage(std._Vector_val_TaxRate* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// No state moves from _Right. allocator is returned unchanged.
    /// </summary>
    internal static unsafe std._Wrap_alloc_TaxRate* WrapTaxRateAllocator(std._Wrap_alloc_TaxRate* allocator, std.allocator_TaxRate* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Clears three 4-byte slots at the start of an Organisation storage block.
    /// </summary>
    internal static unsafe std._Vector_val_Organisation* InitOrganisationVectorStorage(std._Vector_val_Organisation* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator, and _Right may be null since it is never read.
    /// </summary>
    internal static unsafe std._Wrap_alloc_Organisation* WrapOrganisationAllocator(std._Wrap_alloc_Organisation* allocator, std.allocator_Organisation* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Zeroes the three slots of a ManualJournal storage block and returns it.
    /// </summary>
    internal static unsafe std._Vector_val_ManualJournal* InitManualJournalVectorStorage(std._Vector_val_ManualJournal* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator unchanged.
    /// </summary>
    internal static unsafe std._Wrap_alloc_ManualJournal* WrapManualJournalAllocator(std._Wrap_alloc_ManualJournal* allocator, std.allocator_ManualJournal* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Sets the first 12 bytes of a Journal storage block to 0 in three 4-byte writes.
    /// </summary>
    internal static unsafe std._Vector_val_Journal* InitJournalVectorStorage(std._Vector_val_Journal* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator without using _Right.
    /// </summary>
    internal static unsafe std._Wrap_alloc_Journal* WrapJournalAllocator(std._Wrap_alloc_Journal* allocator, std.allocator_Journal* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Zeroes the three leading slots of an Item storage block.
    /// </summary>
    internal static unsafe std._Vector_val_Item* InitItemVectorStorage(std._Vector_val_Item* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator, with _Right ignored.
    /// </summary>
    internal static unsafe std._Wrap_alloc_Item* WrapItemAllocator(std._Wrap_alloc_Item* allocator, std.allocator_Item* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Clears the three 4-byte slots of a PurchaseOrder storage block.
    /// </summary>
    internal static unsafe std._Vector_val_PurchaseOrder* InitPurchaseOrderVectorStorage(std._Vector_val_PurchaseOrder* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator as passed.
    /// </summary>
    internal static unsafe std._Wrap_alloc_PurchaseOrder* WrapPurchaseOrderAllocator(std._Wrap_alloc_PurchaseOrder* allocator, std.allocator_PurchaseOrder* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Sets the three leading slots of an Invoice storage block to 0.
    /// </summary>
    internal static unsafe std._Vector_val_Invoice* InitInvoiceVectorStorage(std._Vector_val_Invoice* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator. The Invoice allocator in _Right is not read.
    /// </summary>
    internal static unsafe std._Wrap_alloc_Invoice* WrapInvoiceAllocator(std._Wrap_alloc_Invoice* allocator, std.allocator_Invoice* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Zeroes the three slots of an ExpenseClaim storage block.
    /// </summary>
    internal static unsafe std._Vector_val_ExpenseClaim* InitExpenseClaimVectorStorage(std._Vector_val_ExpenseClaim* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator unchanged.
    /// </summary>
    internal static unsafe std._Wrap_alloc_ExpenseClaim* WrapExpenseClaimAllocator(std._Wrap_alloc_ExpenseClaim* allocator, std.allocator_ExpenseClaim* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Clears the first three 4-byte slots of an Employee storage block.
    /// </summary>
    internal static unsafe std._Vector_val_Employee* InitEmployeeVectorStorage(std._Vector_val_Employee* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator, and _Right is unused.
    /// </summary>
    internal static unsafe std._Wrap_alloc_Employee* WrapEmployeeAllocator(std._Wrap_alloc_Employee* allocator, std.allocator_Employee* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Zeroes a Currency storage block's three leading slots.
    /// </summary>
    internal static unsafe std._Vector_val_Currency* InitCurrencyVectorStorage(std._Vector_val_Currency* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator without touching _Right.
    /// </summary>
    internal static unsafe std._Wrap_alloc_Currency* WrapCurrencyAllocator(std._Wrap_alloc_Currency* allocator, std.allocator_Currency* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Sets the three 4-byte slots of a Contact storage block to 0.
    /// </summary>
    internal static unsafe std._Vector_val_Contact* InitContactVectorStorage(std._Vector_val_Contact* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator as passed.
    /// </summary>
    internal static unsafe std._Wrap_alloc_Contact* WrapContactAllocator(std._Wrap_alloc_Contact* allocator, std.allocator_Contact* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Zeroes the three leading slots of a BrandingTheme storage block.
    /// </summary>
    internal static unsafe std._Vector_val_BrandingTheme* InitBrandingThemeVectorStorage(std._Vector_val_BrandingTheme* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator, ignoring _Right.
    /// </summary>
    internal static unsafe std._Wrap_alloc_BrandingTheme* WrapBrandingThemeAllocator(std._Wrap_alloc_BrandingTheme* allocator, std.allocator_BrandingTheme* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Clears the first 12 bytes of a BankTransaction storage block.
    /// </summary>
    internal static unsafe std._Vector_val_BankTransaction* InitBankTransactionVectorStorage(std._Vector_val_BankTransaction* values)
    {
        *(int*)values = 0;
        *(int*)((nint)values + 4) = 0;
        *(int*)((nint)values + 8) = 0;
        return values;
    }

    /// <summary>
    /// Returns allocator unchanged.
    /// </summary>
    internal static unsafe std._Wrap_alloc_BankTransaction* WrapBankTransactionAllocator(std._Wrap_alloc_BankTransaction* allocator, std.allocator_BankTransaction* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// Assignment that leaves allocator unchanged and never reads other. Both values stay as they were,
    /// and allocator is returned so assignments can be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_LinkedTransaction* AssignLinkedTransactionAllocator(std.allocator_LinkedTransaction* allocator, std.allocator_LinkedTransaction* other)
    {
        // Self-assignment and assignment from a distinct other behave the same: no bytes are read
        // or written.
        return allocator;
    }

    /// <summary>
    /// Same assignment that does nothing except return allocator, as in AssignLinkedTransactionAllocator.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_PayStub* AssignPayStubAllocator(std.allocator_PayStub* allocator, std.allocator_PayStub* other)
    {
        // Returns the left operand, and other is never dereferenced.
        return allocator;
    }

    /// <summary>
    /// SpecialName only marks the member's name as special to tools and the runtime. The body still
    /// just returns allocator for PaySchedule.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_PaySchedule* AssignPayScheduleAllocator(std.allocator_PaySchedule* allocator, std.allocator_PaySchedule* other)
    {
        return allocator;
    }

    /// <summary>
    /// A WorkLocation allocator assignment that only returns allocator.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_WorkLocation* AssignWorkLocationAllocator(std.allocator_WorkLocation* allocator, std.allocator_WorkLocation* other)
    {
        return allocator;
    }

    /// <summary>
    /// The SuperFund form: returns allocator, and other is not read.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_SuperFund* AssignSuperFundAllocator(std.allocator_SuperFund* allocator, std.allocator_SuperFund* other)
    {
        return allocator;
    }

    /// <summary>
    /// The PayrollCalendar form, with no reads or writes.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_PayrollCalendar* AssignPayrollCalendarAllocator(std.allocator_PayrollCalendar* allocator, std.allocator_PayrollCalendar* other)
    {
        return allocator;
    }

    /// <summary>
    /// The PayItem form. Passing null for other cannot fault here, since it is never read.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_PayItem* AssignPayItemAllocator(std.allocator_PayItem* allocator, std.allocator_PayItem* other)
    {
        return allocator;
    }

    /// <summary>
    /// The User form: allocator comes back unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_User* AssignUserAllocator(std.allocator_User* allocator, std.allocator_User* other)
    {
        return allocator;
    }

    /// <summary>
    /// The TaxRate form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_TaxRate* AssignTaxRateAllocator(std.allocator_TaxRate* allocator, std.allocator_TaxRate* other)
    {
        return allocator;
    }

    /// <summary>
    /// The Organisation form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_Organisation* AssignOrganisationAllocator(std.allocator_Organisation* allocator, std.allocator_Organisation* other)
    {
        return allocator;
    }

    /// <summary>
    /// The ManualJournal form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_ManualJournal* AssignManualJournalAllocator(std.allocator_ManualJournal* allocator, std.allocator_ManualJournal* other)
    {
        return allocator;
    }

    /// <summary>
    /// The Journal form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_Journal* AssignJournalAllocator(std.allocator_Journal* allocator, std.allocator_Journal* other)
    {
        return allocator;
    }

    /// <summary>
    /// The Item form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_Item* AssignItemAllocator(std.allocator_Item* allocator, std.allocator_Item* other)
    {
        return allocator;
    }

    /// <summary>
    /// The PurchaseOrder form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_PurchaseOrder* AssignPurchaseOrderAllocator(std.allocator_PurchaseOrder* allocator, std.allocator_PurchaseOrder* other)
    {
        return allocator;
    }

    /// <summary>
    /// The Invoice form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_Invoice* AssignInvoiceAllocator(std.allocator_Invoice* allocator, std.allocator_Invoice* other)
    {
        return allocator;
    }

    /// <summary>
    /// The ExpenseClaim form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_ExpenseClaim* AssignExpenseClaimAllocator(std.allocator_ExpenseClaim* allocator, std.allocator_ExpenseClaim* other)
    {
        return allocator;
    }

    /// <summary>
    /// The Employee form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_Employee* AssignEmployeeAllocator(std.allocator_Employee* allocator, std.allocator_Employee* other)
    {
        return allocator;
    }

    /// <summary>
    /// The Currency form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_Currency* AssignCurrencyAllocator(std.allocator_Currency* allocator, std.allocator_Currency* other)
    {
        return allocator;
    }

    /// <summary>
    /// The Contact form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_Contact* AssignContactAllocator(std.allocator_Contact* allocator, std.allocator_Contact* other)
    {
        return allocator;
    }

    /// <summary>
    /// The BrandingTheme form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_BrandingTheme* AssignBrandingThemeAllocator(std.allocator_BrandingTheme* allocator, std.allocator_BrandingTheme* other)
    {
        return allocator;
    }

    /// <summary>
    /// The BankTransaction form, again only returning allocator.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_BankTransaction* AssignBankTransactionAllocator(std.allocator_BankTransaction* allocator, std.allocator_BankTransaction* other)
    {
        return allocator;
    }

    /// <summary>
    /// The tag argument only selects this overload. _Val is returned as is, null included.
    /// </summary>
    internal static unsafe LinkedTransaction* LinkedTransactionUnfancy(LinkedTransaction* _Val, std.false_type tag)
    {
        return _Val;
    }

    /// <summary>
    /// Returns _Arg unchanged, so a null argument comes back as null.
    /// </summary>
    internal static unsafe LinkedTransaction* ForwardLinkedTransactionArg(LinkedTransaction* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructLinkedTransactionViaAllocator(std.allocator_LinkedTransaction* _Al, LinkedTransaction* _Ptr, LinkedTransaction* value)
    {
        // The address is saved before anything runs, so the cleanup path still has it if the copy
        // throws. _Ptr is never reassigned, so both delete arguments are the same address.
        LinkedTransaction* original = _Ptr;
        // Starts false, so any exception out of the copy leaves it false for the finally block.
        bool constructed = false;
        try
        {
            // A null destination skips the copy, yet constructed still becomes true. The call then
            // returns with nothing built and nothing deleted.
            if (_Ptr != null)
            {
                // value is read only by CopyConstructLinkedTransaction. _Al is not used anywhere
                // in this method.
                CopyConstructLinkedTransaction(_Ptr, value);
            }

            // The flag becomes true only once the copy has returned. If CopyConstructLinkedTransaction throws, this line is
            // never reached and the finally block calls the placement delete (a no-op) before the
            // exception moves on to the caller.
            constructed = true;
        }
        finally
        {
            // The placement delete is called only on the exceptional path, and frees nothing. On a normal
            // return the storage now holds a live record, so the caller owns it from here on.
            if (!constructed)
            {
                // There is no catch in this method, so after this call the exception keeps
                // propagating to the caller.
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same pass-through as ForwardLinkedTransactionArg.
    /// </summary>
    internal static unsafe LinkedTransaction* ForwardLinkedTransactionArgAlt(LinkedTransaction* _Arg)
    {
        // Returns _Arg untouched, null included.
        return _Arg;
    }

    /// <summary>
    /// Same steps as ConstructLinkedTransactionViaAllocator, including the null skip and the no-op placement delete on failure. Keep the two in step
    /// if either one changes.
    /// </summary>
    internal static unsafe void ConstructLinkedTransactionViaAllocatorAlt(std.allocator_LinkedTransaction* _Al, LinkedTransaction* _Ptr, LinkedTransaction* value)
    {
        // The saved address used only by the failure path, the same as _Ptr throughout.
        LinkedTransaction* original = _Ptr;
        bool constructed = false;
        try
        {
            // Null storage means no copy and no cleanup. The method just returns.
            if (_Ptr != null)
            {
                CopyConstructLinkedTransaction(_Ptr, value);
            }

            // Reached only after a normal copy or a null skip. Either way the finally block does
            // nothing.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Runs only while an exception from CopyConstructLinkedTransaction is on its way
                // out.
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns _Val unchanged. The false_type tag only picks the overload.
    /// </summary>
    internal static unsafe PayStub* PayStubUnfancy(PayStub* _Val, std.false_type tag)
    {
        return _Val;
    }

    /// <summary>
    /// Passes _Arg back unchanged.
    /// </summary>
    internal static unsafe PayStub* ForwardPayStubArg(PayStub* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The PayStub form of the guarded copy: CopyConstructPayStub fills _Ptr from value. The null skip and the
    /// no-op placement delete on failure work as in ConstructLinkedTransactionViaAllocator.
    /// </summary>
    internal static unsafe void ConstructPayStubViaAllocator(std.allocator_PayStub* _Al, PayStub* _Ptr, PayStub* value)
    {
        // original mirrors _Ptr so the finally block can name the storage.
        PayStub* original = _Ptr;
        bool constructed = false;
        try
        {
            // With a null _Ptr the PayStub copy is skipped and the method returns normally.
            if (_Ptr != null)
            {
                CopyConstructPayStub(_Ptr, value);
            }

            // Set only after CopyConstructPayStub returns without throwing.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // On the failure path both arguments are the same PayStub address.
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Identity pass-through for PayStub pointers.
    /// </summary>
    internal static unsafe PayStub* ForwardPayStubArgAlt(PayStub* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same guarded copy as ConstructPayStubViaAllocator, including the null skip. _Al is unused.
    /// </summary>
    internal static unsafe void ConstructPayStubViaAllocatorAlt(std.allocator_PayStub* _Al, PayStub* _Ptr, PayStub* value)
    {
        PayStub* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                // value is copied into _Ptr. An exception leaves constructed false.
                CopyConstructPayStub(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Runs only when CopyConstructPayStub threw, and the exception continues
                // afterwards.
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// The PaySchedule pointer comes back as given.
    /// </summary>
    internal static unsafe PaySchedule* PayScheduleUnfancy(PaySchedule* _Val, std.false_type tag)
    {
        return _Val;
    }

    /// <summary>
    /// Returns _Arg unchanged.
    /// </summary>
    internal static unsafe PaySchedule* ForwardPayScheduleArg(PaySchedule* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The PaySchedule form of the guarded copy, built through CopyConstructPaySchedule.
    /// </summary>
    internal static unsafe void ConstructPayScheduleViaAllocator(std.allocator_PaySchedule* _Al, PaySchedule* _Ptr, PaySchedule* value)
    {
        PaySchedule* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                // Skipped when _Ptr is null, and in that case no delete runs either.
                CopyConstructPaySchedule(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Only reached with constructed still false, meaning the copy threw.
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Identity pass-through for PaySchedule.
    /// </summary>
    internal static unsafe PaySchedule* ForwardPayScheduleArgAlt(PaySchedule* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A duplicate of ConstructPayScheduleViaAllocator: copy at _Ptr, null skip, delete only on an
    /// exception.
    /// </summary>
    internal static unsafe void ConstructPayScheduleViaAllocatorAlt(std.allocator_PaySchedule* _Al, PaySchedule* _Ptr, PaySchedule* value)
    {
        PaySchedule* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                // If this throws, constructed stays false for the finally block.
                CopyConstructPaySchedule(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the WorkLocation pointer unchanged.
    /// </summary>
    internal static unsafe WorkLocation* WorkLocationUnfancy(WorkLocation* _Val, std.false_type tag)
    {
        return _Val;
    }

    /// <summary>
    /// Returns _Arg as passed.
    /// </summary>
    internal static unsafe WorkLocation* ForwardWorkLocationArg(WorkLocation* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The WorkLocation form of the guarded copy, built through CopyConstructWorkLocation.
    /// </summary>
    internal static unsafe void ConstructWorkLocationViaAllocator(std.allocator_WorkLocation* _Al, WorkLocation* _Ptr, WorkLocation* value)
    {
        WorkLocation* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                // The WorkLocation copy runs only for non-null storage.
                CopyConstructWorkLocation(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Failure-only cleanup. The exception still reaches the caller.
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Identity pass-through for WorkLocation.
    /// </summary>
    internal static unsafe WorkLocation* ForwardWorkLocationArgAlt(WorkLocation* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The same steps as ConstructWorkLocationViaAllocator. _Al is not read.
    /// </summary>
    internal static unsafe void ConstructWorkLocationViaAllocatorAlt(std.allocator_WorkLocation* _Al, WorkLocation* _Ptr, WorkLocation* value)
    {
        WorkLocation* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructWorkLocation(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns _Val for SuperFund unchanged.
    /// </summary>
    internal static unsafe SuperFund* SuperFundUnfancy(SuperFund* _Val, std.false_type tag)
    {
        return _Val;
    }

    /// <summary>
    /// Returns _Arg unchanged.
    /// </summary>
    internal static unsafe SuperFund* ForwardSuperFundArg(SuperFund* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The SuperFund form of the guarded copy, built through CopyConstructSuperFund.
    /// </summary>
    internal static unsafe void ConstructSuperFundViaAllocator(std.allocator_SuperFund* _Al, SuperFund* _Ptr, SuperFund* value)
    {
        SuperFund* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                // Copies value into _Ptr, skipped when _Ptr is null.
                CopyConstructSuperFund(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Runs only if CopyConstructSuperFund threw.
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Identity pass-through for SuperFund.
    /// </summary>
    internal static unsafe SuperFund* ForwardSuperFundArgAlt(SuperFund* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A duplicate guarded SuperFund copy with the same null and exception handling.
    /// </summary>
    internal static unsafe void ConstructSuperFundViaAllocatorAlt(std.allocator_SuperFund* _Al, SuperFund* _Ptr, SuperFund* value)
    {
        SuperFund* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructSuperFund(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the PayrollCalendar pointer as given.
    /// </summary>
    internal static unsafe PayrollCalendar* PayrollCalendarUnfancy(PayrollCalendar* _Val, std.false_type tag)
    {
        return _Val;
    }

    /// <summary>
    /// Returns _Arg unchanged.
    /// </summary>
    internal static unsafe PayrollCalendar* ForwardPayrollCalendarArg(PayrollCalendar* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The PayrollCalendar form of the guarded copy, built through CopyConstructPayrollCalendar.
    /// </summary>
    internal static unsafe void ConstructPayrollCalendarViaAllocator(std.allocator_PayrollCalendar* _Al, PayrollCalendar* _Ptr, PayrollCalendar* value)
    {
        PayrollCalendar* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                // A null _Ptr skips this, and the method returns without cleanup.
                CopyConstructPayrollCalendar(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // On the failure path original and _Ptr are the same address.
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Identity pass-through for PayrollCalendar.
    /// </summary>
    internal static unsafe PayrollCalendar* ForwardPayrollCalendarArgAlt(PayrollCalendar* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The same guarded copy as ConstructPayrollCalendarViaAllocator.
    /// </summary>
    internal static unsafe void ConstructPayrollCalendarViaAllocatorAlt(std.allocator_PayrollCalendar* _Al, PayrollCalendar* _Ptr, PayrollCalendar* value)
    {
        PayrollCalendar* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructPayrollCalendar(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns _Val unchanged for PayItem.
    /// </summary>
    internal static unsafe PayItem* PayItemUnfancy(PayItem* _Val, std.false_type tag)
    {
        return _Val;
    }

    /// <summary>
    /// Returns _Arg as passed.
    /// </summary>
    internal static unsafe PayItem* ForwardPayItemArg(PayItem* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The PayItem form of the guarded copy, built through CopyConstructPayItem.
    /// </summary>
    internal static unsafe void ConstructPayItemViaAllocator(std.allocator_PayItem* _Al, PayItem* _Ptr, PayItem* value)
    {
        PayItem* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                // The PayItem copy, guarded by the null test above.
                CopyConstructPayItem(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Reached only when the copy threw.
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Identity pass-through for PayItem.
    /// </summary>
    internal static unsafe PayItem* ForwardPayItemArgAlt(PayItem* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The same steps as ConstructPayItemViaAllocator. _Al stays unused.
    /// </summary>
    internal static unsafe void ConstructPayItemViaAllocatorAlt(std.allocator_PayItem* _Al, PayItem* _Ptr, PayItem* value)
    {
        PayItem* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructPayItem(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the User pointer unchanged.
    /// </summary>
    internal static unsafe User* UserUnfancy(User* _Val, std.false_type tag)
    {
        return _Val;
    }

    /// <summary>
    /// Returns _Arg as passed.
    /// </summary>
    internal static unsafe User* ForwardUserArg(User* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The User form of the guarded copy, built through CopyConstructUser.
    /// </summary>
    internal static unsafe void ConstructUserViaAllocator(std.allocator_User* _Al, User* _Ptr, User* value)
    {
        User* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                // Copies value into _Ptr only when _Ptr is not null.
                CopyConstructUser(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Failure-only call. The exception propagates after it.
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Identity pass-through for User.
    /// </summary>
    internal static unsafe User* ForwardUserArgAlt(User* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The same guarded copy as ConstructUserViaAllocator.
    /// </summary>
    internal static unsafe void ConstructUserViaAllocatorAlt(std.allocator_User* _Al, User* _Ptr, User* value)
    {
        User* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructUser(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the TaxRate pointer as given.
    /// </summary>
    internal static unsafe TaxRate* TaxRateUnfancy(TaxRate* _Val, std.false_type tag)
    {
        return _Val;
    }

    /// <summary>
    /// Returns _Arg unchanged.
    /// </summary>
    internal static unsafe TaxRate* ForwardTaxRateArg(TaxRate* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The TaxRate form of the guarded copy, built through CopyConstructTaxRate.
    /// </summary>
    internal static unsafe void ConstructTaxRateViaAllocator(std.allocator_TaxRate* _Al, TaxRate* _Ptr, TaxRate* value)
    {
        TaxRate* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                // The TaxRate copy runs only for a non-null destination.
                CopyConstructTaxRate(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Runs only while an exception from CopyConstructTaxRate is leaving.
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Identity pass-through for TaxRate.
    /// </summary>
    internal static unsafe TaxRate* ForwardTaxRateArgAlt(TaxRate* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The same guarded copy as ConstructTaxRateViaAllocator.
    /// </summary>
    internal static unsafe void ConstructTaxRateViaAllocatorAlt(std.allocator_TaxRate* _Al, TaxRate* _Ptr, TaxRate* value)
    {
        TaxRate* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructTaxRate(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the Organisation pointer unchanged.
    /// </summary>
    internal static unsafe Organisation* OrganisationUnfancy(Organisation* _Val, std.false_type tag)
    {
        return _Val;
    }

    /// <summary>
    /// Returns _Arg as passed.
    /// </summary>
    internal static unsafe Organisation* ForwardOrganisationArg(Organisation* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The Organisation form of the guarded copy, built through CopyConstructOrganisation.
    /// </summary>
    internal static unsafe void ConstructOrganisationViaAllocator(std.allocator_Organisation* _Al, Organisation* _Ptr, Organisation* value)
    {
        Organisation* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                // Skipped for null _Ptr. Otherwise value is copied into the storage at _Ptr.
                CopyConstructOrganisation(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Failure-only cleanup on the same address.
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Identity pass-through for Organisation.
    /// </summary>
    internal static unsafe Organisation* ForwardOrganisationArgAlt(Organisation* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The same guarded copy as ConstructOrganisationViaAllocator.
    /// </summary>
    internal static unsafe void ConstructOrganisationViaAllocatorAlt(std.allocator_Organisation* _Al, Organisation* _Ptr, Organisation* value)
    {
        Organisation* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructOrganisation(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the ManualJournal pointer as given.
    /// </summary>
    internal static unsafe ManualJournal* ManualJournalUnfancy(ManualJournal* _Val, std.false_type tag)
    {
        return _Val;
    }

    /// <summary>
    /// Returns _Arg unchanged.
    /// </summary>
    internal static unsafe ManualJournal* ForwardManualJournalArg(ManualJournal* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroys a BrandingTheme in place, strings from 100 down to 4 (the layout CopyConstructBrandingTheme copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void DestroyBrandingTheme(BrandingTheme* brandingTheme)
    {
        // The address as raw bytes and the count 124 go to DestroyRecord.
        // DestroyBrandingThemeRange calls this once per 124-byte step and computes the next
        // address itself.
        DestroyRecord((byte*)brandingTheme, 124);
    }

    /// <summary>
    /// The _Uninitialized_move loops behind LinkedTransactionVectorUninitializedMove … BankTransactionVectorUninitializedMove. None of these records has a move
    /// constructor,
    /// so each builds copies of [_First, _Last) in raw storage at _Dest with the record's copy
    /// constructor; if one throws, the copies built so far go to the range destroy of the record
    /// (DestroyLinkedTransactionRange … DestroyBankTransactionRange) and the exception goes on. Each returns the end of the copies.
    /// </summary>
    internal static unsafe LinkedTransaction* UninitializedMoveLinkedTransactions(LinkedTransaction* _First, LinkedTransaction* _Last, LinkedTransaction* _Dest, std._Wrap_alloc_LinkedTransaction* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // The start of the destination is kept so the catch can destroy exactly the copies built
        // so far.
        LinkedTransaction* next = _Dest;
        try
        {
            // Both pointers advance 244 bytes only after a copy returns. When an exception leaves
            // the body, _Dest still points at the slot that failed.
            for (; (nint)_First != (nint)_Last; _First = (LinkedTransaction*)((nint)_First + 244), _Dest = (LinkedTransaction*)((nint)_Dest + 244))
            {
                // Copies the record at _First into the raw slot at _Dest. The source is left in
                // place.
                CopyConstructLinkedTransaction(_Dest, _First);
            }
        }
        catch
        {
            // Worked example: if the third copy throws, _Dest is next + 488, so two records (2 *
            // 244) are destroyed and the failed slot is left out. A failure on the first copy
            // gives an empty range.
            DestroyLinkedTransactionRange(next, _Dest, _Al);
            // A bare throw rethrows the same exception with its stack trace kept.
            throw;
        }

        // One past the last copy. For an empty source this is the caller's _Dest unchanged.
        return _Dest;
    }

    internal static unsafe PayStub* UninitializedMovePayStubs(PayStub* _First, PayStub* _Last, PayStub* _Dest, std._Wrap_alloc_PayStub* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // The start of the PayStub copies, kept for cleanup.
        PayStub* next = _Dest;
        try
        {
            // Steps of 400 bytes on both sides. The loop stops only on exact equality with _Last.
            for (; (nint)_First != (nint)_Last; _First = (PayStub*)((nint)_First + 400), _Dest = (PayStub*)((nint)_Dest + 400))
            {
                CopyConstructPayStub(_Dest, _First);
            }
        }
        catch
        {
            // Destroys only the PayStubs finished before the failure, [next, _Dest).
            DestroyPayStubRange(next, _Dest, _Al);
            throw;
        }

        // For example, three stubs from _Dest = 0x4000 return 0x4000 + 1200 = 0x44B0.
        return _Dest;
    }

    internal static unsafe PaySchedule* UninitializedMovePaySchedules(PaySchedule* _First, PaySchedule* _Last, PaySchedule* _Dest, std._Wrap_alloc_PaySchedule* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the PaySchedule copies.
        PaySchedule* next = _Dest;
        try
        {
            // 148 bytes per PaySchedule on both source and destination.
            for (; (nint)_First != (nint)_Last; _First = (PaySchedule*)((nint)_First + 148), _Dest = (PaySchedule*)((nint)_Dest + 148))
            {
                CopyConstructPaySchedule(_Dest, _First);
            }
        }
        catch
        {
            // Only completed schedules are destroyed. The failed slot is excluded.
            DestroyPayScheduleRange(next, _Dest, _Al);
            throw;
        }

        // _Dest advanced 148 bytes per copy.
        return _Dest;
    }

    internal static unsafe WorkLocation* UninitializedMoveWorkLocations(WorkLocation* _First, WorkLocation* _Last, WorkLocation* _Dest, std._Wrap_alloc_WorkLocation* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the WorkLocation copies.
        WorkLocation* next = _Dest;
        try
        {
            // 220-byte stride, the same count DestroyWorkLocation passes to DestroyRecord.
            for (; (nint)_First != (nint)_Last; _First = (WorkLocation*)((nint)_First + 220), _Dest = (WorkLocation*)((nint)_Dest + 220))
            {
                CopyConstructWorkLocation(_Dest, _First);
            }
        }
        catch
        {
            // Cleans up the copies already built, then the rethrow follows.
            DestroyWorkLocationRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe SuperFund* UninitializedMoveSuperFunds(SuperFund* _First, SuperFund* _Last, SuperFund* _Dest, std._Wrap_alloc_SuperFund* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the SuperFund copies.
        SuperFund* next = _Dest;
        try
        {
            // 268-byte stride, matching the count in DestroySuperFund.
            for (; (nint)_First != (nint)_Last; _First = (SuperFund*)((nint)_First + 268), _Dest = (SuperFund*)((nint)_Dest + 268))
            {
                CopyConstructSuperFund(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the SuperFunds finished before the exception.
            DestroySuperFundRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe PayrollCalendar* UninitializedMovePayrollCalendars(PayrollCalendar* _First, PayrollCalendar* _Last, PayrollCalendar* _Dest, std._Wrap_alloc_PayrollCalendar* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the PayrollCalendar copies.
        PayrollCalendar* next = _Dest;
        try
        {
            // 148-byte stride, matching the count in DestroyPayrollCalendar.
            for (; (nint)_First != (nint)_Last; _First = (PayrollCalendar*)((nint)_First + 148), _Dest = (PayrollCalendar*)((nint)_Dest + 148))
            {
                CopyConstructPayrollCalendar(_Dest, _First);
            }
        }
        catch
        {
            // Only the completed calendars are destroyed.
            DestroyPayrollCalendarRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe PayItem* UninitializedMovePayItems(PayItem* _First, PayItem* _Last, PayItem* _Dest, std._Wrap_alloc_PayItem* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the PayItem copies.
        PayItem* next = _Dest;
        try
        {
            // 76-byte stride, matching DestroyPayItem's count.
            for (; (nint)_First != (nint)_Last; _First = (PayItem*)((nint)_First + 76), _Dest = (PayItem*)((nint)_Dest + 76))
            {
                CopyConstructPayItem(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the PayItems built before the failure.
            DestroyPayItemRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe User* UninitializedMoveUsers(User* _First, User* _Last, User* _Dest, std._Wrap_alloc_User* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the User copies.
        User* next = _Dest;
        try
        {
            // 196 bytes per User on both sides.
            for (; (nint)_First != (nint)_Last; _First = (User*)((nint)_First + 196), _Dest = (User*)((nint)_Dest + 196))
            {
                CopyConstructUser(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the completed User copies, then rethrows.
            DestroyUserRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe TaxRate* UninitializedMoveTaxRates(TaxRate* _First, TaxRate* _Last, TaxRate* _Dest, std._Wrap_alloc_TaxRate* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the TaxRate copies.
        TaxRate* next = _Dest;
        try
        {
            // 304 bytes per TaxRate. Four rates move _Dest by 1216.
            for (; (nint)_First != (nint)_Last; _First = (TaxRate*)((nint)_First + 304), _Dest = (TaxRate*)((nint)_Dest + 304))
            {
                CopyConstructTaxRate(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the completed TaxRate copies.
            DestroyTaxRateRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Organisation* UninitializedMoveOrganisations(Organisation* _First, Organisation* _Last, Organisation* _Dest, std._Wrap_alloc_Organisation* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the Organisation copies.
        Organisation* next = _Dest;
        try
        {
            // 568 bytes per Organisation.
            for (; (nint)_First != (nint)_Last; _First = (Organisation*)((nint)_First + 568), _Dest = (Organisation*)((nint)_Dest + 568))
            {
                CopyConstructOrganisation(_Dest, _First);
            }
        }
        catch
        {
            // Destroys only the Organisations already copied.
            DestroyOrganisationRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe ManualJournal* UninitializedMoveManualJournals(ManualJournal* _First, ManualJournal* _Last, ManualJournal* _Dest, std._Wrap_alloc_ManualJournal* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the ManualJournal copies.
        ManualJournal* next = _Dest;
        try
        {
            // 160 bytes per ManualJournal.
            for (; (nint)_First != (nint)_Last; _First = (ManualJournal*)((nint)_First + 160), _Dest = (ManualJournal*)((nint)_Dest + 160))
            {
                CopyConstructManualJournal(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the completed ManualJournal copies.
            DestroyManualJournalRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Journal* UninitializedMoveJournals(Journal* _First, Journal* _Last, Journal* _Dest, std._Wrap_alloc_Journal* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the Journal copies.
        Journal* next = _Dest;
        try
        {
            // 160 bytes per Journal, the same stride as ManualJournal.
            for (; (nint)_First != (nint)_Last; _First = (Journal*)((nint)_First + 160), _Dest = (Journal*)((nint)_Dest + 160))
            {
                CopyConstructJournal(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the completed Journal copies.
            DestroyJournalRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Item* UninitializedMoveItems(Item* _First, Item* _Last, Item* _Dest, std._Wrap_alloc_Item* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the Item copies.
        Item* next = _Dest;
        try
        {
            // 324 bytes per Item.
            for (; (nint)_First != (nint)_Last; _First = (Item*)((nint)_First + 324), _Dest = (Item*)((nint)_Dest + 324))
            {
                CopyConstructItem(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the completed Item copies.
            DestroyItemRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe PurchaseOrder* UninitializedMovePurchaseOrders(PurchaseOrder* _First, PurchaseOrder* _Last, PurchaseOrder* _Dest, std._Wrap_alloc_PurchaseOrder* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the PurchaseOrder copies.
        PurchaseOrder* next = _Dest;
        try
        {
            // 1344 bytes per PurchaseOrder. Two orders move _Dest by 2688.
            for (; (nint)_First != (nint)_Last; _First = (PurchaseOrder*)((nint)_First + 1344), _Dest = (PurchaseOrder*)((nint)_Dest + 1344))
            {
                CopyConstructPurchaseOrder(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the completed PurchaseOrder copies.
            DestroyPurchaseOrderRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Invoice* UninitializedMoveInvoices(Invoice* _First, Invoice* _Last, Invoice* _Dest, std._Wrap_alloc_Invoice* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the Invoice copies.
        Invoice* next = _Dest;
        try
        {
            // 1392 bytes per Invoice, the stride DestroyInvoiceRange also walks, so cleanup lines
            // up with these slots.
            for (; (nint)_First != (nint)_Last; _First = (Invoice*)((nint)_First + 1392), _Dest = (Invoice*)((nint)_Dest + 1392))
            {
                CopyConstructInvoice(_Dest, _First);
            }
        }
        catch
        {
            // If the second Invoice copy throws, the range is [next, next + 1392), one record.
            DestroyInvoiceRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe ExpenseClaim* UninitializedMoveExpenseClaims(ExpenseClaim* _First, ExpenseClaim* _Last, ExpenseClaim* _Dest, std._Wrap_alloc_ExpenseClaim* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the ExpenseClaim copies.
        ExpenseClaim* next = _Dest;
        try
        {
            // 428 bytes per claim, the stride of DestroyExpenseClaimRange.
            for (; (nint)_First != (nint)_Last; _First = (ExpenseClaim*)((nint)_First + 428), _Dest = (ExpenseClaim*)((nint)_Dest + 428))
            {
                CopyConstructExpenseClaim(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the completed claims before rethrowing.
            DestroyExpenseClaimRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Employee* UninitializedMoveEmployees(Employee* _First, Employee* _Last, Employee* _Dest, std._Wrap_alloc_Employee* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the Employee copies.
        Employee* next = _Dest;
        try
        {
            // 200 bytes per Employee, the stride of DestroyEmployeeRange.
            for (; (nint)_First != (nint)_Last; _First = (Employee*)((nint)_First + 200), _Dest = (Employee*)((nint)_Dest + 200))
            {
                CopyConstructEmployee(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the completed Employee copies.
            DestroyEmployeeRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Currency* UninitializedMoveCurrencies(Currency* _First, Currency* _Last, Currency* _Dest, std._Wrap_alloc_Currency* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the Currency copies.
        Currency* next = _Dest;
        try
        {
            // 76 bytes per Currency, the stride DestroyCurrencyRange walks.
            for (; (nint)_First != (nint)_Last; _First = (Currency*)((nint)_First + 76), _Dest = (Currency*)((nint)_Dest + 76))
            {
                CopyConstructCurrency(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the completed Currency copies.
            DestroyCurrencyRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Contact* UninitializedMoveContacts(Contact* _First, Contact* _Last, Contact* _Dest, std._Wrap_alloc_Contact* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the Contact copies.
        Contact* next = _Dest;
        try
        {
            // 776 bytes per Contact, matching DestroyContactRange.
            for (; (nint)_First != (nint)_Last; _First = (Contact*)((nint)_First + 776), _Dest = (Contact*)((nint)_Dest + 776))
            {
                CopyConstructContact(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the completed Contact copies.
            DestroyContactRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe BrandingTheme* UninitializedMoveBrandingThemes(BrandingTheme* _First, BrandingTheme* _Last, BrandingTheme* _Dest, std._Wrap_alloc_BrandingTheme* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the BrandingTheme copies.
        BrandingTheme* next = _Dest;
        try
        {
            // 124 bytes per theme, matching DestroyBrandingThemeRange.
            for (; (nint)_First != (nint)_Last; _First = (BrandingTheme*)((nint)_First + 124), _Dest = (BrandingTheme*)((nint)_Dest + 124))
            {
                CopyConstructBrandingTheme(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the completed BrandingTheme copies.
            DestroyBrandingThemeRange(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe BankTransaction* UninitializedMoveBankTransactions(BankTransaction* _First, BankTransaction* _Last, BankTransaction* _Dest, std._Wrap_alloc_BankTransaction* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Start of the BankTransaction copies.
        BankTransaction* next = _Dest;
        try
        {
            // 1156 bytes per BankTransaction, matching DestroyBankTransactionRange.
            for (; (nint)_First != (nint)_Last; _First = (BankTransaction*)((nint)_First + 1156), _Dest = (BankTransaction*)((nint)_Dest + 1156))
            {
                CopyConstructBankTransaction(_Dest, _First);
            }
        }
        catch
        {
            // Destroys the completed BankTransaction copies, then the exception continues.
            DestroyBankTransactionRange(next, _Dest, _Al);
            throw;
        }

        // _Dest ends 1156 bytes past the last copy. Two records give start + 2312.
        return _Dest;
    }

    /// <summary>
    /// Destroys a WorkLocation in place, strings from 196 down to 4 (the layout CopyConstructWorkLocation copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void DestroyWorkLocation(WorkLocation* workLocation)
    {
        // The address as raw bytes and the count 220 go to DestroyRecord. 220 is also the stride
        // of UninitializedMoveWorkLocations.
        DestroyRecord((byte*)workLocation, 220);
    }

    /// <summary>
    /// Destroys a SuperFund in place, strings from 244 down to 4 (the layout CopyConstructSuperFund copies); nothing
    /// is freed.
    /// </summary>
    internal static unsafe void DestroySuperFund(SuperFund* superFund)
    {
        // Passes the SuperFund bytes and 268 to DestroyRecord. That is the same number as the
        // SuperFund copy stride.
        DestroyRecord((byte*)superFund, 268);
    }

    /// <summary>
    /// Destroys a PayrollCalendar in place, strings from 124 down to 4 (the layout CopyConstructPayrollCalendar copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void DestroyPayrollCalendar(PayrollCalendar* payrollCalendar)
    {
        // Passes the PayrollCalendar bytes and 148 to DestroyRecord.
        DestroyRecord((byte*)payrollCalendar, 148);
    }

    /// <summary>
    /// Destroys a PayItem in place, strings from 52 down to 4 (the layout CopyConstructPayItem copies); nothing is
    /// freed.
    /// </summary>
    internal static unsafe void DestroyPayItem(PayItem* payItem)
    {
        // Passes the PayItem bytes and 76 to DestroyRecord.
        DestroyRecord((byte*)payItem, 76);
    }

    /// <summary>
    /// Destroys a TaxRate in place, strings from 268 down to 4 (the layout CopyConstructTaxRate copies); nothing is
    /// freed.
    /// </summary>
    internal static unsafe void DestroyTaxRate(TaxRate* taxRate)
    {
        // Passes the TaxRate bytes and the count 292 to DestroyRecord.
        DestroyRecord((byte*)taxRate, 292);
    }

    /// <summary>
    /// Destroys an Organisation in place, strings from 532 down to 4 (the layout CopyConstructOrganisation copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void DestroyOrganisation(Organisation* organisation)
    {
        // Passes the Organisation bytes and the count 556 to DestroyRecord.
        DestroyRecord((byte*)organisation, 556);
    }

    /// <summary>
    /// Destroys a ManualJournal in place, strings from 124 down to 4 (the layout CopyConstructManualJournal copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void DestroyManualJournal(ManualJournal* manualJournal)
    {
        // Passes the ManualJournal bytes and the count 148 to DestroyRecord.
        DestroyRecord((byte*)manualJournal, 148);
    }

    /// <summary>
    /// Destroys a Journal in place, strings from 124 down to 4 (the layout CopyConstructJournal copies); nothing is
    /// freed.
    /// </summary>
    internal static unsafe void DestroyJournal(Journal* journal)
    {
        // Passes the Journal bytes and the count 148 to DestroyRecord.
        DestroyRecord((byte*)journal, 148);
    }

    /// <summary>
    /// Destroys an Item in place, strings from 292 down to 4 (the layout CopyConstructItem copies); nothing is
    /// freed.
    /// </summary>
    internal static unsafe void DestroyItem(Item* item)
    {
        // Passes the Item bytes and the count 316 to DestroyRecord.
        DestroyRecord((byte*)item, 316);
    }

    /// <summary>
    /// Destroys a PurchaseOrder in place, strings from 1300 down to 4 (the layout CopyConstructPurchaseOrder copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void DestroyPurchaseOrder(PurchaseOrder* purchaseOrder)
    {
        // Passes the PurchaseOrder bytes and the count 1324 to DestroyRecord.
        DestroyRecord((byte*)purchaseOrder, 1324);
    }

    /// <summary>
    /// Destroys an Invoice in place, strings from 1348 down to 4 (the layout CopyConstructInvoice copies); nothing
    /// is freed.
    /// </summary>
    internal static unsafe void DestroyInvoice(Invoice* invoice)
    {
        // Passes the Invoice bytes and 1372 to DestroyRecord. DestroyInvoiceRange calls this once
        // per record and moves on by itself.
        DestroyRecord((byte*)invoice, 1372);
    }

    /// <summary>
    /// Destroys an ExpenseClaim in place, strings from 388 down to 4 (the layout CopyConstructExpenseClaim copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void DestroyExpenseClaim(ExpenseClaim* expenseClaim)
    {
        // Passes the ExpenseClaim bytes and the count 412 to DestroyRecord.
        // DestroyExpenseClaimRange calls this once per record.
        DestroyRecord((byte*)expenseClaim, 412);
    }

    /// <summary>
    /// Destroys an Employee in place, strings from 172 down to 4 (the layout CopyConstructEmployee copies); nothing
    /// is freed.
    /// </summary>
    internal static unsafe void DestroyEmployee(Employee* employee)
    {
        // Passes the Employee bytes and the count 196 to DestroyRecord, once per record from
        // DestroyEmployeeRange.
        DestroyRecord((byte*)employee, 196);
    }

    /// <summary>
    /// Destroys a Currency in place, strings from 52 down to 4 (the layout CopyConstructCurrency copies); nothing is
    /// freed.
    /// </summary>
    internal static unsafe void DestroyCurrency(Currency* currency)
    {
        // Passes the Currency bytes and 76 to DestroyRecord. That is the same number
        // DestroyCurrencyRange steps by.
        DestroyRecord((byte*)currency, 76);
    }

    /// <summary>
    /// Destroys a BankTransaction in place, strings from 1132 down to 4 (the layout CopyConstructBankTransaction copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void DestroyBankTransaction(BankTransaction* bankTransaction)
    {
        // Passes the BankTransaction bytes and 1156 to DestroyRecord. That matches the stride of
        // DestroyBankTransactionRange.
        DestroyRecord((byte*)bankTransaction, 1156);
    }
}
