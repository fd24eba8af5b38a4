/*
 * Exposes one ISonar plus a connection event with typed arguments.
 */
using System;

namespace BradeZo.Model.Sonar
{
    public interface ISonarApi
    {
        event EventHandler<SonarConnectionStatusEventArgs> ConnectionStatusChanged;

        ISonar Sonar { get; }
    }
}
