// Stand-in for the GarteTo component library (the real one can't be had): languages made of
// localization files in the stand-in's own plain XML format (see README).
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace GarteTo.Framework.Localization
{
	public interface ILanguage
	{
		string GetString(string section, string key, string defaultValue);
	}

	public class Language : ILanguage
	{
		static readonly Language defaultLanguage = new Language();
		static ILanguage currentLanguage = defaultLanguage;
		readonly List<LocalizationFile> files = new List<LocalizationFile>();

		public static Language DefaultLanguage
		{
			get { return defaultLanguage; }
		}

		public static ILanguage CurrentLanguage
		{
			get { return currentLanguage; }
			set { currentLanguage = value; }
		}

		public void AddLocalizationFile(LocalizationFile file)
		{
			files.Add(file);
		}

		public string GetString(string section, string key, string defaultValue)
		{
			foreach (LocalizationFile file in files)
			{
				string value;
				if (file.Strings.TryGetValue(section + "\n" + key, out value))
					return value;
			}
			return defaultValue;
		}
	}

	/// <summary>
	/// &lt;Localization Description=".."&gt;&lt;Section Name=".."&gt;&lt;String Key=".." Value=".."/&gt;...
	/// </summary>
	public class LocalizationFile
	{
		internal readonly Dictionary<string, string> Strings = new Dictionary<string, string>();

		public string Description { get; private set; }

		public void Read(Stream stream)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(stream);
			if (doc.DocumentElement.Name != "Localization")
				throw new XmlException("Not a localization file");
			Description = doc.DocumentElement.GetAttribute("Description");
			foreach (XmlElement section in doc.DocumentElement.SelectNodes("Section"))
				foreach (XmlElement s in section.SelectNodes("String"))
					Strings[section.GetAttribute("Name") + "\n" + s.GetAttribute("Key")] = s.GetAttribute("Value");
		}
	}
}
