/*
 * Holds one transponder's balance: its id, a balance text format string and the numeric value, all
 * set once by the constructor and read-only afterwards.
 */
namespace TellaLin.Datafox.DataAccessLayer.Device
{
    public class Balance
    {
        public string TransponderId { get; private set; }

        public string BalanceTextFormat { get; private set; }

        public double Value { get; private set; }

        public Balance(string transponderId, string balanceTextFormat, double value)
        {
            TransponderId = transponderId;
            BalanceTextFormat = balanceTextFormat;
            Value = value;
        }
    }
}
