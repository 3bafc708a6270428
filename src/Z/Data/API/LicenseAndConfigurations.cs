/*
 * Licence data: two registration flags, a registration key, and a configuration list that starts
 * empty, not null.
 */
using System.Collections.Generic;

namespace Z.Data.API
{
    public class LicenseAndConfigurations
    {
        public List<string> Configurations { get; set; } = new List<string>();
        public bool IsRegistered { get; set; }
        public bool IsFullRegistered { get; set; }
        public string RegistrationKey { get; set; }
    }
}
