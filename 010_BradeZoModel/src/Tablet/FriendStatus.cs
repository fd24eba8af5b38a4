/*
 * Valid is 0, so a default status reads as Valid.
 */
using System;

namespace BradeZo.Model.Tablet
{
    public enum FriendStatus
    {
        Valid,
        Obsolete
    }
}
