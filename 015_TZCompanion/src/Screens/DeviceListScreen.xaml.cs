/*
 * Shows a page listing the hosts that the discovery service reports as synchronizable, and keeps
 * that list current. The constructor gets its services from the root work item, fills an
 * observable collection bound to the list, and registers an idle callback. When more than a second
 * has elapsed, the callback re-queries the hosts on the UI thread and adds or removes entries. It
 * then switches between the list and a placeholder that names the current Wi-Fi SSID. Tapping a
 * host pushes its detail page.
 */
using BradeZo.Core.Threading;
using BradeZo.Framework;
using BradeZo.UserObject.DataSynchronization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TZCompanion.Cells;
using TZCompanion.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TZCompanion.Screens
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DeviceListScreen : ContentPage
	{
		private RemoteHostsDiscovery _RemoteHostsDiscovery;
		private IWifiService _WifiService;
		private IIdleService _IdleService;
		/// <summary>
		/// Bound as the list's ItemsSource and changed in place, so the list view follows each add
		/// and remove.
		/// </summary>
		private ObservableCollection<Host> _Devices;
		/// <summary>
		/// Set while a detail page is being pushed, so a second tap in that window is ignored.
		/// </summary>
		private bool _Navigating;

		public DeviceListScreen()
		{
			InitializeComponent();
			Title = ResourceStrings.Devices;
			BackgroundImageSource = "Background.png";
			_RemoteHostsDiscovery = TZCompanion.Instance.RootWorkItem.Services.Get<RemoteHostsDiscovery>();
			_WifiService = TZCompanion.Instance.RootWorkItem.Services.Get<IWifiService>();
			_IdleService = TZCompanion.Instance.RootWorkItem.Services.Get<IIdleService>();
			var hosts = _RemoteHostsDiscovery.GetSynchronizableHosts();
			_Devices = new ObservableCollection<Host>(hosts);
			DeviceList.ItemsSource = _Devices;
			DeviceList.ItemTapped += DeviceList_ItemTappedAsync;
			DeviceList.RowHeight = DeviceListCell.RowHeight;
			NoDevicesTitleLabel.Text = ResourceStrings.NoDevicesTitle;
			UpdateNoDevicesText();
			SetListIsVisible(_Devices.Count > 0);
			_IdleService.AddTimeStampedClient(OnIdle, "DeviceListIdle");
		}

		private async void DeviceList_ItemTappedAsync(object sender, ItemTappedEventArgs e)
		{
            // Deselect item.
            DeviceList.SelectedItem = null;
            if (e.Item is Host host && !_Navigating)
            {
                _Navigating = true;
                await Navigation.PushAsync(new DeviceDetailScreen(host));
                _Navigating = false;
            }
		}

		private void OnIdle(object sender, TimeStampedEventEventArgs e)
		{
			// For example, 1200 ms runs the refresh and calls Reset, while 800 ms does nothing.
			if (e.ElapsedTimeInMs > 1000)
			{
				SuperTasker.PostOnUIThread(() =>
				{
					var hosts = _RemoteHostsDiscovery.GetSynchronizableHosts();
					// ToList takes a snapshot of the difference before _Devices changes, because
					// the lazy Except would otherwise enumerate the collection while it is being
					// modified.
					foreach (var host in hosts.Except(_Devices).ToList())
					{
						_Devices.Add(host);
					}
					foreach (var host in _Devices.Except(hosts).ToList())
					{
						_Devices.Remove(host);
					}
					SetListIsVisible(_Devices.Count > 0);
                    // Shows the warning when any diagnostic host reports a Version greater than
                    // CurrentVersion.
                    IncompatibleSyncVersion.IsVisible = _RemoteHostsDiscovery.GetHostsForDiagnostics().Any(h => h.Version > RemoteHostsDiscovery.CurrentVersion);
				});
				e.Reset();
			}
		}

		private void UpdateNoDevicesText()
		{
			var ssid = _WifiService.GetWifiSSID();
			NoDevicesDescriptionLabel.Text = $"-{ResourceStrings.NoDevicesDescription}\n-{ResourceStrings.NoDevicesDescriptionSecond}\n({ResourceStrings.NoDevicesDescriptionThird}: {(!string.IsNullOrEmpty(ssid) ? ssid : ResourceStrings.Unknown)})";
		}

		private void SetListIsVisible(bool visible)
		{
			DeviceList.IsVisible = visible;
			NoDevicesLayout.IsVisible = !visible;
			// The description is rebuilt only when the placeholder appears, so the SSID it shows
			// is read again at that moment.
			if (!visible)
			{
				UpdateNoDevicesText();
			}
		}
	}
}
