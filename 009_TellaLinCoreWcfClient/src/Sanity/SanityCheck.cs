/*
 * Result of a single service probe: its name, timings in milliseconds, and error text.
 */
namespace TellaLin.Core.Wcf.Client.Sanity
{
	public class SanityCheck
	{
		public string Service { get; set; }
		public int OverallTime { get; set; }
		public int SendTime { get; set; }
		public int ReceiveTime { get; set; }
		public string Error { get; set; }
	}
}
