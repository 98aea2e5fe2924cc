using System;
using System.Windows;
using System.Windows.Controls;

using Zalrelio.RALVEREL.Models;

namespace Zalrelio.RALVEREL.ViewModels
{
	/// <summary>
	/// This class returns every Device(item) with a particular DataTemplate. The DataTemplate
	/// is specified in the FrameWorkElement object.
	/// </summary>
	public sealed class DeviceItemViewTemplateSelector : DataTemplateSelector
	{
		/// <summary>
		/// When a DeviceItemViewModel calls the SelectTemplate, with a specific FrameWorkElement object, this method
		/// returns a specific DataTemplate for the Device(item).
		/// </summary>
		/// <param name="item">A DeviceItemViewModel.</param>
		/// <param name="container">A specific FrameWorkElement object for a container.</param>
		/// <returns>The DataTemplate of FrameWorkElement container for this Device(item).</returns>
		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			FrameworkElement element = container as FrameworkElement;
			if (item is DeviceItemViewModel && element != null)
			{
				// Generic DeviceItemItemViewModels.
				if (item.GetType().IsGenericType)
				{
					Type type = item.GetType().GetGenericTypeDefinition();

					// The generic definition is compared, so any closed
					// DeviceParameterViewModel<T> matches whatever T is; the Item cast assumes it
					// derives from DeviceItemItemViewModel.
					if (typeof(DeviceParameterViewModel<>).IsAssignableFrom(type))
					{
						var model = ((DeviceItemItemViewModel)item).Item;
						DataTemplate parameterDataTemplate;

						// enum parameter
						if (model.ItemType.IsEnum)
							parameterDataTemplate = element.TryFindResource("DeviceParameter_Enum_View") as DataTemplate;

						// specific parameter
						else
							parameterDataTemplate = element.TryFindResource(String.Format("DeviceParameter_{0}_View", model.ItemType.Name)) as DataTemplate;

						// A missing specific resource yields null from TryFindResource, so the
						// default template is used; that default may itself be null.
						return parameterDataTemplate == null
							// default parameter
							? element.TryFindResource("DeviceParameter_Default_View") as DataTemplate
							: parameterDataTemplate;
					}
					if (typeof(DeviceErrorViewModel<>).IsAssignableFrom(type))
					{
						// specific error
						DataTemplate errorDataTemplate = element.TryFindResource(String.Format("DeviceError_{0}_View", ((DeviceItemItemViewModel)item).Item.ItemType.Name)) as DataTemplate;

						return errorDataTemplate == null
							// default error
							? element.TryFindResource("DeviceError_Default_View") as DataTemplate
							: errorDataTemplate;
					}
					if (typeof(DeviceEventViewModel<>).IsAssignableFrom(type))
					{
						// specific event
						DataTemplate eventDataTemplate = element.TryFindResource(String.Format("DeviceEvent_{0}_View", ((DeviceItemItemViewModel)item).Item.ItemType.Name)) as DataTemplate;

						return eventDataTemplate == null
							// default event
							? element.TryFindResource("DeviceEvent_Default_View") as DataTemplate
							: eventDataTemplate;
					}
				}
				// Checked after the generic branches, which return early only on a match, so a
				// generic item that matches none falls through to these checks.
				if (item is DeviceCommandViewModel)
					return element.TryFindResource("DeviceCommand_View") as DataTemplate;

				// all other Device(item)s
				if (item is DeviceItemGroupViewModel)
				{
					var model = ((DeviceItemGroupViewModel)item).Group;

					// Strips a length equal to the DeviceModel type name from the end of the owner
					// type name; with a name shorter than that, Math.Max keeps the length at 0 and
					// deviceName becomes empty.
					string deviceName = model.OwnerType.Name.Substring(0,
						Math.Max(0, model.OwnerType.Name.Length - typeof(DeviceModel).Name.Length));

					DataTemplate groupDataTemplate = element.TryFindResource(String.Format("DeviceItemGroup_{0}{1}_View", deviceName, model.Name)) as DataTemplate;

					return groupDataTemplate == null
						// default item group
						? element.TryFindResource("DeviceItemGroup_View") as DataTemplate
						: groupDataTemplate;
				}
			}
			// Null is returned for items that are not DeviceItemViewModel, for containers that are
			// not FrameworkElement, and for unmatched item kinds.
			return null;
		}
	}
}
