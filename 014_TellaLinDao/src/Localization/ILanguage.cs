using TellaLin.Dao.Core;

namespace TellaLin.Dao.Localization
{
	public interface ILanguage : IEntity
	{
		/// <summary>
		/// Name e.g. "English (USA)" or "German (GERMANY)"
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// Identifier e.g. "en-US" or "de-DE"
		/// </summary>
		string Identifier { get; set; }

		/// <summary>
		/// Windows code e.g. "1033" or "1031"
		/// </summary>
		int Code { get; set; }

	}
}
