/*
 * Tab item that uses its own default theme style and exposes a shared resource key for its
 * close-button style.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zalrelio.Windows.Controls
{
    public class MdiTabItem : TabItem
    {
        private static ResourceKey closeButtonStyleKey;

        static MdiTabItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MdiTabItem), new FrameworkPropertyMetadata(typeof(MdiTabItem)));
        }

        public static ResourceKey CloseButtonStyleKey
        {
            get
            {
                // Created on first read and reused afterwards.
                if(closeButtonStyleKey == null)
                    closeButtonStyleKey = new ComponentResourceKey(typeof(MdiTabItem), "CloseButtonStyle");

                return closeButtonStyleKey;
            }
        }
    }
}
