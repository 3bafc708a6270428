/*
 * Customer access through Repository. The parameterless GetAll runs inside Repository.Run and
 * fills two computed fields on each customer from sales invoices and journal entry lines. The
 * other members pass a caller's connection and transaction through.
 */
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class CustomerRepository
    {
        /// <summary>All customers with Activity (total of their sales invoices) and Balance (debit minus credit of their account: what they owe).</summary>
        public static List<Customer> GetAll() => Repository.Run(null, null, db =>
        {
            var customers = db.Customers.OrderBy(x => x.Id).ToList();
            // With no customers, it returns before loading any invoices or journal lines.
            if (customers.Count == 0)
                return customers;
            // Every sales invoice header is loaded into memory, then grouped by CustomerId with
            // TotalAfter summed.
            var activity = db.SalesInvoiceHeaders.ToList().GroupBy(x => x.CustomerId).ToDictionary(g => g.Key, g => g.Sum(x => x.TotalAfter));
            var accountIds = customers.Select(x => x.AccountChartId).ToList();
            // Journal lines are limited to the customers' accounts. An account with lines of debit
            // 500 and credit 200 gives a Balance of 300.
            var balance = db.JournalEntryDetails.Where(x => accountIds.Contains(x.AccountChartId)).ToList()
                .GroupBy(x => x.AccountChartId).ToDictionary(g => g.Key, g => g.Sum(x => x.AccountedDebit - x.AccountedCredit));
            foreach (var customer in customers)
            {
                // A customer with no invoice or journal line gets 0 for that field.
                customer.Activity = activity.TryGetValue(customer.Id, out double total) ? total : 0;
                customer.Balance = balance.TryGetValue(customer.AccountChartId, out double owed) ? owed : 0;
            }
            return customers;
        });

        public static List<Customer> GetAll(NpgsqlConnection con, NpgsqlTransaction trans) => Repository.GetAll<Customer>(con, trans);
        public static Customer GetById(int id, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.GetById<Customer>(id, con, trans);
        public static Customer Insert(Customer customer, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Insert(customer, con, trans);
        public static void Update(Customer customer, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Update(customer, con, trans);
    }
}
