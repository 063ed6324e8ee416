/*
 * Passes the user's application-data folder, the relative file path TellaLin\TellaLin.ini and the
 * given value key to the utility registry base.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace TellaLin.Business.Client.Registry
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    internal class RegistryBase : PrilaVia.Utils.Registry.RegistryBase
    {
        public RegistryBase(string pValueKey)
            : base(Environment.SpecialFolder.ApplicationData, @"TellaLin\TellaLin.ini", pValueKey)
        {
        }
    }
}
