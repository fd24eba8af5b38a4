/*
 * Shows a detail page for one network host and fills it in two stages. The constructor builds a
 * scrolling layout that holds a framed grid with the host's image, model, name and first address.
 * It then starts a background fetch of the host's software info over HTTP. When that fetch
 * returns, version and system id rows, and for some device types a log-report button, are added to
 * the same grid and layout on the UI thread. The grid must exist before the fetch starts, because
 * the background code writes into its rows 4 and 5.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;
using BradeZo.Core;
using BradeZo.Core.Web;
using BradeZo.Model.Network;
using BradeZo.UserObject.DataSynchronization;
using TZCompanion.Converters;
using TZCompanion.Services;

namespace TZCompanion.Screens
{
    public class DeviceDetailScreen : ContentPage
    {
        private Host _Host;
        /// <summary>
        /// Rows 0 to 3 are filled in the constructor; rows 4 and 5 stay empty until the software
        /// info arrives.
        /// </summary>
        private Grid _Grid;
        private HttpClient _HttpClient;
        /// <summary>
        /// Holds the frame and, later, the log-report button, so the button ends up below the
        /// frame.
        /// </summary>
        private StackLayout _Layout;
        /// <summary>
        /// Set while the modal log-report screen is being pushed, so repeated taps open only one
        /// screen.
        /// </summary>
        private bool _Navigating;

        public DeviceDetailScreen(Host host)
        {
            Title = ResourceStrings.InfoTitle;
            BackgroundImageSource = "Background.png";
            _Host = host;
            // The client comes from the shared WebService instance and is reused for the
            // software-info request.
            _HttpClient = WebService.Instance.GetHttpClient();
            Shell.SetTabBarIsVisible(this, false);

            ScrollView mainScrollView = new ScrollView() { Margin = 10 };
            Content = mainScrollView;

            _Layout = new StackLayout
            {
                BackgroundColor = Color.Transparent,
                Margin = 0,
                Padding = 10
            };
            mainScrollView.Content = _Layout;

            Frame mainFrame = new Frame
            {
                Style = Application.Current.Resources["whiteRoundedFrame"] as Style
            };
            _Layout.Children.Add(mainFrame);

            // Row 0 has a fixed 160 height for the image, and rows 1 to 5 auto-size, so rows 4 and
            // 5 take no space while empty. The 1:2 star columns give the labels a third of the
            // width, so a 300 wide grid splits 100 and 200.
            _Grid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Transparent,
                Padding = 10,
                RowSpacing = 5,
                RowDefinitions =
                {
                    new RowDefinition{Height=new GridLength(160)},
                    new RowDefinition{Height=new GridLength(1, GridUnitType.Auto)},
                    new RowDefinition{Height=new GridLength(1, GridUnitType.Auto)},
                    new RowDefinition{Height=new GridLength(1, GridUnitType.Auto)},
                    new RowDefinition{Height=new GridLength(1, GridUnitType.Auto)},
                    new RowDefinition{Height=new GridLength(1, GridUnitType.Auto)},
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition{Width=new GridLength(1,GridUnitType.Star)},
                    new ColumnDefinition{Width=new GridLength(2,GridUnitType.Star)}
                }
            };
            mainFrame.Content = _Grid;

            Image productImage = new Image
            {
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 160,
                Source = DeviceTypeValueConverter.Instance.Convert(_Host.DeviceTypeName, typeof(ImageSource), null, System.Globalization.CultureInfo.CurrentCulture) as ImageSource
            };
            _Grid.Children.Add(productImage, 0, 0);
            // The image spans both columns so it is centred over the whole grid.
            Grid.SetColumnSpan(productImage, 2);

            Label modelTypeLabel = new Label()
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.Black,
                Text = ResourceStrings.Model + ":"
            };
            _Grid.Children.Add(modelTypeLabel, 0, 1);

            Label modelTypeValueLabel = new Label()
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.Black,
                HorizontalTextAlignment = TextAlignment.End,
                Text = _Host.DeviceTypeName
            };
            _Grid.Children.Add(modelTypeValueLabel, 1, 1);

            Label nameLabel = new Label()
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.Black,
                Text = ResourceStrings.Name + ":"
            };
            _Grid.Children.Add(nameLabel, 0, 2);

            Label nameValueLabel = new Label()
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.Black,
                HorizontalTextAlignment = TextAlignment.End,
                Text = _Host.NetworkName
            };
            _Grid.Children.Add(nameValueLabel, 1, 2);

            Label ipAddressLabel = new Label()
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.Black,
                Text = ResourceStrings.IpAddress + ":"
            };
            _Grid.Children.Add(ipAddressLabel, 0, 3);

            Label ipAddressValueLabel = new Label()
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.Black,
                HorizontalTextAlignment = TextAlignment.End,
                Text = _Host.Addresses[0].ToString()
            };
            _Grid.Children.Add(ipAddressValueLabel, 1, 3);

            TelemetryHelper.SendEvent(TelemetryEventType.UX, "Device_Detail", _Host.DeviceTypeName);

            // Not awaited, so the page first appears with four rows and the HTTP call runs off the
            // UI thread.
            Task.Run(GetDeviceInformationAsync);
        }

        private async Task GetDeviceInformationAsync()
        {
            // The URL is built from the host's first address, port 32000 and the handler and
            // command ids from SoftwareInfoApi.
            string url = $"http://{_Host.Addresses[0].ToString()}:32000/{SoftwareInfoApi.WebServerHandlerId}/{SoftwareInfoApi.GetSoftwareInfoCommand}";
            using (var request = new HttpRequestMessage(HttpMethod.Get, url))
            {
                using (HttpResponseMessage response = await _HttpClient.SendAsync(request))
                {
                    using (Stream stream = await response.Content.ReadAsStreamAsync())
                    {
                        using (var reader = new StreamReader(stream))
                        {
                            // The JSON body is read straight from the response stream into a
                            // SoftwareInfo. A null result adds no version rows, but the button
                            // step below still runs.
                            JsonSerializer ser = new JsonSerializer();
                            SoftwareInfo softwareInfo = (SoftwareInfo)ser.Deserialize(reader, typeof(SoftwareInfo));
                            if (softwareInfo != null)
                            {
                                // This code runs on a pool thread, so grid changes are posted to
                                // the UI thread.
                                SuperTasker.PostOnUIThread(() => {
                                    Label softwareVersionLabel = new Label()
                                    {
                                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                        TextColor = Color.Black,
                                        Text = ResourceStrings.SoftwareVersion + ":"
                                    };
                                    _Grid.Children.Add(softwareVersionLabel, 0, 4);

                                    Label softwareVersionValueLabel = new Label()
                                    {
                                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                        TextColor = Color.Black,
                                        HorizontalTextAlignment = TextAlignment.End,
                                        Text = softwareInfo.SoftwareVersion,
                                    };
                                    _Grid.Children.Add(softwareVersionValueLabel, 1, 4);

                                    // The system id row is added only when the id is non-empty and
                                    // IsMFDDeviceType accepts the device type; otherwise row 5
                                    // stays collapsed.
                                    if (!string.IsNullOrEmpty(softwareInfo.SystemId))
                                    {
                                        if (ModelName.IsMFDDeviceType(_Host.DeviceTypeName))
                                        {
                                            Label systemIdLabel = new Label()
                                            {
                                                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                                TextColor = Color.Black,
                                                Text = ResourceStrings.SystemId + ":"
                                            };
                                            _Grid.Children.Add(systemIdLabel, 0, 5);

                                            Label systemIdValueLabel = new Label()
                                            {
                                                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                                TextColor = Color.Black,
                                                HorizontalTextAlignment = TextAlignment.End,
                                                Text = softwareInfo.SystemId
                                            };
                                            _Grid.Children.Add(systemIdValueLabel, 1, 5);
                                        }
                                    }
                                });

                            }
                        }
                    }
                }
            }
            // This runs after the request block whatever the deserialized result was. An exception
            // from the request ends the method before this point, so the button is added only
            // after a completed request.
            if (ModelName.IsMFDDeviceType(_Host.DeviceTypeName))
            {
                SuperTasker.PostOnUIThread(() =>
                {
                    Button sendLogReportButton = new Button() { Text = ResourceStrings.SendLogReport };
                    sendLogReportButton.Style = Application.Current.Resources["darkButton"] as Style;
                    sendLogReportButton.Clicked += SendLogReportAsync;
                    // The button goes into the outer layout rather than the grid, so it sits under
                    // the framed details.
                    _Layout.Children.Add(sendLogReportButton);
                });
            }

        }

        /// <summary>
        /// The flag is set before the await, so a second tap while the push is in progress is
        /// ignored. It is cleared once PushModalAsync completes, so later taps can open the screen
        /// again.
        /// </summary>
        private async void SendLogReportAsync(object sender, EventArgs e)
        {
            if (_Navigating == false)
            {
                _Navigating = true;
                await Navigation.PushModalAsync(new LogReportScreen(LogReportType.MFD, _Host));
                _Navigating = false;
            }
        }
    }
}
