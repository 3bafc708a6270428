/*
 * Reads all AccountIntegration rows and updates one, through Repository, without a caller
 * transaction.
 */
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class AccountIntegrationRepository
    {
        public static List<AccountIntegration> GetAll() => Repository.GetAll<AccountIntegration>();
        public static void Update(AccountIntegration accountIntegration) => Repository.Update(accountIntegration);
    }
}
