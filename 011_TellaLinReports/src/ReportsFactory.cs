/*
 * Loads report definition XML files from the assembly's folder, runs their text through
 * StringHelper.Translate, and turns them into TextReaders for a report and its sub-reports. When
 * the "uipReports" section names a report definition namespace, the first Report/Language element
 * is set to the current culture. Then each #key# placeholder is replaced with its localized string
 * from the lazily cached "TpReports" reader.
 */
using System.Xml;
using PrilaVia.Utils.Localization;
using TellaLin.UIDataModel.Reports;
using PrilaVia.Utils;
using System.IO;
using System;
using System.Configuration;
using System.Collections.Generic;

namespace TellaLin.Reports
{
	public class ReportsFactory
	{		
		#region Members
		/// <summary>
		/// Filled on first use of Reader and kept for all later calls.
		/// </summary>
		private static ReadLocalization reader;
		#endregion
		
		#region Private Methods
		
		static private void SetLocalization(string report, ref string original, string replacement)
		{
			// The localized text is looked up under the report's resource key.
			string s = System.Security.SecurityElement.Escape(Reader.GetRegisteredString(report, replacement));
			original = original.Replace("#" + replacement + "#", s);
		}

		static string StartUpPath
		{
			get
			{
				// CodeBase is a URI, so its LocalPath gives a file path whose directory is the
				// assembly folder.
				Uri uri = new Uri(System.IO.Path.GetDirectoryName(new Uri(typeof(ReportsFactory).Assembly.CodeBase).LocalPath));
				return uri.LocalPath;
			}
		}
		
		static XmlDocument LoadRawReport(string fileName)
		{
			XmlDocument document = new XmlDocument();
			// With no resolver, loading the XML does not fetch external resources.
			document.XmlResolver = null;
			string xml  = File.ReadAllText(Path.Combine(StartUpPath, fileName));
			xml = StringHelper.Translate(xml);
			document.LoadXml(xml);
			return document;
		}

		static ReadLocalization Reader
		{
			get
			{
				if (reader == null )
					reader = Localization.Singleton.GetReader( "TpReports" );
				return reader;
			}
		}

		static string[] ExtractPlaceholder(string report)
		{
			// Placeholder names sit at odd indices. For example, "a#X#b#Y#" splits into a, X, b, Y
			// and "", which yields X and Y. A stray '#' shifts the pairing, and repeated names are
			// returned once per occurrence.
			string[] splitted = report.Split(new char[] { '#' });
			List<string> key = new List<string>();
			for (int index = 1; index < splitted.Length; index = index + 2)
			{
				key.Add( splitted[index] );
			}
			return key.ToArray();
		}

		#endregion
		
		#region Public Methods

		/// <summary>
		/// Gets the report.
		/// </summary>
		/// <param name="report">The report.</param>
		public static System.IO.TextReader GetReport(ReportElement report)
		{
			XmlDocument result = LoadRawReport(report.File );
			return AmendReportDefinition( result, report.Key );
		}
		
		/// <summary>
		/// Gets the sub reports.
		/// </summary>
		/// <param name="report">The report.</param>
		public static Dictionary<string, System.IO.TextReader> GetSubReports(ReportElement report)
		{
			if ( report.SubReports.Count == 0 )
				return new Dictionary<string, TextReader>();
			Dictionary<string, TextReader> result = new Dictionary<string, TextReader>();
			foreach( SubReportElement element in report.SubReports )
			{
				XmlDocument subReport = LoadRawReport( element.File );
				result.Add( element.Key, AmendReportDefinition( subReport, element.Key ) );
			}
			return result;
		}
		
		static TextReader AmendReportDefinition(XmlDocument document, string resourceKey)
		{
			ReportsSection section = ConfigurationManager.GetSection("uipReports") as ReportsSection;
			if ( section != null && !string.IsNullOrEmpty(section.ReportDefinition ) )
			{
				var navigator =  document.CreateNavigator();
				var nameSpaceManager = new XmlNamespaceManager(navigator.NameTable);
				nameSpaceManager.AddNamespace("r", section.ReportDefinition );
				// Only the first matching Language element is changed.
				var iter = navigator.Select("//r:Report/r:Language", nameSpaceManager);
				if (iter.MoveNext())
					iter.Current.SetValue(Localization.Singleton.Culture.Name);
			}
			// Placeholders are replaced in the serialized text, so translated strings are inserted
			// with XML special characters escaped.
			string text = document.InnerXml;
			string[] placeHolder = ExtractPlaceholder(text);
			foreach (string s in placeHolder)
			{
				// A repeated key is fully replaced on its first pass, so later passes find
				// nothing.
				SetLocalization( resourceKey, ref text, s);
			}
			return new StringReader(text);
		}
		#endregion
	}
}
