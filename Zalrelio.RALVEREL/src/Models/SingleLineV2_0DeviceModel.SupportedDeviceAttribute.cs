using Zalrelio.RALVEREL.Core.Session;
using System.ComponentModel.DataAnnotations;

namespace Zalrelio.RALVEREL.Models
{
#pragma warning disable CS1591
    [SupportedDevice(typeof(SingleLineV2_0Device))]
    public partial class SingleLineV2_0DeviceModel : SingleLineDeviceModel
    {
    }
#pragma warning restore CS1591
}
