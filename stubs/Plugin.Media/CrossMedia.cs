// Stands in for Plugin.Media.CrossMedia: the one media implementation of this host.
using System;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        static readonly Lazy<IMedia> _Implementation = new Lazy<IMedia>(() => new MediaImplementation());

        public static IMedia Current => _Implementation.Value;
    }
}
