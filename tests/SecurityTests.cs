/*
 * Checks licence parsing, feature lookup by device type and time, assembly authentication, and
 * device type validity and grouping. A single licence XML string is the valid base. Each refusal
 * case replaces one fragment of it and expects a FormatException, and each lookup case parses the
 * same licence and queries it at a given day.
 */
using System;
using System.Security;
using Xunit;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Tests
{
	public class SecurityTests
	{
		/// <summary>
		/// Holds two features: a group-wide one at Level100 over a long span, and a Twin3 one at
		/// Level50 over a short span inside it. The GetFeature cases rely on this overlap.
		/// </summary>
		private const String LicenceXml =
			"<License>" +
			"<UserID>123456</UserID><UserReference>W-17</UserReference><Gender>Female</Gender>" +
			"<FirstName>Anna</FirstName><LastName>Berg</LastName><Company>Berg Service</Company>" +
			"<Address>Hauptstr. 1, Kiel</Address><Phone>+49 431 0</Phone><Email>anna@example.org</Email><Country>DE</Country>" +
			"<Features>" +
			"<Feature DeviceType=\"GreasingGroup\" AccessLevel=\"Level100\" From=\"2024-01-01\" To=\"2024-12-31\" />" +
			"<Feature DeviceType=\"Twin3\" AccessLevel=\"Level50\" From=\"2024-06-01\" To=\"2024-06-30\" />" +
			"</Features>" +
			"</License>";

		[Fact]
		public void FromXml_ReadsALicenceFile()
		{
			var license = License.FromXml(LicenceXml);

			Assert.Equal("123456", license.UserID);
			Assert.Equal("W-17", license.UserReference);
			Assert.Equal(Gender.Female, license.Gender);
			Assert.Equal("Anna", license.FirstName);
			Assert.Equal("Berg", license.LastName);
			Assert.Equal("DE", license.Country.TwoLetterISORegionName);
			Assert.Equal("anna@example.org", license.Email);
			Assert.Equal(2, license.Features.Count);
			// Features[1] is the second Feature element, so features keep their document order.
			Assert.Equal(AccessLevel.Level50, license.Features[1].AccessLevel);
			Assert.Equal(new DateTime(2024, 6, 30), license.Features[1].To);
		}

		[Theory]
		[InlineData("<UserID>123456</UserID>", "")] // missing user ID
		[InlineData("<UserID>123456</UserID>", "<UserID>12345</UserID>")] // not six digits
		[InlineData("To=\"2024-12-31\"", "To=\"2024-02-30\"")] // bad date
		[InlineData("AccessLevel=\"Level100\"", "AccessLevel=\"Level101\"")] // unknown access level
		[InlineData("AccessLevel=\"Level100\"", "AccessLevel=\"Level254\"")] // not a login level
		[InlineData("<Company>", "<Fax>1</Fax><Company>")] // unknown element
		public void FromXml_RefusesAnInvalidLicence(String valid, String invalid)
		{
			// Each case swaps exactly one valid fragment for a faulty one, so the exception can
			// only come from that change.
			Assert.Throws<FormatException>(() => License.FromXml(LicenceXml.Replace(valid, invalid)));
		}

		[Theory]
		[InlineData(DeviceType.Twin3, "2024-06-15", AccessLevel.Level50)] // the type's own feature grants more than the group's
		[InlineData(DeviceType.Twin3, "2024-07-01", AccessLevel.Level100)] // own feature expired, group feature still valid
		[InlineData(DeviceType.EcoPlus, "2024-12-31", AccessLevel.Level100)] // covered by its group, last day included
		[InlineData(DeviceType.EcoPlus, "2025-01-01", AccessLevel.None)] // expired
		[InlineData(DeviceType.Oilmaster3, "2024-06-15", AccessLevel.None)] // other group
		public void GetFeature_FindsTheLevelForADeviceTypeAtATime(DeviceType deviceType, String at, AccessLevel expected)
		{
			// AddHours(23) checks late in the given day, so the EcoPlus case shows that a
			// feature's last day counts in full. A null feature is compared as AccessLevel.None.
			var feature = License.FromXml(LicenceXml).GetFeature(deviceType, DateTime.Parse(at).AddHours(23));

			Assert.Equal(expected, feature == null ? AccessLevel.None : feature.AccessLevel);
		}

		[Fact]
		public void AuthenticateAssembly_AcceptsTheProductsAssembliesAndRefusesAForeignOne()
		{
			// Record.Exception returns null when the call throws nothing. The product's own
			// assembly therefore passes, while the test assembly must throw SecurityException.
			Assert.Null(Record.Exception(() => Authentication.AuthenticateAssembly(typeof (Authentication).Assembly)));
			Assert.Throws<SecurityException>(() => Authentication.AuthenticateAssembly(typeof (SecurityTests).Assembly));
		}

		[Theory]
		[InlineData(DeviceType.Twin3, true, true, DeviceType.GreasingGroup)]
		[InlineData(DeviceType.DtTriPlus3, true, true, DeviceType.GreasingGroup)] // an alias is its type
		[InlineData(DeviceType.Inclino, true, true, DeviceType.SensorGroup)]
		[InlineData(DeviceType.OilManagementGroup, false, true, DeviceType.OilManagementGroup)] // a group is no type
		[InlineData(DeviceType.Unknown, false, false, DeviceType.Unknown)]
		[InlineData((DeviceType) 0x0150, false, true, DeviceType.GreasingGroup)] // unknown type in a known group
		[InlineData((DeviceType) 0x0901, false, false, (DeviceType) 0x0900)] // unknown group
		public void DeviceType_ValidityAndGroup(DeviceType deviceType, Boolean typeValid, Boolean groupValid, DeviceType group)
		{
			// 0x0150 is expected in GreasingGroup although it is not a valid type. For 0x0901 the
			// expected group is 0x0900 although that group is not valid, so GetGroup returns a
			// value even for unknown groups.
			Assert.Equal(typeValid, deviceType.IsTypeValid());
			Assert.Equal(groupValid, deviceType.IsGroupValid());
			Assert.Equal(group, deviceType.GetGroup());
		}
	}
}
