using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Zalrelio.RALVEREL.Security
{
	/// <summary>
	/// The licence of a mechanic: who the user is and which access level he gets for which device types.
	/// It is kept as XML in <see cref="Properties.Settings.License"/>.
	/// </summary>
	/// <remarks>
	/// Format (no namespace; elements in any order, each at most once; only UserID and Features are required):
	/// <code>
	/// &lt;License&gt;
	///   &lt;UserID&gt;123456&lt;/UserID&gt;                 six digits
	///   &lt;UserReference&gt;...&lt;/UserReference&gt;
	///   &lt;Gender&gt;Male&lt;/Gender&gt;                   Male or Female
	///   &lt;FirstName&gt;...&lt;/FirstName&gt;  &lt;LastName&gt;...&lt;/LastName&gt;
	///   &lt;Company&gt;...&lt;/Company&gt;  &lt;Address&gt;...&lt;/Address&gt;  &lt;Phone&gt;...&lt;/Phone&gt;  &lt;Email&gt;...&lt;/Email&gt;
	///   &lt;Country&gt;DE&lt;/Country&gt;                     ISO 3166 two-letter code
	///   &lt;Features&gt;
	///     &lt;Feature DeviceType="Twin3" AccessLevel="Level100" From="2024-01-01" To="2025-12-31" /&gt;
	///   &lt;/Features&gt;
	/// &lt;/License&gt;
	/// </code>
	/// A feature's DeviceType is a device type or a group (then it covers every type of the group); its
	/// AccessLevel is a level a login can have; From and To are dates (yyyy-MM-dd), both days included.
	/// </remarks>
	public sealed class License
	{
		private static readonly String[] TextElements = {"UserID", "UserReference", "Gender", "FirstName", "LastName", "Company", "Address", "Phone", "Email", "Country"};
		private static readonly String[] FeatureAttributes = {"DeviceType", "AccessLevel", "From", "To"};

		private License()
		{
		}

		/// <summary>Gets the user ID: six digits, written to the devices at login.</summary>
		public String UserID { get; private set; }

		/// <summary>Gets the reference of the user given by the licence issuer, or null.</summary>
		public String UserReference { get; private set; }

		/// <summary>Gets the gender of the user; 0 if not given.</summary>
		public Gender Gender { get; private set; }

		/// <summary>Gets the first name of the user, or null.</summary>
		public String FirstName { get; private set; }

		/// <summary>Gets the last name of the user, or null.</summary>
		public String LastName { get; private set; }

		/// <summary>Gets the country of the user, or null.</summary>
		public RegionInfo Country { get; private set; }

		/// <summary>Gets the company of the user, or null.</summary>
		public String Company { get; private set; }

		/// <summary>Gets the postal address of the user, or null.</summary>
		public String Address { get; private set; }

		/// <summary>Gets the phone number of the user, or null.</summary>
		public String Phone { get; private set; }

		/// <summary>Gets the e-mail address of the user, or null.</summary>
		public String Email { get; private set; }

		/// <summary>Gets the features (at least one).</summary>
		public ReadOnlyCollection<LicenseFeature> Features { get; private set; }

		/// <summary>
		/// Gets the feature that grants access to a device type at a time: a feature for the type or for its
		/// group, valid on that day; of several, the one with the most privileged level. Null if none.
		/// </summary>
		public LicenseFeature GetFeature(DeviceType deviceType, DateTime at)
		{
			return this.Features
				.Where(feature => (feature.DeviceType == deviceType || feature.DeviceType == deviceType.GetGroup()) && feature.From <= at.Date && at.Date <= feature.To)
				.OrderBy(feature => feature.AccessLevel)
				.FirstOrDefault();
		}

		/// <summary>Reads a licence from its XML.</summary>
		/// <exception cref="ArgumentNullException"><paramref name="xml"/> is null.</exception>
		/// <exception cref="System.Xml.XmlException">The text is not well-formed XML.</exception>
		/// <exception cref="FormatException">The XML is not a valid licence.</exception>
		public static License FromXml(String xml)
		{
			if (xml == null) throw new ArgumentNullException("xml");
			var root = XDocument.Parse(xml).Root;
			if (root.Name != "License") throw new FormatException("The root element is not License.");
			if (root.HasAttributes) throw new FormatException("License has attributes.");
			var texts = new Dictionary<String, String>();
			XElement features = null;
			foreach (var element in root.Elements())
			{
				var name = element.Name.ToString();
				if (texts.ContainsKey(name) || (name == "Features" && features != null)) throw new FormatException($"Element {name} occurs more than once.");
				if (name == "Features") features = element;
				else if (TextElements.Contains(name) && !element.HasElements && !element.HasAttributes) texts[name] = element.Value.Trim();
				else throw new FormatException($"Unexpected element {name}.");
			}

			var license = new License();
			String text;
			license.UserID = texts.TryGetValue("UserID", out text) ? text : null;
			if (license.UserID == null || !Regex.IsMatch(license.UserID, @"\A[0-9]{6}\z")) throw new FormatException("The user ID is missing or not six digits.");
			license.UserReference = Optional(texts, "UserReference");
			license.FirstName = Optional(texts, "FirstName");
			license.LastName = Optional(texts, "LastName");
			license.Company = Optional(texts, "Company");
			license.Address = Optional(texts, "Address");
			license.Phone = Optional(texts, "Phone");
			license.Email = Optional(texts, "Email");
			text = Optional(texts, "Gender");
			if (text != null) license.Gender = ParseName<Gender>(text, "gender");
			text = Optional(texts, "Country");
			if (text != null)
			{
				if (!Regex.IsMatch(text, @"\A[A-Z]{2}\z")) throw new FormatException($"Unknown country '{text}'.");
				try
				{
					license.Country = new RegionInfo(text);
				}
				catch (ArgumentException exception)
				{
					throw new FormatException($"Unknown country '{text}'.", exception);
				}
			}

			if (features == null) throw new FormatException("Features are missing.");
			if (features.HasAttributes) throw new FormatException("Features has attributes.");
			var list = new List<LicenseFeature>();
			foreach (var element in features.Elements())
			{
				if (element.Name != "Feature" || element.HasElements || !String.IsNullOrWhiteSpace(element.Value)) throw new FormatException($"Unexpected element {element.Name} in Features.");
				if (element.Attributes().Any(attribute => !FeatureAttributes.Contains(attribute.Name.ToString()))) throw new FormatException("Unexpected attribute in Feature.");
				var deviceType = ParseName<DeviceType>(Required(element, "DeviceType"), "device type");
				if (!deviceType.IsTypeValid() && !(deviceType.IsGroupValid() && deviceType.GetGroup() == deviceType)) throw new FormatException($"Unknown device type '{deviceType}'.");
				var accessLevel = ParseName<AccessLevel>(Required(element, "AccessLevel"), "access level");
				if (accessLevel <= AccessLevel.NotLoggedIn || accessLevel > AccessLevel.User) throw new FormatException($"Access level '{accessLevel}' cannot be granted.");
				var from = ParseDate(Required(element, "From"));
				var to = ParseDate(Required(element, "To"));
				if (to < from) throw new FormatException("A feature ends before it starts.");
				list.Add(new LicenseFeature(deviceType, accessLevel, from, to));
			}
			if (list.Count == 0) throw new FormatException("The licence has no feature.");
			license.Features = list.AsReadOnly();
			return license;
		}

		private static String Optional(Dictionary<String, String> texts, String name)
		{
			String text;
			return texts.TryGetValue(name, out text) && text.Length > 0 ? text : null;
		}

		private static String Required(XElement element, String name)
		{
			var attribute = element.Attribute(name);
			if (attribute == null) throw new FormatException($"Feature has no {name}.");
			return attribute.Value;
		}

		/// <summary>Parses the name of a member, not a number and not a combination.</summary>
		private static T ParseName<T>(String text, String what) where T : struct
		{
			if (!Enum.IsDefined(typeof (T), text)) throw new FormatException($"Unknown {what} '{text}'.");
			return (T) Enum.Parse(typeof (T), text);
		}

		private static DateTime ParseDate(String text)
		{
			DateTime date;
			if (!DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) throw new FormatException($"Bad date '{text}'.");
			return date;
		}
	}
}
