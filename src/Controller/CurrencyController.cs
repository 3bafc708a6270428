/*
 * Caches currencies from CurrencyRepository. The cache is loaded on the first read and reloaded
 * after each successful insert, update or delete. Each write returns a Tuple of a success flag and
 * a message for the user. Duplicate names are checked against the cached list, and a currency
 * cannot be deleted while journal entry details refer to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data;
using Z.Data.Model;
using Z.Core.Models;
using System.Data.Entity;

namespace Advanced_JALDELIX.Controller
{
    class CurrencyController
    {
        private List<Currency> _currencies { get; set; }
        public List<Currency> Currencies
        {
            get {
                // Lazy load on the first read; later reads reuse the list until a write reloads
                // it.
                if (_currencies == null)
                    UpdateCurrency();
                return _currencies;
            }
            set { _currencies = value; }
        }

        internal List<ComboBoxItem<int>> get_ComboBox_Currency()
        {
            return Currencies.Select(x => new ComboBoxItem<int>()
            {
                Display = x.Name,
                Value = x.Id
            }).ToList();
        }

        internal Currency GetById(int Id)
        {
            // SingleOrDefault throws if the cache holds two currencies with the same Id, and
            // returns null if it holds none.
            return Currencies.SingleOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// The duplicate check uses currency.Id, so a new currency with Id 0 is blocked by any
        /// existing currency with the same name.
        /// </summary>
        internal Tuple<bool, string> add(Currency currency)
        {
            if (IsNameUsed(currency.Name, currency.Id)) 
                return new Tuple<bool, string>(false, "لا يمكن تكرار اسم العملة");

            var result = CurrencyRepository.Insert(currency);
            // A null result from the repository is treated as a failed save, and the cache is left
            // unchanged.
            if (result == null) 
                return new Tuple<bool,string>(false, "حذث خطأ أثناء الحفظ");

            UpdateCurrency();

            return new Tuple<bool, string>(true, "تمت العملية بنجاح");
        }

        internal Tuple<bool,string> Update(Currency currency)
        {
            if (IsNameUsed(currency.Name,currency.Id))
                return new Tuple<bool, string>(false, "لا يمكن تكرار اسم العملة");

            // Reads from the repository rather than the cache, so a currency removed since the
            // last load gets the not-found message.
            var Currency = CurrencyRepository.GetById(currency.Id);

            if (Currency != null)
            {
                // Only Name, Symbol and IsActive are copied onto the stored currency.
                Currency.Name = currency.Name;
                Currency.Symbol = currency.Symbol;
                Currency.IsActive = currency.IsActive;
                var result = CurrencyRepository.Update(Currency);
                if (result == null)
                    return new Tuple<bool, string>(false, "حذث خطأ أثناء الحفظ");

                UpdateCurrency();

                return new Tuple<bool, string>(true, "تمت العملية بنجاح");
            }
            else
                return new Tuple<bool, string>(false, "هذه العملة غير موجودة .. قم بتحديث البيانات");
        }
        public Tuple<bool, string> Delete(int Id)
        {
            // Refuses deletion while any journal entry detail uses this currency.
            if(IsCurrencyUsed(Id))
                return new Tuple<bool, string>(false, "لا يمكن حذف هذه العملة لأنها مستخدمة فى سجلات أخرى");

            if (CurrencyRepository.Delete(Id))
            {
                UpdateCurrency();
                return new Tuple<bool, string>(true, "تمت العملية بنجاح");
            }
            else            
                return new Tuple<bool,string>(false, "حذث خطأ أثناء الحفظ");
        }

        private void UpdateCurrency()
        {
            _currencies = CurrencyRepository.GetAll();
        }

        internal bool IsNameUsed(string name,int Id)
        {
            // Id 0 means a new currency, so any currency with the same name counts; otherwise the
            // currency's own row is ignored. For example, with {Id 1, "USD"} cached: ("USD", 1)
            // gives false, ("USD", 2) gives true and ("USD", 0) gives true. The comparison is
            // exact and case-sensitive.
            if (Currencies.FirstOrDefault(x => x.Name == name && (Id == 0 || x.Id != Id)) != null)
                return true;
            return false;
        }

        internal bool IsCurrencyUsed(int Id)
        {
            // Counts journal entry details that have this CurrencyId; one or more means the
            // currency is in use.
            if (JournalEntryDetailRepository.Search(new sJournalEntryDetail { CurrencyId = Id }).Count > 0)
                return true;
            return false;
        }
    }
}
