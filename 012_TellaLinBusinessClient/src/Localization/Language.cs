/*
 * Serializable value object mapped to the Language table, carrying a name, an identifier and a
 * numeric code; ToString shows the Name, and CreateNewObject returns a fresh empty instance.
 */
using System;

using TellaLin.Dao.Localization;

namespace TellaLin.Business.Client.Localization
{
	[Serializable, PrilaVia.Data.Table("Language")]
	public class Language : PrilaVia.Data.ValueObject, ILanguage
	{
		private string name = null;
		private string identifier = null;
		private int code;

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public string Identifier
		{
			get
			{
				return this.identifier;
			}
			set
			{
				this.identifier = value;
			}
		}

		public int Code
		{
			get
			{
				return this.code;
			}
			set
			{
				this.code = value;
			}
		}

		public override string ToString()
		{
			return this.Name;
		}

		/// <summary>
		/// Returns a new instance with all fields at their defaults, not a copy of this one.
		/// </summary>
		public PrilaVia.Data.IValueObject CreateNewObject()
		{
			return new Language();
		}
	}
}
