// Stands in for Xamarin.Essentials.Permissions: each permission's status is the answer given in the host's
// HOST_PERMISSIONS setting ("Name=Answer,...", * for all; Granted when unset). A request is the system prompt: the
// host shows it as a line and the answer is that same setting.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>()
            where TPermission : BasePermission, new() =>
                new TPermission().CheckStatusAsync();

        public abstract class BasePermission
        {
            public virtual Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(HostAnswer());

            public virtual Task<PermissionStatus> RequestAsync()
            {
                var answer = HostAnswer();
                Console.WriteLine("[permission] " + GetType().Name + ": " + answer);
                return Task.FromResult(answer);
            }

            /// <summary>The host's answer for this permission: its own entry, else the * entry, else Granted.</summary>
            PermissionStatus HostAnswer()
            {
                var answer = PermissionStatus.Granted;
                foreach (var entry in (Platform.GetHostSetting("HOST_PERMISSIONS") ?? string.Empty).Split(',', ';'))
                {
                    var pair = entry.Split('=');
                    if (pair.Length != 2 || !Enum.TryParse(pair[1].Trim(), true, out PermissionStatus status))
                        continue;
                    var name = pair[0].Trim();
                    if (string.Equals(name, GetType().Name, StringComparison.OrdinalIgnoreCase))
                        return status;
                    if (name == "*")
                        answer = status;
                }
                return answer;
            }
        }

        public class LocationWhenInUse : BasePermission
        {
        }

        public class Camera : BasePermission
        {
        }

        public class StorageRead : BasePermission
        {
        }

        public class StorageWrite : BasePermission
        {
        }

        public class Photos : BasePermission
        {
        }
    }

    public enum PermissionStatus
    {
        Unknown = 0,
        Denied = 1,
        Disabled = 2,
        Granted = 3,
        Restricted = 4
    }

    public class PermissionException : UnauthorizedAccessException
    {
        public PermissionException(string message)
            : base(message)
        {
        }
    }
}
