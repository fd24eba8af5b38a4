using Android.Runtime;

namespace Org.Chromium.Device.Gamepad {
}
