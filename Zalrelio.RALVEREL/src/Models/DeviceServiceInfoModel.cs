/*
 * Holds the details of one service visit (mechanic, customer, machine figures and remarks) for
 * data contract serialization, with a factory that fills in mechanic and country defaults. New
 * reads the stored license setting first, then uses the current region and the current user's
 * domain account for any values still missing. Errors in either lookup are swallowed, so a partly
 * filled model is still returned. Country is kept as a lower-case two-letter code string and
 * rebuilt as a RegionInfo on each read. Equality and hashing both cover the same ten values.
 */
using System;
using System.DirectoryServices.AccountManagement;
using System.Globalization;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Text;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    [DataContract(Namespace = "http://zalrelio-group.example/ralverel/2014/04/core", Name = "ServiceInfo")]
    public sealed class DeviceServiceInfoModel : IExtensibleDataObject, ICloneable, IEquatable<DeviceServiceInfoModel>
    {
        /// <summary>
        /// Backing code for Country, serialized under the name "Country" and left out when null;
        /// the public Country property itself is not a data member.
        /// </summary>
        [DataMember(Name = "Country", EmitDefaultValue = false)]
        private String country;

        /// <summary>
        ///     Creates a new instance of the <see cref="DeviceServiceInfoModel" /> class.
        ///     Initialize the the intem fields with construtor defaults and user-specified information.
        /// </summary>
        public static DeviceServiceInfoModel New()
        {
            var server = new DeviceServiceInfoModel();

            // The license is only parsed when the setting exists; if FromXml throws, none of the
            // four values is assigned and the fallbacks below apply.
            if (Security.Properties.Settings.Default.License != null)
            {
                try
                {
                    var license = License.FromXml(Security.Properties.Settings.Default.License);
                    server.MechanicGender = license.Gender;
                    server.MechanicFirstName = license.FirstName;
                    server.MechanicLastName = license.LastName;
                    server.Country = license.Country;
                }
                catch
                {
                } // do not care if setting value is invalid
            }

            // Because the Country getter returns null for an unparsable stored code, this fallback
            // also covers a license that carried an invalid country.
            if (server.Country == null)
            {
                server.Country = RegionInfo.CurrentRegion;
            }

            // Each name is filled independently below, so a name that came from the license is
            // never replaced by the directory value.
            if (server.MechanicFirstName == null || server.MechanicLastName == null)
            {
                try
                {
                    var currentIdentity = WindowsIdentity.GetCurrent();
                    if (currentIdentity != null)
                    {
                        // A domain context cannot be created on a machine outside a domain; that
                        // exception ends up in the empty catch and leaves the names as they are.
                        using (var context = new PrincipalContext(ContextType.Domain))
                        {
                            var userPrincipal = UserPrincipal.FindByIdentity(context, currentIdentity.Name);
                            if (userPrincipal != null)
                            {
                                if (server.MechanicFirstName == null)
                                {
                                    server.MechanicFirstName = userPrincipal.GivenName;
                                }
                                if (server.MechanicLastName == null)
                                {
                                    server.MechanicLastName = userPrincipal.Surname;
                                }
                            }
                        }
                    }
                }
                catch
                {
                } // do not care if domain or user are not available
            }

            return server;
        }

        /// <summary>
        /// With EmitDefaultValue false, the enum's zero value is not written when serializing.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Gender MechanicGender { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String MechanicFirstName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String MechanicLastName { get; set; }

        /// <summary>
        /// Null unless at least two of gender, first name and last name are known; see GetFullName.
        /// </summary>
        public String MechanicName
        {
            get { return GetFullName(this.MechanicGender, this.MechanicFirstName, this.MechanicLastName); }
        }

        public RegionInfo Country
        {
            get
            {
                RegionInfo country = null;
                if (this.country != null)
                {
                    // The RegionInfo constructor throws for an unknown region name, so an invalid
                    // stored code reads as null instead of failing.
                    try
                    {
                        country = new RegionInfo(this.country);
                    }
                    catch
                    {
                    } // do not care if setting value is invalid
                }
                return country;
            }
            // A RegionInfo for "DE" is stored as "de"; assigning null clears the code.
            set { this.country = value != null ? value.TwoLetterISORegionName.ToLower() : null; }
        }

        [DataMember(EmitDefaultValue = false)]
        public String Customer { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String MachineKind { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String MachineRegistrationNumber { get; set; }

        /// <summary>
        /// No EmitDefaultValue here, so a mileage of zero is still written; the same holds for
        /// MachineRunningHours.
        /// </summary>
        [DataMember]
        public Int32 MachineMileage { get; set; }

        [DataMember]
        public Int32 MachineRunningHours { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String MechanicRemarks { get; set; }

        /// <summary>
        /// Keeps unknown serialized members so they survive a round trip; it takes no part in
        /// Equals or GetHashCode.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

        /// <see cref="Object.GetHashCode()" />
        public override Int32 GetHashCode()
        {
            // Multiply-and-add on 17 and 31 may overflow, and unchecked lets it wrap instead of
            // throwing; null strings add 0.
            unchecked
            {
                var hash = 17;
                hash = hash * 31 + (this.country != null ? this.country.GetHashCode() : 0);
                hash = hash * 31 + this.MechanicGender.GetHashCode();
                hash = hash * 31 + (this.MechanicFirstName != null ? this.MechanicFirstName.GetHashCode() : 0);
                hash = hash * 31 + (this.MechanicLastName != null ? this.MechanicLastName.GetHashCode() : 0);
                hash = hash * 31 + (this.Customer != null ? this.Customer.GetHashCode() : 0);
                hash = hash * 31 + (this.MachineKind != null ? this.MachineKind.GetHashCode() : 0);
                hash = hash * 31 + (this.MachineRegistrationNumber != null ? this.MachineRegistrationNumber.GetHashCode() : 0);
                hash = hash * 31 + this.MachineMileage;
                hash = hash * 31 + this.MachineRunningHours;
                hash = hash * 31 + (this.MechanicRemarks != null ? this.MechanicRemarks.GetHashCode() : 0);
                return hash;
            }
        }

        /// <see cref="Object.Equals(Object)" />
        public override Boolean Equals(Object obj)
        {
            if (!(obj is DeviceServiceInfoModel))
            {
                return false;
            }
            return this.Equals((DeviceServiceInfoModel) obj);
        }

        /// <see cref="IEquatable{T}.Equals(T)" />
        public Boolean Equals(DeviceServiceInfoModel other)
        {
            // The cast to Object makes this a reference check for null, so it does not go through
            // the overloaded == operator, which itself calls Equals. The string comparisons are by
            // value.
            return (Object) other != null
                   && this.country == other.country
                   && this.MechanicGender == other.MechanicGender
                   && this.MechanicFirstName == other.MechanicFirstName
                   && this.MechanicLastName == other.MechanicLastName
                   && this.Customer == other.Customer
                   && this.MachineKind == other.MachineKind
                   && this.MachineRegistrationNumber == other.MachineRegistrationNumber
                   && this.MachineMileage == other.MachineMileage
                   && this.MachineRunningHours == other.MachineRunningHours
                   && this.MechanicRemarks == other.MechanicRemarks;
        }

        /// <summary>
        /// Two null references count as equal; only one null returns false before Equals is
        /// reached.
        /// </summary>
        public static Boolean operator ==(DeviceServiceInfoModel left, DeviceServiceInfoModel right)
        {
            if (ReferenceEquals(left, right))
            {
                return true;
            }

            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
            {
                return false;
            }

            return left.Equals(right);
        }

        public static Boolean operator !=(DeviceServiceInfoModel left, DeviceServiceInfoModel right)
        {
            return !(left == right);
        }

        /// <see cref="Object.MemberwiseClone()" />
        public object Clone()
        {
            // Shallow copy: string fields and the extension data object are shared with the
            // original.
            return this.MemberwiseClone();
        }

        private String GetFullName(Gender gender, String firstName, String lastName)
        {
            var count = 0;
            // An enum value counts only if it is a named Gender member, so an out-of-range or
            // unnamed value is ignored here and below.
            if (Enum.IsDefined(typeof(Gender), gender))
            {
                ++count;
            }
            if (firstName != null)
            {
                ++count;
            }
            if (lastName != null)
            {
                ++count;
            }

            // For example, an undefined gender with only a last name gives a count of 1 and
            // returns null, while gender plus first name gives 2 and produces a result.
            if (count < 2)
            {
                return null;
            }

            var sb = new StringBuilder();
            if (Enum.IsDefined(typeof(Gender), gender))
            {
                // The display name comes from the converter for the current culture, not from the
                // enum member's name.
                var genderName = (string) new EnumToDisplayNameConverter().Convert(gender, typeof(string), null, CultureInfo.CurrentCulture);
                sb.Append(genderName);
                sb.Append(' ');
            }

            if (firstName != null)
            {
                sb.Append(firstName);
                sb.Append(' ');
            }

            if (lastName != null)
            {
                sb.Append(lastName);
                sb.Append(' ');
            }

            // Drops the trailing space after the last part; the count check above ensures at least
            // one part was appended.
            sb.Length--;

            return sb.ToString();
        }
    }
}
