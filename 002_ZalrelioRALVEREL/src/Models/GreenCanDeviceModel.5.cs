using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;
using Zalrelio.NET;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using Color = System.Windows.Media.Color;
using FontFamily = System.Windows.Media.FontFamily;

#pragma warning disable 1591

namespace Zalrelio.RALVEREL.Models
{
    public abstract partial class GreenCanDeviceModel : DeviceModel
    {
    }
}
