/*
 * Decides whether a user object or a recorded track passes a named set of filter criteria. Each
 * UserDataFilterParameter is a conjunction of criteria, where an empty set, an Empty value, a
 * blank name or -1 means that criterion is ignored. The parameters are combined by OR: the first
 * one that accepts returns true, and a filter with no parameters accepts nothing. Both public
 * overloads use CompareDateToDateRange for dates and the static mappers to get a UserDataType for
 * comparison.
 */
using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Model.Mobile;
using BradeZo.Model.UserObject;
using System.Linq;
using System.Globalization;

namespace BradeZo.Model.Filters
{
    public class UserDataFilter
    {
        public static int MaxFilterParameters { get; } = 20;

        public Guid Id { get; set; }

        public string Name { get; set; }

        public List<UserDataFilterParameter> FilterParameters { get; set; }

        /// <summary>
        /// A new filter gets a fresh Guid, an empty name and no parameters, so it accepts nothing
        /// until a parameter is added.
        /// </summary>
        public UserDataFilter()
        {
            Id = Guid.NewGuid();
            Name = string.Empty;
            FilterParameters = new List<UserDataFilterParameter>();
           
        }

        /// <summary>
        /// Checks every criterion of a parameter, even after one has failed; accepts stays true
        /// only if all of them passed. A layer criterion is ignored when none of its layers are
        /// among allLayers.
        /// </summary>
        public bool AcceptsObjectInFilter(IUserObject userObject, IEnumerable<Guid> allLayers)
        {

            foreach (var parameter in FilterParameters)
            {
                var accepts = true;


                if (parameter.Colors.Count > 0 && !parameter.Colors.Contains(userObject.Color))
                {
                    accepts = false;
                }

                // An explicit DateRange takes priority; LastNumberOfDays is consulted only when
                // the range is empty, and only a positive count enables it.
                if (!parameter.DateRange.IsEmpty)
                {
                    if (!CompareDateToDateRange(parameter.DateRange, userObject.CreationDate, parameter.RepeatDateRangeYears))
                    {
                        accepts = false;
                    }
                }
                else if (parameter.LastNumberOfDays > 0)
                {
                    // Example: with LastNumberOfDays 7 on the 20th, the window runs from the 13th
                    // to now. CompareDateToDateRange widens it to 00:00:00 on the 13th through
                    // 23:59:59 on the 20th, with no yearly repeat.
                    var dateRange = DateRange.FromDates(Date.UtcNow.AddDays(-parameter.LastNumberOfDays), Date.UtcNow);
                    if (!CompareDateToDateRange(dateRange, userObject.CreationDate, -1))
                    {
                        accepts = false;
                    }
                }


                // Objects whose type maps to null fail any specific type criterion.
                if (parameter.UserDataType != UserDataType.All)
                {
                    var objectType = GetUserDataTypeFromUserObject(userObject);
                    if (!objectType.HasValue || parameter.UserDataType != objectType.Value)
                    {
                        accepts = false;
                    }
                }


                // A mark icon criterion rejects everything that is not a Mark, and the line
                // pattern criterion below rejects everything that is not an IBoundaryUserObject.
                if (parameter.MarkIcons.Count > 0)
                {
                    if (!(userObject is Mark mark) || !parameter.MarkIcons.Contains(mark.MarkType))
                    {
                        accepts = false;
                    }
                }

                if (parameter.BoundaryLinePatterns.Count > 0)
                {
                    if (!(userObject is IBoundaryUserObject boundary) || !parameter.BoundaryLinePatterns.Contains(boundary.LinePattern))
                    {
                        accepts = false;
                    }
                }

                // Case-insensitive substring match using current-culture upper casing: for
                // example, the criterion "buoy" matches the name "Red BUOY 3". A blank object name
                // fails.
                if (!string.IsNullOrWhiteSpace(parameter.ObjectName))
                {

                    if (string.IsNullOrWhiteSpace(userObject.Name)
                        || !userObject.Name.ToUpper(CultureInfo.CurrentCulture).Contains(parameter.ObjectName.ToUpper(CultureInfo.CurrentCulture)))
                    {
                        accepts = false;
                    }
                }

                if (parameter.Layers.Count > 0)
                {
                    // Only the chosen layers that also appear in allLayers count; if none of them
                    // do, the layer criterion is skipped and every layer passes.
                    var commonLayers = parameter.Layers.Intersect(allLayers);
                    if (commonLayers.Count() > 0 && !commonLayers.Contains(userObject.UserLayer.Id))
                    {
                        accepts = false;
                    }
                }

                // Species, length and weight criteria apply only to CatchMark objects; all other
                // objects pass them.
                if (userObject is CatchMark catchMark)
                {
                    if(parameter.Species.Count > 0 && !parameter.Species.Contains(catchMark.FishSpeciesId))
                    {
                        accepts = false;
                    }

                    // A size criterion rejects a catch that has no recorded size.
                    if(!parameter.MinLength.IsEmpty || !parameter.MaxLength.IsEmpty)
                    {
                        if (catchMark.FishSize.IsEmpty)
                        {
                            accepts = false;
                        }
                        else
                        {
                            // Bounds get 0.6 cm of slack on each side: a MinLength of 30 cm
                            // accepts a 29.4 cm fish, and a MaxLength of 50 cm accepts fish up to
                            // 50.6 cm.
                            var delta = Distance.FromCentimeter(0.6);
                            if(!parameter.MinLength.IsEmpty && catchMark.FishSize < parameter.MinLength - delta)
                            {
                                accepts = false;
                            }
                            if (!parameter.MaxLength.IsEmpty && catchMark.FishSize > parameter.MaxLength + delta)
                            {
                                accepts = false;
                            }
                        }
                    }


                    if (!parameter.MinWeight.IsEmpty || !parameter.MaxWeight.IsEmpty)
                    {
                        if (catchMark.FishWeight.IsEmpty)
                        {
                            accepts = false;
                        }
                        else
                        {
                            // The same slack of 0.6 applies to weight, in grams: a MinWeight of
                            // 1000 g accepts 999.4 g.
                            var delta = Mass.FromGram(0.6);
                            if (!parameter.MinWeight.IsEmpty && catchMark.FishWeight < parameter.MinWeight - delta)
                            {
                                accepts = false;
                            }
                            if (!parameter.MaxWeight.IsEmpty && catchMark.FishWeight > parameter.MaxWeight + delta)
                            {
                                accepts = false;
                            }
                        }
                    }
                }


                if (accepts)
                {
                    return true; // si un des paramètres accepte l'objet, il y a un filtre permettant de l'afficher
                }
            }

            return false; // aucun filtre n'accepte l'objet
        }

        /// <summary>
        /// Overload for tracks, which are not IUserObject: the caller supplies the color, the
        /// track's date span, the mobile type, the layer and an optional name. Species, length and
        /// weight criteria are not checked here.
        /// </summary>
        public bool AcceptsObjectInFilter(BasicColors? color, DateRange dateRange, MobileType? mobileType, UserLayer userLayer, IEnumerable<Guid> allLayers, string name = null)
        {
            foreach (var parameter in FilterParameters)
            {
                var accepts = true;


                // Here a missing color fails a color criterion.
                if (parameter.Colors.Count > 0)
                {
                    if (!color.HasValue)
                    {
                        accepts = false;
                    }
                    else if (!parameter.Colors.Contains(color.Value))
                    {
                        accepts = false;
                    }
                }

                // Both ends of the track's span must lie inside the range, so a track that starts
                // before the range or ends after it is rejected.
                if (!parameter.DateRange.IsEmpty)
                {
                    if (!CompareDateToDateRange(parameter.DateRange, dateRange.First, parameter.RepeatDateRangeYears))
                    {
                        accepts = false;
                    }
                    if (!CompareDateToDateRange(parameter.DateRange, dateRange.Second, parameter.RepeatDateRangeYears))
                    {
                        accepts = false;
                    }
                }
                else if (parameter.LastNumberOfDays > 0)
                {
                    var dateRange2 = DateRange.FromDates(Date.UtcNow.AddDays(-parameter.LastNumberOfDays), Date.UtcNow);
                    if (!CompareDateToDateRange(dateRange2, dateRange.First, -1))
                    {
                        accepts = false;
                    }
                    if (!CompareDateToDateRange(dateRange2, dateRange.Second, -1))
                    {
                        accepts = false;
                    }
                }

                if (!(parameter.UserDataType == UserDataType.All))
                {
                    // The mobile type maps only to OwnShipTrack, ArpaTrack or AisTrack, so only
                    // those three UserDataType values can pass here.
                    var objectType = GetUserDataTypesFromMobileType(mobileType);

                    if (parameter.UserDataType != objectType)
                    {
                        accepts = false;
                    }
                }

                // Tracks are never marks or boundaries, so any mark icon or line pattern criterion
                // rejects them.
                if (parameter.MarkIcons.Count > 0 || parameter.BoundaryLinePatterns.Count > 0)
                {
                    accepts = false;
                }

                if (parameter.Layers.Count > 0)
                {
                    var commonLayers = parameter.Layers.Intersect(allLayers);
                    if (commonLayers.Count() > 0 && !commonLayers.Contains(userLayer.Id))
                    {
                        accepts = false;
                    }
                }

                if (!string.IsNullOrWhiteSpace(parameter.ObjectName))
                {

                    // string.Contains here is ordinal and case-sensitive, unlike the culture-aware
                    // upper-cased match of the other overload; a null or blank name fails.
                    if (string.IsNullOrWhiteSpace(name) || !name.Contains(parameter.ObjectName))
                    {
                        accepts = false;
                    }
                }

                if (accepts)
                {
                    return true; // si un des paramètres accepte l'objet, il y a au moins un filtre permettant de l'afficher
                }
            }

            return false; // aucun filtre n'accepte l'objet
        }

        /// <summary>
        /// An empty range never matches. When yearRepeat is above zero, only month and day are
        /// compared, so the range recurs every year, limited by the year check below; otherwise
        /// full dates are compared against the range widened to whole days.
        /// </summary>
        private bool CompareDateToDateRange(DateRange dateRange, Date date, int yearRepeat = -1)
        {
            var accepts = true;


            if (dateRange.IsEmpty)
            {
                return false;
            }

            var chronologicalDateRange = dateRange.SetChronological();

            if (yearRepeat > 0)
            {
                var currentYear = Date.UtcNow.Year;
                // Month and day are packed as month × 100 + day: a range from 15 March to 10 June
                // gives 315 and 610, and a date on 2 May gives 502, which lies between them.
                var boundaryMonthDay1 = chronologicalDateRange.First.Month * 100 + chronologicalDateRange.First.Day;
                var boundaryMonthDay2 = chronologicalDateRange.Second.Month * 100 + chronologicalDateRange.Second.Day;
                int monthDayOfDate = date.Month * 100 + date.Day;

                if (monthDayOfDate < boundaryMonthDay1 || monthDayOfDate > boundaryMonthDay2)
                {
                    accepts = false;
                }

                // With yearRepeat 2 and current UTC year Y, dates from year Y-2 onward pass and
                // earlier ones fail.
                if (date.Year < currentYear - yearRepeat)
                {
                    accepts = false;
                }
            }
            else
            {
                var date1 = Date.FromUtcValues(chronologicalDateRange.First.Year, chronologicalDateRange.First.Month, chronologicalDateRange.First.Day, 0, 0, 0).ToDateTime();
                var date2 = Date.FromUtcValues(chronologicalDateRange.Second.Year, chronologicalDateRange.Second.Month, chronologicalDateRange.Second.Day, 23, 59, 59).ToDateTime();
                // The tested date is rebuilt from its UTC parts to whole seconds and converted to
                // local time before the comparison, while the bounds are used as built.
                var yourDateTime = Date.FromUtcValues(date.Year, date.Month, date.Day, date.Hour, date.Minute, date.Second).ToDateTime().ToLocalTime();

                if (yourDateTime < date1 || yourDateTime > date2)
                {
                    accepts = false;
                }
            }
            return accepts;
        }


        /// <summary>
        /// A null mobile type falls into the same ArpaTrack bucket as Arpa, and any mobile type not
        /// listed counts as an AIS track.
        /// </summary>
        public static UserDataType GetUserDataTypesFromMobileType(MobileType? mobileType)
        {
            if (!mobileType.HasValue)
            {
                return UserDataType.ArpaTrack;
            }

            switch (mobileType.Value)
            {
                case MobileType.OwnShip:
                case MobileType.PtfMobile:
                    return UserDataType.OwnShipTrack;
                case MobileType.Arpa:
                    return UserDataType.ArpaTrack;
                default:
                    return UserDataType.AisTrack;
            }
        }

        /// <summary>
        /// Types are tested in the order shown and the first match wins. A polyline boundary
        /// becomes Area when closed and Line otherwise, and any other object returns null.
        /// </summary>
        public static UserDataType? GetUserDataTypeFromUserObject(IUserObject userObject)
        {
            if (userObject is Mark)
            {
                return UserDataType.Mark;
            }
            else if (userObject is AnnotationMark)
            {
                return UserDataType.Annotation;
            }
            else if (userObject is PolylineBoundary boundary)
            {
                if (boundary.IsClosed)
                {
                    return UserDataType.Area;
                }
                else
                {
                    return UserDataType.Line;
                }
            }
            else if (userObject is CircleBoundary)
            {
                return UserDataType.Circle;
            }
            else if (userObject is Route)
            {
                return UserDataType.Route;
            }
            else if (userObject is CatchMark)
            {
                return UserDataType.Catch;
            }
            else if (userObject is PhotoMark)
            {
                return UserDataType.Photo;
            }

            return null;
        }
    }

}
