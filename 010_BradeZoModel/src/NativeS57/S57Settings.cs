/*
 * Holds the display settings for native S-57 chart rendering and turns them into yes/no answers
 * about whether objects of an S52 viewing group, or their text labels, should be drawn. A caller
 * enters through the area, line or point check, which picks the matching Hide flag. The check then
 * moves from the enum overload to the integer overload, where the BradeZo rules are tried first
 * and the display-category rules only when those return UnKnown. Under the Custom category,
 * IsVisibleCustom walks the per-feature IC flags range by range. All of these methods read the
 * same private fields that the constructor seeds and the public setters change, so a setting takes
 * effect on the next visibility query, with no other call needed.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Geo;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Unit;
using System.ComponentModel;
using System.Collections.Generic;

namespace BradeZo.Model.NativeS57
{
    /// <summary>
    /// Most setters compare the new value with the stored one and raise PropertyChanged only on a
    /// real change. MxInt1Symbology, DisplayRedSoundingsAboveSafetyDepth and RedSoundingsDepthLimit
    /// raise it on every assignment, even when the value is unchanged.
    /// </summary>
    [System.Reflection.Obfuscation] // IL2CPP which generates C# for ios doesn't like marked enums
    public class S57Settings :INotifyPropertyChanged
    {
        #region Member Variables

        /// <summary>
        /// Backs the Declutter property. The field and property names differ, and the change event
        /// carries the name "Declutter".
        /// </summary>
        private bool _EnableTextDeclutterForNativeS57;
        /// <summary>
        /// Chooses the branch taken in IsVisibleViewingGroupS52Rules. It starts as Custom, so by
        /// default the IC flags below decide every group that the BradeZo rules leave UnKnown.
        /// </summary>
        private ZaldatoDisplayCategory _ZaldatoDisplayCategory;
        /// <summary>
        /// Read only in IsVisibleCustom, for VG21010. The constructor leaves it false.
        /// </summary>
        private bool _ICUnknownObject;
        /// <summary>
        /// The three Hide flags are passed as hideBaseObject by the point, line and area entry
        /// points. They only change the final fallback of IsVisibleCustom, so they matter only
        /// under the Custom category.
        /// </summary>
        private bool _HideBasePointObjects;
        private bool _HideBaseLineObjects;
        private bool _HideBaseAreaObjects;
        private bool _ICChartDataCoverage;
        private bool _ICLandFeatures;
        private bool _ICAreaOfDepthLessThanSafetyContour;
        private bool _ICWaterAndSeabedFeatures;
        private bool _ICTrafficRoutes;
        private bool _ICRoutesCenterLine;
        private bool _ICFogSignals;
        private bool _ICSoundings;
        private bool _ICMetaInfo;
        private bool _ICDepthContoursCurrentsMagnetics;
        private bool _ICDepthArea;
        private bool _ICSeabedAndObstructions;
        private bool _ICServicesAndSmallCraftFacilities;
        private bool _ICInformationAboutChartData;
        private bool _ICServices;
        private bool _ICRadar;
        private bool _ICLights;
        private bool _ICBuoysAndBeacons;
        private bool _ICInformationAreas;
        /// <summary>
        /// Read by the BradeZo rules rather than by IsVisibleCustom. Because it stays false after
        /// construction, groups in the cautionary and pilot-information ranges are hidden under
        /// every category until it is set.
        /// </summary>
        private bool _ICCautionaryAreas;
        /// <summary>
        /// The constructor and the SafetyContour setter keep this equal to _SafetyContour. The
        /// SafetyDepth setter changes only this field, after which the two can differ.
        /// </summary>
        private Distance _SafetyDepth; // Néssaire pour garder l'ancien système fonctionnel
        private Distance _SafetyContour;
        private Distance _ShallowContour;
        private Distance _DeepContour;
        private bool _DisplaySafetyContour;
        private bool _TwoShades;
        private bool _ShallowPattern;
        private bool _DisplayContourLabel;
        private bool _TextOther;
        private bool _TextImportant;
        private bool _SymbolizeAreaBoundaries;
        private bool _LowAccuraccySymbole;
        private bool _IsolatedDanger;
        private bool _LightRealRange;
        private bool _DisplayDaymarObjectsNames;
        private bool _DisplayBuoyNumbersOnChart;
        private bool _DisplayLightDescriptionOnChart;
        private bool _DisplayLightSectorsOnChart;
        private bool _NationalLanguage;
        private bool _DisplayObstructionsDepthBelowSafety;
        private bool _UseOfficialS52RepresentationForObstructions;
        private bool _DisplayRoutesBearing;
        /// <summary>
        /// Drives two things: the VG34010 rule in the BradeZo checks and text group 25 in
        /// IsVisibleTextForObject. It is false after construction, so that group and those labels
        /// start hidden.
        /// </summary>
        private bool _Seabed;
        private bool _FishingFacilities;
        private bool _ICHarbourFacilities;
        private bool _MXInt1Symbology;
        private bool _DisplayRedSoundingsAboveSafetyDepth;
        private float _ChartObjectSize;
        /// <summary>
        /// Starts at 2 m and is exposed in meters through RedSoundingsDepthLimitMeters.
        /// </summary>
        private Distance _RedSoundingsDepthLimit; // Just less soundings then this limit are displayed
        #endregion Member Variables
        #region Constants
        /// <summary>
        /// These text group codes are matched before the generic ranges in IsVisibleTextForObject.
        /// Although all three lie in the 20 to 99 range that TextOther would otherwise govern, each
        /// follows its own flag instead.
        /// </summary>
        private const short _BuoyNamesGroup = 21;
        private const short _LightDescriptionGroup = 23;
        private const short _TextSeaBedGroup = 25;
        #endregion
        /// <summary>
        /// Raised through OnPropertyChanged with the property name written as a literal string.
        /// Renaming a property therefore also means changing that string, or bound listeners stop
        /// matching it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #region Constructor
        /// <summary>
        /// Assigns fields directly, so no PropertyChanged is raised during construction. Booleans
        /// not set here, such as _ICRadar, _ICServices, _ICInformationAreas, _ICCautionaryAreas,
        /// _Seabed, _ICUnknownObject, _DisplayLightDescriptionOnChart and _DisplayRoutesBearing,
        /// keep the default false.
        /// </summary>
        public S57Settings()
        {

            // Standard settings
            _EnableTextDeclutterForNativeS57 = true;
            // With Custom, any group that the BradeZo rules leave UnKnown is settled by
            // IsVisibleCustom and its IC flags.
            _ZaldatoDisplayCategory = ZaldatoDisplayCategory.Custom;
            _DisplayBuoyNumbersOnChart = true; //displaying the numbers on the chart

            // Point base objects start hidden while line and area base objects start shown. This
            // only affects groups that match none of the flag tests in IsVisibleCustom and fall to
            // its last line.
            _HideBasePointObjects = true;
            _HideBaseLineObjects = false;
            _HideBaseAreaObjects = false;

            
            _ICLights = true;
            _TextImportant = true;
            
     
            _TextOther = true;
            _ICChartDataCoverage = true;
            _ICLandFeatures = true;
            _ICAreaOfDepthLessThanSafetyContour = false;
            _ICWaterAndSeabedFeatures = true;
            _ICTrafficRoutes = true;
            _ICRoutesCenterLine = true;
            _ICFogSignals = true;
            _ICSoundings = true;
            // While this is false, the BradeZo rules force VG31010 and VG27040 hidden, whatever
            // the category.
            _ICMetaInfo = false;
            _ICDepthContoursCurrentsMagnetics = true;
            _ICDepthArea = true;
            _ICSeabedAndObstructions = true;
            _ICServicesAndSmallCraftFacilities = true;
            _ICBuoysAndBeacons = true;
            // The defaults keep shallow (2 m) below safety (5 m) below deep (10 m).
            _SafetyContour = Distance.FromMeter(5);
            _DeepContour = Distance.FromMeter(10);
            _ShallowContour = Distance.FromMeter(2);
            _IsolatedDanger = true;
            _DisplayContourLabel = true;
            // Seeds SafetyDepth from the safety contour, so SafetyDepthMeters and
            // SafetyContourMeters both report 5 until either one is changed.
            _SafetyDepth = _SafetyContour;
            _ICHarbourFacilities = true;
            _FishingFacilities = true;
            _DisplayRedSoundingsAboveSafetyDepth = true;
            _RedSoundingsDepthLimit = Distance.FromMeter(2);
            _ChartObjectSize = 100f;
            _SymbolizeAreaBoundaries = false;
            _DisplayDaymarObjectsNames = false;
        }
        #endregion Constructor
        #region Public Properties
        /// <summary>
        /// Each meters property reads the current Distance through its public property and converts
        /// it on every call, with nothing cached. With the constructor defaults this gives 5 here,
        /// 2 for ShallowContourMeters and 10 for DeepContourMeters.
        /// </summary>
        public double SafetyContourMeters
        {
            get { return DataConverter.ConvertToSpecifiedUnit(SafetyContour, DistanceUnit.Meter); }
        }

        public double ShallowContourMeters
        {
            get { return DataConverter.ConvertToSpecifiedUnit(ShallowContour, DistanceUnit.Meter); }
        }

        public double DeepContourMeters
        {
            get { return DataConverter.ConvertToSpecifiedUnit(DeepContour, DistanceUnit.Meter); }
        }

        public double SafetyDepthMeters
        {
            // Follows SafetyContour only while SafetyDepth has not been set since SafetyContour
            // was last assigned. Setting SafetyDepth afterwards makes this differ from
            // SafetyContourMeters.
            get { return DataConverter.ConvertToSpecifiedUnit(SafetyDepth, DistanceUnit.Meter); }
        }
        public double RedSoundingsDepthLimitMeters
        {
            // Reports 2 after construction.
            get { return DataConverter.ConvertToSpecifiedUnit(RedSoundingsDepthLimit, DistanceUnit.Meter); }
        }

        #region VisibilityMethods


        // functions to get the visibility of objects of the S52Viewing Group
        // From the methods we've privatized
        public bool IsVisibleAreaViewingGroup(S52ViewingGroup viewingGroupIdentifier)
        {
            // The three public entry points run the same logic and differ only in which Hide flag
            // they pass as hideBaseObject.
            return IsVisibleViewingGroup(viewingGroupIdentifier, HideBaseAreaObjects);
        }

        public bool IsVisibleLineViewingGroup(S52ViewingGroup viewingGroupIdentifier)
        {
            return IsVisibleViewingGroup(viewingGroupIdentifier, HideBaseLineObjects);
        }

        public bool IsVisiblePointViewingGroup(S52ViewingGroup viewingGroupIdentifier)
        {
            // Point objects use HideBasePointObjects, which is also the flag
            // IsVisibleTextForObject applies to every label.
            return IsVisibleViewingGroup(viewingGroupIdentifier, HideBasePointObjects);
        }

        /// <summary>
        /// An ArgumentException or ArgumentNullException from the lookup is rethrown as an
        /// BradeZoException, so callers see only BradeZoException from this path.
        /// </summary>
        private bool IsVisibleViewingGroup(S52ViewingGroup viewingGroupIdentifier, bool hideBaseObject)
        {
            // The false start value is never what the method returns on failure, because every
            // failure path rethrows.
            bool isVisible = false;

            try
            {
                viewingGroupIdentifier = ViewingGroupModifier(viewingGroupIdentifier);
                // The enum is cast to its integer value so that the rule methods can test numeric
                // ranges.
                isVisible = IsVisibleViewingGroup((int)viewingGroupIdentifier, hideBaseObject);
            }
            catch (System.ArgumentNullException)
            {
                // ArgumentNullException derives from ArgumentException, so its catch has to come
                // before the broader one. Both are replaced by a BradeZoException built with no
                // arguments, so the original exception is not attached.
                throw new BradeZoException();
            }
            catch (System.ArgumentException)
            {
                throw new BradeZoException();
            }

            return isVisible;
        }

        /// <summary>
        /// Decides whether a text label of the given text group is drawn for an object of the given
        /// viewing group. The object's own group must first be visible under the point Hide flag,
        /// whatever the object's geometry. Route bearing groups then answer from
        /// DisplayRoutesBearing, then groups 23, 21 and 25 use their own flags, then the ranges
        /// apply. For example, group 21 gives DisplayBuoyNumbersOnChart, 22 gives TextOther, 7
        /// gives TextImportant, and 100 or more throws.
        /// </summary>
        public bool IsVisibleTextForObject(S52ViewingGroup viewingGroupIdentifier, int group)
        {
            S52ViewingGroup viewingGroup = ViewingGroupModifier(viewingGroupIdentifier);
            // The object check runs first, so no text flag can show a label for an object whose
            // viewing group is hidden.
            if (!IsVisibleViewingGroup(viewingGroup, HideBasePointObjects))
            {
                return false;
            }

            // The route groups take precedence over the text group number, so a route label with
            // group 23 still follows DisplayRoutesBearing and not DisplayLightDescriptionOnChart.
            switch (viewingGroup)
            {
                case S52ViewingGroup.VG15010:
                case S52ViewingGroup.VG15020:
                case S52ViewingGroup.VG25010:
                case S52ViewingGroup.VG25020:
                case S52ViewingGroup.VG35010:
                    return DisplayRoutesBearing;
            }

            if (group == _LightDescriptionGroup)
            {
                return DisplayLightDescriptionOnChart;
            }
            if (group == _BuoyNamesGroup)
            {
                return DisplayBuoyNumbersOnChart;
            }
            if (group == _TextSeaBedGroup)
            {
                return Seabed;
            }
            // Only the upper bound is tested, so negative group numbers also fall under
            // TextImportant.
            if (group < 20)
            {
                return TextImportant;
            }
            // Group 20 reaches this branch, since 21, 23 and 25 were handled above.
            if (group >= 20 && group < 100)
            {
                return TextOther;
            }
            // Raised outside the try in IsVisibleViewingGroup, so callers receive it as an
            // ArgumentException, not a BradeZoException. This happens for any group of 100 or
            // more.
            throw new System.ArgumentException();
        }

        public bool IsLightDescriptionText(int group)
        {
            // True for 23 alone, which lets callers pick out light description labels without
            // knowing the constant.
            return group == _LightDescriptionGroup;
        }
        
        /// <summary>
        /// Modify a viewingGroupIdentifier to manage unthoroughly displayed ViewingGroups 
        /// </summary>
        private static S52ViewingGroup ViewingGroupModifier(S52ViewingGroup viewingGroupIdentifier)
        {
            return viewingGroupIdentifier;
        }

        private bool IsBaseGroup(int viewingGroupIdentifier)
        {
            // The bound is inclusive: VG17020 itself counts as a base group, and so does any lower
            // value, including identifiers below VG11000.
            return viewingGroupIdentifier <= (int)S52ViewingGroup.VG17020;
        }

        private bool IsVisibleViewingGroup(int viewingGroupIdentifier, bool hideBaseObject)
        {
            // The BradeZo rules are checked first and override the display category in both
            // directions. Only an UnKnown result falls through to the category rules, so adding a
            // group to the BradeZo rules takes it out of every category's control.
            switch (IsVisibleViewingGroupBradeZoRules(viewingGroupIdentifier))
            {
                case BradeZoDisplayStatus.DisplayIt:
                    return true;
                case BradeZoDisplayStatus.DoNotDisplayIt:
                    return false;
                default:
                    // hideBaseObject is passed along unchanged and is only used inside
                    // IsVisibleCustom.
                    return IsVisibleViewingGroupS52Rules(viewingGroupIdentifier, hideBaseObject);
            }
        }
        /// <summary>
        /// A three-valued answer. UnKnown means the BradeZo rules have no opinion and the category
        /// decides, while DoNotDisplayIt is a veto that no category can override.
        /// </summary>
        private enum BradeZoDisplayStatus
        {
            DisplayIt,
            DoNotDisplayIt,
            UnKnown
        };
        /// <summary>
        /// Applied only when the BradeZo rules return UnKnown. hideBaseObject matters only for the
        /// Custom category; Base always shows its base groups whatever the Hide flags say.
        /// </summary>
        private bool IsVisibleViewingGroupS52Rules(int viewingGroupIdentifier, bool hideBaseObject)
        {
            // objects assigned with 4xxxx this is considered as BradeZo viewing group
            if (viewingGroupIdentifier >= 40000)
                return true;

            // Base shows base groups only, Standard shows identifiers below 30000, Other shows
            // everything, and Fishing and Custom delegate. An identifier of 30500, for instance,
            // is hidden under Standard but shown under Other. The BradeZo rules have already run,
            // so Base can still show VG33010 when ICSoundings is on.
            switch (_ZaldatoDisplayCategory)
            {
                case ZaldatoDisplayCategory.Base:
                    return IsBaseGroup(viewingGroupIdentifier);
                case ZaldatoDisplayCategory.Standard:
                    return viewingGroupIdentifier < 30000;
                case ZaldatoDisplayCategory.Other:
                    return true;
                case ZaldatoDisplayCategory.Fishing:
                    return IsVisibleFishing(viewingGroupIdentifier);
                case ZaldatoDisplayCategory.Custom:
                    return IsVisibleCustom(viewingGroupIdentifier, hideBaseObject);
                default:
                    // Reached for any category value outside the five named ones, such as an
                    // integer cast to the enum. The caller catches only argument exceptions, so
                    // this BradeZoException propagates unchanged.
                    throw new BradeZoException();
            }
        }

        /// <summary>
        /// Tests run in order and the first match returns. Most tests give their flag full control,
        /// showing the group when it is on and hiding it when it is off, even under Other. The
        /// light range and VG34050 work one way only: when their flag is on they force display, and
        /// when it is off they return UnKnown so the category decides. Any identifier matching no
        /// test, including those of 40000 and above, returns UnKnown.
        /// </summary>
        private BradeZoDisplayStatus IsVisibleViewingGroupBradeZoRules(int viewingGroupIdentifier)
        {
            // Both directions are settled here, so the metainfo flag controls these two groups
            // under every category.
            if ((viewingGroupIdentifier == (int)S52ViewingGroup.VG31010) || (viewingGroupIdentifier == (int)S52ViewingGroup.VG27040))
            {
                if (_ICMetaInfo == false) 
                {
                    return BradeZoDisplayStatus.DoNotDisplayIt; 
                }
                return BradeZoDisplayStatus.DisplayIt;
            }
            // MX1 route extension
            if ((viewingGroupIdentifier >= (int)S52ViewingGroup.VG25000 && viewingGroupIdentifier < (int)S52ViewingGroup.VG26000)
                ||
                (viewingGroupIdentifier >= (int)S52ViewingGroup.VG35000 && viewingGroupIdentifier < (int)S52ViewingGroup.VG36000)            
                )
            {
                // Covers both route blocks, VG25000 to VG26000 and VG35000 to VG36000, so turning
                // the centre line flag off hides them even under the Other category.
                if (_ICRoutesCenterLine == false) { 
                    return BradeZoDisplayStatus.DoNotDisplayIt; 
                }
                return BradeZoDisplayStatus.DisplayIt;
            }
            if (viewingGroupIdentifier == (int)S52ViewingGroup.VG33010)
            {
                // With soundings off, VG33010 is hidden under every category, including Base and
                // Fishing.
                if (_ICSoundings == false) { 
                    return BradeZoDisplayStatus.DoNotDisplayIt; 
                }
                return BradeZoDisplayStatus.DisplayIt;
            }
            if (viewingGroupIdentifier == (int)S52ViewingGroup.VG34010) //Wrecks
            {
                // With Seabed off, VG34010 is vetoed, which is the state right after construction.
                if (_Seabed == false) { 
                    return BradeZoDisplayStatus.DoNotDisplayIt; 
                }
                return BradeZoDisplayStatus.DisplayIt;
            }
            if (viewingGroupIdentifier >= (int)S52ViewingGroup.VG27070 && viewingGroupIdentifier < (int)S52ViewingGroup.VG27080) // les lights sont gerés par _ICLights
                {
                // With DisplayLightDescriptionOnChart false, a light in the VG27070 range falls
                // through to the category rules, where under Custom ICLights decides. With it
                // true, the light shows even if ICLights is false.
                if (_DisplayLightDescriptionOnChart == false) { return BradeZoDisplayStatus.UnKnown; }
                return BradeZoDisplayStatus.DisplayIt;
            }
            if (viewingGroupIdentifier == (int)S52ViewingGroup.VG34050)
            {
                // Same one-way pattern: when the flag is off, VG34050 is left to the category
                // rules rather than hidden.
                if (_DisplayObstructionsDepthBelowSafety == false) { return BradeZoDisplayStatus.UnKnown; }
                return BradeZoDisplayStatus.DisplayIt;
            }
            if ((viewingGroupIdentifier >= (int)S52ViewingGroup.VG16000 && viewingGroupIdentifier < (int)S52ViewingGroup.VG17000) ||
                ( viewingGroupIdentifier >= (int)S52ViewingGroup.VG26000 && viewingGroupIdentifier < (int)S52ViewingGroup.VG26200) //Pilot information        
                )
            {
                // The VG26000 to VG26200 part is taken out of the VG26200 to VG27000 information
                // range checked in IsVisibleCustom, so it follows ICCautionaryAreas instead.
                if (_ICCautionaryAreas == false) 
                {
                    return BradeZoDisplayStatus.DoNotDisplayIt; 
                }
                return BradeZoDisplayStatus.DisplayIt;
            }
            return BradeZoDisplayStatus.UnKnown;
        }

        /// <summary>
        /// A chain of flag-guarded range tests in which the first test that returns true wins. A
        /// flag that is off only skips its own test, so the identifier can still match a later one.
        /// The buoy and beacon block is different, because it returns its flag directly and ends
        /// the search either way. Ranges use exclusive bounds around single groups such as VG21010,
        /// VG31080, VG32410, VG23010 and VG33010, so each of those follows its own flag and not the
        /// surrounding range's.
        /// </summary>
        private bool IsVisibleCustom(int viewingGroupID, bool hideBaseObject)
        {
            {

                if (_ICMetaInfo)
                {
                    if ((viewingGroupID == (int)S52ViewingGroup.VG31010) || (viewingGroupID == (int)S52ViewingGroup.VG27040)) //ANNOPT, MAGVAR not used otherwise 
                    {
                        return true;
                    }
                }

                // VG21010 is left out of the chart data coverage ranges below, so only
                // ICUnknownObject can show it here.
                if (_ICUnknownObject && viewingGroupID == (int)S52ViewingGroup.VG21010)
                {
                    return true;
                }

                if (_ICChartDataCoverage)
                {
                    // Covers VG11000 to VG12000 plus VG21000 to VG22000 minus VG21010.
                    if ((viewingGroupID >= (int)S52ViewingGroup.VG11000 && viewingGroupID < (int)S52ViewingGroup.VG12000) ||
                        ((viewingGroupID >= (int)S52ViewingGroup.VG21000 && viewingGroupID < (int)S52ViewingGroup.VG21010) ||

                    ((viewingGroupID > (int)S52ViewingGroup.VG21010 && (viewingGroupID < (int)S52ViewingGroup.VG22000)))))
                    {
                        return true;
                    }
                }

                // VG31080 is excluded from the chart-data information range at 396, so it follows
                // ICDepthContoursCurrentsMagnetics instead.
                if (_ICDepthContoursCurrentsMagnetics && viewingGroupID == (int)S52ViewingGroup.VG31080)
                {
                    return true;
                }
                if (_ICInformationAboutChartData)
                {
                    if ((viewingGroupID >= (int)S52ViewingGroup.VG31000 && viewingGroupID < (int)S52ViewingGroup.VG31080)
                                     || (viewingGroupID > (int)S52ViewingGroup.VG31080 && viewingGroupID < (int)S52ViewingGroup.VG32000))
                    {
                        return true;
                    }
                }


                // VG32410 is cut out of the land features ranges, so with harbour facilities off
                // it can only be shown by the base fallback.
                if (_ICHarbourFacilities && viewingGroupID == (int)S52ViewingGroup.VG32410)
                {
                    return true;
                }

                if (_ICLandFeatures)
                {
                    // Covers VG12000 to VG13000, VG22000 to VG23000 and VG32000 to VG33000, with
                    // VG32410 excluded.
                    if ((viewingGroupID >= (int)S52ViewingGroup.VG12000 && viewingGroupID < (int)S52ViewingGroup.VG13000) ||
                            ((viewingGroupID >= (int)S52ViewingGroup.VG22000 && viewingGroupID < (int)S52ViewingGroup.VG23000)
                            || (viewingGroupID >= (int)S52ViewingGroup.VG32000 && viewingGroupID < (int)S52ViewingGroup.VG32410)
                            || (viewingGroupID > (int)S52ViewingGroup.VG32410 && viewingGroupID < (int)S52ViewingGroup.VG33000)))
                    {
                        return true;
                    }
                }

                //water


                if (_ICAreaOfDepthLessThanSafetyContour && viewingGroupID == (int) S52ViewingGroup.VG23010)
                {
                    return true;
                }

                if (_ICSoundings && viewingGroupID == (int) S52ViewingGroup.VG33010)
                {
                    return true;
                }
                if (_ICWaterAndSeabedFeatures)
                {
                    // VG23010 and VG33010 are carved out of these water ranges so that their own
                    // flags govern them.
                    if ((viewingGroupID >= (int) S52ViewingGroup.VG23000 && viewingGroupID < (int) S52ViewingGroup.VG23010)
                        || (viewingGroupID > (int) S52ViewingGroup.VG23010 && viewingGroupID < (int) S52ViewingGroup.VG24000)
                        || (viewingGroupID >= (int) S52ViewingGroup.VG33000 && viewingGroupID < (int) S52ViewingGroup.VG33010)
                        || (viewingGroupID > (int) S52ViewingGroup.VG33010 && viewingGroupID < (int) S52ViewingGroup.VG33020))
                    {
                        return true;
                    }
                }
                if (_ICDepthContoursCurrentsMagnetics)
                {
                    // Ends at VG13020, where the depth area range below begins, so the two flags
                    // split the VG13000 block between them.
                    if ((viewingGroupID >= (int) S52ViewingGroup.VG13000 && viewingGroupID < (int) S52ViewingGroup.VG13020)
                        || (viewingGroupID >= (int) S52ViewingGroup.VG33020 && viewingGroupID < (int) S52ViewingGroup.VG34000))
                    {
                        return true;
                    }
                }

                if (_ICDepthArea)
                {
                    if (viewingGroupID >= (int) S52ViewingGroup.VG13020 && viewingGroupID < (int) S52ViewingGroup.VG14000)
                    {
                        return true;
                    }
                }
                if (_FishingFacilities && viewingGroupID == (int) S52ViewingGroup.VG34040)
                {
                    return true;
                }
                if (_Seabed && viewingGroupID == (int) S52ViewingGroup.VG34010)
                {
                    return true;
                }
                if (_ICSeabedAndObstructions)
                {

                    // VG34010 and VG34040 are excluded here because they follow Seabed and
                    // FishingFacilities above.
                    if (
                        (viewingGroupID >= (int) S52ViewingGroup.VG14000 && viewingGroupID < (int) S52ViewingGroup.VG15000)
                        || (viewingGroupID >= (int) S52ViewingGroup.VG24000 && viewingGroupID < (int) S52ViewingGroup.VG25000)
                        || (viewingGroupID >= (int) S52ViewingGroup.VG34000 && viewingGroupID < (int) S52ViewingGroup.VG34010)
                        || (viewingGroupID > (int) S52ViewingGroup.VG34010 && viewingGroupID < (int) S52ViewingGroup.VG34040)
                        || (viewingGroupID > (int) S52ViewingGroup.VG34040 && viewingGroupID < (int) S52ViewingGroup.VG35000))
                    {
                        return true;
                    }
                }

                if (_ICTrafficRoutes)
                {
                    if ((viewingGroupID >= (int) S52ViewingGroup.VG15000 && viewingGroupID < (int) S52ViewingGroup.VG16000)
                        || (viewingGroupID >= (int) S52ViewingGroup.VG15010 && viewingGroupID<= (int) S52ViewingGroup.VG15020))
                    {
                        return true;
                    }
                }

             // Information Areas               
                if (_ICInformationAreas)
                {
                    if ((viewingGroupID >= (int) S52ViewingGroup.VG26200 && viewingGroupID < (int) S52ViewingGroup.VG27000)
                        || (viewingGroupID >= (int)S52ViewingGroup.VG36000 && viewingGroupID < (int) S52ViewingGroup.VG37000))
                    {
                        return true;
                    }
                }

                // Returns the flag value itself. With ICBuoysAndBeacons false, an identifier in
                // VG27000 to VG27070 or VG37000 to VG38000 returns false here and never reaches
                // the base fallback.
                if ((viewingGroupID >= (int) S52ViewingGroup.VG17000 && viewingGroupID < (int) S52ViewingGroup.VG18000)
                    || ((viewingGroupID >= (int) S52ViewingGroup.VG17000 && viewingGroupID < (int) S52ViewingGroup.VG17070)
                        || (viewingGroupID >= (int) S52ViewingGroup.VG27000 && viewingGroupID < (int) S52ViewingGroup.VG27070)
                        || (viewingGroupID >= (int) S52ViewingGroup.VG37000 && viewingGroupID < (int) S52ViewingGroup.VG38000)))
                {
                    return _ICBuoysAndBeacons;
                }

                if (_ICLights)
                {
                    // Only reached when DisplayLightDescriptionOnChart is false, because otherwise
                    // the BradeZo rules have already shown this range.
                    if (viewingGroupID >= (int) S52ViewingGroup.VG27070 &&
                        viewingGroupID < (int) S52ViewingGroup.VG27080)
                    {
                        return true;
                    }
                }

                if (_ICFogSignals)
                {
                    // Starts at VG27080, where the light range ends, so lights and fog signals do
                    // not overlap.
                    if (viewingGroupID >= (int) S52ViewingGroup.VG27080 &&
                        viewingGroupID < (int) S52ViewingGroup.VG27200)
                    {
                        return true;
                    }
                }

                if (_ICRadar)
                {
                    // Starts at VG27200, where the fog signal range ends.
                    if (viewingGroupID >= (int) S52ViewingGroup.VG27200 && viewingGroupID < (int) S52ViewingGroup.VG28000)
                    {
                        return true;
                    }
                }

                if (_ICServices)
                {
                    // The second range includes VG29000 itself, unlike the half-open ranges used
                    // elsewhere in this method.
                    if ((viewingGroupID >= (int) S52ViewingGroup.VG18000 && viewingGroupID < (int) S52ViewingGroup.VG19000)
                        || (viewingGroupID >= (int) S52ViewingGroup.VG28000 && viewingGroupID <= (int) S52ViewingGroup.VG29000))
                    {
                        return true;
                    }
                }

                if (_ICServicesAndSmallCraftFacilities)
                {
                    if (viewingGroupID >= (int) S52ViewingGroup.VG38000 && viewingGroupID < (int) S52ViewingGroup.VG39000)
                    {
                        return true;
                    }
                }
            }

            // Fallback for identifiers that no test matched. Such a group is shown only when it is
            // a base group and the caller's Hide flag is off. For example, with ICLandFeatures
            // off, a land group in the base range still appears for line objects under the
            // defaults, but not for point objects.
            return !hideBaseObject && IsBaseGroup(viewingGroupID);
        }

        private bool IsVisibleFishing(int viewingGroupID)
        {
            // The upper test is inclusive of VG34070. Hidden are identifiers from VG31000 up to
            // VG33000 other than VG31080, and those above VG34070 that the S52 rules' 40000 check
            // has not already shown.
            return (viewingGroupID < (int)S52ViewingGroup.VG31000
                    || viewingGroupID == (int)S52ViewingGroup.VG31080
                    || (viewingGroupID >= (int)S52ViewingGroup.VG33000 && !(viewingGroupID > (int)S52ViewingGroup.VG34070)));
        }

     
        #endregion

        /// <summary>
        /// Builds a new list holding just the given rcl, whatever it is, null included, so callers
        /// always get exactly one element.
        /// </summary>
        public static ICollection<Rcl> GetRclListForRclAccordingToDensity(Rcl rcl)
        {
            var resu=new List<Rcl>();
            resu.Add(rcl);
            return resu;
        }
        #region S52

        /// <summary>
        /// Read in two places: for text group 23 in IsVisibleTextForObject, and by the one-way
        /// light rule in the BradeZo checks.
        /// </summary>
        public bool DisplayLightDescriptionOnChart
        {
            get
            {
                return _DisplayLightDescriptionOnChart;
            }
            set
            {
                if (_DisplayLightDescriptionOnChart != value)
                {
                    _DisplayLightDescriptionOnChart = value;
                    OnPropertyChanged("DisplayLightDescriptionOnChart");
                }
            }
        }

        /// <summary>
        /// Passed as hideBaseObject by IsVisibleAreaViewingGroup.
        /// </summary>
        public bool HideBaseAreaObjects
        {
            get
            {
                return _HideBaseAreaObjects;
            }
            set
            {
                if (_HideBaseAreaObjects != value)
                {
                    _HideBaseAreaObjects = value;
                    OnPropertyChanged("HideBaseAreaObjects");
                }
            }
        }

        /// <summary>
        /// Passed as hideBaseObject by IsVisibleLineViewingGroup.
        /// </summary>
        public bool HideBaseLineObjects
        {
            get
            {
                return _HideBaseLineObjects;
            }
            set
            {
                if (_HideBaseLineObjects != value)
                {
                    _HideBaseLineObjects = value;
                    OnPropertyChanged("HideBaseLineObjects");
                }
            }
        }

        /// <summary>
        /// Passed as hideBaseObject by IsVisiblePointViewingGroup and used for every label check in
        /// IsVisibleTextForObject.
        /// </summary>
        public bool HideBasePointObjects
        {
            get
            {
                return _HideBasePointObjects;
            }
            set
            {
                if (_HideBasePointObjects != value)
                {
                    _HideBasePointObjects = value;
                    OnPropertyChanged("HideBasePointObjects");
                }
            }
        }

        /// <summary>
        /// Only consulted by IsVisibleCustom, and only while DisplayLightDescriptionOnChart is
        /// false.
        /// </summary>
        public bool ICLights
        {
            get
            {
                return _ICLights;
            }
            set
            {
                if (_ICLights != value)
                {
                    _ICLights = value;
                    OnPropertyChanged("ICLights");
                }
            }
        }
        public bool DisplayLightSectorsOnChart
        {
            get
            {
                return _DisplayLightSectorsOnChart;
            }
            set
            {
                if (_DisplayLightSectorsOnChart != value)
                {
                    _DisplayLightSectorsOnChart = value;
                    OnPropertyChanged("DisplayLightSectorsOnChart");
                }
            }
        }

        public bool NationalLanguage
        {
            get
            {
                return _NationalLanguage;
            }
            set
            {
                if (_NationalLanguage != value)
                {
                    _NationalLanguage = value;
                    OnPropertyChanged("NationalLanguage");
                }
            }
        }

        /// <summary>
        /// Decides labels of text group 21, once the object's own group is visible.
        /// </summary>
        public bool DisplayBuoyNumbersOnChart
        {
            get { return _DisplayBuoyNumbersOnChart; }
            set
            {
                if (_DisplayBuoyNumbersOnChart != value)
                {
                    _DisplayBuoyNumbersOnChart = value;
                    OnPropertyChanged("DisplayBuoyNumbersOnChart");
                }
            }
        }

        /// <summary>
        /// Changing this switches the rule set that IsVisibleViewingGroupS52Rules applies on the
        /// very next query.
        /// </summary>
        public ZaldatoDisplayCategory ZaldatoDisplayCategory
        {
            get
            {
                return _ZaldatoDisplayCategory;
            }
            set
            {
                if (_ZaldatoDisplayCategory != value)
                {
                    _ZaldatoDisplayCategory = value;
                    OnPropertyChanged("ZaldatoDisplayCategory");
                }
            }
        }

        public bool ICUnknownObject
        {
            get
            {
                return _ICUnknownObject;
            }
            set
            {
                if (_ICUnknownObject != value)
                {
                    _ICUnknownObject = value;
                    OnPropertyChanged("ICUnknownObject");
                }
            }
        }

        public bool ICChartDataCoverage
        {
            get
            {
                return _ICChartDataCoverage;
            }
            set
            {
                if (_ICChartDataCoverage != value)
                {
                    _ICChartDataCoverage = value;
                    OnPropertyChanged("ICChartDataCoverage");
                }
            }
        }

        public bool ICLandFeatures
        {
            get
            {
                return _ICLandFeatures;
            }
            set
            {
                if (_ICLandFeatures != value)
                {
                    _ICLandFeatures = value;
                    OnPropertyChanged("ICLandFeatures");
                }
            }
        }

        /// <summary>
        /// Read by IsVisibleCustom for VG23010 only.
        /// </summary>
        public bool ICAreaOfDepthLessThanSafetyContour
        {
            get
            {
                return _ICAreaOfDepthLessThanSafetyContour;
            }
            set
            {
            }
        }

        public bool ICWaterAndSeabedFeatures
        {
            get
            {
                return _ICWaterAndSeabedFeatures;
            }
            set
            {
                if (_ICWaterAndSeabedFeatures != value)
                {
                    _ICWaterAndSeabedFeatures = value;
                    OnPropertyChanged("ICWaterAndSeabedFeatures");
                }
            }
        }

        public bool ICTrafficRoutes
        {
            get
            {
                return _ICTrafficRoutes;
            }
            set
            {
                if (_ICTrafficRoutes != value)
                {
                    _ICTrafficRoutes = value;
                    OnPropertyChanged("ICTrafficRoutes");
                }
            }
        }

        /// <summary>
        /// Controls both route blocks through the BradeZo rules, in either direction and under
        /// every category.
        /// </summary>
        public bool ICRoutesCenterLine
        {
            get
            {
                return _ICRoutesCenterLine;
            }
            set
            {
                if (_ICRoutesCenterLine != value)
                {
                    _ICRoutesCenterLine = value;
                    OnPropertyChanged("ICRoutesCenterLine");
                }
            }
        }

        /// <summary>
        /// Controls the VG16000 and VG26000 to VG26200 ranges through the BradeZo rules, under
        /// every category.
        /// </summary>
        public bool ICCautionaryAreas
        {
            get
            {
                return _ICCautionaryAreas;
            }
            set
            {
                if (_ICCautionaryAreas != value)
                {
                    _ICCautionaryAreas = value;
                    OnPropertyChanged("ICCautionaryAreas");
                }
            }
        }

        /// <summary>
        /// Only consulted under the Custom category, for VG26200 to VG27000 and VG36000 to VG37000.
        /// </summary>
        public bool ICInformationAreas
        {
            get
            {
                return _ICInformationAreas;
            }
            set
            {
                if (_ICInformationAreas != value)
                {
                    _ICInformationAreas = value;
                    OnPropertyChanged("ICInformationAreas");
                }
            }
        }

        public bool ICBuoysAndBeacons
        {
            get
            {
                return _ICBuoysAndBeacons;
            }
            set
            {
                if (_ICBuoysAndBeacons != value)
                {
                    _ICBuoysAndBeacons = value;
                    OnPropertyChanged("ICBuoysAndBeacons");
                }
            }
        }

        public bool ICFogSignals
        {
            get
            {
                return _ICFogSignals;
            }
            set
            {
                if (_ICFogSignals != value)
                {
                    _ICFogSignals = value;
                    OnPropertyChanged("ICFogSignals");
                }
            }
        }

        public bool ICRadar
        {
            get
            {
                return _ICRadar;
            }
            set
            {
                if (_ICRadar != value)
                {
                    _ICRadar = value;
                    OnPropertyChanged("ICRadar");
                }
            }
        }

        public bool ICServices
        {
            get
            {
                return _ICServices;
            }
            set
            {
                if (_ICServices != value)
                {
                    _ICServices = value;
                    OnPropertyChanged("ICServices");
                }
            }
        }

        public bool ICInformationAboutChartData
        {
            get
            {
                return _ICInformationAboutChartData;
            }
            set
            {
                if (_ICInformationAboutChartData != value)
                {
                    _ICInformationAboutChartData = value;
                    OnPropertyChanged("ICInformationAboutChartData");
                }
            }
        }

        /// <summary>
        /// Settles VG33010 in the BradeZo rules, so under any category it decides that group alone.
        /// </summary>
        public bool ICSoundings
        {
            get
            {
                return _ICSoundings;
            }
            set
            {
                if (_ICSoundings != value)
                {
                    _ICSoundings = value;
                    OnPropertyChanged("ICSoundings");
                }
            }
        }

        /// <summary>
        /// Settles VG31010 and VG27040 in the BradeZo rules, both on and off.
        /// </summary>
        public bool ICMetaInfo
        {
            get
            {
                return _ICMetaInfo;
            }
            set
            {
                if (_ICMetaInfo != value)
                {
                    _ICMetaInfo = value;
                    OnPropertyChanged("ICMetaInfo");
                }
            }
        }

        public bool ICDepthContoursCurrentsMagnetics
        {
            get
            {
                return _ICDepthContoursCurrentsMagnetics;
            }
            set
            {
                if (_ICDepthContoursCurrentsMagnetics != value)
                {
                    _ICDepthContoursCurrentsMagnetics = value;
                    OnPropertyChanged("ICDepthContoursCurrentsMagnetics");
                }
            }
        }

        public bool ICDepthArea
        {
            get
            {
                return _ICDepthArea;
            }
            set
            {
                if (_ICDepthArea != value)
                {
                    _ICDepthArea = value;
                    OnPropertyChanged("ICDepthArea");
                }
            }
        }

        public bool ICSeabedAndObstructions
        {
            get
            {
                return _ICSeabedAndObstructions;
            }
            set
            {
                if (_ICSeabedAndObstructions != value)
                {
                    _ICSeabedAndObstructions = value;
                    OnPropertyChanged("ICSeabedAndObstructions");
                }
            }
        }

        public bool ICServicesAndSmallCraftFacilities
        {
            get
            {
                return _ICServicesAndSmallCraftFacilities;
            }
            set
            {
                if (_ICServicesAndSmallCraftFacilities != value)
                {
                    _ICServicesAndSmallCraftFacilities = value;
                    OnPropertyChanged("ICServicesAndSmallCraftFacilities");
                }
            }
        }

        public bool ICHarbourFacilities
        {
            get
            {
                return _ICHarbourFacilities;
            }
            set
            {
                if (_ICHarbourFacilities != value)
                {
                    _ICHarbourFacilities = value;
                    OnPropertyChanged("ICHarbourFacilities");
                }
            }
        }

        public bool IsolatedDanger
        {
            get { return _IsolatedDanger; }
            set
            {
                if (_IsolatedDanger != value)
                {
                    _IsolatedDanger = value;
                    OnPropertyChanged("IsolatedDanger");
                }
            }
        }

        public bool LowAccuraccySymbole
        {
            get { return _LowAccuraccySymbole; }
            set
            {
                if (_LowAccuraccySymbole != value)
                {
                    _LowAccuraccySymbole = value;
                    OnPropertyChanged("LowAccuraccySymbole");
                }
            }
        }

        public bool SymbolizeAreaBoundaries
        {
            get { return _SymbolizeAreaBoundaries; }
            set
            {
                if (_SymbolizeAreaBoundaries != value)
                {
                    _SymbolizeAreaBoundaries = value;
                    OnPropertyChanged("SymbolizeAreaBoundaries");
                }
            }
        }

        /// <summary>
        /// Decides labels of text groups below 20.
        /// </summary>
        public bool TextImportant
        {
            get { return _TextImportant; }
            set
            {
                if (_TextImportant != value)
                {
                    _TextImportant = value;
                    OnPropertyChanged("TextImportant");
                }
            }
        }

        /// <summary>
        /// Decides labels of text groups from 20 to 99 other than 21, 23 and 25.
        /// </summary>
        public bool TextOther
        {
            get { return _TextOther; }
            set
            {
                if (_TextOther != value)
                {
                    _TextOther = value;
                    OnPropertyChanged("TextOther");
                }
            }
        }

        /// <summary>
        /// Governs both the VG34010 veto and the labels of text group 25.
        /// </summary>
        public bool Seabed
        {
            get { return _Seabed; }
            set
            {
                if (_Seabed != value)
                {
                    _Seabed = value;
                    OnPropertyChanged("Seabed");
                }
            }
        }

        public bool DisplayContourLabel
        {
            get { return _DisplayContourLabel; }
            set
            {
                if (_DisplayContourLabel != value)
                {
                    _DisplayContourLabel = value;
                    OnPropertyChanged("DisplayContourLabel");
                }
            }
        }

        public bool ShallowPattern
        {
            get { return _ShallowPattern; }
            set
            {
                if (_ShallowPattern != value)
                {
                    _ShallowPattern = value;
                    OnPropertyChanged("ShallowPattern");
                }
            }
        }

        public Distance DeepContour
        {
            get { return _DeepContour; }
            set
            {
                if (_DeepContour != value)
                {
                    _DeepContour = value;
                    OnPropertyChanged("DeepContour");
                }
            }
        }

        public Distance ShallowContour
        {
            get { return _ShallowContour; }
            set
            {
                if (_ShallowContour != value)
                {
                    _ShallowContour = value;
                    OnPropertyChanged("ShallowContour");
                }
            }
        }

        /// <summary>
        /// Changes only _SafetyDepth and raises "SafetyDepth"; SafetyContour is left as it was.
        /// </summary>
        public Distance SafetyDepth
        {
            get { return _SafetyDepth; }
            set
            {
                if (_SafetyDepth != value)
                {
                    _SafetyDepth = value;
                    OnPropertyChanged("SafetyDepth");
                }
            }
        }

        /// <summary>
        /// Overwrites _SafetyDepth as well, but raises only "SafetyContour". A listener bound to
        /// SafetyDepth or SafetyDepthMeters therefore gets no notice of the change.
        /// </summary>
        public Distance SafetyContour
        {
            get { return _SafetyContour; }
            set
            {
                if (_SafetyContour != value)
                {
                    _SafetyContour = value;
                    _SafetyDepth = value;
                    OnPropertyChanged("SafetyContour");
                }
            }
        }

        public bool TwoShades
        {
            get { return _TwoShades; }
            set
            {
                if (_TwoShades != value)
                {
                    _TwoShades = value;
                    OnPropertyChanged("TwoShades");
                }
            }
        }

        public bool DisplaySafetyContour
        {
            get { return _DisplaySafetyContour; }
            set
            {
                if (_DisplaySafetyContour != value)
                {
                    _DisplaySafetyContour = value;
                    OnPropertyChanged("DisplaySafetyContour");
                }
            }
        }

        public bool LightRealRange
        {
            get { return _LightRealRange; }
            set
            {
                if (_LightRealRange != value)
                {
                    _LightRealRange = value;
                    OnPropertyChanged("LightRealRange");
                }
            }
        }

        public bool DisplayDaymarObjectsNames
        {
            get { return _DisplayDaymarObjectsNames; }
            set
            {
                if (_DisplayDaymarObjectsNames != value)
                {
                    _DisplayDaymarObjectsNames = value;
                    OnPropertyChanged("DisplayDaymarObjectsNames");
                }
            }
        }

        public bool FishingFacilities
        {
            get { return _FishingFacilities; }
            set
            {
                if (_FishingFacilities != value)
                {
                    _FishingFacilities = value;
                    OnPropertyChanged("FishingFacilities");
                }
            }
        }

        /// <summary>
        /// Read by IsVisibleTextForObject for labels of VG15010, VG15020, VG25010, VG25020 and
        /// VG35010.
        /// </summary>
        public bool DisplayRoutesBearing
        {
            get { return _DisplayRoutesBearing; }
            set
            {
                if (_DisplayRoutesBearing != value)
                {
                    _DisplayRoutesBearing = value;
                    OnPropertyChanged("DisplayRoutesBearing");
                }
            }
        }

        /// <summary>
        /// When true, forces VG34050 to show under every category; when false, leaves it to the
        /// category rules.
        /// </summary>
        public bool DisplayObstructionsDepthBelowSafety
        {
            get { return _DisplayObstructionsDepthBelowSafety; }
            set
            {
                if (_DisplayObstructionsDepthBelowSafety != value)
                {
                    _DisplayObstructionsDepthBelowSafety = value;
                    OnPropertyChanged("DisplayObstructionsDepthBelowSafety");
                }
            }
        }

        public bool UseOfficialS52RepresentationForObstructions
        {
            get { return _UseOfficialS52RepresentationForObstructions; }
            set
            {
                if (_UseOfficialS52RepresentationForObstructions != value)
                {
                    _UseOfficialS52RepresentationForObstructions = value;
                    OnPropertyChanged("UseOfficialS52RepresentationForObstructions");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [mx int1 symbology].
        /// </summary>
        /// <value><c>true</c> if [mx int1 symbology]; otherwise, <c>false</c>.</value>
        public bool MxInt1Symbology
        {
            get { return _MXInt1Symbology; }
            set
            {
                // No comparison is made, so every assignment raises MxInt1Symbology, even with an
                // unchanged value.
                _MXInt1Symbology = value;
                OnPropertyChanged("MxInt1Symbology");
            }
        }

        public float ChartObjectSize
        {
            get { return _ChartObjectSize; }
            set
            {
                // A plain float comparison; the constructor starts it at 100.
                if (value != _ChartObjectSize)
                {
                    _ChartObjectSize = value;
                    OnPropertyChanged("ChartObjectSize");
                }
            }
        }

        public bool Declutter
        {
            get { return _EnableTextDeclutterForNativeS57; }
            set
            {
                if (_EnableTextDeclutterForNativeS57 != value)
                {
                    _EnableTextDeclutterForNativeS57 = value;
                    OnPropertyChanged("Declutter");
                }
            }
        }



        /// <summary>
        /// Nested inside S57Settings, which lets it set the private field directly. The base
        /// constructor runs first, so every other default still applies and no change event is
        /// raised for this value.
        /// </summary>
        public class IpadS57Settings : S57Settings
        {
            public IpadS57Settings() { _MXInt1Symbology = true; }
        }

        /// <summary>
        /// A change is reported to subscribers only if at least one handler is attached.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        public bool DisplayRedSoundingsAboveSafetyDepth
        {
            get { return _DisplayRedSoundingsAboveSafetyDepth; }
            set
            {
                // Raises DisplayRedSoundingsAboveSafetyDepth on every assignment, changed or not.
                _DisplayRedSoundingsAboveSafetyDepth = value;
                OnPropertyChanged("DisplayRedSoundingsAboveSafetyDepth");
            }
        }

        public Distance RedSoundingsDepthLimit
        {
            get { return _RedSoundingsDepthLimit; }
            set
            {
                // Raises RedSoundingsDepthLimit on every assignment, whether or not the value
                // changed.
                _RedSoundingsDepthLimit = value;
                OnPropertyChanged("RedSoundingsDepthLimit");

            }
        }

        //return text size in points
        [System.Xml.Serialization.XmlIgnore]
        public int SmallTextSize { get {
            return 8; //in points
        } }

        /// <summary>
        /// XmlIgnore keeps these fixed sizes out of XmlSerializer output. They return 8, 10 and 13
        /// points whatever the other settings are.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int MediumTextSize
        {
            get
            {
                return 10; // in points
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int LargeTextSize
        {
            get
            {
                return 13; // in points
            }
        }

        #endregion S52
        #endregion Public Properties
    }
}
