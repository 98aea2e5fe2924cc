/*
 * A TabControl whose tabs sit at the bottom by default and whose generated item containers are
 * MdiTabItem instances, with its own default style.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zalrelio.Windows.Controls
{
	[StyleTypedProperty(Property = "ItemContainerStyle", StyleTargetType = typeof(MdiTabItem))]
	public class MdiTabControl : TabControl
	{
		static MdiTabControl()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(MdiTabControl), new FrameworkPropertyMetadata(typeof(MdiTabControl)));
			TabStripPlacementProperty.OverrideMetadata(typeof(MdiTabControl), new FrameworkPropertyMetadata(Dock.Bottom));
		}

		protected override DependencyObject GetContainerForItemOverride()
		{
			return new MdiTabItem();
		}

		protected override bool IsItemItsOwnContainerOverride(object item)
		{
			// An MdiTabItem placed directly in Items is used as it is instead of being wrapped.
			return item is MdiTabItem;
		}
	}
}
