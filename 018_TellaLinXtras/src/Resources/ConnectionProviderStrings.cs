/*
 * Supplies the database check's texts, each with German and English variants and passed through
 * Translate on every read. TheTable's two placeholders take a table name and one of the state
 * texts.
 */
using PrilaVia.Utils;

namespace TellaLin.Xtras.Resources
{
    /// <summary>
    /// The texts ClientConnectionProvider reports while it validates a database. TheTable takes the
    /// table name and one of the state texts.
    /// </summary>
    internal static class ConnectionProviderStrings
    {
        internal static string TheTable
        {
            // The placeholders are appended after Translate, so they stay outside the translated
            // text; string.Format(TheTable, "TP_USERS", IsValid) with the English variant gives
            // "The table TP_USERS is valid."
            get { return "{{de:Die Tabelle}{en:The table}}".Translate() + " {0} {1}"; }
        }

        internal static string IsValid
        {
            get { return "{{de:ist gültig.}{en:is valid.}}".Translate(); }
        }

        internal static string IsInvalid
        {
            get { return "{{de:ist ungültig.}{en:is invalid.}}".Translate(); }
        }

        internal static string TableNotExists
        {
            get { return "{{de:existiert nicht.}{en:does not exist.}}".Translate(); }
        }

        internal static string SuccessfullValidated
        {
            get { return "{{de:Die Datenbank wurde erfolgreich geprüft.}{en:The database has been validated successfully.}}".Translate(); }
        }

        internal static string InconsistentState
        {
            get { return "{{de:Die Datenbank ist in einem inkonsistenten Zustand.}{en:The database is in an inconsistent state.}}".Translate(); }
        }
    }
}
