/*
 * Holds one user object record together with its planning route point records.
 */
using BradeZo.UserObject.Repository;
using System;

namespace BradeZo.UserObject.ImportExport
{
    class UserObjectTzxDto
    {
        public UserObjectDto Object;
        public PlanningRoutePointDto[] PlanningRoutePoints;
    }
}
