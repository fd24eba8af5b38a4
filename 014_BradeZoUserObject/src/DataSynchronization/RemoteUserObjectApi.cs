/*
 * Turns requests arriving through RemoteUserObjectWebService into reads and writes on the local
 * user object and layer store. Initialize creates the web service and subscribes one private
 * method to each of its events. Query events (object list, single object, layer list, large data)
 * are answered directly from UserObjectRepository as DTOs. Incoming add and delete lists are
 * handed to CoreApi.PostOnIdleThread and applied there through the no-undo APIs. Both add paths
 * split the received items into new ones, added as one batch, and ones already present, which are
 * updated in place with CopyFrom and sent as one modify batch.
 */
using BradeZo.Core;
using BradeZo.Core.Services.WebServer;
using BradeZo.Core.Threading;
using BradeZo.IOC;
using BradeZo.Model;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.Repository;
using BradeZo.UserObject.Tzx;
using System;
using System.Collections.Generic;
using System.Linq;
using static BradeZo.UserObject.DataSynchronization.RemoteUserObjectWebService;

namespace BradeZo.UserObject.DataSynchronization
{
    internal class RemoteUserObjectApi
    {
        private SynchronizationEventLogger _SynchronizationEventLogger;
        private BradeZo.Core.Services.WebServer.WebServer _WebServer;
        private RemoteUserObjectWebService _RemoteUserObjectWebService;
        private IIdleService _IdleService;
        private UserObjectSettings _UserObjectSettings;
        private BradeZo.Model.IUserLayerApi _UserLayerApi;
        private IUserLayerNoUndoApi _UserLayerNoUndoApi;
        private IUserObjectNoUndoApi _UserObjectNoUndoApi;
        /// <summary>
        /// Source for all outgoing data: object lists, single objects, layers and large data are
        /// read from here, while incoming changes go through the no-undo APIs instead.
        /// </summary>
        private UserObjectRepository _UserObjectRepository;

        [InjectionMethod]
        public void Initialize([ServiceDependency] UserObjectRepository userObjectRepository,
            [ServiceDependency] BradeZo.Model.IUserLayerApi userLayerApi,
            [ServiceDependency] IUserLayerNoUndoApi userLayerNoUndoApi,
            [ServiceDependency] IUserObjectNoUndoApi userObjectNoUndoApi,
            [ServiceDependency] UserObjectSettings userObjectSettings,
            [ServiceDependency] IIdleService idleService,
            [ServiceDependency] BradeZo.Core.Services.WebServer.WebServer webServer,
            [ServiceDependency] SynchronizationEventLogger synchronizationEventLogger,
            [ServiceDependency] RemoteHostsDiscovery remoteHostsDiscovery)
        {
            _UserObjectRepository = userObjectRepository;
            _UserLayerApi = userLayerApi;
            _UserLayerNoUndoApi = userLayerNoUndoApi;
            _UserObjectNoUndoApi = userObjectNoUndoApi;
            _UserObjectSettings = userObjectSettings;
            _SynchronizationEventLogger = synchronizationEventLogger;
            _WebServer = webServer;


            // The web service is created here rather than injected, so this instance owns it. It
            // registers with the web server in its own constructor, so requests can arrive before
            // the handlers below are attached; until then the web service's null checks skip the
            // work.
            _RemoteUserObjectWebService = new RemoteUserObjectWebService(_WebServer, _UserObjectSettings);
            _RemoteUserObjectWebService.UserObjectListRequested += GetUserObjectList;
            _RemoteUserObjectWebService.UserObjectRequested += GetUserObject;
            _RemoteUserObjectWebService.UserObjectListReceived += AddUserObjectList;
            _RemoteUserObjectWebService.LargeDataListRequested += GetLargeData;
            _RemoteUserObjectWebService.UserLayerListRequested += GetUserLayerList;
            _RemoteUserObjectWebService.UserLayerListReceived += AddUserLayerList;
            _RemoteUserObjectWebService.UserLayerListDeleteReceived += DeleteUserLayerList;

            _RemoteUserObjectWebService.UserObjectListDeleteReceived += DeleteUserObjectList;

            _IdleService = idleService;
        }

        /// <summary>
        /// Called from the HTTP handler with the deserialized POST body. The add is passed to
        /// CoreApi.PostOnIdleThread so the store is changed there rather than directly in the
        /// request handler, and the lambda keeps dtoList alive until it runs.
        /// </summary>
        private void AddUserObjectList(List<UserObjectDto> dtoList)
        {
            CoreApi.PostOnIdleThread(() => //Background processing with idle service
            {
                AddUserObjects(dtoList);
            });
        }

        private void AddUserObjects(List<UserObjectDto> dtoList)
        {
            // Current layers keyed by Id, handed to TryBuildUserObject for every DTO in the batch;
            // ToDictionary throws if two layers share an Id.
            Dictionary<Guid, UserLayer> lookupTable = _UserLayerApi.UserLayers.ToDictionary(userLayer => userLayer.Id);
            List<IUserObject> userObjectList = new List<IUserObject>();
            List<IUserObject> updateUserObjectList = new List<IUserObject>();

            foreach (UserObjectDto dto in dtoList)
            {
                // A DTO that cannot be built yields null and is dropped; the rest of the batch
                // still goes through.
                IUserObject userObject = dto.TryBuildUserObject(lookupTable);
                if (userObject == null)
                {
                    continue;
                }

                // Migration runs before the existing-object lookup, so an update copies the
                // migrated values and not the legacy ones.
                MigrateUserObject(userObject);

                IUserObject existingUserObject = null;

                // An object already known by Guid is updated in place via CopyFrom, so the
                // existing instance is kept; only unknown Guids become new objects. Example: a
                // batch of three DTOs where one Guid already exists gives one modify entry and two
                // add entries.
                if (_UserObjectNoUndoApi.TryGetUserObject(userObject.Guid, out existingUserObject))
                {
                    existingUserObject.CopyFrom(userObject, true);
                    updateUserObjectList.Add(existingUserObject);
                }
                else
                {
                    userObjectList.Add(userObject);
                }
            }

            // Adds and modifies each go out as at most one batch call, adds first; an empty list
            // skips its call.
            if (userObjectList.Any())
            {
                _UserObjectNoUndoApi.AddUserObjectsNoUndo(userObjectList);
            }

            if (updateUserObjectList.Any())
            {
                _UserObjectNoUndoApi.ModifyUserObjectsNoUndo(updateUserObjectList);
            }
        }


        /// <summary>
        /// Only Route instances are changed; every other object type passes through untouched. The
        /// default layer is fetched once per route.
        /// </summary>
        private void MigrateUserObject(IUserObject userObject)
        {
            if (userObject is Route route)
            {
                route.MigrateLegacyRouteToEvbeNexLayer(_UserLayerApi.GetDefaultLayer());
            }
        }

        /// <summary>
        /// Same pattern as AddUserObjectList: the delete is handed to CoreApi.PostOnIdleThread with
        /// the list captured by the lambda.
        /// </summary>
        private void DeleteUserObjectList(List<GuidDto> guidList)
        {
            CoreApi.PostOnIdleThread(() => //Background processing with idle service
            {
                DeleteUserObjects(guidList);
            });
        }

        private void DeleteUserObjects(List<GuidDto> guidList)
        {
            List<IUserObject> deletedUserObjectList = new List<IUserObject>();

            foreach (GuidDto dto in guidList)
            {
                Guid guid = dto.BuildGuid();
                // Guid.Empty marks a DTO without a usable Guid, which is skipped rather than
                // looked up.
                if (guid == Guid.Empty)
                {
                    continue;
                }
                IUserObject userObject;
                bool found = _UserObjectNoUndoApi.TryGetUserObject(guid, out userObject);
                // Guids not present locally are ignored, so a delete for an object that is already
                // gone does nothing.
                if (found && userObject != null)
                {
                    deletedUserObjectList.Add(userObject);
                }
            }

            if (deletedUserObjectList.Any())
            {
                _UserObjectNoUndoApi.DeleteUserObjectsNoUndo(deletedUserObjectList, false);
            }
        }


        /// <summary>
        /// Layer deletes are queued on the idle thread the same way as object deletes.
        /// </summary>
        private void DeleteUserLayerList(List<GuidDto> guidList)
        {
            CoreApi.PostOnIdleThread(() => //Background processing with idle service
            {
                DeleteLayers(guidList);
            });
        }

        private void DeleteLayers(List<GuidDto> guidList)
        {
            List<UserLayer> deletedLayerList = new List<UserLayer>();

            foreach (GuidDto dto in guidList)
            {
                Guid guid = dto.BuildGuid();
                if (guid == Guid.Empty)
                {
                    continue;
                }
                UserLayer userLayer = _UserLayerApi.GetUserLayerFromGuid(guid, IfNotFoundReturn.Null);
                // Protected layers and unknown Guids are skipped. If the active layer is in the
                // list, the default layer is made active first, so ActiveLayer is moved off it
                // before DeleteLayers runs.
                if (userLayer != null && !userLayer.IsProtected)
                {
                    if (userLayer == _UserLayerApi.ActiveLayer)
                    {
                        _UserLayerApi.ActiveLayer = _UserLayerApi.GetDefaultLayer();
                    }
                    deletedLayerList.Add(userLayer);
                }
            }

            if (deletedLayerList.Any())
            {
                _UserLayerNoUndoApi.DeleteLayers(deletedLayerList);
            }
        }


        /// <summary>
        /// Layer adds are queued on the idle thread like object lists.
        /// </summary>
        private void AddUserLayerList(List<UserLayerDto> dtoList)
        {
            CoreApi.PostOnIdleThread(() => //Background processing with idle service
            {
                AddReceivedLayers(dtoList);
            });
        }


        private void AddReceivedLayers(List<UserLayerDto> dtoList)
        {
            List<UserLayer> userLayerList = new List<UserLayer>();
            List<UserLayer> modifiedUserLayerList = new List<UserLayer>();

            foreach (UserLayerDto dto in dtoList)
            {
                UserLayer userLayer = dto.BuildUserLayer();
                // A layer whose Id comes back as Guid.Empty is skipped.
                if (userLayer.Id == Guid.Empty)
                {
                    continue;
                }
                UserLayer existingLayer = _UserLayerApi.GetUserLayerFromGuid(userLayer.Id, IfNotFoundReturn.Null);
                // Existing layers take the received values via CopyFrom and go to the modify
                // batch; only new layers pass through MakeLayerNameUnique, so a new layer's name
                // is adjusted against the layers already present before it is added.
                if (existingLayer != null)
                {
                    existingLayer.CopyFrom(userLayer);
                    modifiedUserLayerList.Add(existingLayer);
                }
                else
                {
                    _UserLayerApi.MakeLayerNameUnique(userLayer);
                    userLayerList.Add(userLayer);
                }
            }

            if (userLayerList.Any())
            {
                _UserLayerNoUndoApi.AddLayers(userLayerList);
            }

            if (modifiedUserLayerList.Any())
            {
                _UserLayerNoUndoApi.ModifyLayers(modifiedUserLayerList, true);
            }
        }

        /// <summary>
        /// Answers a LargeData GET. Guid.Empty, or a Guid for which ReadLargeData returns null,
        /// yields null, which the web service serializes as JSON null; otherwise a fresh DTO is
        /// filled from the stored data.
        /// </summary>
        private LargeDataDto GetLargeData(Guid guid)
        {
            LargeDataDto dto = null;
            if (guid != Guid.Empty)
            {
                LargeData largeData = _UserObjectRepository.ReadLargeData(guid);
                if (largeData != null)
                {
                    dto = new LargeDataDto();
                    dto.UpdateFrom(largeData);
                }
            }
            return dto;
        }

        /// <summary>
        /// Fills objects with DTOs for one type string on one layer and always returns true, so the
        /// web service's chain of per-type exports runs to the end. Several type strings share one
        /// repository collection and are told apart by a property: Mark and Event scan Marks and
        /// split on IsEvent, LineBoundary and ClosedBoundary split PolylineBoundaries on IsClosed,
        /// and the three route types split Routes on RouteType. A type string matching no case adds
        /// nothing.
        /// </summary>
        private bool GetUserObjectList(List<UserObjectDto> objects, string type, Guid layerGuid)
        {
            switch (type)
            {
                case USEROBJECT_MARK:
                case USEROBJECT_EVENT:
                    {
                        foreach (IUserObject userObject in _UserObjectRepository.Marks)
                        {
                            // Only objects on the requested layer are exported; a layerGuid of
                            // Guid.Empty matches only objects whose layer Id is empty.
                            if (layerGuid != userObject.UserLayer.Id)
                            {
                                continue;
                            }
                            // Relies on every element of Marks being a Mark. Example: type "Event"
                            // keeps a mark only when IsEvent is true and type "Mark" only when it
                            // is false, so each mark appears under exactly one of the two types.
                            bool isEvent = (userObject as Mark).IsEvent;
                            if ((isEvent && type == USEROBJECT_EVENT) || (!isEvent && type == USEROBJECT_MARK))
                            {
                                UserObjectDto dto = new UserObjectDto();
                                dto.UpdateFrom(userObject);
                                objects.Add(dto);
                            }
                        }
                    }
                    break;

                case USEROBJECT_ANNOTATIONMARK:
                    {
                        foreach (IUserObject userObject in _UserObjectRepository.AnnotationMarks)
                        {
                            if (layerGuid != userObject.UserLayer.Id)
                            {
                                continue;
                            }

                            UserObjectDto dto = new UserObjectDto();
                            dto.UpdateFrom(userObject);
                            objects.Add(dto);
                        }

                        break;
                    }

                case USEROBJECT_PHOTOMARK:
                    {
                        foreach (IUserObject userObject in _UserObjectRepository.PhotoMarks)
                        {
                            if (layerGuid != userObject.UserLayer.Id)
                            {
                                continue;
                            }
                            UserObjectDto dto = new UserObjectDto();
                            dto.UpdateFrom(userObject);
                            objects.Add(dto);
                        }

                        break;
                    }

                case USEROBJECT_CIRCLEBOUNDARY:
                    {
                        foreach (IUserObject userObject in _UserObjectRepository.CircleBoundaries)
                        {
                            if (layerGuid != userObject.UserLayer.Id)
                            {
                                continue;
                            }
                            UserObjectDto dto = new UserObjectDto();
                            dto.UpdateFrom(userObject);
                            objects.Add(dto);
                        }

                        break;
                    }

                case USEROBJECT_POLYLINEBOUNDARY:
                case USEROBJECT_CLOSEDBOUNDARY:
                    {
                        foreach (IUserObject userObject in _UserObjectRepository.PolylineBoundaries)
                        {
                            if (layerGuid != userObject.UserLayer.Id)
                            {
                                continue;
                            }
                            // Same split as for marks: IsClosed true is exported for
                            // ClosedBoundary, false for LineBoundary.
                            bool isClosed = (userObject as PolylineBoundary).IsClosed;
                            if ((isClosed && type == USEROBJECT_CLOSEDBOUNDARY) || (!isClosed && type == USEROBJECT_POLYLINEBOUNDARY))
                            {
                                UserObjectDto dto = new UserObjectDto();
                                dto.UpdateFrom(userObject);
                                objects.Add(dto);
                            }
                        }

                        break;
                    }

                case USEROBJECT_ROUTE:
                case USEROBJECT_SARROUTE:
                case USEROBJECT_ROUTINGROUTE:
                    {
                        foreach (IUserObject userObject in _UserObjectRepository.Routes)
                        {
                            if (layerGuid != userObject.UserLayer.Id)
                            {
                                continue;
                            }

                            // A route whose RouteType is none of Routing, Standard or
                            // SearchAndRescue matches no type string and is not exported.
                            RouteType routeType = (userObject as Route).RouteType;
                            if ((routeType == RouteType.Routing && type == USEROBJECT_ROUTINGROUTE)
                                || (routeType == RouteType.Standard && type == USEROBJECT_ROUTE)
                                || (routeType == RouteType.SearchAndRescue && type == USEROBJECT_SARROUTE))
                            {
                                UserObjectDto dto = new UserObjectDto();
                                dto.UpdateFrom(userObject);
                                objects.Add(dto);
                            }
                        }
                        break;
                    }

                case USEROBJECT_CATCH:
                    {
                        foreach (IUserObject userObject in _UserObjectRepository.CatchMarks)
                        {
                            if (layerGuid != userObject.UserLayer.Id)
                            {
                                continue;
                            }
                            UserObjectDto dto = new UserObjectDto();
                            dto.UpdateFrom(userObject);
                            objects.Add(dto);
                        }

                        break;
                    }
            }
            return true;
        }

        /// <summary>
        /// Looks the Guid up in the repository's master collection. The DTO is created before the
        /// lookup, so an unknown Guid returns an empty DTO rather than null.
        /// </summary>
        private UserObjectDto GetUserObject(Guid guid)
        {
            UserObjectDto dto = new UserObjectDto();

            bool found;
            IUserObject userObject;
            found = _UserObjectRepository.TryGetUserObjectFromMasterCollection(guid, out userObject);
            if (found)
            {
                dto.UpdateFrom(userObject);
            }

            return dto;
        }


        /// <summary>
        /// Exports every layer from UserObjectRepository.UserLayers with no filter and always
        /// returns true.
        /// </summary>
        private bool GetUserLayerList(List<UserLayerDto> layers)
        {
            foreach (UserLayer layer in _UserObjectRepository.UserLayers)
            {
                UserLayerDto dto = new UserLayerDto();
                dto.UpdateFrom(layer);
                layers.Add(dto);
            }

            return true;
        }

        /// <summary>
        /// Records text as a Local synchronization event through the injected logger.
        /// </summary>
        private void VerboseLog(string text)
        {
            _SynchronizationEventLogger.AddEvent(SynchronizationType.Local, text, true);
        }


    }
}
