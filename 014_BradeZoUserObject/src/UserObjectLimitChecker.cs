/*
 * Trims a batch of incoming user objects to what the default layer can still hold, type by type,
 * and reports the first limit that was hit. CheckLimits orders the batch newest first. It runs the
 * point-like types through CheckLimitForPointObject, applies its own count and points-per-object
 * rules to polylines and routes, and checks trip items last. GetLimit supplies the per-type caps
 * from the shared UserObjectApplicationData instance. Objects of the checked types that sit
 * outside the default layer are accepted without counting; only default-layer objects compete for
 * the remaining slots.
 */
using BradeZo.Core;
using BradeZo.Model.UserObject;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.UserObject
{
    public class UserObjectLimitChecker
    {
        /// <summary>
        /// The accepted list is grouped by type in check order: marks, circles, annotations,
        /// photos, catch marks, net catches, polylines, routes, trip items. An object of any other
        /// type is not put in the accepted list at all.
        /// </summary>
        public static (List<IUserObject> userObjectsAccepted, UserObjectLimitExceededReason limitExceededReason) CheckLimits(IUserObjectApi api, IEnumerable<IUserObject> userObjects)
		{
            UserLayer defaultLayer = api.GetDefaultLayer();
            List<IUserObject> userObjectsAccepted = new List<IUserObject>();
            List<UserObjectLimitExceededReason> limitExceededReasons = new List<UserObjectLimitExceededReason>();

            // Newest first, so when a cap is reached the Take calls below keep the most recently
            // modified objects. The ordering is deferred, so it is re-run each time userObjects is
            // enumerated.
            userObjects = userObjects.OrderByDescending(o => o.LastModificationDate);

            // Each point-type check yields either NoError or NumberOfPointObjects, and its reason
            // is recorded even when it is NoError.
            var ret = CheckLimitForPointObject(api.Marks, defaultLayer, userObjects);
            userObjectsAccepted.AddRange(ret.userObjectsAccepted);
            limitExceededReasons.Add(ret.limitExceededReason);

            ret = CheckLimitForPointObject(api.CircleBoundaries, defaultLayer, userObjects);
            userObjectsAccepted.AddRange(ret.userObjectsAccepted);
            limitExceededReasons.Add(ret.limitExceededReason);

            ret = CheckLimitForPointObject(api.AnnotationMarks, defaultLayer, userObjects);
            userObjectsAccepted.AddRange(ret.userObjectsAccepted);
            limitExceededReasons.Add(ret.limitExceededReason);

            ret = CheckLimitForPointObject(api.PhotoMarks, defaultLayer, userObjects);
            userObjectsAccepted.AddRange(ret.userObjectsAccepted);
            limitExceededReasons.Add(ret.limitExceededReason);

            ret = CheckLimitForPointObject(api.CatchMarks, defaultLayer, userObjects);
            userObjectsAccepted.AddRange(ret.userObjectsAccepted);
            limitExceededReasons.Add(ret.limitExceededReason);

            ret = CheckLimitForPointObject(api.NetCatches, defaultLayer, userObjects);
            userObjectsAccepted.AddRange(ret.userObjectsAccepted);
            limitExceededReasons.Add(ret.limitExceededReason);

            int nbPolylineUserObjectInDefaultLayer = api.PolylineBoundaries.Where(o => o.UserLayer == defaultLayer).Count();
            int nbPolylineUserObjectToAdd = userObjects.Where(o => o is PolylineBoundary && o.UserLayer == defaultLayer).Count();
            // Polylines with more positions than the per-polyline maximum are rejected outright
            // rather than shortened; only the remaining ones compete for space.
            int nbPolylineUserObjectWithinPointLimitToAdd =
                userObjects.Where(
                    o => o is PolylineBoundary && o.UserLayer == defaultLayer && ((PolylineBoundary)o).Positions.Count() <= UserObjectApplicationData.Instance.MaximumPointsPerPolylineUserObjectInDefaultLayer).Count();

            // Example: a cap of 10 with 8 already in the default layer leaves 2, so of 5
            // qualifying polylines the 2 newest are taken. If the layer is already over the cap
            // this is negative, and Take with a negative count yields nothing.
            int remainingSpaceInDefaultLayer = UserObjectApplicationData.Instance.MaximumPolylineUserObjectsInDefaultLayer - nbPolylineUserObjectInDefaultLayer;
            int nbPolylineUserObjectToAddInDefaultLayer = Math.Min(remainingSpaceInDefaultLayer, nbPolylineUserObjectWithinPointLimitToAdd);

            userObjectsAccepted.AddRange(userObjects.Where(
                o => o is PolylineBoundary && o.UserLayer == defaultLayer && ((PolylineBoundary)o).Positions.Count() <= UserObjectApplicationData.Instance.MaximumPointsPerPolylineUserObjectInDefaultLayer).Take(nbPolylineUserObjectToAddInDefaultLayer));

            // Polylines in other layers are accepted regardless of count or length.
            userObjectsAccepted.AddRange(userObjects.Where(o => o is PolylineBoundary && o.UserLayer != defaultLayer));

            // The count is checked against all incoming default-layer polylines, over-long ones
            // included.
            if (nbPolylineUserObjectToAdd > 0 && nbPolylineUserObjectInDefaultLayer + nbPolylineUserObjectToAdd > GetLimit(typeof(PolylineBoundary)))
            {
                limitExceededReasons.Add(UserObjectLimitExceededReason.NumberOfPolylineBoundaryObjects);
            }
            // A difference between the two counts means at least one polyline was dropped for its
            // length.
            if (nbPolylineUserObjectToAdd != nbPolylineUserObjectWithinPointLimitToAdd)
            {
                limitExceededReasons.Add(UserObjectLimitExceededReason.NumberOfPointsInPolylineBoundaryObject);
            }

            int nbRouteUserObjectInDefaultLayer = api.Routes.Where(o => o.UserLayer == defaultLayer).Count();
            int nbRouteUserObjectToAdd = userObjects.Where(o => o is Route && o.UserLayer == defaultLayer).Count();
            int remainingSpaceInDefaultLayerRoute = GetLimit(typeof(Route)) - nbRouteUserObjectInDefaultLayer;
            int nbRouteUserObjectToAddInDefaultLayer = Math.Min(remainingSpaceInDefaultLayerRoute, nbRouteUserObjectToAdd);

            List<IUserObject> userObjectsAcceptedRouteInDefaultLayer = new List<IUserObject>();

            // Unlike polylines, long routes are not filtered out here; they take a slot and are
            // truncated below.
            userObjectsAcceptedRouteInDefaultLayer.AddRange(userObjects.Where(
                o => o is Route && o.UserLayer == defaultLayer).Take(nbRouteUserObjectToAddInDefaultLayer));

            int nbPointMaximumAllowedForRoutes = UserObjectApplicationData.Instance.MaximumPointsPerRouteUserObjectInDefaultLayer;
            bool moreThanMaximumAllowedPoint = false;

            // Accepted routes longer than the maximum are shortened in place, from index max
            // onward. For example, a 250-point route with a 200-point maximum loses its last 50
            // points. The caller's Route objects are modified.
            foreach (Route route in userObjectsAcceptedRouteInDefaultLayer)
            {
                if (route.PointCount > nbPointMaximumAllowedForRoutes)
                {
                    moreThanMaximumAllowedPoint = true;
                    route.RemovePoints(nbPointMaximumAllowedForRoutes, route.PointCount - nbPointMaximumAllowedForRoutes);
                }
            }
            userObjectsAccepted.AddRange(userObjectsAcceptedRouteInDefaultLayer);
            // Routes in other layers are neither counted nor truncated.
            userObjectsAccepted.AddRange(userObjects.Where(
                o => o is Route && o.UserLayer != defaultLayer));

            if (nbRouteUserObjectToAdd > 0 && nbRouteUserObjectInDefaultLayer + nbRouteUserObjectToAdd > GetLimit(typeof(Route)))
            {
                limitExceededReasons.Add(UserObjectLimitExceededReason.NumberOfRouteObjects);
            }

            if (moreThanMaximumAllowedPoint)
            {
                limitExceededReasons.Add(UserObjectLimitExceededReason.NumberOfPointsInRouteObject);
            }

            // Trip items are checked after routes, so their reason ranks last.
            ret = CheckLimitForPointObject(api.TripItems, defaultLayer, userObjects);
            userObjectsAccepted.AddRange(ret.userObjectsAccepted);
            limitExceededReasons.Add(ret.limitExceededReason);

            // Picks the first reason other than NoError in check order, so a point-type overflow
            // outranks a polyline or route problem. If there is none, the enum's default value is
            // returned.
            var limitExceededReason = limitExceededReasons.FirstOrDefault(reason => reason != UserObjectLimitExceededReason.NoError);

            return (userObjectsAccepted, limitExceededReason);
        }

        /// <summary>
        /// Matches the exact type by equality, so a derived type matches none of the branches. Any
        /// type without a branch throws NotImplementedException, which means a new object type
        /// added to the checks needs a branch here.
        /// </summary>
        public static int GetLimit(Type userObjectType)
        {
            
            if (userObjectType == typeof(Mark))
                return UserObjectApplicationData.Instance.MaximumMarkUserObjectsInDefaultLayer;

            if (userObjectType == typeof(CircleBoundary))
                return UserObjectApplicationData.Instance.MaximumCircleUserObjectsInDefaultLayer;

            if (userObjectType == typeof(AnnotationMark))
                return UserObjectApplicationData.Instance.MaximumAnnotationUserObjectsInDefaultLayer;

            if (userObjectType == typeof(PhotoMark))
                return UserObjectApplicationData.Instance.MaximumPhotoUserObjectsInDefaultLayer;

            if (userObjectType == typeof(CatchMark))
                return UserObjectApplicationData.Instance.MaximumCatchUserObjectsInDefaultLayer;

            if (userObjectType == typeof(NetCatch))
                return UserObjectApplicationData.Instance.MaximumNetCatchUserObjectsInDefaultLayer;

            if (userObjectType == typeof(PolylineBoundary))
                return UserObjectApplicationData.Instance.MaximumPolylineUserObjectsInDefaultLayer;

            if (userObjectType == typeof(Route))
                return UserObjectApplicationData.Instance.MaximumRouteUserObjectsInDefaultLayer;

            if (userObjectType == typeof(TripItem))
                return UserObjectApplicationData.Instance.MaximumTripItemUserObjectsInDefaultLayer;

		    throw new NotImplementedException("Add the limit for UserObject of type " + userObjectType.FullName);
        }

        /// <summary>
        /// Shared cap check for the point-like types and trip items. It filters the batch to T in
        /// the default layer and keeps the first min(remaining, incoming) of them, which are the
        /// newest given the caller's ordering. It then appends every T from other layers. The
        /// sequence is lazy until the caller's AddRange. Example: a limit of 100 with 98 existing
        /// and 5 incoming gives 2 accepted and NumberOfPointObjects.
        /// </summary>
        private static (IEnumerable<IUserObject> userObjectsAccepted, UserObjectLimitExceededReason limitExceededReason) CheckLimitForPointObject<T>(IEnumerable<T> existingUserObjects, UserLayer defaultLayer, IEnumerable<IUserObject> newUserObjects)
            where T : IUserObject
        {
            int limit = GetLimit(typeof(T));
            UserObjectLimitExceededReason limitExceededReason = UserObjectLimitExceededReason.NoError;
            int nbObjectInDefaultLayer = existingUserObjects.Where(o => o.UserLayer == defaultLayer).Count();
            var objectsToAdd = newUserObjects.Where(o => o is T && o.UserLayer == defaultLayer);
            int nbObjectToAdd = objectsToAdd.Count();
            int remainingSpaceInDefaultLayer = limit - nbObjectInDefaultLayer;
            int nbObjectToAddInDefaultLayer = Math.Min(remainingSpaceInDefaultLayer, nbObjectToAdd);

            var userObjectsAccepted =
                objectsToAdd.Take(nbObjectToAddInDefaultLayer).Concat(
                newUserObjects.Where(o => o is T && o.UserLayer != defaultLayer));

            // The nbObjectToAdd > 0 guard stops a layer that is already over its cap from
            // reporting an error when nothing of type T is being added.
            if (nbObjectToAdd > 0 && nbObjectInDefaultLayer + nbObjectToAdd > limit)
            {
                limitExceededReason = UserObjectLimitExceededReason.NumberOfPointObjects;
            }

            return (userObjectsAccepted, limitExceededReason);
        }
    }
}
